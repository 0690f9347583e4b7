/*
 * Builds one shared HttpClient from the app settings and then runs the main window on the UI
 * thread. Forms reach the web service through Program.WSHttpClient, so Main finishes configuring
 * it before Application.Run shows any form.
 */
using Microsoft.CSharp;
using Newtonsoft.Json;
using Newtonsoft.Json.Linq;
using System;
using System.Configuration;
using System.Net.Http;
using System.Net.Http.Headers;
using System.Security.Cryptography;
using System.Windows.Forms;

namespace RensaVio
{
    static class Program
    {
        internal static HttpClient WSHttpClient;
        public static bool Autentificat = false;
        internal static string HttpBaseAddress = string.Empty;
        internal static string UpdaterAddress= string.Empty;
        /// <summary>
        /// The main entry point for the application.
        /// </summary>
        [STAThread]
        static void Main()
        {
            // The handler bypasses any proxy and does not follow redirects, so a redirect response
            // is returned to the caller as it is.
            WSHttpClient = new HttpClient(new HttpClientHandler { UseProxy = false, AllowAutoRedirect = false });
            HttpBaseAddress = ConfigurationManager.AppSettings["BaseAddress"].Trim();
            UpdaterAddress= ConfigurationManager.AppSettings["UpdaterAddress"].Trim();
            WSHttpClient.DefaultRequestHeaders.Accept.Add(new MediaTypeWithQualityHeaderValue("application/json"));
            WSHttpClient.BaseAddress = new Uri(HttpBaseAddress);
            WSHttpClient.Timeout = new TimeSpan(0, 10, 0); // 10 Minutes
            Application.EnableVisualStyles();
            Application.SetCompatibleTextRenderingDefault(false);
            Application.Run(new WRMZForm());
        }
    }
}
