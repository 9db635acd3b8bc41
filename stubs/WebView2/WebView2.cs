// Stand-in for the Edge WebView2 control (Microsoft.Web.WebView2.WinForms), which runs only on
// Windows. It loads pages with plain web requests and shows the page's text; see Core.cs.
using System;
using System.Drawing;
using System.Text.RegularExpressions;
using System.Threading.Tasks;
using System.Windows.Forms;
using Microsoft.Web.WebView2.Core;

namespace Microsoft.Web.WebView2.WinForms
{
    public class WebView2 : Control
    {
        public CoreWebView2 CoreWebView2 { get; private set; }

        // Only recorded: CoreWebView2.Navigate loads a page.
        public Uri Source { get; set; }

        public WebView2()
        {
            BackColor = Color.White;
        }

        public Task EnsureCoreWebView2Async(CoreWebView2Environment environment)
        {
            if (CoreWebView2 == null)
                CoreWebView2 = new CoreWebView2(this, environment);
            return Task.CompletedTask;
        }

        public Task<string> ExecuteScriptAsync(string javaScript)
        {
            if (javaScript != "document.body.innerHTML")
                throw new NotSupportedException("The WebView2 stand-in runs no script but document.body.innerHTML.");
            Match body = Regex.Match(CoreWebView2.Page, "<body[^>]*>(.*)</body>", RegexOptions.Singleline | RegexOptions.IgnoreCase);
            return Task.FromResult(JsonString(body.Success ? body.Groups[1].Value : CoreWebView2.Page));
        }

        internal void Show_Page()
        {
            Text = Regex.Replace(CoreWebView2.Page, "<[^>]*>", " ");
            Invalidate();
        }

        protected override void OnPaint(PaintEventArgs e)
        {
            base.OnPaint(e);
            TextRenderer.DrawText(e.Graphics, Text, Font, ClientRectangle, ForeColor, TextFormatFlags.WordBreak);
        }

        private static string JsonString(string value)
        {
            var json = new System.Text.StringBuilder("\"");
            foreach (char c in value)
            {
                if (c == '"' || c == '\\')
                    json.Append('\\').Append(c);
                else if (c < ' ')
                    json.AppendFormat("\\u{0:x4}", (int)c);
                else
                    json.Append(c);
            }
            return json.Append('"').ToString();
        }
    }
}
