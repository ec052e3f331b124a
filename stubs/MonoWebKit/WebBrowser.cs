// Stand-in for the browser engine behind Mono's System.Windows.Forms.WebBrowser, which Mono
// loads as "mono-webkit" when MONO_BROWSER_ENGINE is "webkit". It renders nothing: Go(url)
// fetches the page with WebClient and keeps it as the document's HTML. Members that the
// WebBrowser control does not call throw NotImplementedException.
using System;
using System.Net;
using System.Text;
using Mono.WebBrowser;
using Mono.WebBrowser.DOM;

#pragma warning disable 67 // events that the stand-in never raises

namespace Mono.WebKit
{
    public class WebBrowser : IWebBrowser, INavigation
    {
        private Page _page = new Page("");
        private string _url;

        public event NodeEventHandler KeyDown, KeyPress, KeyUp, MouseClick, MouseDoubleClick,
            MouseDown, MouseEnter, MouseLeave, MouseMove, MouseUp;
        public event EventHandler Focus;
        public event CreateNewWindowEventHandler CreateNewWindow;
        public event AlertEventHandler Alert;
        public event LoadStartedEventHandler LoadStarted;
        public event LoadCommitedEventHandler LoadCommited;
        public event ProgressChangedEventHandler ProgressChanged;
        public event LoadFinishedEventHandler LoadFinished;
        public event StatusChangedEventHandler StatusChanged;
        public event SecurityChangedEventHandler SecurityChanged;
        public event ContextMenuEventHandler ContextMenuShown;
        public event NavigationRequestedEventHandler NavigationRequested;

        /// <summary>
        /// Returns true without creating anything in the given window handle, where the engine
        /// builds its native view.
        /// </summary>
        public bool Load(IntPtr handle, int width, int height) { return true; }
        public void Shutdown() { }
        public void FocusIn(FocusOption focus) { }
        public void FocusOut() { }
        public void Activate() { }
        public void Deactivate() { }
        public void Resize(int width, int height) { }

        public IDocument Document { get { return _page; } }
        public INavigation Navigation { get { return this; } }

        public void Go(string url)
        {
            // Only LoadStarted and LoadFinished are raised, while a real engine also reports
            // commit and progress.
            if (LoadStarted != null)
                LoadStarted(this, new LoadStartedEventArgs(url, ""));
            _url = url;
            string html = "";
            // Any failure is swallowed and leaves an empty document, where a browser would show
            // its own error page.
            try
            {
                WebClient wc = new WebClient();
                // Used when the response names no charset.
                wc.Encoding = Encoding.UTF8;
                html = wc.DownloadString(url);
            }
            catch
            { }
            _page = new Page(html);
            if (LoadFinished != null)
                LoadFinished(this, new LoadFinishedEventArgs(url));
        }

        public void Render(byte[] data) { throw new NotImplementedException(); }
        public void Render(string html) { throw new NotImplementedException(); }
        public void Render(string html, string uri, string contentType) { throw new NotImplementedException(); }
        public void ExecuteScript(string script) { throw new NotImplementedException(); }
        public bool Initialized { get { throw new NotImplementedException(); } }
        public IWindow Window { get { throw new NotImplementedException(); } }
        public bool Offline { get { throw new NotImplementedException(); } set { throw new NotImplementedException(); } }

        public bool CanGoBack { get { throw new NotImplementedException(); } }
        public bool CanGoForward { get { throw new NotImplementedException(); } }
        public int HistoryCount { get { throw new NotImplementedException(); } }
        public bool Back() { throw new NotImplementedException(); }
        public bool Forward() { throw new NotImplementedException(); }
        public void Home() { throw new NotImplementedException(); }
        public void Reload() { throw new NotImplementedException(); }
        // The control reloads whenever it is enabled or disabled, as around a modal dialog.
        public void Reload(ReloadOption option)
        {
            if (_url != null)
                Go(_url);
        }
        public void Stop() { throw new NotImplementedException(); }
        public void Go(int index) { throw new NotImplementedException(); }
        public void Go(int index, bool relative) { throw new NotImplementedException(); }
        public void Go(string url, LoadFlags flags) { throw new NotImplementedException(); }
    }
}
