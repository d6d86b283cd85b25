/*
 * Fetches web pages over HTTP GET, pulls fields out of the response text with regular expressions,
 * and runs SQL statements through DataAccess.SqlHelper. Every URL, pattern, group name and SQL
 * text comes from NativeLoader.LoadEncryptedString. The static constructor fills the shared URL
 * and pattern fields once, and each instance constructor fills that instance's own patterns. The
 * url constructor fetches a page with FetchWithCookies and parses Count, Id, Total, Title, Author
 * and Status from it. It then makes a second request built from Total and Count to fill Code,
 * SourceName and SourceUrl. UpdateCount, ResetCount and LoadRecord pass the resulting Count as
 * their single SQL parameter, and DownloadLinks works over the stored Response.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;
using System.Net;
using System.IO;
using System.Text.RegularExpressions;
using System.Data.SqlClient;
using System.Data;
using NativeInterop;

namespace WebScraper
{
    class ScrapeRecord
    {
        /// <summary>
        /// Shared by every instance and set once by the static constructor. FetchWithCookies reads
        /// CookieHeader, the url constructor reads SearchUrlFormat and RefererFormat, and
        /// DownloadLinks reads DownloadLinkPattern.
        /// </summary>
        public static string RefererFormat;
        public static string CookieHeader;
        public static string HomeUrl;
        public static string ListUrl;
        public static string DetailUrl;
        public static string PageUrlFormat;
        public static string SearchUrlFormat;
        public static string DownloadLinkPattern;
        public static string TitleLinkPattern;
        public static string ImagePattern;
        public static string DatePattern;
        public static string SizePattern;

        /// <summary>
        /// Per-instance patterns. The two constructors load them from different numbers, so which
        /// patterns parse a page depends on which constructor built the instance.
        /// </summary>
        private string idPattern;
        private string totalPattern;
        private string countPattern;
        private string titlePattern;
        private string authorPattern;
        private string codePattern;
        private string sourceNamePattern;
        private string sourceUrlPattern;

        public string Content { get; set; }
        /// <summary>
        /// -1 after a failed fetch or parse in the url constructor; the parameterless constructor
        /// leaves it at 0.
        /// </summary>
        public long Count { get; set; }
        public long Id { get; set; }
        public long Total { get; set; }
        public string Status { get; set; }
        public string Title { get; set; }
        public string Author { get; set; }
        public string Code { get; set; }
        public string SourceName { get; set; }
        public string SourceUrl { get; set; }
        /// <summary>
        /// Raw body of the first fetch, scanned by DownloadLinks. On an instance built without a
        /// url it stays null, so Regex.Matches throws and DownloadLinks returns an empty string
        /// through its catch.
        /// </summary>
        public string Response { get; set; }
        /// <summary>
        /// Body of the second request, built from Total and Count; the code, source name and source
        /// url are parsed from it.
        /// </summary>
        public string Details { get; set; }

        /// <summary>
        /// Runs once, before the class is first used, so the shared fields are ready before any
        /// fetch reads them.
        /// </summary>
        static ScrapeRecord()
        {
            RefererFormat = NativeLoader.LoadEncryptedString(34554);
            CookieHeader = NativeLoader.LoadEncryptedString(34634);
            HomeUrl = NativeLoader.LoadEncryptedString(34696);
            ListUrl = NativeLoader.LoadEncryptedString(35100);
            DetailUrl = NativeLoader.LoadEncryptedString(35264);
            PageUrlFormat = NativeLoader.LoadEncryptedString(35396);
            SearchUrlFormat = NativeLoader.LoadEncryptedString(35530);
            DownloadLinkPattern = NativeLoader.LoadEncryptedString(35688);
            TitleLinkPattern = NativeLoader.LoadEncryptedString(35786);
            ImagePattern = NativeLoader.LoadEncryptedString(35924);
            DatePattern = NativeLoader.LoadEncryptedString(35982);
            SizePattern = NativeLoader.LoadEncryptedString(36118);
        }

        /// <summary>
        /// Sets only the patterns: no request is made, and every scraped property keeps its
        /// default. LoadAll builds its items with this constructor.
        /// </summary>
        public ScrapeRecord()
        {
            idPattern = NativeLoader.LoadEncryptedString(32196);
            totalPattern = NativeLoader.LoadEncryptedString(32246);
            countPattern = NativeLoader.LoadEncryptedString(32296);
            titlePattern = NativeLoader.LoadEncryptedString(32344);
            authorPattern = NativeLoader.LoadEncryptedString(32380);
            codePattern = NativeLoader.LoadEncryptedString(32466);
            sourceNamePattern = NativeLoader.LoadEncryptedString(32516);
            sourceUrlPattern = NativeLoader.LoadEncryptedString(32590);
        }
        /// <summary>
        /// Scrapes in two steps. The first fetch fills the base fields, and only if all three
        /// numbers parse does the second fetch run.
        /// </summary>
        public ScrapeRecord(string url)
        {
            idPattern = NativeLoader.LoadEncryptedString(32648);
            totalPattern = NativeLoader.LoadEncryptedString(32698);
            countPattern = NativeLoader.LoadEncryptedString(32748);
            titlePattern = NativeLoader.LoadEncryptedString(32796);
            authorPattern = NativeLoader.LoadEncryptedString(32832);
            codePattern = NativeLoader.LoadEncryptedString(32918);
            sourceNamePattern = NativeLoader.LoadEncryptedString(32968);
            sourceUrlPattern = NativeLoader.LoadEncryptedString(33042);
            Content = url;
            // Chooses the charset and the cookie domain by whether the lowercased url contains a
            // loaded marker. Both branches use a 10-second timeout and follow redirects.
            if (url.ToLower().Contains(NativeLoader.LoadEncryptedString(33100)))
            {
                Response = FetchWithCookies(url, 10000, NativeLoader.LoadEncryptedString(33136), true, NativeLoader.LoadEncryptedString(33152), "");
            }
            else
            {
                Response = FetchWithCookies(url, 10000, NativeLoader.LoadEncryptedString(33188), true, NativeLoader.LoadEncryptedString(33204), "");
            }
            // FetchWithCookies returns an empty string when any exception is thrown, so an empty
            // string means nothing was read. Count is set to -1 and parsing is skipped.
            if (Response == "")
            {
                Count = -1;
                return;
            }
            try
            {
                // Each field reads a named group from the first match. A pattern that misses
                // yields an empty group value, and Convert.ToInt64 or long.Parse then throws
                // FormatException, which reaches the catch. Because Count is parsed first, a
                // failure on Id or Total still ends with Count at -1 from the catch, and Title and
                // Author stay unset.
                Count = Convert.ToInt64(System.Text.RegularExpressions.Regex.Match(Response, countPattern).Groups[NativeLoader.LoadEncryptedString(33238)].Value);
                Id = long.Parse(System.Text.RegularExpressions.Regex.Match(Response, idPattern).Groups[NativeLoader.LoadEncryptedString(33254)].Value);
                Total = long.Parse(System.Text.RegularExpressions.Regex.Match(Response, totalPattern).Groups[NativeLoader.LoadEncryptedString(33270)].Value);
                Title = System.Text.RegularExpressions.Regex.Match(Response, titlePattern).Groups[NativeLoader.LoadEncryptedString(33286)].Value;
                Author = System.Text.RegularExpressions.Regex.Match(Response, authorPattern).Groups[NativeLoader.LoadEncryptedString(33296)].Value;
                // Status takes one of two loaded values, depending on whether a loaded marker
                // appears anywhere in Response.
                if (Response.Contains(NativeLoader.LoadEncryptedString(33310)))
                {
                    Status = NativeLoader.LoadEncryptedString(33352);
                }
                else
                {
                    Status = NativeLoader.LoadEncryptedString(33366);
                }
                // The URL takes Total and Count, and the referer takes Count. Redirects are off,
                // so a status code above 300 gives an empty Details. With an empty domain,
                // CookieContainer.Add rejects each cookie, which FetchWithCookies swallows, so
                // this request carries no cookies.
                Details = FetchWithCookies(string.Format(SearchUrlFormat, Total, Count), 5000, NativeLoader.LoadEncryptedString(33374), false, "", string.Format(RefererFormat, Count));
                // Code, SourceName and SourceUrl stay null unless codePattern matches. The other
                // two patterns are not checked first and give an empty string when they miss.
                if (System.Text.RegularExpressions.Regex.IsMatch(Details, codePattern))
                {
                    Code = System.Text.RegularExpressions.Regex.Match(Details, codePattern).Groups[NativeLoader.LoadEncryptedString(33390)].Value;
                    SourceName = System.Text.RegularExpressions.Regex.Match(Details, sourceNamePattern).Groups[NativeLoader.LoadEncryptedString(33404)].Value;
                    SourceUrl = System.Text.RegularExpressions.Regex.Match(Details, sourceUrlPattern).Groups[NativeLoader.LoadEncryptedString(33424)].Value;
                }
            }
            catch
            {
                // Any failure in the block sets Count to -1, including a parse error, an overflow,
                // or a null Details from a failed second fetch. Fields assigned before the failure
                // keep their values.
                Count = -1;
            }
        }
        /// <summary>
        /// Runs a loaded statement with an empty parameter list and returns the row count from
        /// SqlHelper.ExecuteNonQuery; exceptions propagate to the caller.
        /// </summary>
        public int RunStatement()
        {
            string sql = NativeLoader.LoadEncryptedString(33442);
            List<SqlParameter> prarmArr = new List<SqlParameter>();

            try
            {
                return DataAccess.SqlHelper.ExecuteNonQuery(sql, prarmArr);

            }
            catch (Exception e)
            {
                throw e;
            }

        }

        /// <summary>
        /// Sends Count as the only parameter, so on an instance whose scrape failed it sends -1.
        /// </summary>
        public int UpdateCount()
        {
            string sql = NativeLoader.LoadEncryptedString(33748);
            List<SqlParameter> prarmArr = new List<SqlParameter>();
            prarmArr.Add(new SqlParameter(NativeLoader.LoadEncryptedString(34044), Count));

            try
            {
                return DataAccess.SqlHelper.ExecuteNonQuery(sql, prarmArr);

            }
            catch (Exception e)
            {
                throw e;
            }

        }
        /// <summary>
        /// Same shape as UpdateCount, with its own statement and parameter name, also bound to
        /// Count.
        /// </summary>
        public int ResetCount()
        {
            string sql = NativeLoader.LoadEncryptedString(34062);
            List<SqlParameter> prarmArr = new List<SqlParameter>();
            prarmArr.Add(new SqlParameter(NativeLoader.LoadEncryptedString(34134), Count));

            try
            {
                return DataAccess.SqlHelper.ExecuteNonQuery(sql, prarmArr);
            }
            catch (Exception e)
            {
                throw e;
            }
        }

        /// <summary>
        /// Queries with Count as the only parameter. The table lands in a local variable, and
        /// nothing is assigned to the instance.
        /// </summary>
        public void LoadRecord()
        {
            string sql = NativeLoader.LoadEncryptedString(34152);
            List<SqlParameter> prarmArr = new List<SqlParameter>();
            prarmArr.Add(new SqlParameter(NativeLoader.LoadEncryptedString(34238), Count));

            try
            {
                DataTable dt = DataAccess.SqlHelper.GetDataTable(sql, prarmArr);
            }
            catch (Exception e)
            {
                throw e;
            }
        }
        /// <summary>
        /// Returns one instance per row, so the list length equals the row count. Each instance
        /// comes from the parameterless constructor, and the row's columns are not read.
        /// </summary>
        public static List<ScrapeRecord> LoadAll()
        {
            List<ScrapeRecord> sItemList = new List<ScrapeRecord>();
            string sql = NativeLoader.LoadEncryptedString(34256);
            try
            {
                DataTable dt = DataAccess.SqlHelper.GetDataTable(sql, null);
                ScrapeRecord item;
                foreach (DataRow r in dt.Rows)
                {
                    item = new ScrapeRecord();
                    sItemList.Add(item);
                }
                return sItemList;
            }
            catch (Exception e)
            {
                throw e;
            }
        }

        /// <summary>
        /// Returns the query result as a DataTable, without mapping it to instances.
        /// </summary>
        public static DataTable QueryAll()
        {
            StringBuilder strSql = new StringBuilder("");
            strSql.Append(NativeLoader.LoadEncryptedString(34298));
            try
            {
                return DataAccess.SqlHelper.GetDataTable(strSql.ToString(), null);
            }
            catch (Exception e)
            {
                throw e;
            }
        }
        /// <summary>
        /// Sends a GET with timeout in milliseconds and decodes the body with the named charset. It
        /// returns an empty string on any exception, including an unknown charset name or a
        /// WebException that GetResponse throws for 4xx and 5xx codes.
        /// </summary>
        public static string FetchPage(string url, int timeout, string charset, bool autoredirect)
        {
            StringBuilder szBuffer = new StringBuilder("");
            HttpWebResponse HttpWResp = null;
            try
            {
                HttpWebRequest Http = (HttpWebRequest)WebRequest.Create(url);
                Http.AllowAutoRedirect = autoredirect;
                Http.Timeout = timeout;
                Http.Method = "GET";
                HttpWResp = (HttpWebResponse)Http.GetResponse();
                // With redirects off, a 3xx reply arrives as a normal response. Codes above 300,
                // such as 301 or 302, give an empty string, while 300 itself is read.
                if ((!autoredirect) && (int)HttpWResp.StatusCode > 300)
                {
                    Http.Abort();
                    HttpWResp.Close();
                    return "";
                }
                StreamReader myStreamReader = new StreamReader(HttpWResp.GetResponseStream(), Encoding.GetEncoding(charset));
                szBuffer.Append(myStreamReader.ReadToEnd());
                myStreamReader.Close();
                Http.Abort();
                HttpWResp.Close();
            }
            catch
            {
                // A failed read still releases the response and its connection.
                if (HttpWResp != null)
                {
                    HttpWResp.Close();
                }
            }
            return szBuffer.ToString();
        }
        /// <summary>
        /// Works like FetchPage, but also attaches cookies parsed from CookieHeader with the given
        /// domain, keeps the connection alive and sets a referer when one is given.
        /// </summary>
        public static string FetchWithCookies(string url, int timeout, string charset, bool autoredirect, string domain, string referer)
        {
            CookieContainer cookieContainer = new CookieContainer();
            // Each ';'-separated piece must hold '=' to become a cookie; the name ends at the first
            // '=' and the rest, '=' included, is the value.
            string[] cookstr = CookieHeader.Split(';');
            string[] istr;
            Cookie ck;
            // For example, a header of "a=1; b=x=y; junk" gives cookies a with value 1 and b with
            // value x=y, and skips junk.
            foreach (string str in cookstr)
            {
                if (!str.Contains("="))
                {
                    continue;
                }
                istr = str.Split(new char[] { '=' }, 2);
                ck = new Cookie(istr[0].Trim().ToString(), istr[1].Trim().ToString());
                ck.Domain = domain;
                // A cookie that CookieContainer.Add rejects, such as one with an empty domain, is
                // dropped without stopping the request.
                try
                {
                    cookieContainer.Add(ck);
                }
                catch
                { }
            }

            StringBuilder szBuffer = new StringBuilder("");
            HttpWebResponse HttpWResp = null;
            try
            {
                HttpWebRequest Http = (HttpWebRequest)WebRequest.Create(url);
                Http.AllowAutoRedirect = autoredirect;
                Http.Timeout = timeout;
                Http.Method = "GET";
                Http.KeepAlive = true;
                Http.CookieContainer = cookieContainer;
                // An empty referer means no Referer header is sent.
                if (referer != "")
                {
                    Http.Referer = referer;
                }
                HttpWResp = (HttpWebResponse)Http.GetResponse();
                if ((!autoredirect) && (int)HttpWResp.StatusCode > 300)
                {
                    Http.Abort();
                    HttpWResp.Close();
                    return "";
                }
                StreamReader myStreamReader = new StreamReader(HttpWResp.GetResponseStream(), Encoding.GetEncoding(charset));
                szBuffer.Append(myStreamReader.ReadToEnd());
                myStreamReader.Close();
                Http.Abort();
                HttpWResp.Close();
            }
            catch
            {
                // A failed read still releases the response and its connection.
                if (HttpWResp != null)
                {
                    HttpWResp.Close();
                }
            }
            return szBuffer.ToString();
        }
        /// <summary>
        /// Reads the body line by line, up to reCount lines, and stops as soon as the joined text
        /// contains keyWord. The text is returned only when keyWord was found; otherwise an empty
        /// string comes back.
        /// </summary>
        public static string ReadUntilContains(string url, string keyWord, int reCount, int timeout, string charset, bool autoredirect)
        {
            StringBuilder szBuffer = new StringBuilder("");
            try
            {
                HttpWebRequest Http = (HttpWebRequest)WebRequest.Create(url);
                Http.AllowAutoRedirect = autoredirect;
                Http.Timeout = timeout;
                Http.Method = "GET";
                HttpWebResponse HttpWResp = (HttpWebResponse)Http.GetResponse();
                if ((!autoredirect) && (int)HttpWResp.StatusCode > 300)
                {
                    Http.Abort();
                    HttpWResp.Close();
                    return "";
                }
                StreamReader myStreamReader = new StreamReader(HttpWResp.GetResponseStream(), Encoding.GetEncoding(charset));
                int i = 0;
                // A count of zero or less becomes 5000. For example, reCount 0 reads at most 5000
                // lines. At end of stream ReadLine returns null, which appends nothing, so the
                // loop keeps going until the limit.
                if (reCount <= 0)
                {
                    reCount = 5000;
                }
                while (i < reCount)
                {
                    i++;
                    try
                    {
                        szBuffer.Append(myStreamReader.ReadLine());
                    }
                    catch
                    {
                        break;
                    }
                    // Lines are joined without separators, so a keyword split across a line break
                    // is found in the joined text.
                    if (szBuffer.ToString().Contains(keyWord))
                    {
                        break;
                    }
                }
                myStreamReader.Close();
                Http.Abort();
                HttpWResp.Close();
                if (szBuffer.ToString().Contains(keyWord))
                {
                    return szBuffer.ToString();
                }
                else
                {
                    return "";
                }
            }
            catch (Exception)
            {

            }
            // Reached only after an exception, and returns whatever was buffered. That text is
            // empty if the failure came before any read.
            return szBuffer.ToString();
        }

        /// <summary>
        /// Same as ReadUntilContains, but keyWord is a regular expression. An invalid pattern
        /// throws on the first IsMatch, so the outer catch returns the first line read.
        /// </summary>
        public static string ReadUntilMatch(string url, string keyWord, int reCount, int timeout, string charset, bool autoredirect)
        {
            StringBuilder szBuffer = new StringBuilder("");
            try
            {
                HttpWebRequest Http = (HttpWebRequest)WebRequest.Create(url);
                Http.AllowAutoRedirect = autoredirect;
                Http.Timeout = timeout;
                Http.Method = "GET";
                HttpWebResponse HttpWResp = (HttpWebResponse)Http.GetResponse();
                if ((!autoredirect) && (int)HttpWResp.StatusCode > 300)
                {
                    Http.Abort();
                    HttpWResp.Close();
                    return "";
                }
                StreamReader myStreamReader = new StreamReader(HttpWResp.GetResponseStream(), Encoding.GetEncoding(charset));
                int i = 0;
                if (reCount <= 0)
                {
                    reCount = 5000;
                }
                while (i < reCount)
                {
                    i++;
                    try
                    {
                        szBuffer.Append(myStreamReader.ReadLine());
                    }
                    catch
                    {
                        break;
                    }
                    // IsMatch runs over the whole joined buffer each pass, so a match may span
                    // earlier lines.
                    if (System.Text.RegularExpressions.Regex.IsMatch(szBuffer.ToString(), keyWord))
                    {
                        break;
                    }
                }
                myStreamReader.Close();
                Http.Abort();
                HttpWResp.Close();
                if (System.Text.RegularExpressions.Regex.IsMatch(szBuffer.ToString(), keyWord))
                {
                    return szBuffer.ToString();
                }
                else
                {
                    return "";
                }
            }
            catch (Exception)
            {

            }
            return szBuffer.ToString();
        }

        /// <summary>
        /// Downloads each distinct link found in Response into folder, creating it if missing. It
        /// returns the concatenated formatted entries for the files that succeeded, each carrying
        /// its file name and tag.
        /// </summary>
        public string DownloadLinks(string folder, string tag)
        {
            StringBuilder result = new StringBuilder("");
            try
            {
                if (!Directory.Exists(folder))
                {
                    Directory.CreateDirectory(folder);
                }
                int index = 1;
                List<string> downloaded = new List<string>();
                string fileName, filePath;
                foreach (Match m in System.Text.RegularExpressions.Regex.Matches(Response, DownloadLinkPattern))
                {
                    // Duplicates are checked only against successful downloads, so a link that
                    // failed earlier is tried again under a new index.
                    if (downloaded.Contains(m.Groups[NativeLoader.LoadEncryptedString(34418)].Value))
                    {
                        continue;
                    }
                    fileName = string.Format(NativeLoader.LoadEncryptedString(34444), index);
                    // Trailing characters from a loaded set are trimmed from folder before it is
                    // combined with the file name.
                    filePath = string.Format(NativeLoader.LoadEncryptedString(34462), folder.TrimEnd(NativeLoader.LoadEncryptedString(34480).ToCharArray()), fileName);
                    if (PRITAZA.Entity.ShareMethods.DownloadFile(m.Groups[NativeLoader.LoadEncryptedString(34486)].Value, filePath))
                    {
                        downloaded.Add(m.Groups[NativeLoader.LoadEncryptedString(34512)].Value);
                        result.AppendFormat(NativeLoader.LoadEncryptedString(34538), fileName, tag);
                    }
                    // The index advances on every attempt, even a failed one, so failures leave
                    // gaps. For example, with links A, B, C where B fails, the file names use 1
                    // and 3.
                    index++;
                }
            }
            catch
            { }
            // Any exception, such as an unusable folder, stops the loop, and only the entries
            // appended so far are returned.
            return result.ToString();
        }

    }
}
