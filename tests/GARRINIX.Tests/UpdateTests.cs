/*
 * Tests the update check and install against a local HttpListener that answers from a dictionary
 * keyed by URL path, with a 404 for any unknown path. The constructor picks a free loopback port
 * and registers it as the listener prefix. Each test fills the dictionary, then calls Serve before
 * the App fetches the version file or the zip. Two tests need no listener: one leaves the port
 * unserved, and one uses a raw socket that never answers. Dispose closes the listener, which ends
 * the serving thread.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.IO.Compression;
using System.Linq;
using System.Net;
using System.Net.Sockets;
using System.Text;
using System.Threading;
using System.Threading.Tasks;
using System.Windows.Forms;
using Xunit;

namespace GARRINIX.Tests
{
    public class UpdateTests : IDisposable
    {
        private readonly Dictionary<string, byte[]> files = new Dictionary<string, byte[]>();
        private readonly HttpListener server = new HttpListener();
        private readonly string url;

        public UpdateTests()
        {
            // Port 0 makes the OS choose a free port. The listener is stopped once the number is
            // read, so HttpListener can take that port.
            var free = new TcpListener(IPAddress.Loopback, 0);
            free.Start();
            url = $"http://localhost:{((IPEndPoint)free.LocalEndpoint).Port}/";
            free.Stop();
            server.Prefixes.Add(url);
        }

        private void Serve()
        {
            server.Start();
            new Thread(() =>
            {
                try
                {
                    // GetContext blocks until the next request. Once Dispose closes the listener,
                    // it throws, the empty catch ends the loop, and IsBackground stops the thread
                    // from keeping the process alive.
                    while (true)
                    {
                        var context = server.GetContext();
                        // The lock is shared with VersionFile, so a test can replace a file
                        // between requests, as the first test does between two checks.
                        lock (files)
                        {
                            if (files.TryGetValue(context.Request.Url.AbsolutePath, out byte[] body)) context.Response.OutputStream.Write(body, 0, body.Length);
                            else context.Response.StatusCode = 404;
                        }
                        // Closing the response sends either the body or the 404.
                        context.Response.Close();
                    }
                }
                catch (Exception)
                {
                }
            }) { IsBackground = true }.Start();
        }

        private void VersionFile(string text)
        {
            lock (files) files["/version.txt"] = Encoding.ASCII.GetBytes(text);
        }

        [Fact]
        public void CheckShowsTheUpdateBoxForANewerVersionOnly()
        {
            // The first line is the latest version and the rest is the change log. It differs from
            // the current 250313, so the box must appear.
            VersionFile("260101\nPFX effects tuned\n");
            Serve();
            // updateUrl is set in beforeLoad, so the check made during start already uses the
            // local server.
            using (var app = new App(beforeLoad: a => a.Set("updateUrl", url + "version.txt")))
            {
                Assert.True(app.Get<GroupBox>("updategb").Visible);
                Assert.Equal("Current : 250313", app.Get<Label>("currentversion").Text);
                Assert.Equal("Latest : 260101", app.Get<Label>("Latestversion").Text);
                Assert.Equal("PFX effects tuned", app.Get<Label>("updatelog").Text);

                app.Click("updategbclose_Click");
                // Serving the current number must leave the box hidden and log that the program is
                // up to date.
                VersionFile("250313\n");
                app.Call("updatecheck");
                Assert.False(app.Get<GroupBox>("updategb").Visible);
                Assert.Contains("up to date", app.Log);
            }
        }

        [Fact]
        public void InstallExtractsTheZipBesideTheProgram()
        {
            var zip = new MemoryStream();
            using (var archive = new ZipArchive(zip, ZipArchiveMode.Create, true))
            using (var writer = new StreamWriter(archive.CreateEntry("pu-update-test/CHANGES.txt").Open()))
                writer.Write("new version");
            lock (files) files["/updates.zip"] = zip.ToArray();
            Serve();
            // The zip's top-level folder is expected under the test's base directory, and it is
            // deleted at the end.
            string extracted = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "pu-update-test");

            using (var app = new App())
            {
                app.Set("downloadUrl", url + "updates.zip");
                app.Click("Updatebutton_Click");
                Assert.Equal("new version", File.ReadAllText(Path.Combine(extracted, "CHANGES.txt")));
                Assert.Contains("restart", app.Get<Label>("updatelog").Text);
                Directory.Delete(extracted, true);
            }
        }

        [Fact]
        public void UnreachableUpdateServerIsLogged()
        {
            // Serve is never called here, so nothing answers on the port and the request fails.
            // The main window must still be shown.
            using (var app = new App(beforeLoad: a => a.Set("updateUrl", url + "version.txt")))
            {
                Assert.Contains("Request error", app.Log);
                Assert.False(app.Get<GroupBox>("updategb").Visible);
                Assert.True(app.Main.Visible);
            }
        }

        [Fact]
        public void ServersThatNeverAnswerAreLogged()
        {
            // accepts connections and never answers: each request ends at HttpClient's 100 s timeout
            var silent = new TcpListener(IPAddress.Loopback, 18387);
            silent.Start();
            try
            {
                using (var app = new App())
                {
                    app.Set("updateUrl", "http://localhost:18387/version.txt");
                    // The button press runs on another task while updatecheck runs, so both
                    // requests wait on the silent socket at the same time. Each must log the same
                    // timeout line, which gives a count of two.
                    var press = Task.Run(() => app.Call("SendButtonPressFF", "EXEC"));
                    app.Call("updatecheck");
                    App.Until(() => press.IsCompleted, 30000);
                    // Wait rethrows any exception the press task ended with.
                    press.Wait();
                    Assert.Equal(2, app.Log.Split('\n').Count(line => line == "Request error: no answer in time"));
                }
            }
            finally
            {
                // The socket is stopped even if an assertion fails, so port 18387 is free for the
                // next run.
                silent.Stop();
            }
        }

        public void Dispose() => server.Close();
    }
}
