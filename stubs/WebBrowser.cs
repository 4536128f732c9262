// Stand-in for the browser engine behind System.Windows.Forms.WebBrowser: Mono's WebBrowser has
// no engine here (its Document is null). Same full name, so the compiler takes this type
// (warning CS0436). It shows the page it is given as plain text; InvokeScript runs no script
// and returns null.
using System.Net;
using System.Text.RegularExpressions;

namespace System.Windows.Forms
{
    public class WebBrowser : Control
    {
        private readonly TextBox view = new TextBox { Multiline = true, ReadOnly = true, Dock = DockStyle.Fill, ScrollBars = ScrollBars.Vertical };

        public WebBrowser()
        {
            Document = new WebBrowserDocument(this);
            Controls.Add(view);
        }

        public bool AllowWebBrowserDrop { get; set; }
        public bool IsWebBrowserContextMenuEnabled { get; set; }
        public bool WebBrowserShortcutsEnabled { get; set; }
        public object ObjectForScripting { get; set; }
        public bool ScrollBarsEnabled { get; set; }
        public bool ScriptErrorsSuppressed { get; set; }
        public Uri Url { get; set; }
        public WebBrowserDocument Document { get; private set; }

        /// <summary>The page as given; the view shows its text without tags or scripts.</summary>
        public string DocumentText
        {
            get { return Document.Html; }
            set
            {
                Document.Html = value ?? "";
                string text = Regex.Replace(Document.Html, "<(script|style|head)[^>]*>.*?</\\1>", "", RegexOptions.Singleline | RegexOptions.IgnoreCase);
                text = Regex.Replace(text, "<(br|/p|/tr|/div)[^>]*>", "\r\n", RegexOptions.IgnoreCase);
                view.Text = WebUtility.HtmlDecode(Regex.Replace(text, "<[^>]*>", "")).Trim();
            }
        }
    }

    public class WebBrowserDocument
    {
        private readonly WebBrowser owner;
        internal string Html = "";

        internal WebBrowserDocument(WebBrowser owner)
        {
            this.owner = owner;
        }

        public WebBrowserDocument OpenNew(bool replaceInHistory)
        {
            owner.DocumentText = "";
            return this;
        }

        public void Write(string text)
        {
            owner.DocumentText = Html + text;
        }

        public object InvokeScript(string scriptName)
        {
            return null;
        }
    }
}
