/*
 * Runs search queries in the embedded browser and collects result URLs into tbOutput. The
 * constructor loads the regex list. btnGO_Click builds one search URL per non-empty key line and
 * passes each to ParsePage, which navigates, waits in Wait4WB, pulls every "url" group match,
 * pauses, and then follows the next-page link by calling itself. _stoppingFlag, set by btnStop, is
 * checked in every wait loop so a run can end early, and _currentKey and _parsedCnt carry state
 * from btnGO_Click into ParsePage. btnSave_Click only post-processes the collected lines.
 */
using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.IO;
using System.Net;
using System.Text;
using System.Text.RegularExpressions;
using System.Threading;
using System.Web;
using System.Windows.Forms;
using System.Reflection;

namespace YandexParser
{
    public partial class frmMain : Form
    {
        private const string _titleText = "Яшкалюб ака Yandex Parser {0} | Обновления: http://updates.example | icq:000000000";

        public frmMain()
        {
            InitializeComponent();
            // The assembly version fills the {0} slot of the title format.
            Text = string.Format(_titleText, Assembly.GetExecutingAssembly().GetName().Version.ToString());
            SetRegexes();	
        }

        /// <summary>
        /// Reads the regex list as one pattern per line, splitting on CR after dropping LF. Indices
        /// 1 and 2 are used for the first engine, 4 and 5 for the second. On any download failure
        /// _regexes stays null, so the error is shown and btnGO is disabled.
        /// </summary>
        private void SetRegexes() {
            try {
                WebClient wc = new WebClient();
                _regexes = wc.DownloadString("http://updates.example/YandexParserRegex.txt").Replace("\n", "").Split('\r');
            } catch (Exception ex) {
                btnGO.Enabled = false;
                MessageBox.Show("Не удалось загрузить список регулярных выражений: " + ex.Message);
            }

        }


        
        private void btnLoadKeys_Click(object sender, EventArgs e)
        {
            if (openFileDialog1.ShowDialog() == DialogResult.OK)
            {
                // The encoding name comes from cbLoadKeys as text, so a name that
                // Encoding.GetEncoding does not know throws here.
                tbKeys.Text = File.ReadAllText(openFileDialog1.FileName, Encoding.GetEncoding(cbLoadKeys.Text));
            }
        }

        private void btnSave_Click(object sender, EventArgs e)
        {
            if (saveFileDialog1.ShowDialog() == DialogResult.OK)
            {
                List<string> savedLines = new List<string>();
                string tmp;
                foreach (string line in tbOutput.Lines)
                {
                    tmp = line.Replace("http://", "").Replace("https://", "");
                    if (cbOnlyHosts.Checked && tmp.Contains("/"))
                    {
                        tmp = tmp.Substring(0, tmp.IndexOf("/"));
                    }
                    if (cbKillDoubles.Checked) {
                        if (!savedLines.Contains(tmp))
                            savedLines.Add(tmp);
                    } else {
                        savedLines.Add(tmp);
                    }


                }

                File.WriteAllLines(saveFileDialog1.FileName, savedLines.ToArray(), Encoding.GetEncoding(cbSave.Text));
            }
        }

        private bool _stoppingFlag = false;
        private int _parsedCnt = 0;

        /// <summary>
        /// Polls every 10 ms and pumps messages so the browser can load and the stop button stays
        /// clickable. It gives up after 2000 polls, about 20 s, or when stopping; exceptions from
        /// ReadyState are ignored and the poll repeats.
        /// </summary>
        private void Wait4WB()
        {
            int i = 0;
            while (true)
            {
                if (_stoppingFlag) return;
                Thread.Sleep(10);
                Application.DoEvents();
                i++;
                if (i > 2000)
                    return;
                try
                {
                    if (wbMain.ReadyState == WebBrowserReadyState.Complete)
                        break;
                }
                catch
                { }
            }
        }

        private string _currentKey;

        private void ParsePage(string page)
        {
            tbLinks.Text += page + Environment.NewLine;

            wbMain.Navigate(page);
            Wait4WB();

            // Patterns 4 and 1 must define a named group "url"; a pattern without one yields empty
            // strings rather than an error.
            Regex rgx;
            if (GooParseRadioButton.Checked)
                rgx = new Regex(_regexes[4], RegexOptions.Singleline);
            else
                rgx = new Regex(_regexes[1], RegexOptions.Singleline);
            foreach (Match m in rgx.Matches(wbMain.DocumentText))
            {
                string url = m.Groups["url"].Value.Trim();
                // With cbSaveKey a result reads as "key:url", using the trimmed key set in
                // btnGO_Click.
                if (cbSaveKey.Checked)
                    url = _currentKey + ":" + url;
                _parsedCnt++;
                tbOutput.Text += url + Environment.NewLine;
            }
            lblParsedCnt.Text = _parsedCnt.ToString();

            {
                // tbPause is in seconds. "7" gives 700 ticks of 10 ms, or 7 s. Empty or non-numeric
                // text gives no pause.
                short pause;
                short.TryParse(tbPause.Text, out pause);
                for (int i = pause * 100; i > 0; i--)
                {
                    if (_stoppingFlag) return;
                    Thread.Sleep(10);
                    Application.DoEvents();
                }
            }


            // A stop during the pause returns before this point, so no further page is requested.
            if (OnlyTopCheckBox.Checked) return;
            {
                if (GooParseRadioButton.Checked)
                    rgx = new Regex(_regexes[5], RegexOptions.Singleline);
                else
                    rgx = new Regex(_regexes[2], RegexOptions.Singleline);
                // Only the first match is used as the next-page link. Its "&amp;" entities are
                // unescaped because the match comes from raw HTML, and the relative path is
                // prefixed with the engine's host. Recursion goes on until no link matches, the
                // flag is set, or Wait4WB times out on a page without one.
                Match m = rgx.Match(wbMain.DocumentText);
                string nextpage = m.Groups["url"].Value.Trim();
                if (nextpage != "")
                {
                    nextpage = nextpage.Replace("&amp;", "&");
                    if (GooParseRadioButton.Checked)
                        ParsePage("http://www.google.ru" + nextpage);
                    else
                        ParsePage("http://www.yandex.ru" + nextpage);
                }
            }
        }

        private void btnGO_Click(object sender, EventArgs e)
        {
            _parsedCnt = 0;
            tbLinks.Clear();
            tbOutput.Clear();
            _stoppingFlag = false;
            btnStop.Enabled = true;
            btnGO.Enabled = false;
            pbMain.Value = 0;
            // The maximum counts lines in both boxes, even though only one box is walked, so the
            // value is forced to the maximum at the end.
            pbMain.Maximum = tbKeys.Lines.Length + tbSpecZaproc.Lines.Length;

            // Direct requests are run only when no key line was non-empty; blank key lines alone
            // still leave this false.
            bool wasSearch = false;
            foreach (string key in tbKeys.Lines)
            {
                if (_stoppingFlag) break;
                pbMain.Value++;
                string kw = key.Trim();
                if (kw == "")
                    continue;
                _currentKey = kw;
                string numdoc = "";
                if (GooParseRadioButton.Checked)
                {
                    // Unless cbShortPages is set, the URL asks for 100 results per page here and
                    // 50 in the other branch, where the parameter sits before "text=" with its own
                    // "&".
                    if (cbShortPages.Checked == false)
                        numdoc = "&num=100";
                    ParsePage("http://www.google.ru/search?hl=ru" + numdoc + "&as_q=" + HttpUtility.UrlEncode(key));
                }
                else
                {
                    if (cbShortPages.Checked == false)
                        numdoc = "numdoc=50&";
                    ParsePage("http://yandex.ru/yandsearch?" + numdoc + "text=" + HttpUtility.UrlEncode(key));
                }
                wasSearch = true;
            }
            if (!wasSearch)
            {
                foreach (string request in tbSpecZaproc.Lines)
                {
                    if (_stoppingFlag) break;
                    pbMain.Value++;
                    string requestUrl = request.Trim();
                    if (requestUrl == "")
                        continue;
                    ParsePage(requestUrl);
                }
            }

            pbMain.Value = pbMain.Maximum;
            btnGO.Enabled = true;
            MessageBox.Show("Выполнено");
        }

        private void frmMain_FormClosing(object sender, FormClosingEventArgs e)
        {
            // Closing ends the whole process, including any search loop still running inside
            // DoEvents.
            Process.GetCurrentProcess().Kill();
        }

        private void frmMain_Load(object sender, EventArgs e)
        {
            ToolTip tip = new ToolTip();
            tip.AutoPopDelay = 5000;
            tip.InitialDelay = 100;
            tip.ReshowDelay = 100;
            tip.ShowAlways = true;

            tip.SetToolTip(cbKillDoubles, "Не сохранить дубли");
            tip.SetToolTip(cbOnlyHosts, "Только доменные имена без пути после /");
            tip.SetToolTip(cbSaveKey, "Сохранить ключи в результате");
            tip.SetToolTip(cbShortPages, "Запрашивать по 10 результатов на страницу вместо 50 или 100");
        }

        /// <summary>
        /// Stopping only sets the flag; the running loops see it at their next check, and
        /// btnGO_Click re-enables btnGO when it unwinds.
        /// </summary>
        private void btnStop_Click(object sender, EventArgs e)
        {
            btnStop.Enabled = false;
            _stoppingFlag = true;
        }

        private void tbKeys_TextChanged(object sender, EventArgs e)
        {
            // Lines is empty only when tbKeys has no text, so any text, even whitespace, disables
            // the direct-request box.
            tbSpecZaproc.Enabled = tbKeys.Lines.Length == 0;
        }
    }
}
