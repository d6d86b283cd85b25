/*
 * Shared helpers for file text, a machine code derived from the first active network adapter's MAC
 * address, a clock read from a web server's Date header, DES plus Base64 encryption under two
 * fixed keys, page fetching and file download. GetFileInfo, GetHttp and DownloadFile turn every
 * failure into an empty string or false. GetBeijingTime and DecodeStr let their exceptions reach
 * the caller. Ini reads its file through GetFileInfo.
 */
using System;
using System.IO;
using System.Net;
using System.Net.NetworkInformation;
using System.Security.Cryptography;
using System.Text;
using System.Text.RegularExpressions;
using Scraper;

namespace PRITAZA.Entity
{
    /// <summary>
    /// 公用方法：文件读写、本机网卡与机器码、网络时间、编码、网页读取与下载
    /// </summary>
    public static class ShareMethods
    {
        /// <summary>
        /// 注册信息与服务应答的加密密钥
        /// </summary>
        private static readonly byte[] strKey = Encoding.ASCII.GetBytes("VDianReg");

        /// <summary>
        /// 登录地址中账号与密码的加密密钥
        /// </summary>
        private static readonly byte[] accountKey = Encoding.ASCII.GetBytes("VDianAcc");

        /// <summary>
        /// 读取文本文件，文件不存在或读不了时返回空字符串
        /// </summary>
        public static string GetFileInfo(string path)
        {
            try
            {
                // Every exception becomes an empty string, so callers cannot tell an empty file
                // from a missing or unreadable one.
                return File.ReadAllText(path);
            }
            catch
            {
                return "";
            }
        }

        /// <summary>
        /// 保存文本文件，append 为 true 时追加，否则覆盖
        /// </summary>
        public static void SaveFile(string path, string text, bool append)
        {
            // Both calls create the file if it is absent. Nothing is caught here, so a missing
            // directory or a locked file throws to the caller.
            if (append)
            {
                File.AppendAllText(path, text);
            }
            else
            {
                File.WriteAllText(path, text);
            }
        }

        /// <summary>
        /// 第一块在用的网卡的MAC地址，格式 XX-XX-XX-XX-XX-XX，没有时返回空字符串
        /// </summary>
        public static string GetNetMacAddress()
        {
            foreach (NetworkInterface ni in NetworkInterface.GetAllNetworkInterfaces())
            {
                byte[] mac = ni.GetPhysicalAddress().GetAddressBytes();
                // Interfaces are tried in the order GetAllNetworkInterfaces returns them. With
                // several active adapters, the result depends on that order, and adapters that
                // report an empty address are skipped.
                if (ni.OperationalStatus == OperationalStatus.Up && ni.NetworkInterfaceType != NetworkInterfaceType.Loopback && mac.Length > 0)
                {
                    // BitConverter.ToString gives uppercase hex pairs joined by '-', for example
                    // 00-1A-2B-3C-4D-5E.
                    return BitConverter.ToString(mac);
                }
            }
            return "";
        }

        /// <summary>
        /// 由MAC地址算出的机器码（16位大写十六进制）
        /// </summary>
        public static string GetMachCodeByMac1()
        {
            using (MD5 md5 = MD5.Create())
            {
                // The dashes are removed before hashing, so the hash input is the bare hex digits
                // of the address.
                byte[] hash = md5.ComputeHash(Encoding.ASCII.GetBytes(GetNetMacAddress().Replace("-", "")));
                // Only the first 8 of the 16 MD5 bytes are used, which gives 16 hex characters
                // once the dashes are stripped.
                return BitConverter.ToString(hash, 0, 8).Replace("-", "");
            }
        }

        /// <summary>
        /// 取网络上的北京时间（UTC+8），取不到时抛出异常
        /// </summary>
        public static DateTime GetBeijingTime()
        {
            HttpWebRequest request = (HttpWebRequest)WebRequest.Create("http://www.baidu.com/");
            request.Method = "HEAD";
            request.Timeout = 5000;
            using (WebResponse response = request.GetResponse())
            {
                // DateTime.Parse turns the GMT header into local time, and ToUniversalTime brings
                // it back to UTC before the 8 hours are added. A missing Date header makes Parse
                // throw.
                return DateTime.Parse(response.Headers["Date"]).ToUniversalTime().AddHours(8);
            }
        }

        /// <summary>
        /// 加密注册信息（DES + Base64）
        /// </summary>
        public static string EncodeStr(string text)
        {
            return Encrypt(text, strKey);
        }

        /// <summary>
        /// 解密注册信息与服务应答，不是 EncodeStr 的结果时抛出异常
        /// </summary>
        public static string DecodeStr(string text)
        {
            using (DES des = DES.Create())
            using (ICryptoTransform transform = des.CreateDecryptor(strKey, strKey))
            {
                byte[] bytes = Convert.FromBase64String(text);
                // Text that is not Base64 throws FormatException. Bytes that were not encrypted
                // with this key fail the padding check and throw CryptographicException.
                return Encoding.UTF8.GetString(transform.TransformFinalBlock(bytes, 0, bytes.Length));
            }
        }

        /// <summary>
        /// 加密登录地址中的账号与密码
        /// </summary>
        public static string EncodeStrAccount(string text)
        {
            return Encrypt(text, accountKey);
        }

        private static string Encrypt(string text, byte[] key)
        {
            using (DES des = DES.Create())
            using (ICryptoTransform transform = des.CreateEncryptor(key, key))
            {
                byte[] bytes = Encoding.UTF8.GetBytes(text);
                // The UTF-8 bytes are padded to a multiple of the 8-byte DES block. For example, 5
                // bytes of text become 8 bytes of ciphertext, which is 12 Base64 characters.
                return Convert.ToBase64String(transform.TransformFinalBlock(bytes, 0, bytes.Length));
            }
        }

        /// <summary>
        /// 读取网页，失败时返回空字符串。encoding 为空时按应答声明的字符集，没有声明时按UTF-8
        /// </summary>
        public static string GetHttp(string url, int timeout, string encoding, bool allowRedirect)
        {
            // A non-empty encoding goes to PageScraper.FetchHtml, and only the empty string uses
            // the charset detection below.
            if (encoding != "")
            {
                return PageScraper.FetchHtml(url, timeout, encoding, allowRedirect);
            }
            try
            {
                HttpWebRequest request = (HttpWebRequest)WebRequest.Create(url);
                request.AllowAutoRedirect = allowRedirect;
                request.Timeout = timeout;
                using (HttpWebResponse response = (HttpWebResponse)request.GetResponse())
                {
                    // With redirects off, a status above 300 returns empty, while status 300
                    // itself still passes. Error statuses make GetResponse throw and end in the
                    // catch.
                    if (!allowRedirect && (int)response.StatusCode > 300)
                    {
                        return "";
                    }
                    // For a Content-Type of "text/html; charset=utf-8" this captures "utf-8". An
                    // unknown charset name makes GetEncoding throw, and the catch then returns
                    // empty.
                    string charset = Regex.Match(response.ContentType, "charset=\"?(?<charset>[^\";]+)", RegexOptions.IgnoreCase).Groups["charset"].Value.Trim();
                    using (StreamReader reader = new StreamReader(response.GetResponseStream(), charset == "" ? Encoding.UTF8 : Encoding.GetEncoding(charset)))
                    {
                        return reader.ReadToEnd();
                    }
                }
            }
            catch
            {
                return "";
            }
        }

        /// <summary>
        /// 下载文件，保存成功返回 true，任何失败返回 false
        /// </summary>
        public static bool DownloadFile(string url, string path)
        {
            try
            {
                using (WebClient client = new WebClient())
                {
                    client.DownloadFile(url, path);
                }
                return true;
            }
            catch
            {
                return false;
            }
        }

        /// <summary>
        /// 把应答中的 \uXXXX 转成对应的字符。mark 是临时分隔符，须是应答中不会出现的文字
        /// </summary>
        public static string ConvertHtmlUnicodeStr(string text, string mark)
        {
            string[] parts = text.Replace("\\u", mark).Split(new string[] { mark }, StringSplitOptions.None);
            StringBuilder sb = new StringBuilder(parts[0]);
            for (int i = 1; i < parts.Length; i++)
            {
                if (Regex.IsMatch(parts[i], "^[0-9a-fA-F]{4}"))
                {
                    sb.Append((char)Convert.ToInt32(parts[i].Substring(0, 4), 16)).Append(parts[i].Substring(4));
                }
                else
                {
                    sb.Append("\\u").Append(parts[i]);
                }
            }
            return sb.ToString();
        }
    }
}
