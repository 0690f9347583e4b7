// Drives the real forms under Mono and Xvfb against the web-service stand-in of stubs/WebService.
using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.IO;
using System.Linq;
using System.Net;
using System.Net.Http;
using System.Net.Http.Headers;
using System.Net.Sockets;
using System.Reflection;
using System.Threading;
using System.Windows.Forms;
using Newtonsoft.Json;

namespace RensaVio.Tests
{
    /// <summary>
    /// Starts the stand-in with its seed data on a free 127.0.0.1 port, sets up
    /// Program.WSHttpClient as Program.Main does, and leaves the session signed out.
    /// </summary>
    public sealed class StandIn : IDisposable
    {
        private readonly Process process;

        public string BaseAddress { get; }

        public StandIn()
        {
            var listener = new TcpListener(IPAddress.Loopback, 0);
            listener.Start();
            int port = ((IPEndPoint)listener.LocalEndpoint).Port;
            listener.Stop();
            BaseAddress = $"http://127.0.0.1:{port}/";

            var here = new DirectoryInfo(AppDomain.CurrentDomain.BaseDirectory);
            var root = here;
            while (!File.Exists(Path.Combine(root.FullName, "RensaVio.sln")))
                root = root.Parent;
            string dll = Path.Combine(root.FullName, "stubs", "WebService", "bin", here.Parent.Name, "net10.0", "WebService.dll");
            process = Process.Start(new ProcessStartInfo("dotnet", $"\"{dll}\" --urls {BaseAddress.TrimEnd('/')}")
            {
                UseShellExecute = false,
                RedirectStandardOutput = true,
                RedirectStandardError = true,
            });
            process.OutputDataReceived += (s, e) => { };
            process.ErrorDataReceived += (s, e) => { };
            process.BeginOutputReadLine();
            process.BeginErrorReadLine();

            Program.WSHttpClient = new HttpClient(new HttpClientHandler { UseProxy = false, AllowAutoRedirect = false });
            Program.WSHttpClient.DefaultRequestHeaders.Accept.Add(new MediaTypeWithQualityHeaderValue("application/json"));
            Program.WSHttpClient.BaseAddress = new Uri(BaseAddress);
            Program.UpdaterAddress = BaseAddress + "Update/RensaVio.xml";

            var watch = Stopwatch.StartNew();
            while (true)
            {
                try
                {
                    using (var probe = new HttpClient())
                        if (probe.GetAsync(Program.UpdaterAddress).Result.IsSuccessStatusCode)
                            break;
                }
                catch (AggregateException) when (watch.Elapsed < TimeSpan.FromSeconds(30))
                {
                    Thread.Sleep(100);
                }
            }

            // As on the program's UI thread, so that awaits resume there, after the handler that awaited.
            SynchronizationContext.SetSynchronizationContext(new WindowsFormsSynchronizationContext());
            WRMZForm.RefreshTokenTimer?.Dispose();
            WRMZForm.RefreshTokenTimer = null;
            WRMZForm.IdRemoteUser = Guid.Empty;
            WRMZForm.RefreshToken = Guid.Empty;
            WRMZForm.BatchNo = 0;
            WRMZForm.BatchPrefix = string.Empty;
            WRMZForm.Holder = string.Empty;
            Program.Autentificat = false;
        }

        /// <summary>Sends a request of the test's own, outside the program's client.</summary>
        public HttpResponseMessage Send(HttpMethod method, string path, object body = null, string bearer = null)
        {
            using (var client = new HttpClient { BaseAddress = new Uri(BaseAddress) })
            {
                var request = new HttpRequestMessage(method, path);
                if (body != null)
                    request.Content = new StringContent(JsonConvert.SerializeObject(body), System.Text.Encoding.UTF8, "application/json");
                if (bearer != null)
                    request.Headers.Authorization = new AuthenticationHeaderValue("Bearer", bearer);
                return client.SendAsync(request).Result;
            }
        }

        public void Dispose()
        {
            WRMZForm.RefreshTokenTimer?.Dispose();
            WRMZForm.RefreshTokenTimer = null;
            if (!process.HasExited)
                process.Kill();
            process.WaitForExit(5000);
        }
    }

    /// <summary>
    /// Answers the modal dialogs a job opens: each form type gets the handler the test gave it,
    /// and every message box is kept and answered with the next queued answer, else OK.
    /// </summary>
    public sealed class Dialogs : IDisposable
    {
        private static readonly Type MessageBoxForm = typeof(Form).Assembly.GetType("System.Windows.Forms.MessageBox+MessageBoxForm");
        private readonly System.Windows.Forms.Timer timer = new System.Windows.Forms.Timer { Interval = 50 };
        private readonly Dictionary<Type, Action<Form>> handlers = new Dictionary<Type, Action<Form>>();
        private readonly HashSet<Form> seen = new HashSet<Form>();

        public List<string> Messages { get; } = new List<string>();

        public Queue<DialogResult> Answers { get; } = new Queue<DialogResult>();

        public Dialogs()
        {
            timer.Tick += (s, e) => Answer();
            timer.Start();
        }

        public void On<T>(Action<T> handler) where T : Form
        {
            handlers[typeof(T)] = f => handler((T)f);
        }

        /// <summary>For a dialog form whose type is not public (the file and folder pickers under Mono).</summary>
        public void On(Type formType, Action<Form> handler)
        {
            handlers[formType] = handler;
        }

        private void Answer()
        {
            foreach (var form in Application.OpenForms.Cast<Form>().ToList())
            {
                if (!form.Visible || seen.Contains(form))
                    continue;
                if (form.GetType() == MessageBoxForm)
                {
                    seen.Add(form);
                    Messages.Add((string)MessageBoxForm.GetField("msgbox_text", BindingFlags.NonPublic | BindingFlags.Instance).GetValue(form));
                    form.DialogResult = Answers.Count > 0 ? Answers.Dequeue() : DialogResult.OK;
                }
                else if (form.Modal && handlers.TryGetValue(form.GetType(), out var handler))
                {
                    seen.Add(form);
                    // Posted, so a message box the handler opens is answered by a later tick.
                    form.BeginInvoke(handler, form);
                }
            }
        }

        public void Dispose()
        {
            timer.Dispose();
        }
    }

    public static class Ui
    {
        /// <summary>Pumps messages until the condition holds; fails after the given time.</summary>
        public static void Until(Func<bool> condition, int seconds = 20)
        {
            var watch = Stopwatch.StartNew();
            while (!condition())
            {
                if (watch.Elapsed > TimeSpan.FromSeconds(seconds))
                    throw new TimeoutException("The condition did not hold in time.");
                Application.DoEvents();
                Thread.Sleep(10);
            }
        }

        /// <summary>Pumps messages for a while, for a request whose answer changes nothing visible.</summary>
        public static void Pump(int milliseconds = 500)
        {
            var watch = Stopwatch.StartNew();
            while (watch.ElapsedMilliseconds < milliseconds)
            {
                Application.DoEvents();
                Thread.Sleep(10);
            }
        }

        /// <summary>A private field of a form: a control, a menu item, a DataSet.</summary>
        public static T Get<T>(object owner, string name)
        {
            for (var type = owner.GetType(); type != null; type = type.BaseType)
            {
                var field = type.GetField(name, BindingFlags.NonPublic | BindingFlags.Public | BindingFlags.Instance | BindingFlags.Static);
                if (field != null)
                    return (T)field.GetValue(owner);
            }
            throw new MissingFieldException(owner.GetType().Name, name);
        }

        public static void Click(object owner, string name)
        {
            var item = Get<object>(owner, name);
            if (item is ToolStripItem toolItem)
                toolItem.PerformClick();
            else
                ((Button)item).PerformClick();
        }

        public static void Type(object owner, string name, string text)
        {
            var box = Get<Control>(owner, name);
            box.Focus();
            box.Text = text;
        }
    }
}
