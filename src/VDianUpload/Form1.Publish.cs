/*
 * Runs a batch job that signs in to each selected account, uploads each product's images as
 * multipart POSTs and then submits a publish request built from the upload results and the product
 * row. RunUpload drives the work: for each account row it builds a login URL and classifies the
 * reply against several patterns, and on success it loops over publishTable, calling UploadPicture
 * once per image. UploadPicture retries each file and returns a value taken from a response
 * header, with empty meaning failure. The stopRequested field is checked between steps so a run
 * can end early. The fetching flag is raised while an upload is in progress.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.IO;
using System.Net;
using System.Runtime.CompilerServices;
using System.Text;
using System.Text.RegularExpressions;
using System.Threading;
using System.Web;
using System.Windows.Forms;
using PRITAZA.Entity;
namespace VDianUpload
{
    public partial class Form1 : Form
    {
        /// <summary>
        /// 上传一个图片文件，失败时按设定的次数重试，返回服务器给出的结果
        /// </summary>
        /// <param name="filePath">本地文件路径</param>
        /// <returns></returns>
        [MethodImpl(MethodImplOptions.NoInlining)]
        private string UploadPicture(string filePath, string headerValue, string loginId, string loginToken)
        {
            // Set back to false just before returning, after the retry loop ends.
            fetching = true;
            // Stays empty unless a response header matches uploadResultPattern. Both the loop and
            // the caller read an empty result as failure.
            string result = "";
            string file = Path.GetFileName(filePath);
            int attempt = 0;
            // Runs up to retryCountUpDown.Value + 1 attempts, because the count starts at 0 and the
            // bound is inclusive. For example, a value of 3 allows one first try and 3 retries.
            while (attempt <= (int)retryCountUpDown.Value)
            {
                // These are declared outside the try so the finally block can close whatever was
                // created. Each is still null if the attempt failed before reaching it.
                HttpWebRequest httpWebRequest = null;
                WebResponse webResponse = null;
                FileStream fileStream = null;
                try
                {
                    // The file is reopened on each attempt. A missing or locked file throws, and
                    // the catch logs it as one failed attempt.
                    fileStream = new FileStream(filePath, FileMode.Open, FileAccess.Read);
                    // The same boundary is used in the Content-Type header, before the form parts
                    // and in the closing trailer, so all three must come from this one value.
                    string boundary = StringTable.Strings.Get(20408);
                    httpWebRequest = (HttpWebRequest)WebRequest.Create(new Uri(uploadUrl));
                    // With redirects off, a 3xx reply is returned as is and its headers are read
                    // directly.
                    httpWebRequest.AllowAutoRedirect = false;
                    httpWebRequest.Method = StringTable.Strings.Get(20508);
                    httpWebRequest.Accept = StringTable.Strings.Get(20520);
                    httpWebRequest.UserAgent = StringTable.Strings.Get(20598);
                    httpWebRequest.ContentType = StringTable.Strings.Get(20732) + boundary;
                    httpWebRequest.KeepAlive = true;
                    // The body goes out right after the headers, without waiting for a 100
                    // Continue reply.
                    httpWebRequest.ServicePoint.Expect100Continue = false;
                    // This Headers.Add overload takes a single "name:value" string, so the
                    // formatted text must carry both. RunUpload passes an empty headerValue.
                    httpWebRequest.Headers.Add(string.Format(StringTable.Strings.Get(20796), headerValue));
                    // 30 seconds, which limits both GetRequestStream and GetResponse for this
                    // attempt.
                    httpWebRequest.Timeout = 30000;
                    // Holds everything written before the file bytes: a part carrying appKey, a
                    // part carrying loginId and loginToken, then the file part's headers with the
                    // file name.
                    StringBuilder stringBuilder = new StringBuilder();
                    stringBuilder.AppendFormat(StringTable.Strings.Get(20822), boundary);
                    stringBuilder.AppendFormat(StringTable.Strings.Get(20840), StringTable.Strings.Get(20932));
                    stringBuilder.Append(StringTable.Strings.Get(20952));
                    stringBuilder.AppendFormat(StringTable.Strings.Get(20960), StringTable.Strings.Get(20974) + appKey);
                    stringBuilder.AppendFormat(StringTable.Strings.Get(21002), boundary);
                    stringBuilder.AppendFormat(StringTable.Strings.Get(21020), StringTable.Strings.Get(21112));
                    stringBuilder.Append(StringTable.Strings.Get(21126));
                    stringBuilder.AppendFormat(StringTable.Strings.Get(21136), loginId, loginToken);
                    stringBuilder.Append(StringTable.Strings.Get(21196));
                    stringBuilder.Append(StringTable.Strings.Get(21206));
                    stringBuilder.Append(boundary);
                    stringBuilder.Append(StringTable.Strings.Get(21214));
                    stringBuilder.Append(StringTable.Strings.Get(21222) + file + StringTable.Strings.Get(21340));
                    stringBuilder.Append(StringTable.Strings.Get(21346));
                    stringBuilder.Append(StringTable.Strings.Get(21354));
                    stringBuilder.Append(StringTable.Strings.Get(21406));
                    // Holds what follows the file bytes, ending with the boundary that closes the
                    // form.
                    StringBuilder stringBuilder2 = new StringBuilder();
                    stringBuilder2.Append(StringTable.Strings.Get(21418));
                    stringBuilder2.Append(StringTable.Strings.Get(21426));
                    stringBuilder2.Append(boundary);
                    stringBuilder2.Append(StringTable.Strings.Get(21434));
                    string str = stringBuilder.ToString();
                    // The header and trailer are encoded before measuring, because ContentLength
                    // counts bytes, not characters, and a non-ASCII file name takes more bytes
                    // than characters.
                    byte[] headerBytes = Encoding.UTF8.GetBytes(str);
                    byte[] trailerBytes = Encoding.UTF8.GetBytes(stringBuilder2.ToString());
                    // Must equal exactly what is written. For example, a 10000-byte file with a
                    // 600-byte header and a 50-byte trailer gives 10650.
                    long contentLength = fileStream.Length + headerBytes.Length + trailerBytes.Length;
                    httpWebRequest.ContentLength = contentLength;
                    int bufferSize = 4096;
                    byte[] buffer = new byte[bufferSize];
                    long bytesSent = 0L;
                    int bytesRead = fileStream.Read(buffer, 0, bufferSize);
                    // GetRequestStream is called only after ContentLength is set, because the
                    // length must be known before the body stream is opened.
                    Stream requestStream = httpWebRequest.GetRequestStream();
                    requestStream.Write(headerBytes, 0, headerBytes.Length);
                    // Copies the file in 4096-byte chunks, writing each chunk before reading the
                    // next, until Read returns 0 at the end of the file.
                    while (bytesRead > 0)
                    {
                        requestStream.Write(buffer, 0, bytesRead);
                        bytesSent += bytesRead;
                        bytesRead = fileStream.Read(buffer, 0, bufferSize);
                    }
                    requestStream.Write(trailerBytes, 0, trailerBytes.Length);
                    requestStream.Close();
                    // A non-success status throws WebException here, which the catch handles.
                    webResponse = httpWebRequest.GetResponse();
                    string resultHeader = webResponse.Headers[StringTable.Strings.Get(21446)];
                    // The header value is URL-decoded as UTF-8 and has one substring replaced
                    // before matching. If the header is missing, the decode yields null and
                    // Replace throws, which counts as a failed attempt.
                    resultHeader = HttpUtility.UrlDecode(resultHeader, Encoding.UTF8).Replace(StringTable.Strings.Get(21466), StringTable.Strings.Get(21474));
                    if (Regex.IsMatch(resultHeader, uploadResultPattern))
                    {
                        // The value of the named group becomes the result. The pattern is matched
                        // again here after the IsMatch check.
                        result = Regex.Match(resultHeader, uploadResultPattern).Groups[StringTable.Strings.Get(21480)].Value;
                    }
                }
                catch (Exception ex)
                {
                    // An HTTP error status carries its response, which the finally closes.
                    if (ex is WebException)
                    {
                        webResponse = ((WebException)ex).Response;
                    }
                    // Logs the time, file name and exception message, then the loop decides
                    // whether to retry.
                    AppendLog(logBox, string.Format(StringTable.Strings.Get(21502), DateTime.Now.ToString(StringTable.Strings.Get(21546)), file, ex.Message));
                }
                finally
                {
                    // The file is closed on every attempt, so a retry can open it again.
                    if (fileStream != null)
                    {
                        fileStream.Close();
                    }
                    // A response exists only after the request was created, so httpWebRequest is
                    // non-null here. Aborting after Close releases the connection that KeepAlive
                    // would otherwise hold.
                    if (webResponse != null)
                    {
                        webResponse.Close();
                        httpWebRequest.Abort();
                    }
                }
                // A non-empty result ends the retries at once.
                if (result != "")
                {
                    break;
                }
                // A stop request ends the retries even if attempts remain, and the empty result is
                // returned.
                if (stopRequested)
                {
                    break;
                }
                // Logs the 1-based attempt number. This log is also written after the last failed
                // attempt, before the loop exits.
                AppendLog(logBox, string.Format(StringTable.Strings.Get(21566), DateTime.Now.ToString(StringTable.Strings.Get(21628)), file, attempt + 1));
                attempt++;
            }
            fetching = false;
            return result;
        }
        /// <summary>
        /// 批量的上传：逐个账号登录，上传图片并发布宝贝
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        private void RunUpload()
        {
            // Returns without disabling or enabling any controls.
            if (stopRequested)
            {
                return;
            }
            // Controls stay disabled for the run. They are enabled again at the normal end and at
            // the error stops below, but not at the plain stopRequested returns.
            DisableControls();
            // The MAC address, with one separator removed, is sent as one of the login URL
            // arguments.
            string macAddress = ShareMethods.GetNetMacAddress().Replace(StringTable.Strings.Get(21648), "");
            // Only rows passing the Select filter are processed, in the order Select returns them.
            foreach (DataRow dataRow in accountTable.Select(StringTable.Strings.Get(21654)))
            {
                if (stopRequested)
                {
                    return;
                }
                // If DateNetState fails, the whole run stops and a message box is shown, not just
                // this account.
                if (!DateNetState())
                {
                    this.stopRequested = true;
                    EnableControls();
                    MessageBox.Show(StringTable.Strings.Get(21682));
                    return;
                }
                // Counts confirmed publishes for this account only. It resets for each account and
                // feeds the logs and the limit check for unregistered use.
                int num = 0;
                // Fills loginUrlFormat with the account column, two columns encoded by
                // EncodeStrAccount and then URL-encoded with one substring replaced, the MAC
                // address and a fixed string.
                string loginUrl = string.Format(loginUrlFormat, new object[]
                {
                    dataRow[StringTable.Strings.Get(21704)],
                    HttpUtility.UrlEncode(ShareMethods.EncodeStrAccount(dataRow[StringTable.Strings.Get(21732)].ToString()), Encoding.UTF8).Replace(StringTable.Strings.Get(21754), StringTable.Strings.Get(21760)),
                    HttpUtility.UrlEncode(ShareMethods.EncodeStrAccount(dataRow[StringTable.Strings.Get(21770)].ToString()), Encoding.UTF8).Replace(StringTable.Strings.Get(21790), StringTable.Strings.Get(21796)),
                    macAddress,
                    StringTable.Strings.Get(21806)
                });
                //获取连接
                string text = ShareMethods.GetHttp(loginUrl, 5000, StringTable.Strings.Get(21812), false);
                // The reply is cut at a marker and then decoded. An empty reply, or one without the
                // marker such as an error page, means the login request got no answer.
                if (text != "" && text.Contains(StringTable.Strings.Get(21826)))
                {
                    // Keeps only the text before the first marker, removes one substring from it,
                    // then decodes it with DecodeStr.
                    text = text.Substring(0, text.IndexOf(StringTable.Strings.Get(21826))).Replace(StringTable.Strings.Get(21848), "");
                    text = ShareMethods.DecodeStr(text);
                }
                else
                {
                    text = "";
                }
                // The checks run in order and the first match decides. For example, a reply
                // matching both accountErrorPattern and loginSuccessPattern is logged as an
                // account error and nothing is published.
                if (text == "")
                {
                    AppendLog(logBox, string.Format(StringTable.Strings.Get(21856), DateTime.Now.ToString(StringTable.Strings.Get(21904)), dataRow[StringTable.Strings.Get(21924)]));
                }
                else if (Regex.IsMatch(text, accountErrorPattern))
                {
                    AppendLog(logBox, string.Format(StringTable.Strings.Get(21946), DateTime.Now.ToString(StringTable.Strings.Get(21998)), dataRow[StringTable.Strings.Get(22018)], dataRow[StringTable.Strings.Get(22040)]));
                }
                else if (Regex.IsMatch(text, conflictPattern))
                {
                    AppendLog(logBox, string.Format(StringTable.Strings.Get(22060), DateTime.Now.ToString(StringTable.Strings.Get(22116)), dataRow[StringTable.Strings.Get(22136)], dataRow[StringTable.Strings.Get(22158)]));
                }
                else if (Regex.IsMatch(text, bannedPattern))
                {
                    AppendLog(logBox, string.Format(StringTable.Strings.Get(22178), DateTime.Now.ToString(StringTable.Strings.Get(22234)), dataRow[StringTable.Strings.Get(22254)]));
                }
                else if (!Regex.IsMatch(text, loginSuccessPattern))
                {
                    // The reason comes from a named group of errorMessagePattern. It is empty when
                    // that pattern does not match.
                    AppendLog(logBox, string.Format(StringTable.Strings.Get(22276), DateTime.Now.ToString(StringTable.Strings.Get(22322)), dataRow[StringTable.Strings.Get(22342)], Regex.Match(text, errorMessagePattern).Groups[StringTable.Strings.Get(22364)].Value));
                }
                else
                {
                    AppendLog(logBox, string.Format(StringTable.Strings.Get(22386), DateTime.Now.ToString(StringTable.Strings.Get(22422)), dataRow[StringTable.Strings.Get(22442)]));
                    // The token and id come from named groups of the same success match. They are
                    // passed to every image upload and into bodyTemplate.
                    string loginToken = Regex.Match(text, loginSuccessPattern).Groups[StringTable.Strings.Get(22464)].Value;
                    string loginId = Regex.Match(text, loginSuccessPattern).Groups[StringTable.Strings.Get(22478)].Value;
                    int submitted = 0;
                    foreach (DataRow dataRow2 in publishTable.Rows)
                    {
                        if (stopRequested)
                        {
                            return;
                        }
                        // Pauses 60 seconds after every 5 publish submissions for this account
                        // (after the 5th, 10th, ...). submitted counts submissions whether or not they
                        // were confirmed, and products with no uploaded image are not counted.
                        if (submitted > 0 && submitted % 5 == 0)
                        {
                            int pauseSeconds = 60;
                            AppendLog(logBox, string.Format(StringTable.Strings.Get(22500), DateTime.Now.ToString(StringTable.Strings.Get(22538)), pauseSeconds));
                            // This blocks the calling thread for the full 60 seconds, and
                            // stopRequested is not checked until the sleep ends.
                            Thread.Sleep(pauseSeconds * 1000);
                        }
                        AppendLog(logBox, string.Format(StringTable.Strings.Get(22558), DateTime.Now.ToString(StringTable.Strings.Get(22600)), dataRow2[StringTable.Strings.Get(22620)]));
                        // By default each product reads its images from its own folder column.
                        string folder = dataRow2[StringTable.Strings.Get(22646)].ToString();
                        // When checked, every product's images are read from the folder in
                        // imageFolderTextBox instead of the folder column.
                        if (unifyFolderCheck.Checked)
                        {
                            folder = imageFolderTextBox.Text;
                        }
                        // A single column lists all of the product's image file names, joined by
                        // imageSeparator.
                        string images = dataRow2[StringTable.Strings.Get(22664)].ToString();

                        // Set by the first successful upload and never cleared, so it means at
                        // least one image uploaded.
                        bool uploaded = false;
                        StringBuilder stringBuilder = new StringBuilder("");
                        int uploadedImages = 0;
                        //使用正则表达式+的方法分割字符串
                        string[] array = Regex.Split(images, imageSeparator.Replace(StringTable.Strings.Get(22686), StringTable.Strings.Get(22692)));
                        for (int i = 0; i < array.Length; i++)
                        {
                            string image = array[i];
                            if (stopRequested)
                            {
                                return;
                            }
                            // uploadedImages counts only images that uploaded, so the limit is measured
                            // against successes.
                            if (uploadedImages >= maxPictures)
                            {
                                AppendLog(logBox, string.Format(StringTable.Strings.Get(22700), DateTime.Now.ToString(StringTable.Strings.Get(22790)), dataRow2[StringTable.Strings.Get(22810)], maxPictures));
                                break;
                            }
                            // An empty piece, such as one left by a trailing separator, ends the
                            // list, and any entries after it are not uploaded.
                            if (image.Trim() == "")
                            {
                                break;
                            }

                            // Joins the folder, with certain trailing characters trimmed, and the
                            // image name. The name is used untrimmed here, while the logs show it
                            // trimmed.
                            string filePath = string.Format(StringTable.Strings.Get(22836), (folder).TrimEnd(StringTable.Strings.Get(22854).ToCharArray()), image);
                            string uploadResult = this.UploadPicture(filePath, "", loginId, loginToken);
                            if (uploadResult != "")
                            {
                                uploaded = true;
                                // Each upload result is wrapped in a fixed prefix and suffix and
                                // appended to the list that goes into the publish body.
                                stringBuilder.Append(StringTable.Strings.Get(22860) + uploadResult + StringTable.Strings.Get(22866));
                                uploadedImages++;
                                AppendLog(logBox, string.Format(StringTable.Strings.Get(22874), DateTime.Now.ToString(StringTable.Strings.Get(22910)), image.Trim()));
                            }
                            else
                            {
                                AppendLog(logBox, string.Format(StringTable.Strings.Get(22930), DateTime.Now.ToString(StringTable.Strings.Get(22966)), image.Trim()));
                                // The first failed image ends this product's image list. Images
                                // already uploaded are still published.
                                break;
                            }
                        }
                        if (stopRequested)
                        {
                            return;
                        }
                        // uploaded is true only if at least one image uploaded, so a listing is never
                        // submitted without images.
                        if (!uploaded)
                        {
                            // With stop-on-error checked, a product with no uploaded image ends
                            // the whole run and nothing is published for it.
                            if (stopOnErrorCheck.Checked)
                            {
                                AppendLog(logBox, string.Format(StringTable.Strings.Get(22986), DateTime.Now.ToString(StringTable.Strings.Get(23078)), dataRow2[StringTable.Strings.Get(23098)], num));
                                this.stopRequested = true;
                                EnableControls();
                                return;
                            }
                            // Otherwise the product is skipped and the loop moves to the next row.
                            AppendLog(logBox, string.Format(StringTable.Strings.Get(23124), DateTime.Now.ToString(StringTable.Strings.Get(23190)), dataRow2[StringTable.Strings.Get(23210)]));
                        }
                        else
                        {
                            // Drops the last character of the joined entries. uploaded guarantees
                            // at least one non-empty entry, so Length is at least 1.
                            stringBuilder.Remove(stringBuilder.Length - 1, 1);
                            string strPrice = dataRow2[StringTable.Strings.Get(23236)].ToString();
                            // When checked, the price column is overridden by the priceUpDown
                            // value for every product.
                            if (unifyPriceCheck.Checked)
                            {
                                strPrice = priceUpDown.Value.ToString();
                            }

                            string strDeliveryTemplate = dataRow2[StringTable.Strings.Get(23250)].ToString();
                            // When checked, the delivery template column is overridden by the
                            // deliveryTemplateUpDown value.
                            if (unifyDeliveryTemplateCheck.Checked)
                            {
                                strDeliveryTemplate = deliveryTemplateUpDown.Value.ToString();
                            }
                            // Each optional field is formatted only when its column is non-blank.
                            // Otherwise an empty string fills its template slot.
                            string text6 = "";
                            if (dataRow2[StringTable.Strings.Get(23272)].ToString().Trim() != "")
                            {
                                text6 = string.Format(StringTable.Strings.Get(23290), dataRow2[StringTable.Strings.Get(23338)]);
                            }
                            string text7 = "";
                            if (dataRow2[StringTable.Strings.Get(23356)].ToString().Trim() != "")
                            {
                                text7 = string.Format(StringTable.Strings.Get(23378), dataRow2[StringTable.Strings.Get(23414)]);
                            }
                            //构造提交数据
                            string s = StringTable.Strings.Get(23436) + string.Format(bodyTemplate, new object[]
                            {
                                loginId,
                                loginToken,
                                strPrice,
                                strDeliveryTemplate,
                                dataRow2[StringTable.Strings.Get(23442)],
                                stringBuilder.ToString(),
                                text6,
                                text7
                            }) + StringTable.Strings.Get(23468);
                            //提交的UTF8数据
                            string httpdatpost = string.Format(publishUrlFormat, HttpUtility.UrlEncode(s, Encoding.UTF8), appKey);
                            string publishReply = ShareMethods.GetHttp(httpdatpost, 5000, StringTable.Strings.Get(23474), true);
                            // Counts each publish request sent, whether or not the reply confirms
                            // it.
                            submitted++;
                            if (Regex.IsMatch(publishReply, confirmPattern))
                            {
                                // Only replies matching confirmPattern count toward num.
                                num++;
                                AppendLog(logBox, string.Format(StringTable.Strings.Get(23488), new object[]
                                {
                                    DateTime.Now.ToString(StringTable.Strings.Get(23570)),
                                    dataRow2[StringTable.Strings.Get(23590)],
                                    Regex.Match(publishReply, confirmPattern).Groups[StringTable.Strings.Get(23616)].Value,
                                    num
                                }));
                                // When not registered, publishing stops once num reaches
                                // failedCount. For example, with failedCount 3 the third
                                // confirmation breaks the product loop, and the same check below
                                // then ends the account loop.
                                if (!registered && num >= failedCount)
                                {
                                    MessageBox.Show(StringTable.Strings.Get(23632) + failedCount + StringTable.Strings.Get(23650));
                                    break;
                                }
                            }
                            else
                            {
                                // With stop-on-error checked, an unconfirmed publish ends the
                                // whole run.
                                if (stopOnErrorCheck.Checked)
                                {
                                    AppendLog(logBox, string.Format(StringTable.Strings.Get(23662), DateTime.Now.ToString(StringTable.Strings.Get(23742)), dataRow2[StringTable.Strings.Get(23762)], num));
                                    this.stopRequested = true;
                                    EnableControls();
                                    return;
                                }
                                AppendLog(logBox, string.Format(StringTable.Strings.Get(23788), DateTime.Now.ToString(StringTable.Strings.Get(23828)), dataRow2[StringTable.Strings.Get(23848)]));
                            }
                        }
                    }
                    // Logs a per-account summary with that account's confirmed count.
                    AppendLog(logBox, string.Format(StringTable.Strings.Get(23874), DateTime.Now.ToString(StringTable.Strings.Get(23946)), dataRow[StringTable.Strings.Get(23966)], num));
                    // Repeats the limit check, so reaching the limit on one account ends the run
                    // for all remaining accounts.
                    if (!registered && num >= failedCount)
                    {
                        break;
                    }
                    // Waits one second between accounts. This is reached only after a successful
                    // login, so failed logins move to the next account immediately.
                    Thread.Sleep(1000);
                }
            }
            // A later call to RunUpload returns at once unless stopRequested is cleared first.
            this.stopRequested = true;
            EnableControls();
        }
        /// <summary>
        /// 点击结果表格中的链接列时打开对应的地址
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        [MethodImpl(MethodImplOptions.NoInlining)]
        private void PublishGrid_CellDoubleClick(object sender, DataGridViewCellEventArgs e)
        {
            // Only cells in the named link column open an address. Clicks in other columns are
            // ignored.
            // A header double-click has row index -1 and opens nothing.
            if (e.RowIndex < 0)
            {
                return;
            }
            // The cell value is cast to string and passed to OpenUrl.
            if (publishGrid.Columns[e.ColumnIndex].Name == StringTable.Strings.Get(23988))
            {
                Network.HttpClientHelper.OpenUrl((string)publishGrid.Rows[e.RowIndex].Cells[e.ColumnIndex].Value);
            }
        }
    }
}
