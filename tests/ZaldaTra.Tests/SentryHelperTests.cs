using System;
using System.Collections.Concurrent;
using System.IO;
using System.IO.Compression;
using System.Net;
using System.Net.Sockets;
using System.Threading.Tasks;
using Xunit;
using ZaldaTra.Model;
using ZaldaTra.Model.Services;

namespace ZaldaTra.Tests
{
    /// <summary>
    /// Crash reports through SentryHelper, as Program joins it: Initialize, Capture, Unload.
    /// </summary>
    public class SentryHelperTests
    {
        [Fact]
        public void CaptureSendsExceptionToDsn()
        {
            var port = FreePort();
            var requests = new ConcurrentQueue<string>();
            using var listener = new HttpListener();
            listener.Prefixes.Add($"http://127.0.0.1:{port}/");
            listener.Start();
            Task.Run(async () =>
            {
                while (listener.IsListening)
                {
                    var context = await listener.GetContextAsync();
                    // The report body may arrive gzip-compressed; it is decompressed so the text
                    // assertions can match it.
                    var body = context.Request.Headers["Content-Encoding"] == "gzip"
                        ? new GZipStream(context.Request.InputStream, CompressionMode.Decompress)
                        : context.Request.InputStream;
                    requests.Enqueue($"{context.Request.HttpMethod} {context.Request.Url.AbsolutePath}\n{new StreamReader(body).ReadToEnd()}");
                    context.Response.Close();
                }
            });
            // The DSN has the form key@host:port/project. Project 42 here gives the path
            // /api/42/envelope/ asserted below.
            SharedAppSettings.ApplicationSettings = new AppSettings { SentryDSN = $"http://key@127.0.0.1:{port}/42" };

            Assert.True(SentryHelper.Initialize());
            SentryHelper.Capture(new InvalidOperationException("The player crashed."));
            // The assertions run right after Unload, so the report must have been sent by the time
            // Unload returns.
            SentryHelper.Unload();

            // Exactly one request may arrive.
            var report = Assert.Single(requests);
            Assert.StartsWith("POST /api/42/envelope/\n", report);
            Assert.Contains("InvalidOperationException", report);
            Assert.Contains("The player crashed.", report);
            Assert.Contains("\"Version\"", report);
        }

        [Fact]
        public void EmptyDsnLeavesSentryOff()
        {
            SharedAppSettings.ApplicationSettings = new AppSettings { SentryDSN = "" };

            Assert.False(SentryHelper.Initialize());
        }

        private static int FreePort()
        {
            // Port 0 makes the system pick a free port. The listener is stopped so the
            // HttpListener above can bind that port.
            var listener = new TcpListener(IPAddress.Loopback, 0);
            listener.Start();
            var port = ((IPEndPoint)listener.LocalEndpoint).Port;
            listener.Stop();
            return port;
        }
    }
}
