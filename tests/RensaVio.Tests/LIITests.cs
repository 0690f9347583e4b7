/*
 * xUnit tests drive the inventory forms through their UI. Each test signs in through SignInTests,
 * opens the inventory list from the main menu, then clicks buttons, types into controls and reads
 * the DataRowView behind each grid row. Modal pairs an action that opens a form with a handler
 * registered on Dialogs, so the job runs while that form is shown and its exception surfaces in
 * the test. Dialogs also gathers message box texts, which tests check at the end. Waits poll with
 * Ui.Until for conditions such as the wait cursor clearing or the lines table holding no pending
 * changes.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Net.Http;
using System.Runtime.ExceptionServices;
using System.Windows.Forms;
using Microsoft.Reporting.WinForms;
using RensaVio.Dosare;
using RensaVio.Dosare.LII;
using Xunit;

namespace RensaVio.Tests
{
    /// <summary>Inventories: list, headers, lines, codes, printing and the comparison of two.</summary>
    public class LIITests
    {
        /// <summary>
        /// Id of a dossier: the list opened for it shows only the inventory dated 30 June 2026, and
        /// the Mesaje test expects it from the inventory in row 1.
        /// </summary>
        static readonly Guid Dosar102 = new Guid("b1100000-0000-0000-0000-000000000102");

        /// <summary>
        /// Runs the job in the modal form of type T that open shows, closes it, and rethrows what
        /// the job threw.
        /// </summary>
        static void Modal<T>(Dialogs dialogs, Action open, Action<T> job) where T : Form
        {
            // The job's exception is kept here instead of escaping the handler, and is rethrown
            // once open has returned.
            Exception failure = null;
            // Set in the finally, so the wait below also ends when the job throws.
            bool done = false;
            // The handler must be registered before open runs, because the form is shown from
            // inside open.
            dialogs.On<T>(f =>
            {
                try { job(f); }
                catch (Exception e) { failure = e; }
                finally { if (f.Visible && f.DialogResult == DialogResult.None) f.Close(); done = true; }
            });
            open();
            // Covers the case where open returns before the handler has finished.
            Ui.Until(() => done);
            if (failure != null)
                ExceptionDispatchInfo.Capture(failure).Throw();
        }

        /// <summary>Signs in and runs the job in Inventare → Consultare Lista Inventare.</summary>
        static void InList(Dialogs dialogs, Action<LII_Form> job)
        {
            // Each call starts its own main form, which is disposed when the job is done.
            using (var main = SignInTests.Start())
            {
                SignInTests.SignIn(main, dialogs);
                Modal<LII_Form>(dialogs, () => Ui.Click(main, "consultareListaInventareToolStripMenuItem"), f =>
                {
                    // Ends either when a message box has been raised or when the list holds rows,
                    // so a list that loads empty does not wait forever as long as a message is
                    // shown.
                    Ui.Until(() => dialogs.Messages.Count > 0 || Grid(f).RowCount > 0);
                    job(f);
                });
            }
        }

        /// <summary>
        /// The header grid on the list form; on any other form, the lines grid.
        /// </summary>
        static DataGridView Grid(Form f) => Ui.Get<DataGridView>(f, f is LII_Form ? "dGV_LII_Header" : "dGV_LII_Date");

        /// <summary>Clears both dates of the filter and refreshes: every inventory of the holder.</summary>
        static void AllInventories(LII_Form f, int count)
        {
            // The two cancel buttons clear the start and end bounds of the date filter.
            Ui.Click(f, "b_DataInitialaCancel");
            Ui.Click(f, "b_DataFinalaCancel");
            Refresh(f);
            // Later row indices assume this full, unfiltered list of three inventories.
            Assert.Equal(count, Grid(f).RowCount);
        }

        /// <summary>Refreshes the list, or waits for a request the form is making, until its answer is in.</summary>
        static void Refresh(Form f, bool click = true)
        {
            if (click)
                Ui.Click(f, "b_Refresh");
            // The form shows a wait cursor while its request runs. With click false, this only
            // waits for a request already in flight, such as the save after a modify dialog.
            Ui.Until(() => !f.UseWaitCursor);
        }

        /// <summary>
        /// CurrentCell must be a visible cell, so the row's cell in the first visible column is
        /// used. This makes that row current for the form's buttons.
        /// </summary>
        static void Select(DataGridView grid, int row) => grid.CurrentCell = grid.Rows[row].Cells[grid.Columns.Cast<DataGridViewColumn>().First(c => c.Visible).Index];

        /// <summary>
        /// Reads the bound row by column name rather than the shown cell, so hidden columns and
        /// display formats do not matter. Booleans come out as "True" or "False", and DBNull as "".
        /// </summary>
        static string Cell(DataGridView grid, int row, string property) =>
            Convert.ToString(((DataRowView)grid.Rows[row].DataBoundItem)[property]);

        /// <summary>
        /// One string per grid row, in display order.
        /// </summary>
        static List<string> Column(DataGridView grid, string property) =>
            Enumerable.Range(0, grid.RowCount).Select(i => Cell(grid, i, property)).ToList();

        /// <summary>Opens the lines of the inventory in the given row of the list.</summary>
        static void InDetail(Dialogs dialogs, LII_Form list, int row, Action<LII_Detaliu_Form> job)
        {
            // The row must be current before the click, because b_Vizualizare opens the current
            // row.
            Select(Grid(list), row);
            Modal<LII_Detaliu_Form>(dialogs, () => Ui.Click(list, "b_Vizualizare"), f =>
            {
                // An enabled b_Adaugare is taken as the sign that the lines have loaded.
                Ui.Until(() => Ui.Get<ToolStripItem>(f, "b_Adaugare").Enabled);
                job(f);
            });
        }


        static DS_LII Data(Form f) => Ui.Get<DS_LII>(f, "dS_LII");

        /// <summary>Waits until the lines' request has come back and the table is accepted or rolled back.</summary>
        static void Settled(LII_Detaliu_Form f) => Ui.Until(() => Data(f).LII_Date.GetChanges() == null && !f.UseWaitCursor);

        /// <summary>
        /// Fills a line dialog: picks the code in BatchListForm, the location, the items and the
        /// element weight, and, when a zone is given, marks the line outside the location with it.
        /// </summary>
        static void FillLine(Dialogs dialogs, Form r, string batch, string location, string items, string weight, string zone = null)
        {
            // The code has to be picked first, through the picker that b_GetBatch opens.
            Modal<BatchListForm>(dialogs, () => Ui.Click(r, "b_GetBatch"), b =>
            {
                var codes = Ui.Get<DataGridView>(b, "dGV_BatchList");
                // Single throws if the code is missing from the picker or listed more than once.
                Select(codes, Enumerable.Range(0, codes.RowCount).Single(i => Cell(codes, i, "Batch") == batch));
                Ui.Click(b, "b_Confirmare");
            });
            var locations = Ui.Get<ComboBox>(r, "batchLocationCodeComboBox");
            // FindStringExact gives -1 for an unknown location, which leaves nothing selected.
            locations.SelectedIndex = locations.FindStringExact(location);
            Ui.Type(r, "itemsTextBox", items);
            Ui.Type(r, "elementWeightTextBox", weight);
            if (zone != null)
            {
                var outside = Ui.Get<CheckBox>(r, "inAfaraLocatieiCheckBox");
                // The check box and the combo box get focus before their values change, as they
                // would under a user's click.
                outside.Focus();
                outside.Checked = true;
                var zones = Ui.Get<ComboBox>(r, "mBAToComboBox");
                // The zone list is expected to be enabled only once the outside box is checked.
                Assert.True(zones.Enabled);
                zones.Focus();
                zones.SelectedIndex = zones.FindStringExact(zone);
            }
            Ui.Type(r, "commentTextBox", "test");
            // An enabled Confirmare means the form accepted the values filled in.
            Assert.True(Ui.Get<Button>(r, "b_Confirmare").Enabled);
            Ui.Click(r, "b_Confirmare");
        }

        [Fact]
        public void List_ShowsTheHoldersInventoriesAndFromADossierOnlyItsOwn()
        {
            using (new StandIn())
            using (var dialogs = new Dialogs())
            {
                InList(dialogs, f =>
                {
                    // A holder's batch number of four digits goes into the path as a number.
                    WRMZForm.BatchNo = 1012;
                    // Without date bounds the holder has three inventories.
                    AllInventories(f, 3);
                    Assert.Equal(new[] { "Ion Popescu", "Ion Popescu", "Maria Ionescu" }, Column(Grid(f), "Responsabil"));
                    // Only the first row is validated; the Headers test relies on this when it
                    // tries to delete row 0.
                    Assert.Equal(new[] { "True", "False", "False" }, Column(Grid(f), "Validat"));
                    Assert.Equal(new[] { "True", "True", "True" }, Column(Grid(f), "HasRecords"));

                    // Typed bounds are read as the form writes them, dd.MM.yyyy.
                    Ui.Type(f, "d_DataInitiala", "15.06.2026");
                    Ui.Type(f, "d_DataFinala", "15.11.2026");
                    Ui.Get<Control>(f, "d_DataInitiala").Focus();
                    Refresh(f);
                    // With bounds of 15 June to 15 November 2026, only the 30 June inventory is
                    // left; the one of 30 November falls outside.
                    Assert.Equal(new[] { new DateTime(2026, 6, 30) }, Enumerable.Range(0, Grid(f).RowCount).Select(i => (DateTime)((DataRowView)Grid(f).Rows[i].DataBoundItem)["Data"]));

                    // Opened as DosarMainForm.AccesInventar opens it for an Inventar dossier.
                    Modal<LII_Form>(dialogs, () =>
                    {
                        // The list form is the owner, and the properties are set as they are for
                        // an inventory dossier.
                        using (var fromDossier = new LII_Form { IdRemoteUser = WRMZForm.IdRemoteUser, BatchNo = WRMZForm.BatchNo, F_IdDosar = Dosar102 })
                            fromDossier.ShowDialog(f);
                    }, d =>
                    {
                        Ui.Until(() => Grid(d).RowCount > 0);
                        // Pumping a little longer means a late second row would still be counted
                        // below.
                        Ui.Pump(200);
                        Assert.Equal(new[] { new DateTime(2026, 6, 30) }, Enumerable.Range(0, 1).Select(i => ((DataRowView)Grid(d).Rows[i].DataBoundItem)["Data"]).Cast<DateTime>());
                        Assert.Equal(1, Grid(d).RowCount);
                        // Rows can be neither added nor deleted when the list is opened from a
                        // dossier.
                        Assert.False(Ui.Get<ToolStripItem>(d, "b_Adaugare").Enabled);
                        Assert.False(Ui.Get<ToolStripItem>(d, "b_Stergere").Enabled);
                    });
                });
                // Across the whole test exactly one message was shown, and it starts with "Atentie
                // !".
                Assert.StartsWith("Atentie !", dialogs.Messages.Single());
            }
        }

        [Fact]
        public void Headers_AddModifyAndDeleteTheLastSwitchesTheRowButtonsOff()
        {
            using (new StandIn())
            using (var dialogs = new Dialogs())
            {
                InList(dialogs, f =>
                {
                    // The current month holds no inventory yet: the new ones dated today are listed in it.
                    foreach (var responsabil in new[] { "Ion Pop", "Ana Pop" })
                        Modal<LII_HeaderForm>(dialogs, () => Ui.Click(f, "b_Adaugare"), h =>
                        {
                            // The date field is left at its default, which is today according to
                            // the comment above.
                            Ui.Get<Control>(h, "d_Data").Focus();
                            Ui.Type(h, "d_Responsabil", responsabil);
                            Ui.Click(h, "b_Confirmare");
                            // Waits for the dialog to hide itself after confirming, so Modal's
                            // finally finds it hidden and does not close it.
                            Ui.Until(() => !h.Visible);
                        });
                    // The second is stored too, though the first was current when it was added.
                    Assert.Equal(2, Data(f).LII_Header.Rows.Count);
                    Select(Grid(f), 1);
                    Modal<LII_HeaderForm>(dialogs, () => Ui.Click(f, "b_Modificare"), h =>
                    {
                        Ui.Type(h, "d_Responsabil", "Ana Popa");
                        Ui.Get<CheckBox>(h, "d_PIT").Focus();
                        Ui.Get<CheckBox>(h, "d_PIT").Checked = true;
                        Ui.Click(h, "b_Confirmare");
                    });
                    // First waits for the save the modify started, then reloads from the service,
                    // so the checks below read what was stored.
                    Refresh(f, false);
                    Refresh(f);
                    // The row is found by name, since the order after reloading is not assumed.
                    int row = Column(Grid(f), "Responsabil").IndexOf("Ana Popa");
                    Assert.Equal(DateTime.Today, (DateTime)((DataRowView)Grid(f).Rows[row].DataBoundItem)["Data"]);
                    Assert.Equal("True", Cell(Grid(f), row, "PIT"));

                    // Each delete acts on the current row. Waiting for the count keeps the second
                    // click from running before the first row is gone.
                    foreach (int left in new[] { 1, 0 })
                    {
                        Ui.Click(f, "b_Stergere");
                        Ui.Until(() => Grid(f).RowCount == left);
                    }
                    // With no rows left, every button that acts on a row is off.
                    Assert.False(Ui.Get<ToolStripItem>(f, "b_Modificare").Enabled);
                    Assert.False(Ui.Get<ToolStripItem>(f, "b_Stergere").Enabled);
                    Assert.False(Ui.Get<Button>(f, "b_Mesaje").Enabled);
                    // A reload from the service shows that both deletes were stored.
                    Refresh(f);
                    Assert.Equal(0, Grid(f).RowCount);
                });
            }
        }

        [Fact]
        public void Headers_ACancelledAddKeepsTheListAndAValidatedOneIsNotDeleted()
        {
            using (new StandIn())
            using (var dialogs = new Dialogs())
            {
                InList(dialogs, f =>
                {
                    AllInventories(f, 3);
                    // Anulare closes the header dialog without adding anything.
                    Modal<LII_HeaderForm>(dialogs, () => Ui.Click(f, "b_Adaugare"), h => Ui.Click(h, "b_Anulare"));
                    Assert.Equal(3, Grid(f).RowCount);

                    // Row 0 is the validated inventory.
                    Select(Grid(f), 0);
                    Ui.Click(f, "b_Stergere");
                    Assert.Equal("NU se poate sterge o inregistrare Validata!", dialogs.Messages.Last());
                    // After a reload, the validated row is still stored.
                    Refresh(f);
                    Assert.Equal(3, Grid(f).RowCount);
                });
            }
        }

        [Fact]
        public void Mesaje_OpensTheDossierOfTheInventory()
        {
            using (new StandIn())
            using (var dialogs = new Dialogs())
            {
                // Stays empty unless a dossier form is shown.
                Guid opened = Guid.Empty;
                InList(dialogs, f =>
                {
                    AllInventories(f, 3);
                    // Row 1 is the inventory that belongs to Dosar102.
                    Select(Grid(f), 1);
                    Modal<DosarMainForm>(dialogs, () => Ui.Click(f, "b_Mesaje"), d => opened = d.F_IdDosar);
                });
                Assert.Equal(Dosar102, opened);
            }
        }

        [Fact]
        public void Lines_AddBothKindsMoveOneToTheTopAndDeleteItRenumbersTheRest()
        {
            using (new StandIn())
            using (var dialogs = new Dialogs())
            {
                InList(dialogs, list =>
                {
                    AllInventories(list, 3);
                    // Row 2 is the 30 November inventory. Its three lines total 5 items and 217.1
                    // element weight.
                    InDetail(dialogs, list, 2, f =>
                    {
                        // Formatted with the current culture, as the form formats them, so the
                        // test does not depend on the machine's culture.
                        Assert.Equal(5m.ToString("N0"), Ui.Get<Control>(f, "suma_Items").Text);
                        Assert.Equal(217.1m.ToString("N3"), Ui.Get<Control>(f, "suma_ElementWeight").Text);

                        // An INSTALATIE line with code RO-DU-002 in RO-DEP2, marked as outside the
                        // location with zone EXTR.
                        Modal<LII_DateRecord>(dialogs, () => Ui.Click(f, "adaugareINSTALATIEToolStripMenuItem"),
                            r => FillLine(dialogs, r, "RO-DU-002", "RO-DEP2", "1", "40", "EXTR"));
                        // The save of each line must return before the next one is added.
                        Settled(f);
                        Modal<LII_DateCompusiRecord>(dialogs, () => Ui.Click(f, "adaugareCOMPUSCHIMICToolStripMenuItem"),
                            r => FillLine(dialogs, r, "RO-TH-020", "RO-LAB1", "2", "8"));
                        Settled(f);
                        // The two new lines follow the existing three as numbers 4 and 5.
                        Assert.Equal(new[] { "1", "2", "3", "4", "5" }, Column(Grid(f), "NrCrt"));

                        // The compound added last moves to the top; the others shift down.
                        Select(Grid(f), 4);
                        Modal<LII_DateCompusiRecord>(dialogs, () => Ui.Click(f, "b_Modificare"), r =>
                        {
                            // Number 1 moves the compound to the top, so the previous numbers 1 to
                            // 4 become 2 to 5.
                            Ui.Type(r, "nrCrtTextBox", "1");
                            Ui.Type(r, "commentTextBox", "mutat");
                            Ui.Click(r, "b_Confirmare");
                        });
                        Settled(f);

                        // Deleting the first line renumbers the rest from 1.
                        Select(Grid(f), 0);
                        Ui.Click(f, "b_Stergere");
                        Ui.Until(() => Grid(f).RowCount == 4);
                        Settled(f);
                    });
                    // Opened again so the lines are read back from the service.
                    InDetail(dialogs, list, 2, f =>
                    {
                        // Trace: TH-020 (new), DU-001, NAT-010, TH-020 (old), DU-002 are numbered
                        // 1 to 5. Deleting the first gives DU-001, NAT-010, TH-020, DU-002,
                        // numbered 1 to 4.
                        Assert.Equal(new[] { "1", "2", "3", "4" }, Column(Grid(f), "NrCrt"));
                        Assert.Equal(new[] { "RO-DU-001", "RO-NAT-010", "RO-TH-020", "RO-DU-002" }, Column(Grid(f), "Batch"));
                        Assert.Equal(new[] { "RO-LAB1", "RO-DEP2", "RO-DEP2", "RO-DEP2" }, Column(Grid(f), "BatchLocationCode"));
                        // Row 3 is the INSTALATIE line added first.
                        var added = (DataRowView)Grid(f).Rows[3].DataBoundItem;
                        // Read back: the kind, the name that belongs to the code, the zone, the
                        // outside flag, and items and weight as decimals.
                        Assert.Equal(new object[] { "INSTALATII", "Colimator uraniu saracit", "EXTR", true, 1m, 40m },
                            new[] { "TipMN", "InstalatieDenumire", "MBATo", "InAfaraLocatiei", "Items", "ElementWeight" }.Select(c => added[c]));
                    });
                });
                // The first message is skipped. The rest are two confirmation questions and the
                // delete question, in that order.
                Assert.Equal(new[] { "Confirmati alegerea facuta?", "Confirmati alegerea facuta?", "Sigur Stergeti inregistrarea ?" }, dialogs.Messages.Skip(1));
            }
        }
        [Fact]
        public void Lines_ImportReplacesThemWithThePreviousInventorysLines()
        {
            using (new StandIn())
            using (var dialogs = new Dialogs())
            {
                InList(dialogs, list =>
                {
                    AllInventories(list, 3);
                    InDetail(dialogs, list, 2, f =>
                    {
                        Ui.Click(f, "b_Import");
                        // These are the codes of the 30 June inventory, the one before it,
                        // renumbered from 1.
                        Ui.Until(() => Column(Grid(f), "Batch").SequenceEqual(new[] { "RO-DU-001", "RO-DU-002", "RO-NAT-010" }));
                        Assert.Equal(new[] { "1", "2", "3" }, Column(Grid(f), "NrCrt"));
                    });
                    // Opening the inventory again shows that the imported lines were stored.
                    InDetail(dialogs, list, 2, f => Assert.Equal(new[] { "RO-DU-001", "RO-DU-002", "RO-NAT-010" }, Column(Grid(f), "Batch")));
                });
                // The last message starts with "ATENTIE !" in capitals, unlike the list's "Atentie
                // !".
                Assert.StartsWith("ATENTIE !", dialogs.Messages.Last());
            }
        }

        [Fact]
        public void Lines_WithNoCodeChosenCantBeConfirmedAndAFailedDeleteRenumbersNothing()
        {
            using (var standIn = new StandIn())
            using (var dialogs = new Dialogs())
            {
                InList(dialogs, list =>
                {
                    AllInventories(list, 3);
                    InDetail(dialogs, list, 2, f =>
                    {
                        // Starts as true, so the assertion below proves the job really read a
                        // disabled button.
                        bool confirmEnabled = true;
                        Modal<LII_DateRecord>(dialogs, () => Ui.Click(f, "adaugareINSTALATIEToolStripMenuItem"), r =>
                        {
                            // Items are filled in, but no code is chosen.
                            Ui.Type(r, "itemsTextBox", "1");
                            confirmEnabled = Ui.Get<Button>(r, "b_Confirmare").Enabled;
                            Ui.Click(r, "b_Anulare");
                        });
                        Settled(f);
                        Assert.False(confirmEnabled);
                        Assert.Equal(3, Grid(f).RowCount);

                        // The code picker closed without a choice leaves the compound with no code.
                        string batch = null;
                        Modal<LII_DateCompusiRecord>(dialogs, () => Ui.Click(f, "adaugareCOMPUSCHIMICToolStripMenuItem"), r =>
                        {
                            // The empty job lets Modal's finally close the picker without a
                            // choice.
                            Modal<BatchListForm>(dialogs, () => Ui.Click(r, "b_GetBatch"), b => { });
                            batch = Ui.Get<Control>(r, "batchTextBox").Text;
                            confirmEnabled = Ui.Get<Button>(r, "b_Confirmare").Enabled;
                            Ui.Click(r, "b_Anulare");
                        });
                        Settled(f);
                        Assert.Equal("", batch);
                        Assert.False(confirmEnabled);

                        // The first line is gone from the service already: its delete fails.
                        standIn.Send(HttpMethod.Delete, "LII/Date/" + Cell(Grid(f), 0, "IdLII_Date"), bearer: Program.WSHttpClient.DefaultRequestHeaders.Authorization.Parameter);
                        Select(Grid(f), 0);
                        Ui.Click(f, "b_Stergere");
                        // Waits for the error message that the failed delete raises.
                        Ui.Until(() => dialogs.Messages.Any(m => m.StartsWith("Eroare!")));
                        // Lets the handlers that run after the message finish before the table is
                        // checked.
                        Ui.Pump();
                        Settled(f);
                        // All three rows remain and nothing is renumbered.
                        Assert.Equal(3, Grid(f).RowCount);
                    });
                });
                // Exactly one error was shown: the service's NotFound answer together with its
                // reason.
                Assert.Equal(new[] { "Eroare! StatusCode: NotFound Reason: Linia de inventar nu exista" }, dialogs.Messages.Where(m => m.StartsWith("Eroare!")));
            }
        }

        [Fact]
        public void Lines_OfAHolderWithNoLocationsOfferNoLocationToChoose()
        {
            using (new StandIn())
            using (var dialogs = new Dialogs())
            {
                var offered = new List<int>();
                InList(dialogs, list =>
                {
                    AllInventories(list, 3);
                    InDetail(dialogs, list, 2, f =>
                    {
                        // The service has no location of the holder.
                        typeof(LII_Detaliu_Form).GetField("dT_BatchLocationList", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance)
                            .SetValue(f, new DS_LII.GetBTCLocationListDataTable());
                        // Modificare opens the form that matches the line's kind: LII_DateRecord
                        // for row 0 and LII_DateCompusiRecord for row 1.
                        Select(Grid(f), 0);
                        Modal<LII_DateRecord>(dialogs, () => Ui.Click(f, "b_Modificare"), r =>
                        {
                            offered.Add(Ui.Get<ComboBox>(r, "batchLocationCodeComboBox").Items.Count);
                            Ui.Click(r, "b_Anulare");
                        });
                        Settled(f);
                        Select(Grid(f), 1);
                        Modal<LII_DateCompusiRecord>(dialogs, () => Ui.Click(f, "b_Modificare"), r =>
                        {
                            offered.Add(Ui.Get<ComboBox>(r, "batchLocationCodeComboBox").Items.Count);
                            Ui.Click(r, "b_Anulare");
                        });
                        Settled(f);
                    });
                });
                // Neither line form offered any location.
                Assert.Equal(new[] { 0, 0 }, offered);
            }
        }

        [Fact]
        public void Record_WithItemsNotANumberStaysOpenAndLeavesTheLineAsItWas()
        {
            using (new StandIn())
            using (var dialogs = new Dialogs())
            {
                InList(dialogs, list =>
                {
                    AllInventories(list, 3);
                    InDetail(dialogs, list, 2, f =>
                    {
                        // The first line, which holds 3 items, edited directly through LII_Record.
                        DataRow line = ((DataRowView)Grid(f).Rows[0].DataBoundItem).Row;
                        var locations = new DS_LII.GetBTCLocationListDataTable();
                        // A single location row; the values follow the table's column order.
                        locations.Rows.Add(12, "RO", "RO-LAB1");
                        using (var record = new LII_Record { DR = line, DT_GetBTCLocationList = locations, DT_GetZona = new DS_LII.GetZonaDataTable(),
                                                             DT_GetBatchListForLii = new DS_LII.GetBatchListForLiiDataTable() })
                            Modal<LII_Record>(dialogs, () => record.ShowDialog(f), r =>
                            {
                                // Items left empty is not a number.
                                Ui.Type(r, "d_Items", "");
                                Ui.Click(r, "b_Confirmare");
                                Ui.Pump(200);
                                // After the warning the record form stays open.
                                Assert.True(r.Visible);
                            });
                        // The row keeps its old value and has no pending change.
                        Assert.Equal(3m, line["Items"]);
                        Assert.Equal(DataRowState.Unchanged, line.RowState);
                    });
                });
                Assert.Equal("Items, ElementWeight si FissileWeight trebuie completate cu numere!", dialogs.Messages.Last());
            }
        }

        [Fact]
        public void Tiparire_ShowsTheLinesWithTheHeaderAndTheLocations()
        {
            using (new StandIn())
            using (var dialogs = new Dialogs())
            {
                string report = null;
                InList(dialogs, list =>
                {
                    AllInventories(list, 3);
                    // Prints the lines of the 30 November inventory in row 2.
                    InDetail(dialogs, list, 2, f => Modal<Print_LII_Form>(dialogs, () => Ui.Click(f, "b_Raport"), p =>
                    {
                        var viewer = Ui.Get<ReportViewer>(p, "rV_LIIPrint");
                        // Waits until the viewer has produced its text.
                        Ui.Until(() => viewer.ReportText.Length > 0);
                        report = viewer.ReportText;
                    }));
                });
                // The first eight lines hold the report name, its parameters, a blank line and the
                // data source.
                Assert.Equal(new[] { "Raport: RensaVio.Dosare.LII.PrintLII.rdlc", "Data = 30.11.2026", "Holder = SC Exemplu Nuclear SRL", "PIL = false",
                    "Responsabil = Maria Ionescu", "Locatii = RO-LAB1, RO-DEP2", "", "Sursa de date: bS_LII_Date" }, report.Split('\n').Take(8).Select(l => l.TrimEnd('\r')));
                // After the column header line, every line longer than one character is a data
                // row; its fourth tab field is the code.
                Assert.Equal(new[] { "RO-DU-001", "RO-NAT-010", "RO-TH-020" }, report.Split('\n').Skip(9).Where(l => l.Length > 1).Select(l => l.Split('\t')[3]));
            }
        }

        [Fact]
        public void Comparare_ShowsPerBatchAndLocationBothInventoriesAndTheDifference()
        {
            using (new StandIn())
            using (var dialogs = new Dialogs())
            {
                string report = null;
                InList(dialogs, f =>
                {
                    AllInventories(f, 3);
                    // Clears the selection so that only rows 2 and 1 are selected.
                    Grid(f).ClearSelection();
                    Grid(f).Rows[2].Selected = true;
                    // Selected in reverse order, yet Data1 still comes out as the earlier date.
                    Grid(f).Rows[1].Selected = true;
                    Modal<Print_Comparare_LII_Form>(dialogs, () => Ui.Click(f, "comparareADouaInventareToolStripMenuItem"), p =>
                    {
                        var viewer = Ui.Get<ReportViewer>(p, "rV_ComparareLII");
                        Ui.Until(() => viewer.ReportText.Length > 0);
                        report = viewer.ReportText;
                    });
                });
                // Joins the values with tabs using the current culture. Decimals keep their scale,
                // so 150.0m is written as "150.0".
                Func<object[], string> row = values => string.Join("\t", values.Select(Convert.ToString));
                // Each difference is the second inventory minus the first. For RO-DU-001 that is
                // items 3 − 2 = 1 and weight 210.0 − 150.0 = 60.0. A code missing from one
                // inventory shows zeros there, as RO-TH-020 does in the first.
                Assert.Equal(new[] { "Raport: RensaVio.Dosare.LII.ComparareLII.rdlc", "Data1 = 30.06.2026", "Data2 = 30.11.2026", "Holder = SC Exemplu Nuclear SRL", "",
                    "Sursa de date: bS_LII_Comparare",
                    "Batch\tBatchLocationCode\tItems1\tElementWeight1\tFissileWeight1\tItems2\tElementWeight2\tFissileWeight2\tDiferentaItems\tDiferentaElementWeight\tDiferentaFissileWeight",
                    row(new object[] { "RO-DU-001", "RO-LAB1", 2m, 150.0m, 0m, 3m, 210.0m, 0m, 1m, 60.0m, 0m }),
                    row(new object[] { "RO-DU-002", "RO-LAB1", 1m, 40.0m, 0m, 0m, 0m, 0m, -1m, -40.0m, 0m }),
                    row(new object[] { "RO-NAT-010", "RO-DEP2", 1m, 2.3m, 0m, 1m, 2.1m, 0m, 0m, -0.2m, 0m }),
                    row(new object[] { "RO-TH-020", "RO-DEP2", 0m, 0m, 0m, 1m, 5.0m, 0m, 1m, 5.0m, 0m }) },
                    report.TrimEnd().Split('\n').Select(l => l.TrimEnd('\r')));
            }
        }

        [Fact]
        public void Comparare_WithOneInventorySelectedAsksForTwo()
        {
            using (new StandIn())
            using (var dialogs = new Dialogs())
            {
                bool opened = false;
                // Registered up front, so a comparison form that did open would be recorded and
                // closed.
                dialogs.On<Print_Comparare_LII_Form>(p => { opened = true; p.Close(); });
                InList(dialogs, f =>
                {
                    AllInventories(f, 3);
                    // Only one inventory is selected.
                    Select(Grid(f), 1);
                    Ui.Click(f, "comparareADouaInventareToolStripMenuItem");
                    // Gives a form time to appear, if one were going to.
                    Ui.Pump(200);
                });
                // The warning asks for two inventories, and no comparison form was shown.
                Assert.Equal("Selectati doua inventare pentru comparare !", dialogs.Messages.Last());
                Assert.False(opened);
            }
        }
    }
}
