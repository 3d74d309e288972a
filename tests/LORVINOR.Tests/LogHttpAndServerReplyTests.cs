/*
 * Tests the file log, the HTTP helpers against a local server, and the parsing of server replies
 * into ServerResult. The reply tests also check the globals that parsing writes, so those globals
 * are reset before they are tested.
 */
using System;
using System.Collections.Generic;
using System.IO;
using Xunit;

namespace LORVINOR.Tests
{
    public class LogHttpAndServerReplyTests
    {
        [Fact]
        public void TheLogStartsAfreshAndAppends()
        {
            // The log goes under this app data folder; the asserted path is GetPath() + "Log.txt".
            AppData.MakeAppData("LORVINOR.Tests");
            var log = new FileLogger();
            log.StartFileLog();
            log.AddLog("earlier run");

            // A second start must empty the file, so "earlier run" is not in the final lines.
            log.StartFileLog();
            log.AddLog("first");
            log.AddLog("second");

            Assert.Equal(AppData.GetPath() + "Log.txt", log.FileNameAndPath);
            Assert.Equal(new[] { "first", "second" }, File.ReadAllLines(log.FileNameAndPath));
        }

        [Fact]
        public void HttpHelpersGetPostUploadAndDownload()
        {
            // Every request is answered with "answer to " plus its path, so each reply shows which
            // path was reached.
            using (var server = new LocalServer((path, body) => "answer to " + path))
            {
                string file = Path.GetTempFileName();
                File.WriteAllText(file, "file bytes");
                var fields = new Dictionary<string, string> { { "user", "me" } };

                // More GETs than the two connections a host may have: each must hand its connection back.
                for (int i = 0; i < 3; i++)
                    Assert.Equal("answer to /get?x=" + i, HttpTools.HttpGet(server.Url + "get?x=" + i));
                Assert.Equal("answer to /post", HttpTools.HttpPost(server.Url + "post", fields));
                // Requests 0 to 2 are the three GETs, so index 3 is the POST; a form field is its
                // name header, a blank line, then the value.
                Assert.Contains("name=\"user\"\r\n\r\nme\r\n", server.Requests[3]);
                // Each body ends with its first line, the delimiter, closed by two dashes.
                Assert.EndsWith("me\r\n" + server.Requests[3].Split('\n')[1].TrimEnd('\r') + "--\r\n", server.Requests[3]);
                Assert.Equal("answer to /upload", HttpTools.HttpPostFile(server.Url + "upload", file, "a.jpg", fields));
                Assert.Contains("name=\"user\"\r\n\r\nme\r\n", server.Requests[4]);
                // The file part carries the given name with the image/jpg type, and the file's
                // bytes follow, closed by CRLF and the next delimiter.
                Assert.Contains("filename=\"a.jpg\"\r\nContent-Type: image/jpg\r\n\r\nfile bytes\r\n--", server.Requests[4]);
                Assert.EndsWith("file bytes\r\n" + server.Requests[4].Split('\n')[1].TrimEnd('\r') + "--\r\n", server.Requests[4]);

                string local = Path.GetTempFileName();
                Assert.True(HttpTools.DownloadFile(server.Url + "file", local));
                Assert.Equal("answer to /file", File.ReadAllText(local));
            }

            // FreePort gives a port that nothing listens on, so each helper must return its
            // failure value: "" for the three requests and false for the download.
            string nowhere = "http://localhost:" + LocalServer.FreePort() + "/";
            Assert.Equal("", HttpTools.HttpGet(nowhere));
            Assert.Equal("", HttpTools.HttpPost(nowhere, new Dictionary<string, string>()));
            Assert.Equal("", HttpTools.HttpPostFile(nowhere, Path.GetTempFileName(), "a.jpg", new Dictionary<string, string>()));
            Assert.False(HttpTools.DownloadFile(nowhere, Path.GetTempFileName()));
        }

        [Fact]
        public void ServerRepliesAreReadIntoTheResult()
        {
            var result = new ServerResult();
            // "name~~~size" lines fill ServerFiles keyed by name, and "filename=" only sets
            // LastFileName, so the count stays 2; the unknown "note=x=y" line is ignored.
            Assert.True(result.ParseServerFilesList("id=7\r\nresponse=ok\r\nfile=a.txt~~~120\r\nfile=b.txt~~~5\r\nfilename=c.txt\r\nnote=x=y\r\n"));
            Assert.Equal("7", result.ServerId);
            Assert.Equal(120, result.ServerFiles["a.txt"].FileSize);
            Assert.Equal(2, result.ServerFiles.Count);
            Assert.Equal("c.txt", result.LastFileName);

            result = new ServerResult();
            // A later response=error overrides the earlier ok. The error text is copied to
            // Globals.ServerLastError, and "id=a=b" sets no ServerId.
            Assert.False(result.ParseServerFilesList("response=ok\nresponse=error\nerror=refund\nid=a=b\n"));
            Assert.Equal("refund", result.ErrorMessage);
            Assert.Equal("refund", Globals.ServerLastError);
            Assert.Null(result.ServerId);

            // ServerExit is a shared static, so it is cleared first; otherwise a value left by
            // another test could make the assertion below pass.
            Globals.ServerExit = false;
            result = new ServerResult();
            Assert.False(result.ParseServerFilesList("response=exit\n"));
            Assert.True(result.ServerExit);
            Assert.True(Globals.ServerExit);

            // A repeated file name throws ArgumentException, and a size that is not a number
            // throws FormatException; neither is caught by the parse.
            Assert.Throws<ArgumentException>(() => new ServerResult().ParseServerFilesList("file=a.txt~~~1\nfile=a.txt~~~2\n"));
            Assert.Throws<FormatException>(() => new ServerResult().ParseServerFilesList("file=a.txt~~~big\n"));
        }
    }
}
