/*
 * These tests drive the material-movement notification screens end to end: each one signs in,
 * opens the notifications list through WithList, and answers the modal forms it expects. Answers
 * are registered on Dialogs before the click that opens the form. WithLines and WithPartners open
 * a child form from the list, wait for it to load with a polling timer, run a job and close it.
 * On, Record, Detaliu and PickLocations queue answers for the forms the next click will show.
 * Failures inside those handlers are collected in an errors list, or captured and rethrown after
 * the list closes, so a failing step still lets the test finish and report. Results are checked
 * against the forms' data tables, the server's JSON read through Program.WSHttpClient, and the
 * text of every message box recorded in dialogs.Messages.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Runtime.ExceptionServices;
using System.Windows.Forms;
using Microsoft.Reporting.WinForms;
using Newtonsoft.Json;
using RensaVio.Dosare;
using RensaVio.Dosare.Notificari;
using RensaVio.Dosare.Notificari.Parteneri;
using RensaVio.Models;
using Xunit;

namespace RensaVio.Tests
{
    /// <summary>Notifications of material movements: the list, headers, locations, partners, lines and printing.</summary>
    public class NotificariTests
    {
        /// <summary>
        /// Ids of existing notifications, one per movement type, that the tests look up in the list
        /// by IdNotificare with Go and pass to Lines and WithLines.
        /// </summary>
        static readonly Guid Export = new Guid("b2000000-0000-0000-0000-000000000201");
        static readonly Guid Transfer = new Guid("b2000000-0000-0000-0000-000000000202");
        static readonly Guid Import = new Guid("b2000000-0000-0000-0000-000000000203");
        static readonly Guid Miscare = new Guid("b2000000-0000-0000-0000-000000000204");

        /// <summary>
        /// Signs in, opens Miscari materiale nucleare → Lista Notificari, clears the interval,
        /// refreshes, runs the job on the list and closes it.
        /// </summary>
        static void WithList(Dialogs dialogs, Action<NotificareForm> job, string user = "detinator", string password = "Parola2024")
        {
            // The NotificareForm handler is registered before the menu click that opens the form,
            // and its error is rethrown only after that click returns, when the form has been
            // closed in finally.
            using (var main = SignInTests.Start())
            {
                SignInTests.SignIn(main, dialogs, user, password);
                // ExceptionDispatchInfo keeps the job's original stack trace, so an assertion that
                // fails inside the list form surfaces after the click with its stack intact rather
                // than being lost in the handler.
                ExceptionDispatchInfo error = null;
                dialogs.On<NotificareForm>(f =>
                {
                    try
                    {
                        // Waits out the first load, then clears both interval bounds and
                        // refreshes, so the list holds every notification instead of one date
                        // range; row counts taken before this step would come from the filtered
                        // list.
                        Ui.Until(() => !f.UseWaitCursor);
                        Ui.Click(f, "b_DataInitialaCancel");
                        Ui.Click(f, "b_DataFinalaCancel");
                        Ui.Click(f, "b_Refresh");
                        Ui.Until(() => !f.UseWaitCursor);
                        job(f);
                    }
                    catch (Exception e) { error = ExceptionDispatchInfo.Capture(e); }
                    finally { f.Close(); }
                });
                Ui.Click(main, "listaNotificariToolStripMenuItem");
                // error stays null when the job passed, so nothing is thrown then.
                error?.Throw();
            }
        }

        /// <summary>Runs a job in a modal form of the type once it opens, keeping its failure.</summary>
        static void On<T>(Dialogs dialogs, List<Exception> errors, Action<T> job) where T : Form =>
            dialogs.On<T>(f => { try { job(f); } catch (Exception e) { errors.Add(e); if (f.Visible) f.Close(); } });

        /// <summary>Runs the job from a timer once loaded and no message box is open (waiting in place would hold one up).</summary>
        static void WhenLoaded(Form form, List<Exception> errors, Func<bool> loaded, Action job)
        {
            // A WinForms timer ticks on the UI thread between messages, so the check runs while
            // the form's own message loop is running; each tick returns early until loaded() holds
            // and no message box is open.
            var poll = new Timer { Interval = 50 };
            poll.Tick += (s, e) =>
            {
                if (!loaded() || Application.OpenForms.Cast<Form>().Any(x => x.GetType().Name == "MessageBoxForm"))
                    return;
                // Disposing the timer first stops further ticks, so the job runs once even if it
                // pumps messages itself.
                poll.Dispose();
                // A failing job closes its form so the click that opened it can return and the
                // test can report the collected error.
                try { job(); } catch (Exception x) { errors.Add(x); if (form.Visible) form.Close(); }
            };
            poll.Start();
        }

        /// <summary>
        /// Table behind the list's grid; the tests read its row count, and take GetChanges() ==
        /// null as the sign that no edit is still pending.
        /// </summary>
        static DataTable Table(NotificareForm f) => Ui.Get<DS_Notificari>(f, "dS_Notificari").Notificare;

        static DataRowView Go(Form f, string bindingSource, string column, object value)
        {
            var bs = Ui.Get<BindingSource>(f, bindingSource);
            // Find gives the index of the first row whose column equals value, and moving Position
            // there makes that row current for the next Modificare, Stergere or Inregistrari
            // click.
            bs.Position = bs.Find(column, value);
            // The returned view is the row itself, so later reads of it see values saved through
            // the form, which the waits rely on.
            return (DataRowView)bs.Current;
        }

        /// <summary>
        /// Blocks on the request and on reading the body, then parses the JSON array; used to check
        /// what the server stored rather than what a form shows.
        /// </summary>
        static List<T> Server<T>(string path) =>
            JsonConvert.DeserializeObject<List<T>>(Program.WSHttpClient.GetAsync(path).Result.Content.ReadAsStringAsync().Result);

        /// <summary>
        /// Reads a notification's ledger lines over a date range wide enough for any line, ordered
        /// by LineNumber so that index 1 is always the second line.
        /// </summary>
        static List<GeneralLedgerModel> Lines(Guid id) =>
            Server<GeneralLedgerModel>("Notificari/GL/GetGeneralLedgerForNotificare/" + id + "/1753.01.01/9998.12.31").OrderBy(l => l.LineNumber).ToList();

        static string Text(Form f, string name) => Ui.Get<Control>(f, name).Text;

        static void Refresh(NotificareForm f)
        {
            // Reloads from the server, so counts and values read afterwards reflect what was
            // stored, not rows held only in the form.
            Ui.Click(f, "b_Refresh");
            Ui.Until(() => !f.UseWaitCursor);
        }

        [Fact]
        public void List_AddsEachMovementTypeModifiesAndDeletes()
        {
            using (new StandIn())
            using (var dialogs = new Dialogs())
            {
                // Collects failures from the handlers of nested forms; each test ends by asserting
                // it is empty.
                var errors = new List<Exception>();
                // Stays null until the validated header's state has been read, which the wait
                // further down relies on.
                bool? locked = null;
                WithList(dialogs, f =>
                {
                    // The list starts with four rows, one per movement type, in this order.
                    Assert.Equal(new[] { "IMPORT", "EXPORT", "TRANSFER", "MISCARE" }, Table(f).Rows.Cast<DataRow>().Select(r => (string)r["TipMiscare"]));

                    // Five add buttons, one per movement type; the header must show the key in
                    // d_TipMiscare, so TRANSFER INTRACOMUNITAR and TRANSFER are checked as two
                    // separate types.
                    var items = new Dictionary<string, string> { ["EXPORT"] = "b_AdaugareExport", ["IMPORT"] = "b_AdaugareImport",
                        ["TRANSFER INTRACOMUNITAR"] = "b_AdaugareTransferIntracomunitar", ["MISCARE"] = "b_AdaugareMiscare", ["TRANSFER"] = "b_AdaugareTransfer" };
                    foreach (var item in items)
                    {
                        // The header handler is queued before the click that opens it; it names
                        // the row by its explanation so the row can be found again after the
                        // refresh.
                        On<Notificare>(dialogs, errors, h =>
                        {
                            Assert.Equal(item.Key, Text(h, "d_TipMiscare"));
                            Ui.Type(h, "d_Explicatie", "Proba " + item.Key);
                            Ui.Click(h, "b_Confirmare");
                        });
                        int before = Table(f).Rows.Count;
                        Ui.Click(f, item.Value);
                        // Waits for exactly one new row that has been saved (no pending changes)
                        // and for the list to be idle again.
                        Ui.Until(() => Table(f).Rows.Count == before + 1 && Table(f).GetChanges() == null && !f.UseWaitCursor);
                    }

                    Refresh(f);
                    // Four starting rows plus five added make nine.
                    Assert.Equal(9, Table(f).Rows.Count);
                    foreach (var tip in items.Keys)
                    {
                        var row = Table(f).Select("Explicatie = 'Proba " + tip + "'").Single();
                        // Each added row is an exit except IMPORT, only TRANSFER is an internal
                        // transfer, and every one takes WRMZ as the sending MBA.
                        Assert.Equal(new object[] { tip, tip != "IMPORT", tip == "TRANSFER", "WRMZ" }, new[] { "TipMiscare", "Iesire", "TransferIntern", "MBAFrom" }.Select(c => row[c]));
                    }
                    // Nine distinct IdDosar values: each notification gets its own.
                    Assert.Equal(9, Table(f).Rows.Cast<DataRow>().Select(r => r["IdDosar"]).Distinct().Count());

                    // export is kept as a live row view so the wait below sees DocTransport change
                    // once Modificare has saved.
                    var export = Go(f, "bS_Notificare", "IdNotificare", Export);
                    On<Notificare>(dialogs, errors, h => { Ui.Type(h, "d_DocTransport", "CMR 9999"); Ui.Click(h, "b_Confirmare"); });
                    Ui.Click(f, "b_Modificare");
                    Ui.Until(() => (string)export["DocTransport"] == "CMR 9999" && Table(f).GetChanges() == null && !f.UseWaitCursor);

                    Go(f, "bS_Notificare", "IdNotificare", Import);
                    On<Notificare>(dialogs, errors, h =>
                    {
                        // The validated IMPORT header opens with Confirmare disabled and the
                        // transport box read-only; the handler only records that and cancels.
                        locked = !Ui.Get<Button>(h, "b_Confirmare").Enabled && Ui.Get<TextBox>(h, "d_DocTransport").ReadOnly;
                        Ui.Click(h, "b_Anulare");
                    });
                    Ui.Click(f, "b_Modificare");
                    Ui.Until(() => locked != null);
                    // Deleting the validated IMPORT is refused with a message, the first of the
                    // two checked at the end; the second is the confirmation for the EXPORT delete
                    // that follows.
                    Ui.Click(f, "b_Stergere");

                    Refresh(f);
                    // After the refresh the changed transport document is read back from the
                    // server's copy.
                    Assert.Equal("CMR 9999", Table(f).Select("IdNotificare = '" + Export + "'").Single()["DocTransport"]);
                    Go(f, "bS_Notificare", "IdNotificare", Export);
                    Ui.Click(f, "b_Stergere");
                    // Nine rows minus the deleted EXPORT leave eight, and the refresh confirms the
                    // server agrees.
                    Ui.Until(() => Table(f).Rows.Count == 8 && !f.UseWaitCursor);
                    Refresh(f);
                    Assert.Equal(8, Table(f).Rows.Count);
                });
                Assert.Empty(errors);
                Assert.True(locked);
                // Exactly these two messages, in this order, so no other box appeared during the
                // adds and edits.
                Assert.Equal(new[] { "NU se poate sterge o inregistrare Validata!", "Sigur stergeti notificarea curenta?" }, dialogs.Messages);
            }
        }

        /// <summary>Answers Selectie Locatie: keeps the location it opened on, then picks the next queued one (none: keeps it).</summary>
        static void PickLocations(Dialogs dialogs, List<Exception> errors, List<string> openedOn, Queue<string> picks) =>
            On<SelectieLocatieForm>(dialogs, errors, s =>
            {
                // The row current when the form opens is the location it was opened on, recorded
                // before any pick changes it.
                var bs = Ui.Get<BindingSource>(s, "bS_GetBTCLocationList");
                openedOn.Add((string)((DataRowView)bs.Current)["BatchLocationCode"]);
                // With a code queued, that row is made current before closing; with none, the form
                // closes on the location it opened with.
                if (picks.Count > 0)
                    bs.Position = bs.Find("BatchLocationCode", picks.Dequeue());
                s.Close();
            });

        [Fact]
        public void Header_LocationsFillSenderAndTransferReceiver_PartnersFilteredByTypeFillReceiver()
        {
            using (new StandIn())
            using (var dialogs = new Dialogs())
            {
                var errors = new List<Exception>();
                var openedOn = new List<string>();
                var shown = new Dictionary<string, string[]>();
                var receiver = new List<string>();
                // Starts true so the check fails if the header never opened and never set it.
                bool partnerOnTransfer = true;
                // Stays null until the sender boxes have been compared, which the wait below
                // relies on.
                bool? senderKept = null;
                WithList(dialogs, f =>
                {
                    // First header: the sender pick takes RO-DEP2, the receiver pick RO-LAB1.
                    PickLocations(dialogs, errors, openedOn, new Queue<string>(new[] { "RO-DEP2", "RO-LAB1" }));
                    On<Notificare>(dialogs, errors, h =>
                    {
                        // On a TRANSFER the Partener button is disabled, since the receiver comes
                        // from a location instead.
                        partnerOnTransfer = Ui.Get<Button>(h, "b_Partener").Enabled;
                        Ui.Click(h, "b_S_Holder");
                        // The address box fills after the location is chosen; waiting on it keeps
                        // the receiver pick from overlapping the sender's.
                        Ui.Until(() => Text(h, "d_S_Adresa").Length > 0);
                        Ui.Click(h, "b_R_Holder");
                        Ui.Until(() => Text(h, "d_R_Adresa").Length > 0);
                        Ui.Click(h, "b_Confirmare");
                    });
                    Ui.Click(f, "b_AdaugareTransfer");
                    // Four rows plus this transfer make five.
                    Ui.Until(() => Table(f).Rows.Count == 5 && Table(f).GetChanges() == null && !f.UseWaitCursor);
                    Refresh(f);
                    // Found by type and sender code, so the new transfer is told apart from the
                    // existing one.
                    var row = Table(f).Select("TipMiscare = 'TRANSFER' AND S_BatchLocationCode = 'RO-DEP2'").Single();
                    // The sender fields come from RO-DEP2's address and the receiver fields from
                    // RO-LAB1's.
                    Assert.Equal(new object[] { "SC Exemplu Nuclear SRL", "Arges", "Pitesti", "Str. Depozitului nr. 2", "RO-LAB1", "SC Exemplu Nuclear SRL", "Magurele", "Str. Atomistilor nr. 1" },
                        new[] { "S_Nume", "S_Judet", "S_Localitate", "S_Adresa", "R_BatchLocationCode", "R_Nume", "R_Localitate", "R_Adresa" }.Select(c => row[c]));

                    // Selectie Locatie opens on the header's current location.
                    Go(f, "bS_Notificare", "IdNotificare", Transfer);
                    // No picks: this call only records where the selection form opens, which the
                    // final check expects to be RO-LAB1.
                    PickLocations(dialogs, errors, openedOn, new Queue<string>());
                    On<Notificare>(dialogs, errors, h =>
                    {
                        // Cancel is queued to answer the message that follows the receiver pick.
                        dialogs.Answers.Enqueue(DialogResult.Cancel);
                        Ui.Click(h, "b_R_Holder");
                        Ui.Click(h, "b_Anulare");
                    });
                    Ui.Click(f, "b_Modificare");
                    // Three openings recorded and only the main form and the list left open mean
                    // the header has closed.
                    Ui.Until(() => openedOn.Count == 3 && Application.OpenForms.Count == 2);

                    // A location listed without an active address is told so and leaves the sender as it was.
                    PickLocations(dialogs, errors, openedOn, new Queue<string>(new[] { "RO-LAB9" }));
                    On<Notificare>(dialogs, errors, h =>
                    {
                        // Adds RO-LAB9 to the header's location table with no address behind it,
                        // so the pick below takes the no-active-address path.
                        h.DT_BatchLocationList.Rows.Add(12, "RO", "RO-LAB9");
                        var sender = new[] { "d_S_BatchLocationCode", "d_S_Nume", "d_S_Adresa" };
                        var before = sender.Select(c => Text(h, c)).ToList();
                        Ui.Click(h, "b_S_Holder");
                        // The fifth message is the no-active-address warning; Pump lets the header
                        // finish handling it before the boxes are read again.
                        Ui.Until(() => dialogs.Messages.Count == 5);
                        Ui.Pump();
                        senderKept = before.SequenceEqual(sender.Select(c => Text(h, c)));
                        Ui.Click(h, "b_Anulare");
                    });
                    Ui.Click(f, "b_AdaugareMiscare");
                    Ui.Until(() => senderKept != null && Application.OpenForms.Count == 2);

                    // An export and a movement header each open the partner list, and the names
                    // each one shows are kept per button, so the filtering by movement type can be
                    // compared.
                    foreach (var item in new[] { "b_AdaugareExport", "b_AdaugareMiscare" })
                    {
                        On<PartenerAdresaForm>(dialogs, errors, p =>
                        {
                            // Confirmare becomes enabled once the list has loaded, so the names
                            // are read only after that.
                            Ui.Until(() => Ui.Get<ToolStripButton>(p, "b_Confirmare").Enabled);
                            var bs = Ui.Get<BindingSource>(p, "bS_GetPartenerAdresa");
                            shown[item] = bs.Cast<DataRowView>().Select(r => (string)r["Nume"]).ToArray();
                            // Confirming takes the current row, and the receiver values read next
                            // come from the first name listed.
                            Ui.Click(p, "b_Confirmare");
                        });
                        On<Notificare>(dialogs, errors, h =>
                        {
                            Ui.Click(h, "b_Partener");
                            // Reads what the chosen partner filled into the header: MBA, name,
                            // town, country and email, then whether it is marked external.
                            receiver.AddRange(new[] { "cB_MBATo", "d_R_Nume", "d_R_Localitate", "d_R_Tara", "d_R_email" }.Select(c => Text(h, c)));
                            receiver.Add(Ui.Get<CheckBox>(h, "cB_R_Extern").Checked.ToString());
                            Ui.Click(h, "b_Anulare");
                        });
                        Ui.Click(f, item);
                        // Both the recorded names and a closed header are needed before the next
                        // button is tried.
                        Ui.Until(() => shown.ContainsKey(item) && Application.OpenForms.Count == 2);
                    }
                });
                Assert.Empty(errors);
                Assert.False(partnerOnTransfer);
                Assert.True(senderKept);
                // Opening locations in order: the first header's sender and receiver, the
                // transfer's receiver, then the movement's sender.
                Assert.Equal(new[] { "RO-LAB1", "RO-LAB1", "RO-DEP2", "RO-LAB1" }, openedOn);
                Assert.Equal(new[] { "Selectie : RO-DEP2", "Selectie : RO-LAB1", "Selectie : RO-DEP2", "Selectie : RO-LAB9", "Locatia RO-LAB9 nu are adresa activa" }, dialogs.Messages);
                Assert.Equal(new[] { "Isotopes Trading SA", "Nuclear Fuel GmbH" }, shown["b_AdaugareExport"]);
                Assert.Equal(new[] { "Institutul de Fizica Atomica", "SC Radioprotectie SRL" }, shown["b_AdaugareMiscare"]);
                // The EXTR partner chosen on the export is marked external; the WRMZ one chosen on
                // the movement is not.
                Assert.Equal(new[] { "EXTR", "Isotopes Trading SA", "Lyon", "Franta", "contact@isotopes.example", "True",
                    "WRMZ", "Institutul de Fizica Atomica", "Magurele", "Romania", "ifa@ifa.example", "False" }, receiver);
            }
        }

        /// <summary>Opens the partners from a new EXPORT header's Selectare Partener, runs the job on them and leaves both.</summary>
        static void WithPartners(Dialogs dialogs, List<Exception> errors, Action<PartenerAdresaForm> job, string user = "detinator", string password = "Parola2024") =>
            WithList(dialogs, f =>
            {
                // Set once the job has run and Anulare has been clicked, even when the job throws.
                bool done = false;
                // Loaded: Confirmare is enabled on a filled list; an empty one says so first.
                dialogs.On<PartenerAdresaForm>(p => WhenLoaded(p, errors,
                    () => Ui.Get<ToolStripButton>(p, "b_Confirmare").Enabled || dialogs.Messages.Contains("Nu exista inregistrari ..."),
                    () => { try { job(p); } finally { done = true; Ui.Click(p, "b_Anulare"); } }));
                // Clicking Partener opens the partner list handled above; once that click returns,
                // the header is cancelled without saving.
                On<Notificare>(dialogs, errors, h => { Ui.Click(h, "b_Partener"); Ui.Click(h, "b_Anulare"); });
                Ui.Click(f, "b_AdaugareExport");
                // The job has run and only the main form and the list remain open.
                Ui.Until(() => done && Application.OpenForms.Count == 2);
            }, user, password);

        /// <summary>Answers the partner's details: notes the name it opens with, types the given boxes and confirms.</summary>
        static void Detaliu(Dialogs dialogs, List<Exception> errors, List<string> openedWith, params string[] boxesAndTexts) =>
            On<PartenerAdresaDetaliu>(dialogs, errors, d =>
            {
                // Records the name box as the details open: empty for a new partner, the row's
                // name for an edit.
                openedWith.Add(Text(d, "numeTextBox"));
                for (int i = 0; i < boxesAndTexts.Length; i += 2)
                {
                    // Odd entries of boxesAndTexts are box names and even ones their texts, so the
                    // array must have an even length.
                    Ui.Type(d, boxesAndTexts[i], boxesAndTexts[i + 1]);
                    // What leaving the box does: its binding writes the text into the row.
                    Ui.Get<Control>(d, boxesAndTexts[i]).DataBindings[0].WriteValue();
                }
                // Confirming hands the row back to the partner list, which then saves it.
                Ui.Click(d, "b_Confirmare");
            });

        static DataTable Partners(PartenerAdresaForm p) => Ui.Get<DS_PartenerAdresa>(p, "dS_PartenerAdresa").GetPartenerAdresa;

        [Fact]
        public void Partners_ListFilterAddModifyDelete()
        {
            using (new StandIn())
            using (var dialogs = new Dialogs())
            {
                var errors = new List<Exception>();
                var visible = new List<int>();
                var openedWith = new List<string>();
                WithPartners(dialogs, errors, p =>
                {
                    var bs = Ui.Get<BindingSource>(p, "bS_GetPartenerAdresa");
                    // Counts rows shown through the binding source: the list opens showing two of
                    // its four partners, DoarInterni keeps two and FaraFiltru shows all four.
                    visible.Add(bs.Count);
                    Ui.Click(p, "b_DoarInterni");
                    visible.Add(bs.Count);
                    Ui.Click(p, "b_FaraFiltru");
                    visible.Add(bs.Count);

                    // A new external partner, typed with name, town, country and MBA.
                    Detaliu(dialogs, errors, openedWith, "numeTextBox", "Atomic Services Ltd", "localitateTextBox", "Londra", "taraTextBox", "Marea Britanie", "mBAComboBox", "EXTR");
                    Ui.Click(p, "b_Adaugare");
                    // Four partners plus the new one make five, and no pending changes means the
                    // save went through.
                    Ui.Until(() => Partners(p).Rows.Count == 5 && Partners(p).GetChanges() == null);

                    // The row view is kept live so the wait sees Localitate change after the edit.
                    var row = Go(p, "bS_GetPartenerAdresa", "Nume", "Atomic Services Ltd");
                    Detaliu(dialogs, errors, openedWith, "localitateTextBox", "Manchester");
                    Ui.Click(p, "b_Modificare");
                    Ui.Until(() => (string)row["Localitate"] == "Manchester" && Partners(p).GetChanges() == null);
                    // Reads the partner back from the server for the remote user's id: the new
                    // town is stored and the other fields are unchanged.
                    var stored = Server<PartenerAdresaModel>("Notificari/PartenerAdresa/" + WRMZForm.IdRemoteUser).Single(x => x.Nume == "Atomic Services Ltd");
                    Assert.Equal(new[] { "Manchester", "Marea Britanie", "EXTR" }, new[] { stored.Localitate, stored.Tara, stored.MBA });

                    Go(p, "bS_GetPartenerAdresa", "Nume", "Isotopes Trading SA");
                    Ui.Click(p, "b_Stergere");
                    // Deleting one of the five leaves four, in the order the server returns them.
                    Ui.Until(() => Partners(p).Rows.Count == 4);
                    Assert.Equal(new[] { "Atomic Services Ltd", "Institutul de Fizica Atomica", "Nuclear Fuel GmbH", "SC Radioprotectie SRL" },
                        Server<PartenerAdresaModel>("Notificari/PartenerAdresa/" + WRMZForm.IdRemoteUser).Select(x => x.Nume));
                });
                Assert.Empty(errors);
                Assert.Equal(new[] { 2, 2, 4 }, visible);
                // The details open empty for the add and with the partner's name for the edit.
                Assert.Equal(new[] { "", "Atomic Services Ltd" }, openedWith);
                Assert.Equal(new[] { "Sigur stergeti inregistrarea curenta?" }, dialogs.Messages);
            }
        }

        [Fact]
        public void Partners_ARefusedSaveKeepsTheLoadedList_AnEmptyListOffersNoModificare()
        {
            using (new StandIn())
            using (var dialogs = new Dialogs())
            {
                var errors = new List<Exception>();
                var kept = new List<string>();
                bool modificare = true;
                WithPartners(dialogs, errors, p =>
                {
                    // Only the town is typed, so the new partner has no name and the server
                    // answers BadRequest.
                    Detaliu(dialogs, errors, new List<string>(), "localitateTextBox", "Cluj");
                    Ui.Click(p, "b_Adaugare");
                    // The refusal is the only message, and the list is left with no pending
                    // change.
                    Ui.Until(() => dialogs.Messages.Count == 1 && Partners(p).GetChanges() == null);
                    // The names still listed after the refusal; the check below expects the four
                    // loaded rows and no added one.
                    kept.AddRange(Partners(p).Rows.Cast<DataRow>().Select(r => (string)r["Nume"]));
                });
                // A second sign-in as another user, whose partner list is empty, records only
                // whether Modificare is enabled.
                WithPartners(dialogs, errors, p => modificare = Ui.Get<ToolStripButton>(p, "b_Modificare").Enabled, "laborator", "Laborator2024");
                Assert.Empty(errors);
                Assert.Equal(4, kept.Count);
                Assert.False(modificare);
                Assert.Equal("Eroare! StatusCode: BadRequest Reason: Numele partenerului lipseste", dialogs.Messages[0]);
            }
        }

        /// <summary>Opens Inregistrari of a notification, runs the job on its lines once loaded and closes them.</summary>
        static void WithLines(NotificareForm f, Dialogs dialogs, List<Exception> errors, Guid id, Action<GeneralLedgerForm> job)
        {
            // Set once the job has run and the form is closing, even when the job throws.
            bool done = false;
            // Loaded: ValidareControale has enabled Adaugare, or Modificare when locked.
            dialogs.On<GeneralLedgerForm>(g => WhenLoaded(g, errors,
                () => Ui.Get<ToolStripItem>(g, "b_Adaugare").Enabled || Ui.Get<ToolStripItem>(g, "b_Modificare").Enabled,
                () => { try { job(g); } finally { done = true; g.Close(); } }));
            // Makes the notification current so Inregistrari opens its lines.
            Go(f, "bS_Notificare", "IdNotificare", id);
            Ui.Click(f, "b_Inregistrari");
            // The job has run and only the main form and the list remain open.
            Ui.Until(() => done && Application.OpenForms.Count == 2);
        }

        /// <summary>
        /// Lines table behind the ledger grid.
        /// </summary>
        static DataTable GL(GeneralLedgerForm g) => Ui.Get<DS_Notificari>(g, "dS_Notificari").GeneralLedger;

        /// <summary>Answers a line: picks the batch code from Selectare Coduri, types the given boxes and confirms.</summary>
        static void Record(Dialogs dialogs, List<Exception> errors, string batch, params string[] boxesAndTexts)
        {
            On<BatchListForm>(dialogs, errors, b =>
            {
                var grid = Ui.Get<DataGridView>(b, "dGV_BatchList");
                // Makes the row with the matching batch current; Single throws when the code is
                // missing or listed twice, and On collects that as a failure.
                grid.CurrentCell = grid.Rows.Cast<DataGridViewRow>().Single(r => (string)r.Cells["batchColumn"].Value == batch).Cells[0];
                Ui.Click(b, "b_Confirmare");
            });
            On<GeneralLedgerRecord>(dialogs, errors, r =>
            {
                // A null batch leaves the line's batch as it is, which the edits use.
                if (batch != null)
                    Ui.Click(r, "b_GetBatch");
                for (int i = 0; i < boxesAndTexts.Length; i += 2)
                    Ui.Type(r, boxesAndTexts[i], boxesAndTexts[i + 1]);
                Ui.Click(r, "b_Confirmare");
            });
        }

        [Fact]
        public void Lines_AddModifyDelete_ATransferLineGetsItsMirrorAtTheReceivingLocation()
        {
            using (new StandIn())
            using (var dialogs = new Dialogs())
            {
                var errors = new List<Exception>();
                var labels = new List<string>();
                WithList(dialogs, f =>
                {
                    WithLines(f, dialogs, errors, Export, g =>
                    {
                        // Header labels read once the lines form has loaded: holder with location,
                        // partner, movement date.
                        labels.AddRange(new[] { "lbl_DateDetinator", "lbl_DatePartener", "lbl_DataMiscarii" }.Select(l => g.Controls.Find(l, true)[0].Text));
                        // A new line for batch RO-NAT-010 with 3 items weighing 2.500.
                        Record(dialogs, errors, "RO-NAT-010", "itemsTextBox", "3", "elementWeightTextBox", "2.500");
                        Ui.Click(g, "b_Adaugare");
                        // The one existing line plus the added one, in both the table and the
                        // grid.
                        Ui.Until(() => GL(g).Rows.Count == 2 && !g.UseWaitCursor);
                        Assert.Equal(2, Ui.Get<DataGridView>(g, "dGV_GeneralLedger").RowCount);
                        var added = Lines(Export)[1];
                        Assert.Equal(new object[] { "RO-NAT-010", "Azotat de uranil", "N", "RO-LAB1", "EXTR", 2m, 3m, 2.5m, true, new DateTime(2026, 10, 6) },
                            new object[] { added.Batch, added.InstalatieDenumire, added.ElementCategory, added.BatchLocationCode, added.MBATo, added.LineNumber, added.Items, added.ElementWeight, added.Iesire, added.AccountingDate });

                        Go(g, "bS_GeneralLedger", "LineNumber", 2m);
                        Record(dialogs, errors, null, "documentTextBox", "PV 12/2026");
                        Ui.Click(g, "b_Modificare");
                        Ui.Until(() => !g.UseWaitCursor && Lines(Export)[1].Document == "PV 12/2026");

                        Ui.Click(g, "b_Stergere");
                        Ui.Until(() => GL(g).Rows.Count == 1 && !g.UseWaitCursor);
                        Assert.Equal(new[] { "RO-DU-002" }, Lines(Export).Select(l => l.Batch));
                    });

                    // One added transfer line becomes two rows: the exit at the sending location
                    // and its mirror entry at the receiving one, so two lines become four.
                    WithLines(f, dialogs, errors, Transfer, g =>
                    {
                        Record(dialogs, errors, "RO-TH-020", "itemsTextBox", "1", "elementWeightTextBox", "0.750");
                        Ui.Click(g, "b_Adaugare");
                        Ui.Until(() => GL(g).Rows.Count == 4 && !g.UseWaitCursor);
                        Assert.Equal(4, Ui.Get<DataGridView>(g, "dGV_GeneralLedger").RowCount);
                    });
                    Assert.Equal(new[] { "1 RO-DU-001 RO-LAB1 True", "2 RO-DU-001 RO-DEP2 False", "3 RO-TH-020 RO-LAB1 True", "4 RO-TH-020 RO-DEP2 False" },
                        Lines(Transfer).Select(l => $"{l.LineNumber:0} {l.Batch} {l.BatchLocationCode} {l.Iesire}"));
                });
                Assert.Empty(errors);
                Assert.Equal(new[] { "Detinator: SC Exemplu Nuclear SRL RO-LAB1", "Partener: Nuclear Fuel GmbH ", "06.10.2026" }, labels);
                // Each add asks for confirmation, and the delete asks too.
                Assert.Equal(new[] { "Confirmati alegerea facuta?", "Sigur stergeti inregistrarea curenta?", "Confirmati alegerea facuta?" }, dialogs.Messages);
            }
        }

        [Fact]
        public void Lines_OfAValidatedNotificationAreLockedAndAnAddIsRefused()
        {
            using (new StandIn())
            using (var dialogs = new Dialogs())
            {
                var errors = new List<Exception>();
                var state = new List<bool>();
                WithList(dialogs, f =>
                {
                    WithLines(f, dialogs, errors, Import, g =>
                    {
                        // On the validated IMPORT only Modificare is enabled.
                        state.AddRange(new[] { "b_Adaugare", "b_Modificare", "b_Stergere" }.Select(b => Ui.Get<ToolStripItem>(g, b).Enabled));
                        On<GeneralLedgerRecord>(dialogs, errors, r =>
                        {
                            // The line opens with Confirmare disabled and the items box read-only.
                            state.Add(Ui.Get<Button>(r, "b_Confirmare").Enabled);
                            state.Add(Ui.Get<TextBox>(r, "itemsTextBox").ReadOnly);
                            Ui.Click(r, "b_Anulare");
                        });
                        Ui.Click(g, "b_Modificare");
                        // Three button states plus the two line states make five entries.
                        Ui.Until(() => state.Count == 5);
                    });
                    WithLines(f, dialogs, errors, Miscare, g =>
                    {
                        // MISCARE opens with no lines, the first message, and the server then
                        // refuses the add because the notification is validated.
                        Record(dialogs, errors, "RO-DU-001", "itemsTextBox", "1");
                        Ui.Click(g, "b_Adaugare");
                        // Three messages and three open forms (main, list, lines) mean the line
                        // form has closed after the refusal.
                        Ui.Until(() => dialogs.Messages.Count == 3 && Application.OpenForms.Count == 3);
                        Ui.Pump();
                        // The refused line leaves the grid, and with no rows there is nothing to print.
                        state.Add(Ui.Get<DataGridView>(g, "dGV_GeneralLedger").RowCount == 0 && GL(g).Rows.Count == 0);
                        state.Add(Ui.Get<ToolStripItem>(g, "b_Tiparire").Enabled);
                    });
                    // The refused line was never stored.
                    Assert.Empty(Lines(Miscare));
                });
                Assert.Empty(errors);
                // Three button states, two read-only checks, the empty grid and the disabled
                // Tiparire, in the order they were added.
                Assert.Equal(new[] { false, true, false, false, true, true, false }, state);
                Assert.Equal(new[] { "Nu exista inregistrari pentru Notificarea aceasta...", "Confirmati alegerea facuta?",
                    "Eroare! StatusCode: BadRequest Reason: Notificarea este validata si nu mai poate fi modificata" }, dialogs.Messages);
            }
        }

        [Fact]
        public void Lines_ANumberThatDoesNotParseIsToldAndNotSaved_ARefusedEditKeepsTheSavedLine()
        {
            using (new StandIn())
            using (var dialogs = new Dialogs())
            {
                var errors = new List<Exception>();
                var kept = new List<string>();
                WithList(dialogs, f =>
                {
                    WithLines(f, dialogs, errors, Export, g =>
                    {
                        // Items the box's binding takes but decimal.Parse does not: Confirm says so, and the line is given up.
                        Record(dialogs, errors, "RO-NAT-010");
                        On<GeneralLedgerRecord>(dialogs, errors, r =>
                        {
                            Ui.Click(r, "b_GetBatch");
                            // 1e3 is typed into the items box, so Confirm shows the not-a-number
                            // message and Anulare then gives the line up.
                            Ui.Type(r, "itemsTextBox", "1e3");
                            Ui.Click(r, "b_Confirmare");
                            Ui.Click(r, "b_Anulare");
                        });
                        Ui.Click(g, "b_Adaugare");
                        // Two messages, the confirmation and the number warning, with three open
                        // forms: the line form has closed.
                        Ui.Until(() => dialogs.Messages.Count == 2 && Application.OpenForms.Count == 3);
                        Ui.Pump();
                        // The table still holds only the original line.
                        kept.Add(GL(g).Rows.Count.ToString());

                        Record(dialogs, errors, "RO-NAT-010", "itemsTextBox", "3");
                        Ui.Click(g, "b_Adaugare");
                        Ui.Until(() => GL(g).Rows.Count == 2 && !g.UseWaitCursor);

                        // Another session deletes the line; an edit of it is refused and the grid keeps what was saved.
                        var added = Go(g, "bS_GeneralLedger", "LineNumber", 2m);
                        // Deletes the new line straight on the server, as another session would.
                        Assert.True(Program.WSHttpClient.DeleteAsync("Notificari/GL/" + added["IdGeneralLedger"]).Result.IsSuccessStatusCode);
                        Record(dialogs, errors, null, "itemsTextBox", "5", "documentTextBox", "PV 13/2026");
                        Ui.Click(g, "b_Modificare");
                        // The edit ends with the server's NotFound message as the fourth box.
                        Ui.Until(() => dialogs.Messages.Count == 4 && !g.UseWaitCursor);
                        Ui.Pump();
                        kept.AddRange(GL(g).Rows.Cast<DataRow>().Select(l => $"{l["LineNumber"]:0} {l["Batch"]} {l["Items"]:0} '{l["Document"]}'"));
                        // The grid still shows both rows after the refusal.
                        kept.Add(Ui.Get<DataGridView>(g, "dGV_GeneralLedger").RowCount.ToString());
                    });
                });
                Assert.Empty(errors);
                // One row after the given-up line, then the two kept rows, then a grid count of
                // two.
                Assert.Equal(new[] { "1", "1 RO-DU-002 1 ''", "2 RO-NAT-010 3 ''", "2" }, kept);
                Assert.Equal(new[] { "Confirmati alegerea facuta?", "Numar linie, cantitate si mase trebuie sa fie numere!", "Confirmati alegerea facuta?",
                    "Eroare! StatusCode: NotFound Reason: Notificarea nu exista" }, dialogs.Messages);
            }
        }

        [Fact]
        public void Print_CNCANAndWordFormatsOfAnExitAndAnEntry()
        {
            using (new StandIn())
            using (var dialogs = new Dialogs())
            {
                var errors = new List<Exception>();
                var reports = new List<string>();
                // Registered once before the list opens; the four reports collected show it
                // answers every print form the clicks open.
                On<PrintNotificareForm>(dialogs, errors, pf =>
                {
                    var viewer = Ui.Get<ReportViewer>(pf, "rV_NotificarePrint");
                    // ReportText is empty until the report has rendered.
                    Ui.Until(() => viewer.ReportText.Length > 0);
                    reports.Add(viewer.ReportText);
                    pf.Close();
                });
                WithList(dialogs, f =>
                {
                    WithLines(f, dialogs, errors, Export, g =>
                    {
                        // An exit prints the PrintNotificare pair; the IMPORT entry below prints
                        // the PrintNotificareIntrare pair.
                        Ui.Click(g, "b_TiparireFormatCNCAN");
                        Ui.Click(g, "b_TiparireAntetWord");
                    });
                    WithLines(f, dialogs, errors, Import, g =>
                    {
                        Ui.Click(g, "b_TiparireFormatCNCAN");
                        Ui.Click(g, "b_TiparireAntetWord");
                    });
                });
                Assert.Empty(errors);
                // Each report's first text line names its file; dropping the namespace prefix and
                // the .rdlc extension leaves the bare report name.
                Assert.Equal(new[] { "PrintNotificare", "Word_PrintNotificare", "PrintNotificareIntrare", "Word_PrintNotificareIntrare" },
                    reports.Select(r => r.Split('\n')[0].Replace("Raport: RensaVio.Dosare.Notificari.", "").Replace(".rdlc", "").Trim()));
                // One row: the header's fields joined to its line's.
                var rows = reports[0].Split('\n').Where(l => l.Trim().Length > 0).ToList();
                // Four non-empty lines, the last of them the data row checked next.
                Assert.Equal(4, rows.Count);
                // The data row holds the header's type, partner, address and transport document
                // alongside its line's batch and item name.
                Assert.All(new[] { "EXPORT", "Nuclear Fuel GmbH", "Str. Atomistilor nr. 1", "CMR 4411", "RO-DU-002", "Colimator uraniu saracit" }, v => Assert.Contains(v, rows[3]));
                // Both entry reports carry the IMPORT notification's batch.
                Assert.Contains("RO-NAT-010", reports[2]);
                Assert.Contains("RO-NAT-010", reports[3]);
            }
        }
    }
}
