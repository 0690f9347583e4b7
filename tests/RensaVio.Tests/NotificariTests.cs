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
            using (var main = SignInTests.Start())
            {
                SignInTests.SignIn(main, dialogs, user, password);
                ExceptionDispatchInfo error = null;
                dialogs.On<NotificareForm>(f =>
                {
                    try
                    {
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
                error?.Throw();
            }
        }

        /// <summary>Runs a job inside a modal form of the given type once it opens, catching its failure.</summary>
        static void On<T>(Dialogs dialogs, List<Exception> errors, Action<T> job) where T : Form =>
            dialogs.On<T>(f => { try { job(f); } catch (Exception e) { errors.Add(e); if (f.Visible) f.Close(); } });

        static DataTable Table(NotificareForm f) => Ui.Get<DS_Notificari>(f, "dS_Notificari").Notificare;

        static DataRowView Go(Form f, string bindingSource, string column, object value)
        {
            var bs = Ui.Get<BindingSource>(f, bindingSource);
            bs.Position = bs.Find(column, value);
            return (DataRowView)bs.Current;
        }

        static List<T> Server<T>(string path) =>
            JsonConvert.DeserializeObject<List<T>>(Program.WSHttpClient.GetAsync(path).Result.Content.ReadAsStringAsync().Result);

        static List<GeneralLedgerModel> Lines(Guid id) =>
            Server<GeneralLedgerModel>("Notificari/GL/GetGeneralLedgerForNotificare/" + id + "/1753.01.01/9998.12.31").OrderBy(l => l.LineNumber).ToList();

        static string Text(Form f, string name) => Ui.Get<Control>(f, name).Text;

        static void Refresh(NotificareForm f)
        {
            Ui.Click(f, "b_Refresh");
            Ui.Until(() => !f.UseWaitCursor);
        }

        [Fact]
        public void List_AddsEachMovementTypeModifiesAndDeletes()
        {
            using (new StandIn())
            using (var dialogs = new Dialogs())
            {
                var errors = new List<Exception>();
                bool? locked = null;
                WithList(dialogs, f =>
                {
                    Assert.Equal(new[] { "IMPORT", "EXPORT", "TRANSFER", "MISCARE" }, Table(f).Rows.Cast<DataRow>().Select(r => (string)r["TipMiscare"]));

                    var items = new Dictionary<string, string> { ["EXPORT"] = "b_AdaugareExport", ["IMPORT"] = "b_AdaugareImport",
                        ["TRANSFER INTRACOMUNITAR"] = "b_AdaugareTransferIntracomunitar", ["MISCARE"] = "b_AdaugareMiscare", ["TRANSFER"] = "b_AdaugareTransfer" };
                    foreach (var item in items)
                    {
                        On<Notificare>(dialogs, errors, h =>
                        {
                            Assert.Equal(item.Key, Text(h, "d_TipMiscare"));
                            Ui.Type(h, "d_Explicatie", "Proba " + item.Key);
                            Ui.Click(h, "b_Confirmare");
                        });
                        int before = Table(f).Rows.Count;
                        Ui.Click(f, item.Value);
                        Ui.Until(() => Table(f).Rows.Count == before + 1 && Table(f).GetChanges() == null && !f.UseWaitCursor);
                    }

                    Refresh(f);
                    Assert.Equal(9, Table(f).Rows.Count);
                    foreach (var tip in items.Keys)
                    {
                        var row = Table(f).Select("Explicatie = 'Proba " + tip + "'").Single();
                        Assert.Equal(tip, row["TipMiscare"]);
                        Assert.Equal(tip != "IMPORT", row["Iesire"]);
                        Assert.Equal(tip == "TRANSFER", row["TransferIntern"]);
                        Assert.Equal("WRMZ", row["MBAFrom"]);
                    }
                    Assert.Equal(9, Table(f).Rows.Cast<DataRow>().Select(r => r["IdDosar"]).Distinct().Count());

                    var export = Go(f, "bS_Notificare", "IdNotificare", Export);
                    On<Notificare>(dialogs, errors, h => { Ui.Type(h, "d_DocTransport", "CMR 9999"); Ui.Click(h, "b_Confirmare"); });
                    Ui.Click(f, "b_Modificare");
                    Ui.Until(() => (string)export["DocTransport"] == "CMR 9999" && Table(f).GetChanges() == null && !f.UseWaitCursor);

                    Go(f, "bS_Notificare", "IdNotificare", Import);
                    On<Notificare>(dialogs, errors, h =>
                    {
                        locked = !Ui.Get<Button>(h, "b_Confirmare").Enabled && Ui.Get<TextBox>(h, "d_DocTransport").ReadOnly;
                        Ui.Click(h, "b_Anulare");
                    });
                    Ui.Click(f, "b_Modificare");
                    Ui.Until(() => locked != null);
                    Ui.Click(f, "b_Stergere");

                    Refresh(f);
                    Assert.Equal("CMR 9999", Table(f).Select("IdNotificare = '" + Export + "'").Single()["DocTransport"]);
                    Go(f, "bS_Notificare", "IdNotificare", Export);
                    Ui.Click(f, "b_Stergere");
                    Ui.Until(() => Table(f).Rows.Count == 8 && !f.UseWaitCursor);
                    Refresh(f);
                    Assert.Equal(8, Table(f).Rows.Count);
                    Assert.Empty(Lines(Miscare));
                });
                Assert.Empty(errors);
                Assert.True(locked);
                Assert.Equal(new[] { "NU se poate sterge o inregistrare Validata!", "Sigur stergeti notificarea curenta?" }, dialogs.Messages);
            }
        }

        /// <summary>Answers Selectie Locatie: keeps the location it opened on, then picks the next queued one (none: keeps it).</summary>
        static void PickLocations(Dialogs dialogs, List<Exception> errors, List<string> openedOn, Queue<string> picks) =>
            On<SelectieLocatieForm>(dialogs, errors, s =>
            {
                var bs = Ui.Get<BindingSource>(s, "bS_GetBTCLocationList");
                openedOn.Add((string)((DataRowView)bs.Current)["BatchLocationCode"]);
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
                bool partnerOnTransfer = true;
                WithList(dialogs, f =>
                {
                    PickLocations(dialogs, errors, openedOn, new Queue<string>(new[] { "RO-DEP2", "RO-LAB1" }));
                    On<Notificare>(dialogs, errors, h =>
                    {
                        partnerOnTransfer = Ui.Get<Button>(h, "b_Partener").Enabled;
                        Ui.Click(h, "b_S_Holder");
                        Ui.Until(() => Text(h, "d_S_Adresa").Length > 0);
                        Ui.Click(h, "b_R_Holder");
                        Ui.Until(() => Text(h, "d_R_Adresa").Length > 0);
                        Ui.Click(h, "b_Confirmare");
                    });
                    Ui.Click(f, "b_AdaugareTransfer");
                    Ui.Until(() => Table(f).Rows.Count == 5 && Table(f).GetChanges() == null && !f.UseWaitCursor);
                    Refresh(f);
                    var row = Table(f).Select("TipMiscare = 'TRANSFER' AND S_BatchLocationCode = 'RO-DEP2'").Single();
                    Assert.Equal(new object[] { "SC Exemplu Nuclear SRL", "Arges", "Pitesti", "Str. Depozitului nr. 2", "RO-LAB1", "SC Exemplu Nuclear SRL", "Magurele", "Str. Atomistilor nr. 1" },
                        new[] { "S_Nume", "S_Judet", "S_Localitate", "S_Adresa", "R_BatchLocationCode", "R_Nume", "R_Localitate", "R_Adresa" }.Select(c => row[c]));

                    // Selectie Locatie opens on the header's current location.
                    Go(f, "bS_Notificare", "IdNotificare", Transfer);
                    PickLocations(dialogs, errors, openedOn, new Queue<string>());
                    On<Notificare>(dialogs, errors, h =>
                    {
                        dialogs.Answers.Enqueue(DialogResult.Cancel);
                        Ui.Click(h, "b_R_Holder");
                        Ui.Click(h, "b_Anulare");
                    });
                    Ui.Click(f, "b_Modificare");
                    Ui.Until(() => openedOn.Count == 3 && Application.OpenForms.Count == 2);

                    foreach (var item in new[] { "b_AdaugareExport", "b_AdaugareMiscare" })
                    {
                        On<PartenerAdresaForm>(dialogs, errors, p =>
                        {
                            Ui.Until(() => Ui.Get<ToolStripButton>(p, "b_Confirmare").Enabled);
                            var bs = Ui.Get<BindingSource>(p, "bS_GetPartenerAdresa");
                            shown[item] = bs.Cast<DataRowView>().Select(r => (string)r["Nume"]).ToArray();
                            Ui.Click(p, "b_Confirmare");
                        });
                        On<Notificare>(dialogs, errors, h =>
                        {
                            Ui.Click(h, "b_Partener");
                            receiver.AddRange(new[] { "cB_MBATo", "d_R_Nume", "d_R_Localitate", "d_R_Tara", "d_R_email" }.Select(c => Text(h, c)));
                            receiver.Add(Ui.Get<CheckBox>(h, "cB_R_Extern").Checked.ToString());
                            Ui.Click(h, "b_Anulare");
                        });
                        Ui.Click(f, item);
                        Ui.Until(() => shown.ContainsKey(item) && Application.OpenForms.Count == 2);
                    }
                });
                Assert.Empty(errors);
                Assert.False(partnerOnTransfer);
                Assert.Equal(new[] { "RO-LAB1", "RO-LAB1", "RO-DEP2" }, openedOn);
                Assert.Equal(new[] { "Selectie : RO-DEP2", "Selectie : RO-LAB1", "Selectie : RO-DEP2" }, dialogs.Messages);
                Assert.Equal(new[] { "Isotopes Trading SA", "Nuclear Fuel GmbH" }, shown["b_AdaugareExport"]);
                Assert.Equal(new[] { "Institutul de Fizica Atomica", "SC Radioprotectie SRL" }, shown["b_AdaugareMiscare"]);
                Assert.Equal(new[] { "EXTERIOR", "Isotopes Trading SA", "Lyon", "Franta", "contact@isotopes.example", "True",
                    "ZONA A", "Institutul de Fizica Atomica", "Magurele", "Romania", "ifa@ifa.example", "False" }, receiver);
            }
        }

        /// <summary>Opens the partners from a new EXPORT header's Selectare Partener, runs the job on them and leaves both.</summary>
        static void WithPartners(Dialogs dialogs, List<Exception> errors, Action<PartenerAdresaForm> job, string user = "detinator", string password = "Parola2024") =>
            WithList(dialogs, f =>
            {
                bool done = false;
                On<PartenerAdresaForm>(dialogs, errors, p =>
                {
                    Ui.Until(() => Ui.Get<ToolStripButton>(p, "b_Confirmare").Enabled || dialogs.Messages.Contains("Nu exista inregistrari ..."));
                    try { job(p); } finally { done = true; Ui.Click(p, "b_Anulare"); }
                });
                On<Notificare>(dialogs, errors, h => { Ui.Click(h, "b_Partener"); Ui.Click(h, "b_Anulare"); });
                Ui.Click(f, "b_AdaugareExport");
                Ui.Until(() => done && Application.OpenForms.Count == 2);
            }, user, password);

        /// <summary>Answers the partner's details: notes the name it opens with, types the given boxes and confirms.</summary>
        static void Detaliu(Dialogs dialogs, List<Exception> errors, List<string> openedWith, params string[] boxesAndTexts) =>
            On<PartenerAdresaDetaliu>(dialogs, errors, d =>
            {
                openedWith.Add(Text(d, "numeTextBox"));
                for (int i = 0; i < boxesAndTexts.Length; i += 2)
                {
                    Ui.Type(d, boxesAndTexts[i], boxesAndTexts[i + 1]);
                    // What leaving the box does: its binding writes the text into the row.
                    Ui.Get<Control>(d, boxesAndTexts[i]).DataBindings[0].WriteValue();
                }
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
                    visible.Add(bs.Count);
                    Ui.Click(p, "b_DoarInterni");
                    visible.Add(bs.Count);
                    Ui.Click(p, "b_FaraFiltru");
                    visible.Add(bs.Count);

                    Detaliu(dialogs, errors, openedWith, "numeTextBox", "Atomic Services Ltd", "localitateTextBox", "Londra", "taraTextBox", "Marea Britanie", "mBAComboBox", "EXTERIOR");
                    Ui.Click(p, "b_Adaugare");
                    Ui.Until(() => Partners(p).Rows.Count == 5 && Partners(p).GetChanges() == null);

                    var row = Go(p, "bS_GetPartenerAdresa", "Nume", "Atomic Services Ltd");
                    Detaliu(dialogs, errors, openedWith, "localitateTextBox", "Manchester");
                    Ui.Click(p, "b_Modificare");
                    Ui.Until(() => (string)row["Localitate"] == "Manchester" && Partners(p).GetChanges() == null);
                    var stored = Server<PartenerAdresaModel>("Notificari/PartenerAdresa/" + WRMZForm.IdRemoteUser).Single(x => x.Nume == "Atomic Services Ltd");
                    Assert.Equal(new[] { "Manchester", "Marea Britanie", "EXTERIOR" }, new[] { stored.Localitate, stored.Tara, stored.MBA });

                    Go(p, "bS_GetPartenerAdresa", "Nume", "Isotopes Trading SA");
                    Ui.Click(p, "b_Stergere");
                    Ui.Until(() => Partners(p).Rows.Count == 4);
                    Assert.Equal(new[] { "Atomic Services Ltd", "Institutul de Fizica Atomica", "Nuclear Fuel GmbH", "SC Radioprotectie SRL" },
                        Server<PartenerAdresaModel>("Notificari/PartenerAdresa/" + WRMZForm.IdRemoteUser).Select(x => x.Nume));
                });
                Assert.Empty(errors);
                Assert.Equal(new[] { 2, 2, 4 }, visible);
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
                    Detaliu(dialogs, errors, new List<string>(), "localitateTextBox", "Cluj");
                    Ui.Click(p, "b_Adaugare");
                    Ui.Until(() => dialogs.Messages.Count == 1 && Partners(p).GetChanges() == null);
                    kept.AddRange(Partners(p).Rows.Cast<DataRow>().Select(r => (string)r["Nume"]));
                });
                WithPartners(dialogs, errors, p => modificare = Ui.Get<ToolStripButton>(p, "b_Modificare").Enabled, "laborator", "Laborator2024");
                Assert.Empty(errors);
                Assert.Equal(4, kept.Count);
                Assert.False(modificare);
                Assert.Equal("Eroare! StatusCode: BadRequest Reason: Numele partenerului lipseste", dialogs.Messages[0]);
            }
        }
    }
}
