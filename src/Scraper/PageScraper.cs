/*
 * Scrapes one web page into a record and runs database statements keyed by its Id. The constructor
 * that takes a URL downloads the page with a fixed cookie set and pulls an id, offset, total,
 * title, summary and status from it with regular expressions. It then builds a second detail URL
 * from Total and Id, downloads that page, and reads an image URL, alt text and date from it.
 * Shared patterns and formats load once in the static constructor; each instance constructor loads
 * its own pattern set from different lookup entries. An Id of -1 marks a page that came back empty
 * or could not be parsed, and the database methods send whatever Id the instance holds.
 */
using DataAccess;
using PRITAZA.Entity;
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.SqlClient;
using System.IO;
using System.Net;
using System.Runtime.CompilerServices;
using System.Text;
using System.Text.RegularExpressions;

namespace Scraper
{
	/// <summary>
	/// Every scraped field is filled as a side effect of the URL constructor; an instance built
	/// without a URL keeps Id at 0 and null strings.
	/// </summary>
	internal class PageScraper
	{
		/// <summary>
		/// Runs once before the type is first used, so Cookies and the URL formats are set before
		/// any static fetch helper or instance reads them.
		/// </summary>
		[MethodImpl(MethodImplOptions.NoInlining)]
		static PageScraper()
		{
			PageScraper.IdUrlFormat = StringTable.StringLookup.Get(2846);
			PageScraper.Cookies = StringTable.StringLookup.Get(2926);
			PageScraper.HomeUrl = StringTable.StringLookup.Get(2988);
			PageScraper.ProductLinkPattern = StringTable.StringLookup.Get(3392);
			PageScraper.TitlePattern = StringTable.StringLookup.Get(3560);
			PageScraper.ContentPattern = StringTable.StringLookup.Get(3696);
			PageScraper.PageUrlFormat = StringTable.StringLookup.Get(3834);
			PageScraper.ImageLinkPattern = StringTable.StringLookup.Get(3988);
			PageScraper.OtherDetailUrlPattern = StringTable.StringLookup.Get(4086);
			PageScraper.DetailUrlPattern = StringTable.StringLookup.Get(4192);
			PageScraper.OtherDetailImagePattern = StringTable.StringLookup.Get(4260);
			PageScraper.DetailImagePattern = StringTable.StringLookup.Get(4618);
			PageScraper.ItemPattern = StringTable.StringLookup.Get(4730);
		}

		/// <summary>
		/// Loads extraction patterns only and makes no request, so Content stays null and
		/// DownloadImages on such an instance ends in its catch and returns an empty string.
		/// </summary>
		[MethodImpl(MethodImplOptions.NoInlining)]
		public PageScraper()
		{
			this.offsetPattern = StringTable.StringLookup.Get(0);
			this.totalPattern = StringTable.StringLookup.Get(50);
			this.idPattern = StringTable.StringLookup.Get(100);
			this.pageTitlePattern = StringTable.StringLookup.Get(154);
			this.summaryPattern = StringTable.StringLookup.Get(190);
			this.imageUrlPattern = StringTable.StringLookup.Get(272);
			this.extraPatternA = StringTable.StringLookup.Get(378);
			this.extraPatternB = StringTable.StringLookup.Get(478);
			this.imageAltPattern = StringTable.StringLookup.Get(566);
			this.datePattern = StringTable.StringLookup.Get(638);
		}

		/// <summary>
		/// Fetch failures and parse failures do not throw out of this constructor; both end as Id
		/// -1, and fields set before the failing step keep their values.
		/// </summary>
		[MethodImpl(MethodImplOptions.NoInlining)]
		public PageScraper(string url)
		{
			this.offsetPattern = StringTable.StringLookup.Get(696);
			this.totalPattern = StringTable.StringLookup.Get(746);
			this.idPattern = StringTable.StringLookup.Get(796);
			this.pageTitlePattern = StringTable.StringLookup.Get(850);
			this.summaryPattern = StringTable.StringLookup.Get(886);
			this.imageUrlPattern = StringTable.StringLookup.Get(968);
			this.extraPatternA = StringTable.StringLookup.Get(1074);
			this.extraPatternB = StringTable.StringLookup.Get(1174);
			this.imageAltPattern = StringTable.StringLookup.Get(1262);
			this.datePattern = StringTable.StringLookup.Get(1334);
			// Response holds the URL as given, before any request is made.
			this.SetResponse(url);
			// Both branches use a 10000 ms timeout and follow redirects; they differ only in the
			// encoding name and cookie domain taken from the lookup table.
			if (url.ToLower().Contains(StringTable.StringLookup.Get(1392)))
			{
				this.SetContent(PageScraper.FetchWithCookies(url, 10000, StringTable.StringLookup.Get(1428), true, StringTable.StringLookup.Get(1444), ""));
			}
			else
			{
				this.SetContent(PageScraper.FetchWithCookies(url, 10000, StringTable.StringLookup.Get(1480), true, StringTable.StringLookup.Get(1496), ""));
			}
			// FetchWithCookies returns an empty string on any exception or refused redirect, so an
			// empty body means nothing usable arrived.
			if (this.Content() == "")
			{
				this.SetId(-1L);
			}
			else
			{
				try
				{
					// An unmatched pattern gives an empty group value, and Convert.ToInt64("") or
					// long.Parse("") throws FormatException, which the catch below turns into Id
					// -1; for example, if Id and Offset parse but Total does not, Offset keeps its
					// parsed value.
					this.SetId(Convert.ToInt64(Regex.Match(this.Content(), this.idPattern).Groups[StringTable.StringLookup.Get(1530)].Value));
					this.SetOffset(long.Parse(Regex.Match(this.Content(), this.offsetPattern).Groups[StringTable.StringLookup.Get(1546)].Value));
					this.SetTotal(long.Parse(Regex.Match(this.Content(), this.totalPattern).Groups[StringTable.StringLookup.Get(1562)].Value));
					// Title and summary cannot throw here; an unmatched pattern stores an empty
					// string.
					this.SetTitle(Regex.Match(this.Content(), this.pageTitlePattern).Groups[StringTable.StringLookup.Get(1578)].Value);
					this.SetSummary(Regex.Match(this.Content(), this.summaryPattern).Groups[StringTable.StringLookup.Get(1588)].Value);
					// Status is one of two lookup values, chosen by whether a marker substring
					// appears anywhere in the page.
					if (this.Content().Contains(StringTable.StringLookup.Get(1602)))
					{
						this.SetStatus(StringTable.StringLookup.Get(1644));
					}
					else
					{
						this.SetStatus(StringTable.StringLookup.Get(1658));
					}
					// The detail URL is built from Total and then Id, in that order. The cookies
					// are set for its host, and the Referer is the IdUrlFormat page for the same
					// Id, with a 5000 ms timeout.
					string detailUrl = string.Format(PageScraper.PageUrlFormat, this.Total(), this.Id());
					this.SetDetail(PageScraper.FetchWithCookies(detailUrl, 5000, StringTable.StringLookup.Get(1666), true, new Uri(detailUrl).Host, string.Format(PageScraper.IdUrlFormat, this.Id())));
					// If the detail fetch failed, Detail is empty, this test is false, and
					// ImageUrl, ImageAlt and Date stay null.
					if (Regex.IsMatch(this.Detail(), this.imageUrlPattern))
					{
						this.SetImageUrl(Regex.Match(this.Detail(), this.imageUrlPattern).Groups[StringTable.StringLookup.Get(1682)].Value);
						// Alt text and date are not tested separately; if their patterns miss,
						// they are stored as empty strings while ImageUrl is set.
						this.SetImageAlt(Regex.Match(this.Detail(), this.imageAltPattern).Groups[StringTable.StringLookup.Get(1696)].Value);
						this.SetDate(Regex.Match(this.Detail(), this.datePattern).Groups[StringTable.StringLookup.Get(1716)].Value);
					}
				}
				catch
				{
					// Only Id is reset; Title, Summary, Status and the rest hold whatever was
					// assigned before the exception.
					this.SetId(-1L);
				}
			}
		}

		/// <summary>
		/// Runs a fixed statement with no parameters and returns SqlHelper's integer result;
		/// exceptions reach the caller.
		/// </summary>
		[MethodImpl(MethodImplOptions.NoInlining)]
		public int RunQuery()
		{
			string text = StringTable.StringLookup.Get(1734);
			List<SqlParameter> list = new List<SqlParameter>();
			int result;
			try
			{
				result = SqlHelper.ExecuteNonQuery(text, list);
			}
			catch (Exception ex)
			{
				throw ex;
			}
			return result;
		}

		/// <summary>
		/// Sends the current Id as the only parameter, so an instance that failed to scrape sends
		/// -1 and one built without a URL sends 0.
		/// </summary>
		[MethodImpl(MethodImplOptions.NoInlining)]
		public int RunQueryForId()
		{
			string text = StringTable.StringLookup.Get(2040);
			List<SqlParameter> list = new List<SqlParameter>();
			list.Add(new SqlParameter(StringTable.StringLookup.Get(2336), this.Id()));
			int result;
			try
			{
				result = SqlHelper.ExecuteNonQuery(text, list);
			}
			catch (Exception ex)
			{
				throw ex;
			}
			return result;
		}

		/// <summary>
		/// Same shape as RunQueryForId but with a different statement and parameter name from the
		/// lookup table.
		/// </summary>
		[MethodImpl(MethodImplOptions.NoInlining)]
		public int RunQueryForIdAlt()
		{
			string text = StringTable.StringLookup.Get(2354);
			List<SqlParameter> list = new List<SqlParameter>();
			list.Add(new SqlParameter(StringTable.StringLookup.Get(2426), this.Id()));
			int result;
			try
			{
				result = SqlHelper.ExecuteNonQuery(text, list);
			}
			catch (Exception ex)
			{
				throw ex;
			}
			return result;
		}

		/// <summary>
		/// Runs a query parameterised by Id; exceptions propagate to the caller.
		/// </summary>
		[MethodImpl(MethodImplOptions.NoInlining)]
		public void FetchTable()
		{
			string text = StringTable.StringLookup.Get(2444);
			List<SqlParameter> list = new List<SqlParameter>();
			list.Add(new SqlParameter(StringTable.StringLookup.Get(2530), this.Id()));
			try
			{
				DataTable dataTable = SqlHelper.GetDataTable(text, list);
			}
			catch (Exception ex)
			{
				throw ex;
			}
		}

		/// <summary>
		/// Creates one instance per returned row through the parameterless constructor, so the list
		/// length equals the row count and an empty result gives an empty list.
		/// </summary>
		[MethodImpl(MethodImplOptions.NoInlining)]
		public static List<PageScraper> LoadAll()
		{
			List<PageScraper> list = new List<PageScraper>();
			string text = StringTable.StringLookup.Get(2548);
			try
			{
				DataTable dataTable = SqlHelper.GetDataTable(text, null);
				foreach (DataRow dataRow in dataTable.Rows)
				{
					PageScraper item = new PageScraper();
					list.Add(item);
				}
			}
			catch (Exception ex)
			{
				throw ex;
			}
			return list;
		}

		/// <summary>
		/// The query text comes from a single lookup entry and is sent without parameters.
		/// </summary>
		[MethodImpl(MethodImplOptions.NoInlining)]
		public static DataTable GetAllRows()
		{
			StringBuilder stringBuilder = new StringBuilder("");
			stringBuilder.Append(StringTable.StringLookup.Get(2590));
			DataTable result;
			try
			{
				result = SqlHelper.GetDataTable(stringBuilder.ToString(), null);
			}
			catch (Exception ex)
			{
				throw ex;
			}
			return result;
		}

		/// <summary>
		/// Reads the whole body in one call using the named encoding. GetResponse throws for error
		/// statuses and Encoding.GetEncoding throws for an unknown name; both paths return an empty
		/// string, because nothing is appended until the full read succeeds.
		/// </summary>
		[MethodImpl(MethodImplOptions.NoInlining)]
		public static string FetchHtml(string url, int timeout, string encoding, bool allowRedirect)
		{
			StringBuilder stringBuilder = new StringBuilder("");
			HttpWebResponse response = null;
			try
			{
				HttpWebRequest request = (HttpWebRequest)WebRequest.Create(url);
				request.AllowAutoRedirect = allowRedirect;
				request.Timeout = timeout;
				request.Method = StringTable.StringLookup.Get(2664);
				response = (HttpWebResponse)request.GetResponse();
				// With auto-redirect off, 3xx responses come back instead of being followed; a 302
				// gives an empty result, while 300 itself is not above 300 and is read normally.
				if (!allowRedirect && (int)response.StatusCode > 300)
				{
					request.Abort();
					response.Close();
					return "";
				}
				StreamReader reader = new StreamReader(response.GetResponseStream(), Encoding.GetEncoding(encoding));
				stringBuilder.Append(reader.ReadToEnd());
				reader.Close();
				request.Abort();
				response.Close();
			}
			catch
			{
				// A failed read still releases the response and its connection.
				if (response != null)
				{
					response.Close();
				}
			}
			return stringBuilder.ToString();
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		public static string FetchWithCookies(string url, int timeout, string encoding, bool allowRedirect, string cookieDomain, string referer)
		{
			// A fresh container is built on every call, so cookies from earlier responses never
			// carry over between requests.
			CookieContainer cookieContainer = new CookieContainer();
			// Only ';'-separated parts containing the marker become cookies. The name ends at the
			// first '=', so "a=b=c" gives name "a" and value "b=c".
			string[] parts = PageScraper.Cookies.Split(new char[] { ';' });
			foreach (string part in parts)
			{
				// Parts without the marker substring are skipped entirely.
				if (part.Contains(StringTable.StringLookup.Get(2674)))
				{
					string[] pair = part.Split(new char[] { '=' }, 2);
					Cookie cookie = new Cookie(pair[0].Trim(), pair[1].Trim());
					cookie.Domain = cookieDomain;
					try
					{
						// A cookie the container rejects, for example because it does not fit the
						// domain, is dropped without stopping the request.
						cookieContainer.Add(cookie);
					}
					catch
					{
					}
				}
			}
			StringBuilder stringBuilder = new StringBuilder("");
			HttpWebResponse response = null;
			try
			{
				HttpWebRequest request = (HttpWebRequest)WebRequest.Create(url);
				request.AllowAutoRedirect = allowRedirect;
				request.Timeout = timeout;
				request.Method = StringTable.StringLookup.Get(2680);
				request.KeepAlive = true;
				// ServicePointManager is process-wide, so this setting also applies to every later
				// request in the process, including those from FetchHtml.
				ServicePointManager.SecurityProtocol = SecurityProtocolType.Tls12 | SecurityProtocolType.Tls11 | SecurityProtocolType.Tls;
				request.CookieContainer = cookieContainer;
				// Passing an empty referer leaves the Referer header unset.
				if (referer != "")
				{
					request.Referer = referer;
				}
				response = (HttpWebResponse)request.GetResponse();
				if (!allowRedirect && (int)response.StatusCode > 300)
				{
					request.Abort();
					response.Close();
					return "";
				}
				StreamReader reader = new StreamReader(response.GetResponseStream(), Encoding.GetEncoding(encoding));
				stringBuilder.Append(reader.ReadToEnd());
				reader.Close();
				request.Abort();
				response.Close();
			}
			catch
			{
				// A failed read still releases the response and its connection.
				if (response != null)
				{
					response.Close();
				}
			}
			return stringBuilder.ToString();
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		public static string FetchUntilContains(string url, string marker, int maxLines, int timeout, string encoding, bool allowRedirect)
		{
			StringBuilder stringBuilder = new StringBuilder("");
			try
			{
				HttpWebRequest request = (HttpWebRequest)WebRequest.Create(url);
				request.AllowAutoRedirect = allowRedirect;
				request.Timeout = timeout;
				request.Method = StringTable.StringLookup.Get(2690);
				HttpWebResponse response = (HttpWebResponse)request.GetResponse();
				if (!allowRedirect && (int)response.StatusCode > 300)
				{
					request.Abort();
					response.Close();
					return "";
				}
				StreamReader reader = new StreamReader(response.GetResponseStream(), Encoding.GetEncoding(encoding));
				int lineCount = 0;
				// A zero or negative limit becomes 5000 lines.
				if (maxLines <= 0)
				{
					maxLines = 5000;
				}
				while (lineCount < maxLines)
				{
					lineCount++;
					try
					{
						// A read error such as a timeout ends the loop early; the marker check
						// after the loop then decides whether the partial text is returned.
						stringBuilder.Append(reader.ReadLine());
					}
					catch
					{
						break;
					}
					// ToString copies the whole buffer on every line, so each check costs more as
					// the text grows.
					if (stringBuilder.ToString().Contains(marker))
					{
						break;
					}
				}
				reader.Close();
				request.Abort();
				response.Close();
				if (stringBuilder.ToString().Contains(marker))
				{
					return stringBuilder.ToString();
				}
				return "";
			}
			catch (Exception)
			{
				// Failures before reading starts, such as a failed request or an unknown encoding,
				// reach this catch with an empty buffer.
				return stringBuilder.ToString();
			}
		}

		/// <summary>
		/// Same reading loop as FetchUntilContains, but stops on a regex match; because lines are
		/// joined without line breaks, a pattern that expects a newline between lines will not
		/// match.
		/// </summary>
		[MethodImpl(MethodImplOptions.NoInlining)]
		public static string FetchUntilMatch(string url, string pattern, int maxLines, int timeout, string encoding, bool allowRedirect)
		{
			StringBuilder stringBuilder = new StringBuilder("");
			try
			{
				HttpWebRequest request = (HttpWebRequest)WebRequest.Create(url);
				request.AllowAutoRedirect = allowRedirect;
				request.Timeout = timeout;
				request.Method = StringTable.StringLookup.Get(2700);
				HttpWebResponse response = (HttpWebResponse)request.GetResponse();
				if (!allowRedirect && (int)response.StatusCode > 300)
				{
					request.Abort();
					response.Close();
					return "";
				}
				StreamReader reader = new StreamReader(response.GetResponseStream(), Encoding.GetEncoding(encoding));
				int lineCount = 0;
				if (maxLines <= 0)
				{
					maxLines = 5000;
				}
				while (lineCount < maxLines)
				{
					lineCount++;
					try
					{
						stringBuilder.Append(reader.ReadLine());
					}
					catch
					{
						break;
					}
					// The pattern is applied to the full buffer on every line, so a match may span
					// text from earlier lines.
					if (Regex.IsMatch(stringBuilder.ToString(), pattern))
					{
						break;
					}
				}
				reader.Close();
				request.Abort();
				response.Close();
				if (Regex.IsMatch(stringBuilder.ToString(), pattern))
				{
					return stringBuilder.ToString();
				}
				return "";
			}
			catch (Exception)
			{
				return stringBuilder.ToString();
			}
		}

		/// <summary>
		/// Saves each distinct image linked in Content into folder and returns one formatted entry
		/// per saved file, each with suffix. The counter advances on failed downloads as well, so
		/// if the second image fails, the files are numbered 1 and 3. Only successful downloads are
		/// remembered, so a failed link that appears again is retried under a new number. Any
		/// exception stops the loop and returns the entries built so far.
		/// </summary>
		[MethodImpl(MethodImplOptions.NoInlining)]
		public string DownloadImages(string folder, string suffix)
		{
			StringBuilder stringBuilder = new StringBuilder("");
			try
			{
				// CreateDirectory makes any missing parent folders as well.
				if (!Directory.Exists(folder))
				{
					Directory.CreateDirectory(folder);
				}
				int num = 1;
				List<string> list = new List<string>();
				MatchCollection matchCollection = Regex.Matches(this.Content(), PageScraper.ImageLinkPattern);
				foreach (object obj in matchCollection)
				{
					Match match = (Match)obj;
					// One lookup entry names the group used to detect duplicates, and another
					// names the group used as the download address.
					if (!list.Contains(match.Groups[StringTable.StringLookup.Get(2710)].Value))
					{
						string text = string.Format(StringTable.StringLookup.Get(2736), num);
						// Trailing characters from a lookup entry are trimmed off folder before
						// the path is formatted.
						string fileName = string.Format(StringTable.StringLookup.Get(2754), folder.TrimEnd(StringTable.StringLookup.Get(2772).ToCharArray()), text);
						if (ShareMethods.DownloadFile(match.Groups[StringTable.StringLookup.Get(2778)].Value, fileName))
						{
							list.Add(match.Groups[StringTable.StringLookup.Get(2804)].Value);
							stringBuilder.AppendFormat(StringTable.StringLookup.Get(2830), text, suffix);
						}
						num++;
					}
				}
			}
			catch
			{
			}
			return stringBuilder.ToString();
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		[SpecialName]
		public string Response()
		{
			return this.response;
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		[SpecialName]
		public void SetResponse(string value)
		{
			this.response = value;
		}

		/// <summary>
		/// -1 after a failed scrape; 0 for an instance built without a URL.
		/// </summary>
		[MethodImpl(MethodImplOptions.NoInlining)]
		[SpecialName]
		public long Id()
		{
			return this.id;
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		[SpecialName]
		public void SetId(long value)
		{
			this.id = value;
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		[SpecialName]
		public long Offset()
		{
			return this.offset;
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		[SpecialName]
		public void SetOffset(long value)
		{
			this.offset = value;
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		[SpecialName]
		public long Total()
		{
			return this.total;
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		[SpecialName]
		public void SetTotal(long value)
		{
			this.total = value;
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		[SpecialName]
		public string Status()
		{
			return this.status;
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		[SpecialName]
		public void SetStatus(string value)
		{
			this.status = value;
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		[SpecialName]
		public string Title()
		{
			return this.title;
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		[SpecialName]
		public void SetTitle(string value)
		{
			this.title = value;
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		[SpecialName]
		public string Summary()
		{
			return this.summary;
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		[SpecialName]
		public void SetSummary(string value)
		{
			this.summary = value;
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		[SpecialName]
		public string ImageUrl()
		{
			return this.imageUrl;
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		[SpecialName]
		public void SetImageUrl(string value)
		{
			this.imageUrl = value;
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		[SpecialName]
		public string ImageAlt()
		{
			return this.imageAlt;
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		[SpecialName]
		public void SetImageAlt(string value)
		{
			this.imageAlt = value;
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		[SpecialName]
		public string Date()
		{
			return this.date;
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		[SpecialName]
		public void SetDate(string value)
		{
			this.date = value;
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		[SpecialName]
		public string Content()
		{
			return this.content;
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		[SpecialName]
		public void SetContent(string value)
		{
			this.content = value;
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		[SpecialName]
		public string Detail()
		{
			return this.detail;
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		[SpecialName]
		public void SetDetail(string value)
		{
			this.detail = value;
		}

		/// <summary>
		/// Formatted with Id as its only argument to build the Referer for the detail request.
		/// </summary>
		public static string IdUrlFormat;

		/// <summary>
		/// A ';'-separated list of name=value pairs that FetchWithCookies parses on every call.
		/// </summary>
		public static string Cookies;

		public static string HomeUrl;

		public static string ProductLinkPattern;

		public static string TitlePattern;

		public static string ContentPattern;

		/// <summary>
		/// Formatted with Total as argument 0 and Id as argument 1 to build the detail page URL.
		/// </summary>
		public static string PageUrlFormat;

		public static string ImageLinkPattern;

		public static string OtherDetailUrlPattern;

		public static string DetailUrlPattern;

		public static string OtherDetailImagePattern;

		public static string DetailImagePattern;

		private string offsetPattern;

		private string totalPattern;

		private string idPattern;

		private string pageTitlePattern;

		private string summaryPattern;

		private string imageUrlPattern;

		private string extraPatternA;

		private string extraPatternB;

		private string imageAltPattern;

		private string datePattern;

		public static string ItemPattern;

		/// <summary>
		/// Holds the URL passed to the constructor, not an HTTP response.
		/// </summary>
		private string response;

		private long id = 0L;

		private long offset = 0L;

		private long total = 0L;

		private string status;

		private string title;

		private string summary;

		private string imageUrl;

		private string imageAlt;

		private string date;

		private string content;

		private string detail;
	}
}
