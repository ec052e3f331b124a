/*
 * Runs the main form end to end against stubs/server.py. SearchServer is shared by all tests here
 * as a class fixture: it writes a corpus file from the Moscow and News arrays, starts the server
 * on it and routes web traffic there. Each test builds a form through Harvester, presses Go and
 * compares the text boxes with URLs taken from those same arrays.
 */
using System;
using System.Diagnostics;
using System.IO;
using System.Linq;
using System.Net;
using System.Net.Sockets;
using System.Runtime.CompilerServices;
using System.Threading;
using System.Windows.Forms;
using Xunit;

namespace YandexParser.Tests
{
    /// <summary>
    /// stubs/server.py on a free loopback port, searching a corpus of 25 documents on "москва"
    /// (two under ya.ru), 12 on "news" and one other, set as the proxy of every WebClient; the
    /// browser engine is the stand-in in stubs/MonoWebKit.
    /// </summary>
    public sealed class SearchServer : IDisposable
    {
        public static readonly string[] Moscow = Enumerable.Range(1, 25).Select(i => "http://msk" + i + (i > 23 ? ".ya.ru/" : ".example/") + i).ToArray();
        public static readonly string[] News = Enumerable.Range(1, 12).Select(i => "http://news" + i + ".example/").ToArray();
        private readonly Process _server;

        public SearchServer()
        {
            string corpus = Path.GetTempFileName();
            // Each corpus line is a URL, a tab and the document text, and the tests expect the
            // lowercase key москва to find these despite the capitals.
            File.WriteAllLines(corpus, Moscow.Select(url => url + "\tПогода МОСКВА")
                .Concat(News.Select(url => url + "\tWorld news"))
                .Concat(new[] { "http://other.ya.ru/\tnothing here" }));
            // Port 0 lets the system choose a free port, which is read and then released for the
            // server to bind.
            TcpListener free = new TcpListener(IPAddress.Loopback, 0);
            free.Start();
            int port = ((IPEndPoint)free.LocalEndpoint).Port;
            free.Stop();
            string server = Path.Combine(Path.GetDirectoryName(SourceFile()), "..", "stubs", "server.py");
            _server = Process.Start(new ProcessStartInfo("python3", "\"" + server + "\" " + port + " \"" + corpus + "\"") { UseShellExecute = false });
            // Polls every 100 ms until the server accepts a connection, and after 100 failed tries
            // the filter no longer catches, so the SocketException fails the fixture.
            for (int tries = 0; ; tries++)
            {
                try { new TcpClient("127.0.0.1", port).Close(); break; }
                catch (SocketException) when (tries < 100) { Thread.Sleep(100); }
            }
            WebRequest.DefaultWebProxy = new WebProxy("http://127.0.0.1:" + port);
            // Set before any test builds a form and its WebBrowser, so Mono picks the stub engine.
            Environment.SetEnvironmentVariable("MONO_BROWSER_ENGINE", "webkit");
        }

        /// <summary>
        /// CallerFilePath fills in this source file's path at compile time, so server.py is found
        /// relative to the sources rather than the test binary.
        /// </summary>
        private static string SourceFile([CallerFilePath] string path = null)
        {
            return path;
        }

        public void Dispose()
        {
            _server.Kill();
        }
    }

    public class HarvestTests : IClassFixture<SearchServer>
    {
        private static FormDriver Harvester(string keys)
        {
            FormDriver driver = new FormDriver();
            driver.Get<TextBox>("tbKeys").Text = keys;
            driver.Get<TextBox>("tbPause").Text = "0";
            driver.Get<CheckBox>("cbShortPages").Checked = true;
            return driver;
        }

        private static string[] Lines(FormDriver driver, string box)
        {
            // Drops blank lines, such as the one left after a trailing line break, before
            // comparing.
            return driver.Get<TextBox>(box).Lines.Where(line => line != "").ToArray();
        }

        [Fact]
        public void YandexWalksEveryPageOfEachKey()
        {
            using (FormDriver driver = Harvester("москва\r\n\r\nnews"))
            {
                driver.Get<CheckBox>("cbSaveKey").Checked = true;
                // Press returns only after the whole run, and the asserts right after it rely on
                // that.
                driver.Press("btnGO");

                Assert.Equal(SearchServer.Moscow.Select(url => "москва:" + url).Concat(SearchServer.News.Select(url => "news:" + url)),
                    Lines(driver, "tbOutput"));
                string[] pages = Lines(driver, "tbLinks");
                // Five pages fits ten results a page, three for the 25 documents and two for the
                // 12, and 37 counted is 25 + 12.
                Assert.Equal(5, pages.Length);
                Assert.StartsWith("http://yandex.ru/yandsearch?text=", pages[0]);
                Assert.StartsWith("http://www.yandex.ru/yandsearch?", pages[1]);
                Assert.Equal("37", driver.Get<Label>("lblParsedCnt").Text);
            }
        }

        [Fact]
        public void GoogleOnlyTopKeepsTheFirstPage()
        {
            using (FormDriver driver = Harvester("москва"))
            {
                driver.Get<RadioButton>("GooParseRadioButton").Checked = true;
                driver.Get<CheckBox>("OnlyTopCheckBox").Checked = true;
                driver.Press("btnGO");

                Assert.Equal(SearchServer.Moscow.Take(10), Lines(driver, "tbOutput"));
                Assert.StartsWith("http://www.google.ru/search?hl=ru&as_q=", Assert.Single(Lines(driver, "tbLinks")));
            }
        }

        [Fact]
        public void DirectRequestsRunWhenThereAreNoKeys()
        {
            using (FormDriver driver = Harvester(""))
            {
                driver.Press("btnGO");

                // The expected output is exactly the corpus URLs with hosts under ya.ru, in corpus
                // order, even though no key was given.
                Assert.Equal(SearchServer.Moscow.Skip(23).Concat(new[] { "http://other.ya.ru/" }), Lines(driver, "tbOutput"));
            }
        }

        [Fact]
        public void WithoutTheRegexListGoStaysOff()
        {
            IWebProxy proxy = WebRequest.DefaultWebProxy;
            // Points requests at a loopback port the server does not listen on, so every fetch in
            // this test fails, and the finally restores the fixture's proxy for the later tests.
            WebRequest.DefaultWebProxy = new WebProxy("http://127.0.0.1:9");
            try
            {
                using (FormDriver driver = Harvester("москва"))
                {
                    driver.Press("btnGO");

                    Assert.Empty(Lines(driver, "tbLinks"));
                }
            }
            finally
            {
                WebRequest.DefaultWebProxy = proxy;
            }
        }

        [Fact]
        public void StopDuringThePauseEndsTheRun()
        {
            using (FormDriver driver = Harvester("москва\r\nnews"))
            using (System.Windows.Forms.Timer stop = new System.Windows.Forms.Timer { Interval = 50 })
            {
                driver.Get<TextBox>("tbPause").Text = "1";
                stop.Tick += delegate
                {
                    // The label stays 0 until the first page is parsed, and the one-second pause
                    // then leaves time to stop before a second page.
                    if (driver.Get<Label>("lblParsedCnt").Text == "0")
                        return;
                    stop.Stop();
                    driver.Press("btnStop");
                    // Go before the stopped run has ended starts no second run inside it.
                    driver.Press("btnGO");
                };
                stop.Start();
                driver.Press("btnGO");

                // One page fetched with its ten results shows the run ended during its first
                // pause.
                Assert.Single(Lines(driver, "tbLinks"));
                Assert.Equal(SearchServer.Moscow.Take(10), Lines(driver, "tbOutput"));
            }
        }
    }
}
