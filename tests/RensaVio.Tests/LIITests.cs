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
        static readonly Guid Dosar102 = new Guid("b1100000-0000-0000-0000-000000000102");

        /// <summary>
        /// Runs the job in the modal form of type T that open shows, closes it, and rethrows what
        /// the job threw.
        /// </summary>
        static void Modal<T>(Dialogs dialogs, Action open, Action<T> job) where T : Form
        {
            Exception failure = null;
            dialogs.On<T>(f =>
            {
                try { job(f); }
                catch (Exception e) { failure = e; }
                finally { if (!f.IsDisposed && f.Visible) f.Close(); }
            });
            open();
            if (failure != null)
                ExceptionDispatchInfo.Capture(failure).Throw();
        }

        /// <summary>Signs in and runs the job in Inventare → Consultare Lista Inventare.</summary>
        static void InList(Dialogs dialogs, Action<LII_Form> job)
        {
            using (var main = SignInTests.Start())
            {
                SignInTests.SignIn(main, dialogs);
                Modal<LII_Form>(dialogs, () => Ui.Click(main, "consultareListaInventareToolStripMenuItem"), f =>
                {
                    Ui.Until(() => dialogs.Messages.Count > 0 || Grid(f).RowCount > 0);
                    job(f);
                });
            }
        }

        static DataGridView Grid(Form f) => Ui.Get<DataGridView>(f, f is LII_Form ? "dGV_LII_Header" : "dGV_LII_Date");

        /// <summary>Clears both dates of the filter and refreshes: every inventory of the holder.</summary>
        static void AllInventories(LII_Form f, int count)
        {
            Ui.Click(f, "b_DataInitialaCancel");
            Ui.Click(f, "b_DataFinalaCancel");
            Ui.Click(f, "b_Refresh");
            Ui.Until(() => Grid(f).RowCount == count);
        }

        static void Select(DataGridView grid, int row) => grid.CurrentCell = grid.Rows[row].Cells[grid.Columns.Cast<DataGridViewColumn>().First(c => c.Visible).Index];

        static string Cell(DataGridView grid, int row, string property) =>
            Convert.ToString(((DataRowView)grid.Rows[row].DataBoundItem)[property]);

        static List<string> Column(DataGridView grid, string property) =>
            Enumerable.Range(0, grid.RowCount).Select(i => Cell(grid, i, property)).ToList();

        /// <summary>Opens the lines of the inventory in the given row of the list.</summary>
        static void InDetail(Dialogs dialogs, LII_Form list, int row, Action<LII_Detaliu_Form> job)
        {
            Select(Grid(list), row);
            Modal<LII_Detaliu_Form>(dialogs, () => Ui.Click(list, "b_Vizualizare"), f =>
            {
                Ui.Until(() => Ui.Get<ToolStripItem>(f, "b_Adaugare").Enabled);
                job(f);
            });
        }

        [Fact]
        public void List_ShowsTheHoldersInventoriesAndFromADossierOnlyItsOwn()
        {
            using (new StandIn())
            using (var dialogs = new Dialogs())
            {
                InList(dialogs, f =>
                {
                    AllInventories(f, 3);
                    Assert.Equal(new[] { "Ion Popescu", "Ion Popescu", "Maria Ionescu" }, Column(Grid(f), "Responsabil"));
                    Assert.Equal(new[] { "True", "False", "False" }, Column(Grid(f), "Validat"));
                    Assert.Equal(new[] { "True", "True", "True" }, Column(Grid(f), "HasRecords"));

                    // Opened as DosarMainForm.AccesInventar opens it for an Inventar dossier.
                    using (var fromDossier = new LII_Form { IdRemoteUser = WRMZForm.IdRemoteUser, BatchNo = WRMZForm.BatchNo, F_IdDosar = Dosar102 })
                    {
                        fromDossier.Show();
                        Ui.Until(() => Grid(fromDossier).RowCount > 0);
                        Ui.Pump(200);
                        Assert.Equal(new[] { "30.06.2026" }, Column(Grid(fromDossier), "Data").Select(d => DateTime.Parse(d).ToString("dd.MM.yyyy")));
                        Assert.False(Ui.Get<ToolStripItem>(fromDossier, "b_Adaugare").Enabled);
                        Assert.False(Ui.Get<ToolStripItem>(fromDossier, "b_Stergere").Enabled);
                    }
                });
                Assert.StartsWith("Atentie !", dialogs.Messages.Single());
            }
        }
    }
}
