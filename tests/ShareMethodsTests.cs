/*
 * Checks ShareMethods' string encoding, file reading and writing, HTTP fetching and downloading,
 * the Ini store and escape conversion. The HTTP tests run against the nested Server, which binds a
 * free loopback port and answers on a background thread until disposed. Ini.path is static and
 * shared, and tests in this assembly run one at a time.
 */
using System;
using System.IO;
using System.Net;
using System.Net.Sockets;
using System.Text;
using System.Threading;
using PRITAZA.Entity;
using Xunit;

namespace PRITAZA.Tests
{
    public class ShareMethodsTests
    {
        [Fact]
        public void DecodeStrReversesEncodeStrAndRefusesOtherText()
        {
            // Mixes ASCII, a separator and multi-byte characters, so the round trip must keep all
            // of them.
            string licence = "0123456789ABCDEF|2027-01-31 微店";
            Assert.Equal(licence, ShareMethods.DecodeStr(ShareMethods.EncodeStr(licence)));
            Assert.ThrowsAny<Exception>(() => ShareMethods.DecodeStr("not a licence"));
            // Text from EncodeStrAccount must not pass DecodeStr, so the two encodings cannot
            // stand in for each other.
            Assert.ThrowsAny<Exception>(() => ShareMethods.DecodeStr(ShareMethods.EncodeStrAccount(licence)));
        }

        [Fact]
        public void SaveFileAppendsOrReplacesAndMissingFilesReadEmpty()
        {
            // A fresh GUID name gives a path that does not exist yet.
            string file = Path.Combine(Path.GetTempPath(), Guid.NewGuid().ToString());
            Assert.Equal("", ShareMethods.GetFileInfo(file));
            // A directory path also reads as empty rather than throwing.
            Assert.Equal("", ShareMethods.GetFileInfo(Path.GetTempPath()));
            // With true the text is appended, so "a" then "b" gives "ab"; with false the file is
            // replaced, leaving "c".
            ShareMethods.SaveFile(file, "a", true);
            ShareMethods.SaveFile(file, "b", true);
            Assert.Equal("ab", ShareMethods.GetFileInfo(file));
            ShareMethods.SaveFile(file, "c", false);
            Assert.Equal("c", ShareMethods.GetFileInfo(file));
            File.Delete(file);
        }

        [Fact]
        public void GetHttpReadsWithTheResponsesCharsetElseUtf8AndFailsEmpty()
        {
            using (Server server = new Server())
            {
                // /gbk declares its charset in Content-Type, /utf8 declares none and must fall
                // back to UTF-8, and the 404 path must come back empty.
                Assert.Equal("中文", ShareMethods.GetHttp(server.Url + "gbk", 5000, "", true));
                Assert.Equal("中文", ShareMethods.GetHttp(server.Url + "utf8", 5000, "", true));
                Assert.Equal("", ShareMethods.GetHttp(server.Url + "missing", 5000, "", true));
            }
        }

        [Fact]
        public void DownloadFileSavesTheBodyOrSaysFalse()
        {
            // GetTempFileName creates an empty file, which the download overwrites.
            string file = Path.GetTempFileName();
            using (Server server = new Server())
            {
                Assert.True(ShareMethods.DownloadFile(server.Url + "utf8", file));
                Assert.Equal("中文", File.ReadAllText(file));
                // A 404 answer must make DownloadFile return false.
                Assert.False(ShareMethods.DownloadFile(server.Url + "missing", file + ".2"));
            }
            File.Delete(file);
        }

        [Fact]
        public void IniKeepsValuesBySectionAndMissingKeysReadEmpty()
        {
            // Each run writes to its own ini file in the temp folder.
            Ini.path = Path.Combine(Path.GetTempPath(), Guid.NewGuid() + ".ini");
            Ini.IniWriteValue("1", "TitleEndNum", "5");
            Ini.IniWriteValue("2", "TitleEndNum", "7");
            // A value holding '=' must be read back whole.
            Ini.IniWriteValue("1", "PrefixTitle1", "x=y");
            // Writing a key again replaces it within section "1" only, leaving section "2" at 7.
            Ini.IniWriteValue("1", "TitleEndNum", "6");
            Assert.Equal("6", Ini.IniReadValue("1", "TitleEndNum"));
            Assert.Equal("7", Ini.IniReadValue("2", "TitleEndNum"));
            Assert.Equal("x=y", Ini.IniReadValue("1", "PrefixTitle1"));
            Assert.Equal("", Ini.IniReadValue("1", "ckPic"));
            File.Delete(Ini.path);
        }

        [Fact]
        public void ConvertHtmlUnicodeStrTurnsEscapesIntoCharacters()
        {
            Assert.Equal("宝贝:中文 \\uZZ", ShareMethods.ConvertHtmlUnicodeStr("宝贝:\\u4e2d\\u6587 \\uZZ", "#$"));
        }

        /// <summary>
        /// An HTTP server on 127.0.0.1: /gbk and /utf8 answer 中文, anything else 404.
        /// </summary>
        internal sealed class Server : IDisposable
        {
            private readonly HttpListener listener = new HttpListener();

            public string Url { get; }

            public Server()
            {
                // Port 0 makes the system pick a free port, which is read and then released for
                // HttpListener to bind.
                TcpListener probe = new TcpListener(IPAddress.Loopback, 0);
                probe.Start();
                Url = "http://127.0.0.1:" + ((IPEndPoint)probe.LocalEndpoint).Port + "/";
                probe.Stop();
                listener.Prefixes.Add(Url);
                listener.Start();
                // A background thread does not keep the test process alive.
                new Thread(Serve) { IsBackground = true }.Start();
            }

            private void Serve()
            {
                while (listener.IsListening)
                {
                    HttpListenerContext context;
                    try
                    {
                        // GetContext throws once the listener is stopped, which ends this thread.
                        context = listener.GetContext();
                    }
                    catch (Exception)
                    {
                        return;
                    }
                    string path = context.Request.Url.AbsolutePath;
                    byte[] body = new byte[0];
                    if (path == "/gbk")
                    {
                        context.Response.ContentType = "text/html; charset=GBK";
                        body = Encoding.GetEncoding("GBK").GetBytes("中文");
                    }
                    else if (path == "/utf8")
                    {
                        context.Response.ContentType = "text/plain";
                        body = Encoding.UTF8.GetBytes("中文");
                    }
                    else
                    {
                        // Unknown paths get 404 with an empty body.
                        context.Response.StatusCode = 404;
                    }
                    context.Response.OutputStream.Write(body, 0, body.Length);
                    context.Response.Close();
                }
            }

            public void Dispose()
            {
                // Stopping the listener also releases the Serve thread blocked in GetContext.
                listener.Stop();
            }
        }
    }
}
