/*
 * Loads Drucken\Index.html from below the current directory into a WebBrowser control and prints a
 * snapshot of that control once the page has finished loading. Creating an instance only starts
 * the loading; the actual print is triggered from the DocumentCompleted handler.
 */
using System;
using System.Drawing;
using System.Drawing.Printing;
using System.IO;
using System.Windows.Forms;

namespace Wellavik.Drucken
{
    public class WebSeite
    {
        private readonly WebBrowser MyWebBrowser = new();
        public WebSeite()
        {
            MyWebBrowser.DocumentCompleted += MyWebBrowser_DocumentCompleted;
            MyWebBrowser.Dock = DockStyle.Fill;
            MyWebBrowser.Location = new Point(0, 0);
            MyWebBrowser.MinimumSize = new Size(20, 20);
            MyWebBrowser.Name = "MyWebBrowser";
            MyWebBrowser.Size = new Size(800, 450);
            MyWebBrowser.TabIndex = 0;

            FileInfo fi = new(Environment.CurrentDirectory + "\\Drucken\\Index.html");
            String url = fi.FullName; ;

            // The file path becomes a file URI; backslashes are swapped for slashes only when the
            // URI is not well-formed as it stands.
            url = "file:///" + url;
            if (!Uri.IsWellFormedUriString(url, UriKind.Absolute))
            { url = url.Replace("\\", "/"); }

            MyWebBrowser.Url = new Uri(url, UriKind.Absolute);
        }

        private void MyWebBrowser_DocumentCompleted(object sender, WebBrowserDocumentCompletedEventArgs e)
        {
            PrintControl(MyWebBrowser);
        }

        private static void PrintControl(Control control)
        {
            using Bitmap bitmap = new(control.Width, control.Height);
            control.DrawToBitmap(bitmap, new Rectangle(0, 0, control.Width, control.Height));
            using PrintDocument printDocument = new();
            printDocument.PrintPage += (s, e) => e.Graphics.DrawImage(bitmap, 100, 100);
            printDocument.Print();
        }
    }//End class
}//End namespace
