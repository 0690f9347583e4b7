/*
 * Signs a user in against a web service through the shared Program.WSHttpClient, keeps the session
 * in static fields, and opens the document, inventory, notification and registry forms from the
 * menu. A successful sign-in runs LoginProc, which stores the user id, batch data and refresh
 * token and sets the client's bearer header. After that, a timer renews the token and
 * GetOperatieLista fills the shared operation table. The menu handlers check that IdRemoteUser is
 * not Guid.Empty, then pass the operation id found in OperatieLista to the child form.
 */
using AutoUpdaterDotNET;
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Net;
using System.Net.Http;
using System.Text;
using System.Timers;
using System.Windows.Forms;
using System.Threading.Tasks;
using RensaVio.Models;
using Newtonsoft.Json;

using RensaVio.Dosare.LII;
using RensaVio.Dosare.Notificari;

namespace RensaVio
{
    public partial class WRMZForm : Form
    {
        /// <summary>
        /// Sent to Login/RefreshToken and replaced after each successful refresh; the timed and the
        /// manual refresh both read and write it.
        /// </summary>
        public static Guid RefreshToken = Guid.Empty;
        /// <summary>
        /// Guid.Empty means no signed-in user; the password, document, inventory and notification
        /// handlers test this before opening their forms.
        /// </summary>
        public static Guid IdRemoteUser = Guid.Empty;
        /// <summary>
        /// BatchNo, Holder and BatchPrefix are taken from the first element of the login response's
        /// getHolderForBatchNoResult, and reset to 0 or empty when a login is refused or fails to
        /// parse.
        /// </summary>
        public static int BatchNo = 0;
        public static string BatchPrefix = string.Empty;
        public static string Holder = string.Empty;

        /// <summary>
        /// Static, so a later sign-in can find and dispose the previous instance before creating a
        /// new one.
        /// </summary>
        public static System.Timers.Timer RefreshTokenTimer;

        /// <summary>
        /// Holds the HTTP status of the last login; an HttpRequestException is also recorded as
        /// 404, so AutentificareCall shows both cases as an inactive connection.
        /// </summary>
        private int LoginRezStatusCode = (int)HttpStatusCode.OK;

        /// <summary>
        /// Static table of operation id and name pairs, shared by all instances; GetIdForOperatie
        /// searches it by name.
        /// </summary>
        public static Dosare.DS_Dosar.OperatieDataTable OperatieLista = new Dosare.DS_Dosar.OperatieDataTable();

        public WRMZForm()
        {
            // Mandatory makes the AutoUpdater.NET prompt one the user cannot skip; the check
            // starts with the trimmed address from Program before the controls are built.
            AutoUpdater.Mandatory = true;
            AutoUpdater.Start(Program.UpdaterAddress.Trim());

            InitializeComponent();
        }


        /// <summary>
        /// Requests Dosar/GetBatchNoAndPrefix/{empty guid}/NULL and copies the user id, batch
        /// number and trimmed prefix into the caller's model. On a failed status or any exception
        /// it only shows a message, and the model keeps its earlier values.
        /// </summary>
        private async Task GetBatchNoAndPrefix(BatchNoPrefixModel batchNoPrefix)
        {
            const string CDosarList = "Dosar/";

            string WebServiceRequestString = string.Empty;
            var myStringBuilder = new StringBuilder(CDosarList);
            myStringBuilder.Append("GetBatchNoAndPrefix");
            myStringBuilder.Append("/");
            myStringBuilder.Append(Guid.Empty.ToString());  //IdRemoteUser - nu conteaza
            myStringBuilder.Append("/");
            myStringBuilder.Append("NULL");

            WebServiceRequestString = myStringBuilder.ToString();
            try
            {
                var res = Program.WSHttpClient.GetAsync(WebServiceRequestString).Result;
                if (res.IsSuccessStatusCode)
                {
                    try
                    {
                        var json = await res.Content.ReadAsStringAsync();
                        var deserialized = JsonConvert.DeserializeObject<BatchNoPrefixModel>(json);

                        batchNoPrefix.IdRemoteUser = deserialized.IdRemoteUser;
                        batchNoPrefix.BatchNo = deserialized.BatchNo;
                        // A null BatchPrefix makes Trim throw; the inner catch rethrows and the
                        // outer catch shows the generic user-data error.
                        batchNoPrefix.BatchPrefix = deserialized.BatchPrefix.Trim();

                        return;
                    }
                    catch (Exception ex)
                    {
                        throw ex;
                    }
                }
                else
                {
                    var errMsg = await res.Content.ReadAsStringAsync();
                    MessageBox.Show("Eroare! StatusCode: " + res.StatusCode + " Reason: " + errMsg);
                }

            }
            catch (Exception ex)
            {
                MessageBox.Show("Eroare in preluarea datelor Utilizatorului");
            }
        }


        // Autentificare Utilizator
        private async void b_Autorizare_Click(object sender, EventArgs e)
        {

            // AutentificareCall sets Program.Autentificat; the timer and the operation list are
            // set up only when it is true.
            await AutentificareCall();

            if (Program.Autentificat)
            {
                // Interval is in milliseconds: 1000 * 60 * 27.5 = 1,650,000 ms. Elapsed is handed to
                // the UI thread (SynchronizingObject), so the token state is written there alone,
                // and repeats until the timer is disabled.
                // The timer of an earlier sign-in is stopped, so only one refreshes the token.
                if (RefreshTokenTimer != null)
                    RefreshTokenTimer.Dispose();
                RefreshTokenTimer = new System.Timers.Timer(1000 * 60 * 27.5); // 27,5 min
                RefreshTokenTimer.SynchronizingObject = this;
                RefreshTokenTimer.Elapsed += new ElapsedEventHandler(RefreshTokenAsync);
                RefreshTokenTimer.Enabled = true;
                await GetOperatieLista();
            }
            else if (RefreshTokenTimer != null)
                RefreshTokenTimer.Enabled = false;

        }

        /// <summary>
        /// Shows the login dialog and builds the status text from the outcome. For example, a
        /// non-404 reply for holder "X" gives "Conexiune Activa / X", while an empty user id
        /// appends ", Utilizator neautentificat" instead.
        /// </summary>
        private async Task AutentificareCall()
        {


            using (var lf = new LoginForm())
            {
                if (lf.ShowDialog(this) == DialogResult.OK)
                {
                    var username = lf.Username;
                    var password = lf.Password;

                    // LoginProc updates LoginRezStatusCode and the static session fields before
                    // they are read below.
                    Program.Autentificat = await LoginProc(username, password);
                    if (LoginRezStatusCode == (int)HttpStatusCode.NotFound)
                    {
                        lbl_StareConexiune.Text = "Conexiune Inactiva";
                    }
                    else
                    {
                        lbl_StareConexiune.Text = "Conexiune Activa";
                    }

                    if (IdRemoteUser.Equals(Guid.Empty))
                    {
                        lbl_StareConexiune.Text += ", Utilizator neautentificat";
                        return;
                    }
                    lbl_StareConexiune.Text += " / " + Holder.Trim();

                }
                else
                {
                    // Cancelling the dialog ends the session locally without contacting the
                    // server.
                    lbl_StareConexiune.Text = "Conexiune Inactiva, Utilizator neautentificat";
                    Program.Autentificat = false;
                    // Clears the session, as a refused login does, so the menu handlers reject it.
                    IdRemoteUser = Guid.Empty;
                    BatchNo = 0;
                    Holder = string.Empty;
                    BatchPrefix = string.Empty;
                }
            }

        }

        /// <summary>
        /// Posts {"username","password"}, both trimmed, to Login as JSON. Any status other than 404
        /// is parsed as a login reply: the user id, batch fields and refresh token come from the
        /// body, and the bearer token comes from the response's Authorization header. It returns
        /// true only if every step succeeds.
        /// </summary>
        private async Task<Boolean> LoginProc(string username, string password)
        {
            Boolean RetValue = false;

            var httpContent = new StringContent(JsonConvert.SerializeObject(new Dictionary<string, string>{
                    { "username", username.Trim()},
                    { "password", password.Trim()} }),
                  Encoding.UTF8, "application/json-patch+json");
            try
            {
                // The wait cursor is cleared in finally on every path; the earlier resets only
                // clear it before a message box appears.
                UseWaitCursor = true;
                var response = await Program.WSHttpClient.PostAsync("Login", httpContent);

                var json = response.Content.ReadAsStringAsync().Result;
                LoginRezStatusCode = (int)response.StatusCode;
                // Only 404 is treated as rejected credentials; if any other reply lacks the
                // expected fields, parsing throws and the general catch clears the session.
                if (LoginRezStatusCode != (int)HttpStatusCode.NotFound)
                {
                    dynamic modelResult = JsonConvert.DeserializeObject(json);

                    IdRemoteUser = Guid.Parse(modelResult["idRemoteUser"].ToString());
                    // Only the first holder entry is read; if the array is empty, indexing throws
                    // and goes to the general catch.
                    BatchNo = int.Parse(modelResult["getHolderForBatchNoResult"][0]["batchNo"].ToString());
                    Holder = modelResult["getHolderForBatchNoResult"][0]["holder"].ToString();
                    BatchPrefix = modelResult["getHolderForBatchNoResult"][0]["batchPrefix"].ToString();
                    RefreshToken = Guid.Parse(modelResult["refreshToken"]["refreshToken"].ToString());


                    // Setting the header on the shared client makes every later request from any
                    // form carry this token.
                    Program.WSHttpClient.DefaultRequestHeaders.Authorization =
                        new System.Net.Http.Headers.AuthenticationHeaderValue("Bearer", response.Headers.GetValues("Authorization").First());

                    RetValue = true;
                }

                else
                {
                    IdRemoteUser = Guid.Empty;
                    BatchNo = 0;
                    Holder = string.Empty;
                    BatchPrefix = string.Empty;

                    UseWaitCursor = false;
                    MessageBox.Show("Username sau Parola incorecte!", "Autentificare esuata", MessageBoxButtons.OK, MessageBoxIcon.Error);
                }
            }
            catch (HttpRequestException hrx)
            {
                UseWaitCursor = false;
                MessageBox.Show("Eroare de comunicare HTTP\n\n" + hrx.InnerException.Message);
                LoginRezStatusCode = (int)HttpStatusCode.NotFound;
            }
            catch (Exception ex)
            {
                UseWaitCursor = false;
                MessageBox.Show("Eroare de autentificare.\n\n" + ex.Message.Trim());

                IdRemoteUser = Guid.Empty;
                BatchNo = 0;
                Holder = string.Empty;
                BatchPrefix = string.Empty;

                RetValue = false;
            }
            finally
            {
                UseWaitCursor = false;
            }

            return RetValue;
        }

        /// <summary>
        /// Timer handler that renews the session. It posts the current refresh token and, on
        /// success, replaces both the bearer header and the stored refresh token. Because it is
        /// async void, all errors are caught here and shown as messages.
        /// </summary>
        private async void RefreshTokenAsync(System.Object source, ElapsedEventArgs e)
        {
            try
            {
                // Serializing a Guid produces a quoted JSON string, so the body is a bare string
                // value rather than an object.
                var contentReq = new StringContent(JsonConvert.SerializeObject(RefreshToken),
                 Encoding.UTF8, "application/json-patch+json");

                var response = await Program.WSHttpClient.PostAsync("Login/RefreshToken", contentReq);
                if (response.IsSuccessStatusCode)
                {

                    string rjson = response.Content.ReadAsStringAsync().Result;


                    dynamic modelResult = JsonConvert.DeserializeObject(rjson);

                    // Unlike login, which takes the token from a response header, the refresh
                    // takes it from the body's "token" field.
                    Program.WSHttpClient.DefaultRequestHeaders.Authorization =
                                            new System.Net.Http.Headers.AuthenticationHeaderValue("Bearer", modelResult["token"].ToString());

                    RefreshToken = Guid.Parse(modelResult["refreshToken"]["refreshToken"].ToString());

           
                }
                else MessageBox.Show("Refresh Token error\n" + $"Eroare HTTP\n\n Code: {response.StatusCode}\n\nReason Phrase: {response.ReasonPhrase}");
            } // try
            catch (HttpRequestException hrx)
            {
                MessageBox.Show("Refresh Token Exception !\n\n" + $"Eroare HTTP\n\n{hrx.InnerException.Message}");
            }
            catch (Exception ex)
            {
                MessageBox.Show("Refresh Token Exception !\n\n" + $"Eroare de autentificare.\n\n{ex.Message.Trim()}");
            }
        }

        /// <summary>
        /// Follows the same request and update steps as the timed refresh, but runs on demand from
        /// the Refresh button and uses different message texts.
        /// </summary>
        private async void RefreshTokenAsyncMANUAL()
        {
            try
            {
                var contentReq = new StringContent(JsonConvert.SerializeObject(RefreshToken),
                 Encoding.UTF8, "application/json-patch+json");

                var response = await Program.WSHttpClient.PostAsync("Login/RefreshToken", contentReq);
                if (response.IsSuccessStatusCode)
                {

                    string rjson = response.Content.ReadAsStringAsync().Result;


                    dynamic modelResult = JsonConvert.DeserializeObject(rjson);



                    Program.WSHttpClient.DefaultRequestHeaders.Authorization =
                                            new System.Net.Http.Headers.AuthenticationHeaderValue("Bearer", modelResult["token"].ToString());

                    RefreshToken = Guid.Parse(modelResult["refreshToken"]["refreshToken"].ToString());


                }
                else MessageBox.Show($"Eroare HTTP la Refresh Token\n\n Code: {response.StatusCode}\n\nReason Phrase: {response.ReasonPhrase}");
            } // try
            catch (HttpRequestException hrx)
            {
                MessageBox.Show($"Eroare HTTP\n\n{hrx.InnerException.Message}");
            }
            catch (Exception ex)
            {
                MessageBox.Show($"Eroare de Refresh Token.\n\n{ex.Message.Trim()}");
            }
        }

        /// <summary>
        /// Requests Dosar/GetOperatieLista/{empty guid}/NULL and replaces the contents of
        /// OperatieLista with the returned id and trimmed name pairs. A failed status only shows a
        /// message; a null row list leaves the table unchanged without any message.
        /// </summary>
        private async Task GetOperatieLista()
        {
            const string CDosarList = "Dosar/";

            string WebServiceRequestString = string.Empty;
            var myStringBuilder = new StringBuilder(CDosarList);

            myStringBuilder.Append("GetOperatieLista");
            myStringBuilder.Append("/");
            myStringBuilder.Append(Guid.Empty.ToString()); //IdRemoteUser - nu conteaza
            myStringBuilder.Append("/");
            myStringBuilder.Append("NULL");

            WebServiceRequestString = myStringBuilder.ToString();

            try
            {
                var res = await Program.WSHttpClient.GetAsync(WebServiceRequestString);
                if (res.IsSuccessStatusCode)
                {
                    var operatieRows = JsonConvert.DeserializeObject<OperatieTableModel>(res.Content.ReadAsStringAsync().Result);

                    if (operatieRows.OperatieRows != null)
                    {
                        // The table is emptied before refilling, so it never holds rows from two
                        // responses; its rows are deleted, so RejectChanges in the catch restores them.
                        foreach (DataRow oldRow in OperatieLista.Select())
                            oldRow.Delete();

                        foreach (var oper in operatieRows.OperatieRows)
                        {
                            var row = OperatieLista.NewRow();

                            row["IdOperatie"] = oper.IdOperatie;
                            row["Operatie"] = oper.Operatie.Trim();

                            OperatieLista.Rows.Add(row);
                        }

                        // Commits the deletions and additions together, so the deleted rows are
                        // removed and the new rows become Unchanged.
                        OperatieLista.AcceptChanges();

                        return;
                    }
                }
                else
                {
                    var errMsg = await res.Content.ReadAsStringAsync();
                    MessageBox.Show("Eroare in preluarea listei de Operatii\n\n!" + " StatusCode: " + res.StatusCode + " Reason: " + errMsg);
                }

            }
            catch (Exception ex)
            {
                MessageBox.Show("Eroare in citirea tabelei Operatii !\n\n" + ex.Message.Trim());
                // If an exception is thrown before AcceptChanges, for example by a null Operatie
                // name, this restores the deleted rows and drops the partly added ones.
                OperatieLista.RejectChanges();
            }
        }

        private void ValidareControale()
        {
        }
        private void ValidareControaleMeniu()
        {
        }

        private void b_SchimbareParola_Click(object sender, EventArgs e)
        {
            if (!IdRemoteUser.Equals(Guid.Empty))
            {
                using (var PasswordChanger = new PasswordChangeForm())
                {
                    PasswordChanger.ShowDialog(this);
                }
            }
            else
                MessageBox.Show("User neautentificat !\n\nReancercati autentificarea !", "User neautorizat");
        }

        private void b_ListaDosare_Click(object sender, EventArgs e)
        {
            // The form is created before the sign-in check and is disposed whether or not it is
            // shown.
            using (var DosarListForm = new Dosare.DosarMainForm())
            {
                if (!IdRemoteUser.Equals(Guid.Empty))
                {
                    DosarListForm.ShowDialog(this);
                }
                else
                    MessageBox.Show("User neautentificat !\n\nReancercati autentificarea !", "User neautorizat");
            }
        }

        private void consultareListaInventareToolStripMenuItem_Click(object sender, EventArgs e)
        {
            if (!IdRemoteUser.Equals(Guid.Empty))
            {
                using (var LIIListForm = new LII_Form())
                {
                    // The name must match exactly; if the list was never loaded or has no
                    // "Inventar" row, Guid.Empty is passed.
                    LIIListForm.IdOperatie = GetIdForOperatie("Inventar");
                    LIIListForm.IdRemoteUser = IdRemoteUser;
                    LIIListForm.BatchNo = BatchNo;

                    LIIListForm.ShowDialog(this);
                }
            }
            else
                MessageBox.Show("User neautentificat !\n\nReancercati autentificarea !", "User neautorizat");
        }


        /// <summary>
        /// Scans OperatieLista in order and returns the id of the first row whose trimmed name
        /// equals the argument exactly, case included. For example, a stored name "Inventar  "
        /// matches "Inventar" but not "inventar". An empty argument or no match returns Guid.Empty.
        /// </summary>
        private Guid GetIdForOperatie(string Operatie)
        {
            Guid RetValue = Guid.Empty;

            if (Operatie.Length > 0)
            {
                foreach (DataRow item in OperatieLista.Rows)
                {
                    if (Operatie == ((string)item["Operatie"]).Trim())
                    {
                        RetValue = (Guid)item["IdOperatie"];
                        break;
                    }
                }
            }

            return RetValue;
        }

        private void listaNotificariToolStripMenuItem_Click(object sender, EventArgs e)
        {
            if (!IdRemoteUser.Equals(Guid.Empty))
            {
                using (var NotificareListForm = new NotificareForm())
                {
                    // Looks up the operation by the name "Notificare", under the same matching
                    // rules as the inventory lookup.
                    NotificareListForm.IdOperatie = GetIdForOperatie("Notificare");
                    NotificareListForm.IdRemoteUser = IdRemoteUser;
                    NotificareListForm.BatchNo = BatchNo;

                    NotificareListForm.ShowDialog(this);
                }
            }
            else
                MessageBox.Show("User neautentificat !\n\nReancercati autentificarea !", "User neautorizat");
        }

        private void b_Autentificare_Click(object sender, EventArgs e)
        {

        }

        private void button1_Click(object sender, EventArgs e)
        {
            // This is a fire-and-forget call; the click returns before the refresh finishes, and
            // errors appear as message boxes.
            RefreshTokenAsyncMANUAL();
        }

        private void WRMZForm_Load(object sender, EventArgs e)
        {

            GetApplicationVersion();
        }
        private void GetApplicationVersion()
        {
            // Replaces the designer's fixed version text with the assembly's product version; for
            // example, "1.0.3" becomes "/ Versiunea 1.0.3".
            AppVersionLabel.Text = $"/ Versiunea {System.Windows.Forms.Application.ProductVersion.Trim()}";

        }

        /// <summary>
        /// Opens the registry form without checking IdRemoteUser, unlike the other menu items.
        /// </summary>
        private void registruCorespondentaToolStripMenuItem_Click(object sender, EventArgs e)
        {
            using (var RegistruForm = new RensaVio.Dosare.Registru.RegistruPrintForm())
            {
                RegistruForm.ShowDialog(this);
            }
        }
    }
}
