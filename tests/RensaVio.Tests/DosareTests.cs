/*
 * Drives the dossier list and the correspondence register of the desktop client through their
 * forms, against the seeded dossier data, and checks what the lists, the detail dialogs, the
 * reports and the message boxes show. Every test goes through Lista or Registru: each starts the
 * StandIn scope, a Dialogs responder and the main form, signs in unless told not to, opens the
 * form from a menu item and runs the test's job inside it. A handler for each dialog is registered
 * with dialogs.On before the click that opens it. After a click the helpers wait on UseWaitCursor
 * or on a binding source's rows, not for a set time. The message boxes shown are collected in
 * dialogs.Messages and asserted, most of them after the form has closed.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.IO;
using System.Linq;
using System.Net.Http;
using System.Net.Http.Headers;
using System.Reflection;
using System.Runtime.ExceptionServices;
using System.Text;
using System.Windows.Forms;
using Microsoft.Reporting.WinForms;
using Newtonsoft.Json;
using RensaVio.Dosare;
using RensaVio.Dosare.InformareLunara;
using RensaVio.Dosare.LII;
using RensaVio.Dosare.Notificari;
using RensaVio.Dosare.Registru;
using RensaVio.Models;
using Xunit;

namespace RensaVio.Tests
{
    /// <summary>
    /// Dosare → Lista Dosare (dossiers, messages, documents, the monthly report) and
    /// Registru Corespondenta, against the seed of stubs/WebService/seed.dosare.json.
    /// </summary>
    public class DosareTests
    {
        /// <summary>
        /// Builds the seeded id of dossier n by putting n, padded to twelve digits, in the last
        /// group: Dosar(4) gives d0000000-0000-0000-0000-000000000004.
        /// </summary>
        private static Guid Dosar(int n) => new Guid($"d0000000-0000-0000-0000-{n:D12}");

        /// <summary>
        /// Operation ids set as the SelectedValue of d_Operatie; the tests then expect the names
        /// "Informare lunara" and "Lista mesaje".
        /// </summary>
        private static readonly Guid InformareLunara = new Guid("a1000000-0000-0000-0000-000000000004");
        private static readonly Guid ListaMesaje = new Guid("a1000000-0000-0000-0000-000000000005");

        /// <summary>Opens a modal form from a main-window menu item, runs the job in it, then closes it.</summary>
        private static void Open<T>(WRMZForm main, Dialogs dialogs, string menu, Action<T> job) where T : Form
        {
            // The job runs inside the dialog handler, so an assertion failure there is caught and
            // kept here instead of escaping from the handler.
            Exception error = null;
            dialogs.On<T>(f =>
            {
                // The form is closed in finally, so the menu click returns even when the job
                // fails.
                try { job(f); }
                catch (Exception e) { error = e; }
                finally { f.Close(); }
            });
            Ui.Click(main, menu);
            // Rethrown after the click with its original stack trace, so the test fails on the
            // assertion that broke.
            if (error != null)
                ExceptionDispatchInfo.Capture(error).Throw();
        }

        /// <summary>Signs in, opens Lista Dosare, waits for its first list and runs the job in it.</summary>
        private static List<string> Lista(Action<DosarMainForm, Dialogs> job)
        {
            // Disposed in reverse order: the main form first, then the dialog responder, then the
            // service scope.
            using (new StandIn())
            using (var dialogs = new Dialogs())
            using (var main = SignInTests.Start())
            {
                SignInTests.SignIn(main, dialogs);
                Open<DosarMainForm>(main, dialogs, "b_ListaDosare", f =>
                {
                    // The form loads its list after it opens, so the job waits for the first rows
                    // and then for the wait cursor to go.
                    Ui.Until(() => Dosare(f).Count > 0);
                    Idle(f);
                    job(f, dialogs);
                });
                // The message boxes that Dialogs recorded while the form was open; tests assert
                // them after Lista returns.
                return dialogs.Messages;
            }
        }

        /// <summary>
        /// The form sets UseWaitCursor while a call to the service is running, so its clearing
        /// marks the end of that work.
        /// </summary>
        private static void Idle(Form f) => Ui.Until(() => !f.UseWaitCursor);

        private static List<DataRowView> Rows(Form f, string bindingSource) =>
            Ui.Get<BindingSource>(f, bindingSource).Cast<DataRowView>().ToList();

        private static List<DataRowView> Dosare(Form f) => Rows(f, "bS_Dosar");

        private static List<DataRowView> Mesaje(Form f) => Rows(f, "bS_Mesaj");

        /// <summary>
        /// Dossier numbers in the order the binding source holds them; tests compare them as a
        /// whole sequence.
        /// </summary>
        private static List<int> NrDosare(Form f) => Dosare(f).Select(r => (int)r["NrDosar"]).ToList();

        /// <summary>
        /// Index 0 is the blank choice, which lists every dossier. Index 2 lists dossiers 2, 4, 5,
        /// 101, 203 and 204, index 3 only dossier 4, and index 1 the same list the form opens with.
        /// The refresh click reloads the list from the service, so tests also call Filter to see
        /// what was saved.
        /// </summary>
        private static void Filter(DosarMainForm f, int index)
        {
            Ui.Get<ToolStripComboBox>(f, "cB_StareValidare").SelectedIndex = index;
            Ui.Click(f, "b_RefreshDosar");
            Idle(f);
        }

        /// <summary>Moves to the dossier as the user does and waits for its messages.</summary>
        private static DataRowView Select(DosarMainForm f, int nrDosar)
        {
            var rows = Dosare(f);
            var row = rows.Single(r => (int)r["NrDosar"] == nrDosar);
            // Setting Position moves the current row as the user would, which makes the form load
            // that dossier's messages.
            Ui.Get<BindingSource>(f, "bS_Dosar").Position = rows.IndexOf(row);
            Idle(f);
            // Waits until no message of the previous dossier is left. All is true on an empty
            // list, so a dossier without messages stops the wait at once.
            Ui.Until(() => Mesaje(f).All(m => (Guid)m["IdDosar"] == (Guid)row["IdDosar"]));
            return row;
        }

        private static DataRowView SelectMesaj(DosarMainForm f, int nrMesaj)
        {
            // No wait here: a message is chosen from rows already loaded, and the job's own next
            // step or Click waits for the form.
            var rows = Mesaje(f);
            var row = rows.Single(r => (int)r["NrMesaj"] == nrMesaj);
            Ui.Get<BindingSource>(f, "bS_Mesaj").Position = rows.IndexOf(row);
            return row;
        }

        /// <summary>Clicks a toolbar button of the list as the user does: only an enabled one.</summary>
        private static void Click(DosarMainForm f, string button)
        {
            // Ui.Click would run a disabled item as well, so the test first fails if the button is
            // disabled.
            Assert.True(Ui.Get<ToolStripItem>(f, button).Enabled, button + " is disabled");
            Ui.Click(f, button);
            Idle(f);
        }

        [Fact]
        public void ListaDosare_ListsTheHoldersDossiersByTheFilterAndShowsEachOnesMessages()
        {
            Lista((f, dialogs) =>
            {
                // The list the form opens with; each of its rows belongs to the signed-in user.
                Assert.Equal(new[] { 1, 3, 6, 102, 103, 201, 202 }, NrDosare(f));
                Assert.All(Dosare(f), r => Assert.Equal(WRMZForm.IdRemoteUser, (Guid)r["IdRemoteUser"]));
                Filter(f, 2);
                Assert.Equal(new[] { 2, 4, 5, 101, 203, 204 }, NrDosare(f));
                Filter(f, 3);
                Assert.Equal(new[] { 4 }, NrDosare(f));
                // The blank choice lists every dossier, also after "Doar Preluate in WRMZ".
                Filter(f, 0);
                Assert.Equal(new[] { 1, 2, 3, 4, 5, 6, 101, 102, 103, 201, 202, 203, 204 }, NrDosare(f));

                // Dossier 3 has messages 1 and 2, dossier 4 a single message, and dossier 1 none.
                Select(f, 3);
                Assert.Equal(new[] { 1, 2 }, Mesaje(f).Select(m => (int)m["NrMesaj"]));
                Select(f, 4);
                Assert.Equal("Inventarul a fost preluat in evidenta.", Mesaje(f).Single()["Mesaj"]);
                Select(f, 1);
                Assert.Empty(Mesaje(f));
                // Moving between dossiers and filters shows no message box.
                Assert.Empty(dialogs.Messages);
            });
        }

        [Fact]
        public void Dosar_IsAddedWithTheNextNumberAndItsRefGN_ThenModifiedAndDeleted()
        {
            Lista((f, dialogs) =>
            {
                // The holder has reached dossier 999, so the new one is 1000: its RefGN has no
                // group separator.
                var nr999 = new DosarRowModel
                {
                    IdDosar = Guid.NewGuid(), NrDosar = 999, IdOperatie = ListaMesaje, BatchNo = 12, BatchPrefix = "RO",
                    DataDeschidere = new DateTime(2026, 12, 1), DataInchidere = DateTimePicker.MaximumDateTime.Date,
                    DataValidare = DateTimePicker.MinimumDateTime.Date, Operatie = "Lista mesaje", RefGN = "2026.012.999",
                };
                // Posted straight through the client's HttpClient, bypassing the form, to give the
                // user a dossier numbered 999.
                var body = new DosarTableModel { Target = "Dosar", Filter = "", DosarRows = new List<DosarRowModel> { nr999 } };
                Assert.True(Program.WSHttpClient.PostAsync("Dosar/", new StringContent(JsonConvert.SerializeObject(body), Encoding.UTF8, "application/json")).Result.IsSuccessStatusCode);
                Filter(f, 0);
                // The next number is the highest one over every dossier plus one, as NextNrDosar
                // counts it: 999 + 1 = 1000.
                int next = NrDosare(f).Max() + 1;
                Assert.Equal(1000, next);
                // Starts true so that the assertion below fails unless the dialog ran and read the
                // button.
                bool confirmBeforeChoice = true;
                dialogs.On<DosarDetaliu>(d =>
                {
                    // Read before an operation is chosen: the detail dialog keeps Confirmare
                    // disabled until then.
                    confirmBeforeChoice = Ui.Get<Button>(d, "b_Confirmare").Enabled;
                    Ui.Get<ComboBox>(d, "d_Operatie").SelectedValue = InformareLunara;
                    Ui.Click(d, "b_Confirmare");
                });
                Click(f, "b_AdaugareDosar");
                Assert.False(confirmBeforeChoice);
                Filter(f, 0);
                var added = Select(f, next);
                // BatchNo 12 prints as 012, and 1000 under the format 000 stays 1000, so the RefGN
                // reads year.012.1000.
                Assert.Equal($"{DateTime.Today.Year}.012.{next:000}", added["RefGN"]);
                Assert.Equal("Informare lunara", added["Operatie"]);
                // The new dossier opens on today's date.
                Assert.Equal(DateTime.Today, added["DataDeschidere"]);
                Assert.Equal("RO", added["BatchPrefix"]);

                dialogs.On<DosarDetaliu>(d =>
                {
                    Ui.Get<ComboBox>(d, "d_Operatie").SelectedValue = ListaMesaje;
                    Ui.Click(d, "b_Confirmare");
                });
                Click(f, "b_ModificareDosar");
                Filter(f, 0);
                // Modifying the dossier saves its new operation, which the reloaded list shows by
                // name.
                Assert.Equal("Lista mesaje", Select(f, next)["Operatie"]);

                Click(f, "b_StergereDosar");
                Filter(f, 0);
                Assert.DoesNotContain(next, NrDosare(f));
                // Neither adding, modifying nor deleting a dossier opened here shows a message
                // box.
                Assert.Empty(dialogs.Messages);
            });
        }

        [Fact]
        public void ModifyingAValidatedDossier_KeepsItsValidationDate()
        {
            Lista((f, dialogs) =>
            {
                // Dossier 2 is listed under filter index 2, next to its Validat flag and
                // validation date.
                Filter(f, 2);
                Select(f, 2);
                DateTime shown = default;
                dialogs.On<DosarDetaliu>(d =>
                {
                    // The validation date as the detail dialog shows it, read before confirming
                    // without a change.
                    shown = Ui.Get<DateTimePicker>(d, "d_DataValidare").Value;
                    Ui.Click(d, "b_Confirmare");
                });
                Click(f, "b_ModificareDosar");
                Filter(f, 2);

                // The dialog shows the seeded date, and confirming keeps both the date and the
                // Validat flag.
                Assert.Equal(new DateTime(2026, 11, 4), shown);
                Assert.Equal(new DateTime(2026, 11, 4), Select(f, 2)["DataValidare"]);
                Assert.True((bool)Select(f, 2)["Validat"]);
            });
        }

        [Fact]
        public void Messages_AreAddedWithTheNextNumberModifiedMarkedReadAndDeleted()
        {
            Lista((f, dialogs) =>
            {
                // Dossier 3 holds messages 1 and 2, so the new one should become number 3.
                Select(f, 3);
                dialogs.On<MesajDetaliu>(d =>
                {
                    Ui.Type(d, "d_Mesaj", "Revenim cu precizari.");
                    Ui.Click(d, "b_Confirmare");
                });
                Click(f, "b_AdaugareMesaj");
                // Reloads the list so the message is read back from the service, then returns to
                // dossier 3.
                Filter(f, 1);
                Select(f, 3);
                Assert.Equal(new[] { 1, 2, 3 }, Mesaje(f).Select(m => (int)m["NrMesaj"]));
                // The message written here is saved with RemoteIssued set.
                Assert.True((bool)SelectMesaj(f, 3)["RemoteIssued"]);

                dialogs.On<MesajDetaliu>(d =>
                {
                    Ui.Type(d, "d_Mesaj", "Revenim cu precizari complete.");
                    Ui.Click(d, "b_Confirmare");
                });
                Click(f, "b_ModificareMesaj");

                // Clicking the message the service sent (it becomes the current one) marks it read today.
                var read = SelectMesaj(f, 1);
                // OnCellClick is protected on DataGridView; invoking it raises CellClick on the
                // grid's row of message 1, which is how the form learns a message was clicked.
                typeof(DataGridView).GetMethod("OnCellClick", BindingFlags.NonPublic | BindingFlags.Instance)
                    .Invoke(Ui.Get<DataGridView>(f, "dGV_Mesaj"), new object[] { new DataGridViewCellEventArgs(1, Mesaje(f).IndexOf(read)) });
                Idle(f);

                Filter(f, 1);
                Select(f, 3);
                Assert.Equal("Revenim cu precizari complete.", SelectMesaj(f, 3)["Mesaj"]);
                // The modified text was saved, and message 1 was saved as read today.
                Assert.Equal(DateTime.Today, SelectMesaj(f, 1)["DataVizualizarii"]);

                SelectMesaj(f, 3);
                Click(f, "b_StergereMesaj");
                Filter(f, 1);
                Select(f, 3);
                Assert.Equal(new[] { 1, 2 }, Mesaje(f).Select(m => (int)m["NrMesaj"]));
                // Deleting message 3 asks for confirmation, and that question is the only message
                // box of the test.
                Assert.Equal(new[] { "Sigur stergem acest mesaj ?" }, dialogs.Messages);
            });
        }

        [Fact]
        public void ADocument_IsUploadedForAMessageAndDownloadedBackWithTheSameBytes()
        {
            // A fresh temporary folder per run, so the file and the download don't collide with
            // other runs.
            string folder = Path.Combine(Path.GetTempPath(), "dosare-" + Guid.NewGuid().ToString("N"));
            Directory.CreateDirectory(folder);
            string pdf = Path.Combine(folder, "informare.pdf");
            byte[] bytes = { 0x25, 0x50, 0x44, 0x46, 0x2D, 0x31, 0x2E, 0x34, 0x0A, 0x00, 0xFF, 0x10 };
            File.WriteAllBytes(pdf, bytes);
            // The folder chosen in the folder picker, where the download is saved.
            string saved = Path.Combine(folder, "primit");
            Directory.CreateDirectory(saved);

            // Mono's file dialog opens in the folder it last used, kept in ~/.mono/mwf_config, and
            // hangs when that folder no longer exists: it opens here instead.
            typeof(Form).Assembly.GetType("System.Windows.Forms.MWFConfig").GetMethod("SetValue")
                .Invoke(null, new object[] { "FileDialog", "LastFolder", folder });
            // Upload and download both run inside one list.
            var messages = Lista((f, dialogs) =>
            {
                // The file and folder pickers are CommonDialog forms under Mono: choose and confirm.
                dialogs.On(typeof(CommonDialog).GetNestedType("DialogForm", BindingFlags.NonPublic), d =>
                {
                    // The CommonDialog the shown form belongs to tells the folder picker apart
                    // from the file picker.
                    var owner = Ui.Get<CommonDialog>(d, "owner");
                    if (owner is FolderBrowserDialog folderDialog)
                    {
                        folderDialog.SelectedPath = saved;
                        Ui.Click(owner, "okButton");
                    }
                    else
                    {
                        Ui.Get<ComboBox>(owner, "fileNameComboBox").Text = pdf;
                        Ui.Click(owner, "openSaveButton");
                    }
                });
                // Message 1 of dossier 2 is listed under filter index 2.
                Filter(f, 2);
                Select(f, 2);
                SelectMesaj(f, 1);
                Click(f, "b_UploadFile");
                // The upload ends with a message box, and the test waits for it.
                Ui.Until(() => dialogs.Messages.Count > 0);
                Filter(f, 2);
                Select(f, 2);
                // The upload stores the file under a name the service gives it, not its local name
                // informare.pdf.
                Assert.Equal("2026D2M1.pdf", SelectMesaj(f, 1)["UploadFileName"]);

                Click(f, "b_DownloadFile");
                // The download ends with a second message box.
                Ui.Until(() => dialogs.Messages.Count > 1);
            });

            // Checked after the form has closed: the upload's message box and the downloaded file,
            // byte for byte the same as the file uploaded.
            Assert.Equal("Fisierul a fost incarcat !", messages[0]);
            Assert.Equal(bytes, File.ReadAllBytes(Path.Combine(saved, "2026D2M1.pdf")));
            Directory.Delete(folder, true);
        }

        /// <summary>Its own list: Mono's file dialog reuses one form, which the dialogs answer once.</summary>
        [Fact]
        public void AFileAnotherProgramHoldsLocked_IsNotUploadedAndTheUploadSaysSo()
        {
            // The file only has to exist and be held open, so it gets a few bytes.
            string folder = Path.Combine(Path.GetTempPath(), "dosare-" + Guid.NewGuid().ToString("N"));
            Directory.CreateDirectory(folder);
            string pdf = Path.Combine(folder, "informare.pdf");
            File.WriteAllBytes(pdf, new byte[] { 0x25, 0x50, 0x44, 0x46 });
            typeof(Form).Assembly.GetType("System.Windows.Forms.MWFConfig").GetMethod("SetValue")
                .Invoke(null, new object[] { "FileDialog", "LastFolder", folder });
            // The file dialog handler below can answer the reused form only once, so this test
            // opens its own list and uploads once.
            var messages = Lista((f, dialogs) =>
            {
                dialogs.On(typeof(CommonDialog).GetNestedType("DialogForm", BindingFlags.NonPublic), d =>
                {
                    var owner = Ui.Get<CommonDialog>(d, "owner");
                    Ui.Get<ComboBox>(owner, "fileNameComboBox").Text = pdf;
                    Ui.Click(owner, "openSaveButton");
                });
                Filter(f, 2);
                Select(f, 2);
                SelectMesaj(f, 1);
                // Held open with no sharing while the upload reads it (Mono keeps share modes too).
                using (new FileStream(pdf, FileMode.Open, FileAccess.ReadWrite, FileShare.None))
                {
                    Click(f, "b_UploadFile");
                    // The lock is held until both message boxes of the failed upload have been
                    // shown.
                    Ui.Until(() => dialogs.Messages.Count > 1);
                }
                Filter(f, 2);
                Select(f, 2);
                // The failed upload left the message without a file name.
                Assert.Equal("", SelectMesaj(f, 1)["UploadFileName"]);
            });

            // The first message box reports the upload error and the second says the document was
            // not uploaded.
            Assert.StartsWith("Eroare de Upload !", messages[0]);
            Assert.StartsWith("Documenteul nu a putut fi incarcat!", messages[1]);
            Directory.Delete(folder, true);
        }

        [Fact]
        public void VizualizareOperatie_OpensTheInventoryOrTheNotificationOfTheDossier()
        {
            // Guid.Empty until the opened form reports its dossier id, so a form that never opened
            // fails the assertions below.
            Guid lii = Guid.Empty, notificare = Guid.Empty;
            Lista((f, dialogs) =>
            {
                Filter(f, 0);
                // Dossier 4 opens an inventory form. The handler is registered before the click
                // that opens it and closes the form at once.
                dialogs.On<LII_Form>(l => { lii = l.F_IdDosar; l.Close(); });
                Select(f, 4);
                Click(f, "b_Vizualizare");
                // Dossier 5 opens a notification form instead.
                dialogs.On<NotificareForm>(n => { notificare = n.F_IdDosar; n.Close(); });
                Select(f, 5);
                Click(f, "b_Vizualizare");
            });

            // Each form received the id of the dossier selected when Vizualizare was clicked.
            Assert.Equal(Dosar(4), lii);
            Assert.Equal(Dosar(5), notificare);
        }

        [Fact]
        public void GenerareInformare_ReportsTheMonthsMovementsOfTheChosenKind()
        {
            var reports = new List<string>();
            var messages = Lista((f, dialogs) =>
            {
                // Dossier 1 is refused with a message box, so the report form does not open for
                // it.
                Select(f, 1);
                Click(f, "b_GenerareInformare");
                Filter(f, 2);
                // The report form does open for dossier 2.
                Select(f, 2);
                dialogs.On<InformareLunaraForm>(r =>
                {
                    // Each run replaces the viewer's ReportText, and the loop keeps each version.
                    var viewer = Ui.Get<ReportViewer>(r, "rV_InformarePrint");
                    // An empty month first, then full ones, in both models.
                    foreach (var (month, instalatii, word) in new[] { (8, false, false), (9, false, false), (10, true, true), (8, false, true) })
                    {
                        Ui.Get<RadioButton>(r, "rB_ModelWord").Checked = word;
                        Ui.Get<RadioButton>(r, "rB_ModelCNCAN").Checked = !word;
                        Ui.Get<DateTimePicker>(r, "f_DataInitiala").Value = new DateTime(2026, month, 1);
                        // The last day of the month: for month 9, 1 October 2026 less one day is
                        // 30 September 2026.
                        Ui.Get<DateTimePicker>(r, "f_DataFinala").Value = new DateTime(2026, month, 1).AddMonths(1).AddDays(-1);
                        Ui.Get<RadioButton>(r, "rB_Instalatii").Checked = instalatii;
                        Ui.Get<RadioButton>(r, "rB_CompusChimic").Checked = !instalatii;
                        var before = viewer.ReportText;
                        Ui.Click(r, "b_ExecutareRaport");
                        // Waits for the text to change, since the report is made after the click
                        // returns.
                        Ui.Until(() => viewer.ReportText != before);
                        reports.Add(viewer.ReportText);
                    }
                    r.Close();
                });
                Click(f, "b_GenerareInformare");
            });

            // The refusal for dossier 1 was the test's only message box.
            Assert.StartsWith("Aceasta functie este valabila doar", messages.Single());
            // August has no movements, so a NoRecords report is used, still naming the holder.
            Assert.StartsWith("Raport: RensaVio.Dosare.InformareLunara.InformareLunaraNoRecords.rdlc", reports[0]);
            Assert.Contains("ParHolder = SC Exemplu Nuclear SRL", reports[0]);
            // September with chemical compounds, printed with dossier 2's RefGN and opening date;
            // RO-DU-002 is not in it.
            Assert.StartsWith("Raport: RensaVio.Dosare.InformareLunara.InformareLunaraX.rdlc", reports[1]);
            Assert.Contains("ParRefGN = 2026.012.002 din 02.11.2026", reports[1]);
            Assert.Contains("ParTipMN = COMPUSI CHIMICI", reports[1]);
            Assert.Contains("Institutul de Fizica Atomica", reports[1]);
            Assert.Contains("RO-NAT-010", reports[1]);
            Assert.DoesNotContain("RO-DU-002", reports[1]);
            // October with installations in the Word model, which leaves out RO-NAT-010 and
            // RO-DU-001.
            Assert.StartsWith("Raport: RensaVio.Dosare.InformareLunara.Word_InformareLunaraX.rdlc", reports[2]);
            Assert.Contains("ParTipMN = INSTALATII", reports[2]);
            Assert.Contains("Colimator uraniu saracit", reports[2]);
            Assert.Contains("Nuclear Fuel GmbH", reports[2]);
            Assert.DoesNotContain("RO-NAT-010", reports[2]);
            Assert.DoesNotContain("RO-DU-001", reports[2]);
            // The Word model has its own NoRecords report for the empty August.
            Assert.StartsWith("Raport: RensaVio.Dosare.InformareLunara.Word_InformareLunaraNoRecords.rdlc", reports[3]);
            Assert.Contains("ParHolder = SC Exemplu Nuclear SRL", reports[3]);
        }

        [Fact]
        public void Deleting_IsRefusedForAServiceDossierOrMessageAndAMessageWithAnAttachment()
        {
            var messages = Lista((f, dialogs) =>
            {
                // Dossier 6 is refused for deletion with a message box, though its button is
                // enabled.
                Select(f, 6);
                Click(f, "b_StergereDosar");
                Select(f, 3);
                // For dossier 3 the delete button is disabled, so Click is not used on it.
                Assert.False(Ui.Get<ToolStripButton>(f, "b_StergereDosar").Enabled);
                // Message 1 can be neither deleted nor modified, and message 2 is refused for
                // deletion because it has a file attached.
                SelectMesaj(f, 1);
                Click(f, "b_StergereMesaj");
                Click(f, "b_ModificareMesaj");
                SelectMesaj(f, 2);
                Click(f, "b_StergereMesaj");
                Filter(f, 1);
                // After reloading, every dossier and both messages of dossier 3 are still listed.
                Assert.Equal(new[] { 1, 3, 6, 102, 103, 201, 202 }, NrDosare(f));
                Select(f, 3);
                Assert.Equal(2, Mesaje(f).Count);
            });

            // Exactly these four message boxes, in click order; none asks to confirm a deletion.
            Assert.Equal(new[]
            {
                "Poate fi sters doar un Dosar deschis de utilizatorul local!",
                "Poate fi sters doar un mesaj emis de utilizatorul local!",
                "Acest mesaj nu a fost emis de utilizatorul curent\n si nu poate fi modificat !",
                "Acest mesaj are un fisier atasat \nsi nu poate fi sters!",
            }, messages);
        }

        [Fact]
        public void AMessageDeleteTheServiceRefuses_LeavesTheMessageListed()
        {
            var messages = Lista((f, dialogs) =>
            {
                // Dossier 2 has a single message, which the user may delete.
                Filter(f, 2);
                Select(f, 2);
                // The bearer the service no longer knows, set on the client's shared HttpClient,
                // so the delete call is refused with 401.
                Program.WSHttpClient.DefaultRequestHeaders.Authorization = new AuthenticationHeaderValue("Bearer", "expirat");
                Click(f, "b_StergereMesaj");
                // Two message boxes: the confirmation, then the refusal.
                Ui.Until(() => dialogs.Messages.Count == 2);
                // The refused delete leaves the message listed.
                Assert.Equal("Transmitem informarea lunara pentru octombrie 2026.", Mesaje(f).Single()["Mesaj"]);
            });

            // The second message box shows the status and reason of the refused call.
            Assert.Equal("Eroare! StatusCode: Unauthorized Reason: Unauthorized", messages[1]);
        }

        [Fact]
        public void AnEmptyMessageText_CannotBeConfirmed()
        {
            // Starts true so that the assertion fails unless the dialog read the button.
            bool confirmEnabled = true;
            Lista((f, dialogs) =>
            {
                Select(f, 1);
                dialogs.On<MesajDetaliu>(d =>
                {
                    // Spaces only, which counts as no text.
                    Ui.Type(d, "d_Mesaj", "   ");
                    // Moves focus off the message box's text field before reading the button, so
                    // the state is the one after the text field is left.
                    Ui.Get<Control>(d, "b_Anulare").Focus();
                    confirmEnabled = Ui.Get<Button>(d, "b_Confirmare").Enabled;
                    Ui.Click(d, "b_Anulare");
                });
                Click(f, "b_AdaugareMesaj");
                // Cancelling added no message, neither in the list shown nor after reloading it
                // from the service.
                Assert.Empty(Mesaje(f));
                Filter(f, 1);
                Select(f, 1);
                Assert.Empty(Mesaje(f));
            });

            Assert.False(confirmEnabled);
        }

        /// <summary>
        /// Opens the correspondence register from the main menu, with or without signing in, and
        /// returns the text of the report for November 2026. The message boxes shown are appended
        /// to messages.
        /// </summary>
        private static string Registru(bool signIn, List<string> messages)
        {
            string report = null;
            using (new StandIn())
            using (var dialogs = new Dialogs())
            using (var main = SignInTests.Start())
            {
                // Without signing in the client holds no bearer, so the service refuses the
                // report's call.
                if (signIn)
                    SignInTests.SignIn(main, dialogs);
                Open<RegistruPrintForm>(main, dialogs, "registruCorespondentaToolStripMenuItem", r =>
                {
                    var from = Ui.Get<DateTimePicker>(r, "f_DataInitiala");
                    // The form opens on the first day of the current month.
                    Assert.Equal(new DateTime(DateTime.Today.Year, DateTime.Today.Month, 1), from.Value);
                    from.Value = new DateTime(2026, 11, 1);
                    Ui.Get<DateTimePicker>(r, "f_DataFinala").Value = new DateTime(2026, 11, 30);
                    Ui.Click(r, "b_ExecutareRaport");
                    // The report is ready when the form's wait cursor is gone.
                    Ui.Until(() => !r.UseWaitCursor);
                    report = Ui.Get<ReportViewer>(r, "rV_RegistruPrint").ReportText;
                });
                // Read before the using blocks end.
                messages.AddRange(dialogs.Messages);
            }
            return report;
        }

        [Fact]
        public void RegistruCorespondenta_ListsTheHoldersMessagesOfThePeriodInDateOrder()
        {
            var messages = new List<string>();
            string report = Registru(true, messages);

            Assert.Empty(messages);
            Assert.Contains("Raport: RensaVio.Dosare.Registru.RegistruCorespondenta.rdlc", report);
            Assert.Contains("ParPerioada = 01.11.2026 - 30.11.2026", report);
            // Rows of the report start with a RefGN, here from 2026, so filtering on that prefix
            // keeps only the listed messages.
            var lines = report.Split('\n').Where(l => l.StartsWith("2026.")).ToList();
            Assert.Equal(2, lines.Count);
            // Tab-separated RefGN, operation and message number come first; the rows follow date
            // order, dossier 2's message before message 2 of dossier 3.
            Assert.StartsWith("2026.012.002\tInformare lunara\t1\t", lines[0]);
            Assert.Contains("Transmitem informarea lunara pentru octombrie 2026.", lines[0]);
            Assert.StartsWith("2026.012.003\tLista mesaje\t2\t", lines[1]);
            // The second row also carries the name of the file uploaded for message 2 of dossier
            // 3.
            Assert.Contains("2026D3M2.pdf", lines[1]);
        }

        [Fact]
        public void RegistruCorespondenta_SignedOut_SaysTheServiceRefused()
        {
            var messages = new List<string>();
            string report = Registru(false, messages);

            // The reason shown is the text the service writes with its 401, and the report stays
            // empty.
            Assert.Equal(new[] { "Eroare! StatusCode: Unauthorized Reason: Token absent sau expirat" }, messages);
            Assert.Equal("", report);
        }
    }
}
