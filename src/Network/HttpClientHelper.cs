/*
 * Thin wrappers around other code. Request passes straight through to PageScraper.FetchHtml, and
 * OpenUrl hands a URL to Process.Start and discards any failure.
 */
using System.Diagnostics;
using Scraper;

namespace Network
{
    /// <summary>
    /// 网页读取与用系统浏览器打开网址
    /// </summary>
    public static class HttpClientHelper
    {
        /// <summary>
        /// 读取网页，失败时返回空字符串（同 PageScraper.FetchHtml）
        /// </summary>
        public static string Request(string url, int timeout, string encoding, bool allowRedirect)
        {
            return PageScraper.FetchHtml(url, timeout, encoding, allowRedirect);
        }

        /// <summary>
        /// 用系统浏览器打开网址，打不开时什么也不做
        /// </summary>
        public static void OpenUrl(string url)
        {
            // Every exception is discarded, so callers get no sign that nothing was opened.
            try
            {
                Process.Start(url);
            }
            catch
            {
            }
        }
    }
}
