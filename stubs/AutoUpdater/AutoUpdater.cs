// Stand-in for AutoUpdater.NET, which is not served here. Start reads the update feed at the
// given address (<item><version>…</version><url>…</url></item>) and, when it names a newer
// version than the running program, tells the user; a mandatory update then closes the
// program. A feed that can't be read lets the program go on. It downloads and installs nothing.
using System;
using System.Net;
using System.Reflection;
using System.Windows.Forms;
using System.Xml.Linq;

namespace AutoUpdaterDotNET
{
    public static class AutoUpdater
    {
        public static bool Mandatory;

        public static void Start(string appCast)
        {
            Version latest;
            string url;
            try
            {
                var request = WebRequest.Create(appCast);
                request.Timeout = 5000;
                using (var response = request.GetResponse())
                {
                    var item = XDocument.Load(response.GetResponseStream()).Root;
                    latest = new Version((string)item.Element("version"));
                    url = (string)item.Element("url");
                }
            }
            catch (Exception)
            {
                return;
            }

            var running = (Assembly.GetEntryAssembly() ?? Assembly.GetCallingAssembly()).GetName().Version;
            if (latest <= running)
                return;

            MessageBox.Show($"Este disponibila versiunea {latest} (versiunea curenta {running}).\n\n{url}",
                "Actualizare disponibila", MessageBoxButtons.OK, MessageBoxIcon.Information);
            if (Mandatory)
                Environment.Exit(0);
        }
    }
}
