/*
 * Shows dossiers (Dosar) and their messages (Mesaj), read from a web API, in two linked grids, and
 * lets the user add, edit and delete them, attach and fetch PDF files and open related forms. A
 * refresh builds a filtered GET URL and fills DosarFilteredRemote, then loads the messages of the
 * current dossier into the Mesaj table. Moving in the dossier navigator reloads the messages.
 * Edits go through detail dialogs and are written into the bound row, then sent as a one-row JSON
 * model by POST or PUT, with AcceptChanges on success and RejectChanges on failure. The filling
 * flags keep position events from reloading messages mid-fill, and ValidareControale resets the
 * toolbar buttons after each step.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Linq;
using System.Text;
using System.Threading.Tasks;
using System.Windows.Forms;
using System.Net.Http;
using Newtonsoft.Json;
using RensaVio.InitValues;
using RensaVio.Models;
using System.IO;
using System.Diagnostics;
using RensaVio.Dosare.InformareLunara;
using RensaVio.TratareErori;

namespace RensaVio.Dosare
{
    public partial class DosarMainForm : Form
    {
        /// <summary>
        /// Filter values placed in the dossier GET URL: a missing batch is sent as 0, and a missing
        /// flag as the literal text "null".
        /// </summary>
        private int?    f_BatchNo;
        private bool?   f_Validat;
        private bool?   f_PreluatWRMZ;
        /// <summary>
        /// Fourth URL segment, formatted with N0 like the batch number.
        /// </summary>
        private int     f_NrDosar;
        /// <summary>
        /// When not empty, the form serves this one dossier: the filter combo is disabled, adding,
        /// deleting and the operation view stay off, and the id becomes the last URL segment.
        /// </summary>
        private Guid    f_IdDosar = Guid.Empty;
        /// <summary>
        /// These three are copied from WRMZForm's static values when the form is constructed, so
        /// later changes there are not seen; they seed new dossiers and form the upload and
        /// download folder name.
        /// </summary>
        private Guid    IdRemoteUser = WRMZForm.IdRemoteUser;
        private int     BatchNo = WRMZForm.BatchNo;
        private string  BatchPrefix = WRMZForm.BatchPrefix;
        /// <summary>
        /// Dossier whose messages are loaded; Guid.Empty means none, and RefreshMesaj then empties
        /// the Mesaj table.
        /// </summary>
        private Guid    idDosar = Guid.Empty;
        /// <summary>
        /// Set while rows are replaced, so navigator position events and the message toolbar update
        /// skip work on half-filled grids.
        /// </summary>
        private bool    dGV_DosarFilling = false;
        private bool    dGV_MesajFilling = false;
        /// <summary>
        /// Validat of the single dossier, captured in FormClosing for the caller to read through
        /// the Validat property.
        /// </summary>
        private bool    validat = false;
        /// <summary>
        /// True only while FormClosing runs, during which ValidareControale returns without
        /// touching any control.
        /// </summary>
        private bool    DosarClosing = false;

        public DosarMainForm()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Read in Load, so it must be set before the form is shown.
        /// </summary>
        public Guid F_IdDosar
        {
            get { return f_IdDosar; }
            set { f_IdDosar = value; }
        }

        /// <summary>
        /// Filled only when the form closes; see DosarMainForm_FormClosing.
        /// </summary>
        public bool Validat
        {
            get { return validat; }
            set { validat = value; }
        }

        /// <summary>
        /// First fill. A single-dossier form refreshes with the combo left empty, so SetFilter
        /// clears both flags and only the id narrows the query; otherwise index 1 is selected
        /// first, so the first list shows only unvalidated dossiers.
        /// </summary>
        private void DosarMainForm_Load(object sender, EventArgs e)
        {
            
            // Runs before the first refresh, so both tables are prepared before any row arrives.
            InitDataTableValues();
            ValidareControale();
            if (!f_IdDosar.Equals(Guid.Empty))
            {
                // PerformClick runs the same async handler as the button, which reads the combo
                // through SetFilter before fetching.
                b_RefreshDosar.PerformClick();
            }
            else
            {
                cB_StareValidare.SelectedIndex = 1;
                b_RefreshDosar.PerformClick();
            }
        }

        /// <summary>
        /// Passes both bound tables to InitRowValues.DTColumnsDefaultValues inside a using block,
        /// so the helper is disposed right after.
        /// </summary>
        private void InitDataTableValues()
        {
            using (InitRowValues initRowValues = new InitRowValues())
            {
                initRowValues.DTColumnsDefaultValues(dS_Dosar.DosarFilteredRemote);
                initRowValues.DTColumnsDefaultValues(dS_Dosar.Mesaj);
            }
        }

        /// <summary>
        /// Sets both filling flags around the fetch so BN_DosarPosition_TextChanged and
        /// ValidareControaleMesaj do nothing while rows are replaced. Messages are not reloaded
        /// here; the caller does that after this returns.
        /// </summary>
        private async Task RefreshDosar()
        {
            dGV_DosarFilling = true;
            dGV_MesajFilling = true;
            await GetDS_DosarFiltered();
            dGV_DosarFilling = false;
            dGV_MesajFilling = false;
            ValidareControale();
        }

        /// <summary>
        /// Loads messages for idDosar, or empties the table when it is Guid.Empty. Errors are
        /// shown, not thrown.
        /// </summary>
        private async Task RefreshMesaj()
        {
            try
            {
                if (idDosar.Equals(Guid.Empty))
                {
                    dS_Dosar.Mesaj.Clear();
                    // AcceptChanges after Clear leaves the table with no pending changes.
                    dS_Dosar.Mesaj.AcceptChanges();
                    return;
                }

                await GetMesaj(idDosar);
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message);
            }
        }

        /// <summary>
        /// Takes the current dossier's IdDosar and reloads its messages. Nothing happens while
        /// either filling flag is set; with no dossier rows idDosar becomes Guid.Empty, which
        /// clears the messages.
        /// </summary>
        private async Task RefreshGridMesaj()
        {
            if (!dGV_DosarFilling & !dGV_MesajFilling)
            {
                // Both the grid and the binding source must hold rows before Current is read as a
                // DataRowView.
                if (dGV_Dosar.RowCount > 0 & bS_Dosar.Count > 0)
                {
                    DataRowView dRV = (DataRowView)bS_Dosar.Current;
                    idDosar = (Guid)dRV["IdDosar"];
                }
                else
                {
                    idDosar = Guid.Empty;
                }

                await RefreshMesaj();
            }
        }


        /// <summary>
        /// GETs "Mesaj/" plus the text of the idDosar field, reads the JSON into a MesajTableModel
        /// and copies its rows into the Mesaj table. Returns true only when the copy ran. An HTTP
        /// error shows the status and body; any exception, including one rethrown from the copy,
        /// ends in a general message box.
        /// </summary>
        private async Task<bool> GetMesaj(Guid IdDosar)
        {
            bool RetVal = false;

            string ApiUrl = string.Empty;
            StringBuilder sbAPIUrl = new StringBuilder("Mesaj/");
            sbAPIUrl.Append(idDosar.ToString());
            ApiUrl = sbAPIUrl.ToString();

            try
            {
                // UseWaitCursor is cleared again on every exit path, including the finally block.
                UseWaitCursor = true;

                HttpResponseMessage res = await Program.WSHttpClient.GetAsync(ApiUrl);

                if (res.IsSuccessStatusCode)
                {
                    MesajTableModel mesajTableModel = JsonConvert.DeserializeObject<MesajTableModel>(await res.Content.ReadAsStringAsync());
                    try
                    {
                        MesajModelRead(mesajTableModel, dS_Dosar.Mesaj);
                        RetVal = true;
                    }
                    catch (Exception ex)
                    {
                        throw ex;
                    }
                }
                else
                {
                    UseWaitCursor = false;

                    string sRsp = await res.Content.ReadAsStringAsync();
                    MessageBox.Show("Eroare! StatusCode: " + res.StatusCode + " Reason: " + sRsp);
                }
            }
            catch (Exception)
            {
                UseWaitCursor = false;
                MessageBox.Show("Eroare in actualizarea listei de mesaje!");
            }
            finally 
            {
                UseWaitCursor = false;
            }

            return RetVal;
        }

        /// <summary>
        /// Copies each MesajRowModel field by field into a new row of dT. An empty MesajRows leaves
        /// an empty table; a null one makes the foreach throw.
        /// </summary>
        private bool MesajModelRead(MesajTableModel data, DataTable dT)
        {
            bool RetVal = false;
            dT.Rows.Clear();
            DataRow row;
            // Existing rows are dropped first; the new ones are accepted, so a failed change can
            // be rejected back to them. The method always returns false.
            foreach (MesajRowModel m in data.MesajRows)
            {
                row = dT.NewRow();
                row["IdMesaj"] = m.IdMesaj;
                row["IdDosar"] = m.IdDosar;
                row["NrMesaj"] = m.NrMesaj;
                row["Mesaj"] = m.Mesaj;
                row["DataMesaj"] = m.DataMesaj;
                row["DataVizualizarii"] = m.DataVizualizarii;
                row["RemoteIssued"] = m.RemoteIssued;
                row["UploadFileName"] = m.UploadFileName;

                dT.Rows.Add(row);
            }
            dT.AcceptChanges();
            return RetVal;
        }

        /// <summary>
        /// Order matters: the filter is read from the combo, the dossiers are fetched with the
        /// filling flags set, then the messages of the new current row are loaded explicitly, since
        /// position events were skipped during the fetch.
        /// </summary>
        private async void b_RefreshDosar_Click(object sender, EventArgs e)
        {
            SetFilter();
            await RefreshDosar();
            await RefreshGridMesaj();
            ValidareControale();
            dGV_Dosar.Focus();
        }

        /// <summary>
        /// Builds "Dosar/{batch}/{validat}/{preluat}/{nrDosar}/{idDosar}". With "Doar Validate", no
        /// batch and f_NrDosar 0, the URL starts "Dosar/0/1/null/0/" and ends with f_IdDosar's
        /// text. The JSON reply replaces the rows of DosarFilteredRemote.
        /// </summary>
        private async Task GetDS_DosarFiltered()
        {
            string ApiUrl = string.Empty;
            StringBuilder sbAPIUrl = new StringBuilder("Dosar/");
            if (f_BatchNo.HasValue)
            {
                sbAPIUrl.Append(f_BatchNo.Value.ToString("N0"));
            }
            else
            {
                sbAPIUrl.Append("0");
            }
            sbAPIUrl.Append("/");
            // True is sent as "1", false as "0" and no value as the literal text "null"; the
            // PreluatWRMZ segment below follows the same rule.
            if (f_Validat.HasValue)
            {
                if (f_Validat.Value == false)
                {
                    sbAPIUrl.Append("0");
                }
                else if (f_Validat.Value == true)
                {
                    sbAPIUrl.Append("1");
                }
            }
            else
            {
                sbAPIUrl.Append("null");
            }
            sbAPIUrl.Append("/");
            if (f_PreluatWRMZ.HasValue)
            {
                if (f_PreluatWRMZ.Value == false)
                {
                    sbAPIUrl.Append("0");
                }
                else if (f_PreluatWRMZ.Value == true)
                {
                    sbAPIUrl.Append("1");
                }
            }
            else
            {
                sbAPIUrl.Append("null");
            }
            sbAPIUrl.Append("/");
            sbAPIUrl.Append(f_NrDosar.ToString("N0"));
            sbAPIUrl.Append("/");
            sbAPIUrl.Append(f_IdDosar.ToString());
            ApiUrl = sbAPIUrl.ToString();

            try
            {
                UseWaitCursor = true;

                HttpResponseMessage res = await Program.WSHttpClient.GetAsync(ApiUrl);

                if (res.IsSuccessStatusCode)
                {
                    DosarTableModel dosarTableModel = JsonConvert.DeserializeObject<DosarTableModel>(await res.Content.ReadAsStringAsync());
                    try
                    {
                        // A null DosarRows leaves the current rows in place; an empty list clears
                        // the table.
                        if (dosarTableModel.DosarRows != null)
                        {
                            dS_Dosar.DosarFilteredRemote.Rows.Clear();
                            // A failed copy is rejected, which drops the rows it had added so far.
                            if (DosarModelRead(dosarTableModel, dS_Dosar.DosarFilteredRemote))
                            {
                                dS_Dosar.DosarFilteredRemote.AcceptChanges();
                            }
                            else
                            {
                                dS_Dosar.DosarFilteredRemote.RejectChanges();
                            }
                        }
                    }
                    catch (Exception ex)
                    {
                        UseWaitCursor = false;
                        // Rejects pending changes in both tables of the data set before the
                        // exception reaches the outer handler.
                        dS_Dosar.RejectChanges();
                        throw ex;
                    }
                }
                else
                {
                    UseWaitCursor = false;

                    string sRsp = await res.Content.ReadAsStringAsync();
                    MessageBox.Show("Eroare! StatusCode: " + res.StatusCode + " Reason: " + sRsp);
                }
            }
            catch (Exception)
            {
                UseWaitCursor = false;
                MessageBox.Show("Eroare preluare date din Baza de Date");
            }
            finally
            {
                UseWaitCursor = false;
            }
        }

        /// <summary>
        /// Returns true only when every row was copied. A failed cast or a column error shows the
        /// message and returns false, leaving the rows added so far for the caller to reject.
        /// </summary>
        private bool DosarModelRead(DosarTableModel TableObject, DataTable dT)
        {
            bool RetVal = false;
            try
            {
                dT.Rows.Clear();
                DataRow row;
                foreach (DosarRowModel dR in TableObject.DosarRows)
                {
                    row = dT.NewRow();
                    row["IdDosar"] = dR.IdDosar;
                    row["NrDosar"] = dR.NrDosar;
                    row["IdOperatie"] = dR.IdOperatie;
                    row["IdRemoteUser"] = dR.IdRemoteUser;
                    row["BatchNo"] = dR.BatchNo;
                    row["DataDeschidere"] = dR.DataDeschidere;
                    row["DataInchidere"] = dR.DataInchidere;
                    row["DataValidare"] = dR.DataValidare;
                    row["Validat"] = dR.Validat;
                    row["PreluatWRMZ"] = dR.PreluatWRMZ;
                    row["ServerIssued"] = dR.ServerIssued;
                    row["BatchPrefix"] = dR.BatchPrefix;
                    row["Operatie"] = dR.Operatie;
                    row["RefGN"] = dR.RefGN;
                    row["CompletatEronat"] = dR.CompletatEronat;
                    dT.Rows.Add(row);
                }
                RetVal = true;
            }
            catch (Exception ex)
            {
                MessageBox.Show("Eroare preluare date din Baza de Date\n" + ex.Message);
                RetVal = false;
            }

            return RetVal;
        }

        private void SetFilter()
        {
            
            // Only the combo texts listed in the designer are recognised. An unknown text leaves
            // both filter flags as they were. The empty choice clears both flags.
            switch (cB_StareValidare.Text.Trim())
            {
                case "":
                    f_Validat = null;
                    f_PreluatWRMZ = null;
                    break;

                case "Doar Nevalidate":
                    f_Validat = false;
                    f_PreluatWRMZ = null;
                    break;

                case "Doar Validate":
                    f_Validat = true;
                    f_PreluatWRMZ = null;
                    break;

                // This choice filters on the taken-over flag alone and leaves Validat open.
                case "Doar Preluate in WRMZ":
                    f_Validat = null;
                    f_PreluatWRMZ = true;
                    break;

            }
        }

        /// <summary>
        /// Updates the dossier toolbar, then the message toolbar; both read the row counts left by
        /// the last refresh.
        /// </summary>
        private void ValidareControale()
        {
            if (DosarClosing) return;
            ValidareControaleDosar();
            ValidareControaleMesaj();
        }

        /// <summary>
        /// In single-dossier mode, adding, deleting and the operation view stay off. Modificare and
        /// Generare Informare need only one dossier row; deletion also needs the message grid to be
        /// empty.
        /// </summary>
        private void ValidareControaleDosar()
        {
            if (!f_IdDosar.Equals(Guid.Empty))
            {
                try { cB_StareValidare.Enabled = false; }
                catch (NullReferenceException) { }
            }

            if (dGV_Dosar.RowCount == 0)
            {
                b_AdaugareDosar.Enabled = f_IdDosar.Equals(Guid.Empty);
                b_ModificareDosar.Enabled = false;
                b_StergereDosar.Enabled = false;
                b_Vizualizare.Enabled = false;
                b_GenerareInformare.Enabled = false;
            }
            else
            {
                b_AdaugareDosar.Enabled = f_IdDosar.Equals(Guid.Empty);
                b_ModificareDosar.Enabled = true;
                b_Vizualizare.Enabled = f_IdDosar.Equals(Guid.Empty);
                // This guard and the one in b_StergereDosar_Click both rely on the current
                // dossier's messages being loaded already.
                if (dGV_Mesaj.RowCount > 0)
                {
                    b_StergereDosar.Enabled = false;
                }
                else
                {
                    b_StergereDosar.Enabled = f_IdDosar.Equals(Guid.Empty);
                }
                b_GenerareInformare.Enabled = true;
            }
        }

        /// <summary>
        /// Skipped while messages are refilled. With no messages, adding is allowed when a dossier
        /// exists; with messages, edits and uploads follow the current dossier's PreluatWRMZ flag.
        /// If messages exist but bS_Dosar is empty, the buttons keep their last state.
        /// </summary>
        private void ValidareControaleMesaj()
        {
            if (!dGV_MesajFilling)
            {
                if (dGV_Mesaj.RowCount == 0)
                {
                    // A new message takes its IdDosar from the current dossier, so one must exist.
                    b_AdaugareMesaj.Enabled = (dGV_Dosar.RowCount > 0);
                    b_ModificareMesaj.Enabled = false;
                    b_StergereMesaj.Enabled = false;
                    b_UploadFile.Enabled = false;
                    b_DownloadFile.Enabled = false;
                }
                else
                {
                    // The cast to bool assumes PreluatWRMZ holds a value in the current row.
                    if (bS_Dosar.Count > 0)
                    {
                        DataRowView dRV = (DataRowView)bS_Dosar.Current;
                        // Once a Dosar has been taken over into WRMZ (PreluatWRMZ), its messages
                        // can no longer be added, edited, deleted or given attachments. Downloads
                        // are still allowed.
                        bool Preluat = (bool)dRV["PreluatWRMZ"];
                        b_AdaugareMesaj.Enabled = !Preluat;
                        b_ModificareMesaj.Enabled = !Preluat;
                        b_StergereMesaj.Enabled = !Preluat;
                        b_UploadFile.Enabled = !Preluat;
                        b_DownloadFile.Enabled = true;
                    }
                }
            }
        }

        /// <summary>
        /// Makes the two named columns of DosarFilteredRemote writable.
        /// </summary>
        private void BindControls()
        {
            dS_Dosar.DosarFilteredRemote.Columns["BatchPrefixColumn"].ReadOnly = false;
            dS_Dosar.DosarFilteredRemote.Columns["OperatieColumn"].ReadOnly = false;
        }

        private void UnBindControls()
        {
        }

        private void BN_MesajPosition_TextChanged(object sender, EventArgs e)
        {

        }

        /// <summary>
        /// Fires on every change of the dossier navigator's position text, including during a fill,
        /// so it is gated on dGV_DosarFilling. Otherwise it reloads the messages for the new
        /// current dossier and updates the toolbars.
        /// </summary>
        private async void BN_DosarPosition_TextChanged(object sender, EventArgs e)
        {
            if (!dGV_DosarFilling)
            {
                await RefreshGridMesaj();
                ValidareControale();
            }
        }

        /// <summary>
        /// DetaliiDosar starts the save without awaiting it, so this update runs before the server
        /// answers; the save method calls ValidareControale again when it finishes.
        /// </summary>
        private void b_AdaugareDosar_Click(object sender, EventArgs e)
        {
            DetaliiDosar(true);
            ValidareControale();
        }

        private void b_ModificareDosar_Click(object sender, EventArgs e)
        {
            DetaliiDosar(false);
            ValidareControale();
        }

        /// <summary>
        /// Acts only when the current dossier has no messages. Dossiers marked ServerIssued are
        /// refused with a message.
        /// </summary>
        private void b_StergereDosar_Click(object sender, EventArgs e)
        {
            if (bS_Mesaj.Count == 0)
            {
                DataRowView dRV = (DataRowView)bS_Dosar.Current;
                if ((bool)dRV["ServerIssued"])
                {
                    MessageBox.Show("Poate fi sters doar un Dosar deschis de utilizatorul local!");
                }
                else
                {
                    StergereDosar();
                    ValidareControale();
                }
            }
        }

        /// <summary>
        /// Opens DosarDetaliu on a new row or the current one. On OK it writes the dialog's values
        /// back into the bound row and sends them to the server.
        /// </summary>
        private void DetaliiDosar(bool Adaugare)
        {
            DataRowView dRV;
            if (Adaugare)
            {
                dRV = (DataRowView)bS_Dosar.AddNew();
                // Under Mono AddNew leaves Current where it was; the save reads Current.
                bS_Dosar.Position = bS_Dosar.IndexOf(dRV);
            }
            else
            {
                dRV = (DataRowView)bS_Dosar.Current;
            }

            using (DosarDetaliu detaliiDosar = new DosarDetaliu())
            {
                if (!Adaugare)
                {
                    detaliiDosar.OperatieLista = WRMZForm.OperatieLista;
                }
                else
                {
                    // For a new dossier the dialog gets a copy of the shared operation list,
                    // trimmed to three operations, so WRMZForm.OperatieLista itself is left
                    // intact. Editing passes the full shared list.
                    detaliiDosar.OperatieLista = (DS_Dosar.OperatieDataTable)WRMZForm.OperatieLista.Copy();
                    // Select returns the rows whose trimmed name is none of the three. Deleting
                    // them and calling AcceptChanges leaves only the three allowed operations.
                    foreach (DataRow dr in detaliiDosar.OperatieLista.Select("TRIM(Operatie)<>'Cod Material Nuclear' AND TRIM(Operatie)<>'Informare lunara' AND TRIM(Operatie)<>'Lista mesaje'"))
                    {
                        dr.Delete();
                    }
                    detaliiDosar.OperatieLista.AcceptChanges();
                }

                if (!Adaugare)
                {
                    // Each cast assumes the column holds a value of that type; a DBNull would
                    // throw InvalidCastException.
                    detaliiDosar.IdDosar = (Guid)dRV["IdDosar"];
                    detaliiDosar.NrDosar = (int)dRV["NrDosar"];
                    detaliiDosar.IdOperatie = (Guid)dRV["IdOperatie"];
                    detaliiDosar.IdRemoteUser = (Guid)dRV["IdRemoteUser"];
                    detaliiDosar.BatchNo = (int)dRV["BatchNo"];
                    detaliiDosar.BatchPrefix = (string)dRV["BatchPrefix"];
                    detaliiDosar.DataDeschidere = (DateTime)dRV["DataDeschidere"];
                    detaliiDosar.DataInchidere = (DateTime)dRV["DataInchidere"];
                    detaliiDosar.DataValidare = (DateTime)dRV["DataValidare"];
                    detaliiDosar.Validat = (bool)dRV["Validat"];
                    detaliiDosar.PreluatWRMZ = (bool)dRV["PreluatWRMZ"];
                    detaliiDosar.ServerIssued = (bool)dRV["ServerIssued"];
                    detaliiDosar.RefGN = (string)dRV["RefGN"];
                    detaliiDosar.CompletatEronat = (bool)dRV["CompletatEronat"];
                }
                else
                {
                    // A new dossier starts with the user and batch values captured when the form
                    // was built; its other fields come from the dialog.
                    detaliiDosar.IdRemoteUser = IdRemoteUser;
                    detaliiDosar.BatchNo = BatchNo;
                    detaliiDosar.BatchPrefix = BatchPrefix.Trim();
                }

                    
                // Tells the dialog whether this form serves a single dossier.
                detaliiDosar.CalledFromOutside = !F_IdDosar.Equals(Guid.Empty);

                if (detaliiDosar.ShowDialog(this) == DialogResult.OK)
                {
                    dRV["IdDosar"] = detaliiDosar.IdDosar;
                    dRV["NrDosar"] = detaliiDosar.NrDosar;
                    dRV["IdOperatie"] = detaliiDosar.IdOperatie;
                    dRV["IdRemoteUser"] = detaliiDosar.IdRemoteUser;
                    dRV["BatchNo"] = detaliiDosar.BatchNo;
                    dRV["BatchPrefix"] = detaliiDosar.BatchPrefix;
                    dRV["DataDeschidere"] = detaliiDosar.DataDeschidere;
                    dRV["DataInchidere"] = detaliiDosar.DataInchidere;
                    dRV["DataValidare"] = detaliiDosar.DataValidare;
                    dRV["Validat"] = detaliiDosar.Validat;
                    dRV["PreluatWRMZ"] = detaliiDosar.PreluatWRMZ;
                    dRV["ServerIssued"] = detaliiDosar.ServerIssued;
                    dRV["Operatie"] = detaliiDosar.Operatie;
                    dRV["RefGN"] = detaliiDosar.RefGN.Trim();
                    dRV["CompletatEronat"] = detaliiDosar.CompletatEronat;
                    // EndEdit commits the row, so the save method reads its final values from
                    // bS_Dosar.Current.
                    dRV.EndEdit();
                    // Mono's grid adds the committed new row a second time, blank; a reset drops it.
                    bS_Dosar.ResetBindings(false);
                    // Both save methods are async void: this call returns at their first await,
                    // and they report errors and refresh the controls themselves.
                    if (Adaugare)
                    {
                        AdaugareDosar();
                    }
                    else
                    {
                        ModificareDosar();
                    }
                }
                else
                {
                    // Cancel undoes the row edit, then RejectChanges discards any pending change
                    // in the table, including a row added by AddNew.
                    dRV.CancelEdit();
                    dS_Dosar.DosarFilteredRemote.RejectChanges();
                }
            }
        }

        /// <summary>
        /// POSTs the current dossier row to "Dosar/" as a one-row DosarTableModel. Success accepts
        /// the table's pending changes, which makes the new row permanent. An HTTP failure rejects
        /// them, removing the added row, and shows the status and body.
        /// </summary>
        private async void AdaugareDosar()
        {
            try
            {
                UseWaitCursor = true;
                // Commits any edit still open on the binding source so that Current holds the
                // final values.
                bS_Dosar.EndEdit();
                DataRowView Dosar = (DataRowView)bS_Dosar.Current;

                DosarTableModel dosarTableModel = new DosarTableModel();
                dosarTableModel.Target = "Dosar";
                dosarTableModel.Filter = "";
                DosarRowModel dosarRow = new DosarRowModel();
                dosarRow.IdDosar = (Guid)Dosar["IdDosar"];
                dosarRow.NrDosar = (int)Dosar["NrDosar"];
                dosarRow.IdOperatie = (Guid)Dosar["IdOperatie"];
                dosarRow.IdRemoteUser = (Guid)Dosar["IdRemoteUser"];
                dosarRow.BatchNo = (int)Dosar["BatchNo"];
                dosarRow.DataDeschidere = (DateTime)Dosar["DataDeschidere"];
                dosarRow.DataInchidere = (DateTime)Dosar["DataInchidere"];
                dosarRow.DataValidare = (DateTime)Dosar["DataValidare"];
                dosarRow.Validat = (bool)Dosar["Validat"];
                dosarRow.PreluatWRMZ = (bool)Dosar["PreluatWRMZ"];
                dosarRow.ServerIssued = (bool)Dosar["ServerIssued"];
                dosarRow.BatchPrefix = (string)Dosar["BatchPrefix"];
                dosarRow.Operatie = (string)Dosar["Operatie"];
                dosarRow.RefGN = (string)Dosar["RefGN"];
                dosarRow.CompletatEronat = (bool)Dosar["CompletatEronat"];

                // DosarRows may be null on a new model, so the list is created before the row is
                // added.
                if (dosarTableModel.DosarRows == null)
                    dosarTableModel.DosarRows = new List<DosarRowModel>();
                dosarTableModel.DosarRows.Add(dosarRow);

                StringContent content = new StringContent(
                JsonConvert.SerializeObject(dosarTableModel),
                Encoding.UTF8, "application/json");

                HttpResponseMessage res = await Program.WSHttpClient.PostAsync("Dosar/", content);
                if (res.IsSuccessStatusCode)
                {
                    dS_Dosar.DosarFilteredRemote.AcceptChanges();
                }
                else
                {
                    UseWaitCursor = false;
                    dS_Dosar.DosarFilteredRemote.RejectChanges();

                    string sRsp = await res.Content.ReadAsStringAsync();
                    MessageBox.Show("Eroare! StatusCode: " + res.StatusCode + " Reason: " + sRsp.Trim());
                }

                UseWaitCursor = false;
            }
            catch (System.Data.SqlClient.SqlException ex)
            {
                // SQL exceptions are shown through TratareErori.MesajEroareSQL and other
                // exceptions as a plain message. In both cases the edit is cancelled and pending
                // changes are rejected.
                UseWaitCursor = false;
                using (TratareErori.TratareErori tErr = new TratareErori.TratareErori())
                {
                    tErr.MesajEroareSQL(ex);
                    bS_Dosar.CancelEdit();
                    dS_Dosar.DosarFilteredRemote.RejectChanges();
                }
            }
            catch (Exception ex)
            {
                UseWaitCursor = false;
                MessageBox.Show("Eroare de actualizare date\n" + ex.Message,
                    "Avertizare Eroare");
                bS_Dosar.CancelEdit();
                dS_Dosar.DosarFilteredRemote.RejectChanges();
            }
            finally { UseWaitCursor = false; }

            ValidareControale();
            dGV_Dosar.Focus();
        }

        /// <summary>
        /// Works like AdaugareDosar but sends a PUT, so the server updates the dossier with the
        /// same IdDosar.
        /// </summary>
        private async void ModificareDosar()
        {
            try
            {
                UseWaitCursor = true;
                bS_Dosar.EndEdit();
                DataRowView Dosar = (DataRowView)bS_Dosar.Current;

                DosarTableModel dosarTableModel = new DosarTableModel();
                dosarTableModel.Target = "Dosar";
                dosarTableModel.Filter = "";
                DosarRowModel dosarRow = new DosarRowModel();
                dosarRow.IdDosar = (Guid)Dosar["IdDosar"];
                dosarRow.NrDosar = (int)Dosar["NrDosar"];
                dosarRow.IdOperatie = (Guid)Dosar["IdOperatie"];
                dosarRow.IdRemoteUser = (Guid)Dosar["IdRemoteUser"];
                dosarRow.BatchNo = (int)Dosar["BatchNo"];
                dosarRow.DataDeschidere = (DateTime)Dosar["DataDeschidere"];
                dosarRow.DataInchidere = (DateTime)Dosar["DataInchidere"];
                dosarRow.DataValidare = (DateTime)Dosar["DataValidare"];
                dosarRow.Validat = (bool)Dosar["Validat"];
                dosarRow.PreluatWRMZ = (bool)Dosar["PreluatWRMZ"];
                dosarRow.ServerIssued = (bool)Dosar["ServerIssued"];
                dosarRow.BatchPrefix = (string)Dosar["BatchPrefix"];
                dosarRow.Operatie = (string)Dosar["Operatie"];
                dosarRow.RefGN = (string)Dosar["RefGN"];
                dosarRow.CompletatEronat = (bool)Dosar["CompletatEronat"];

                if (dosarTableModel.DosarRows == null)
                    dosarTableModel.DosarRows = new List<DosarRowModel>();
                dosarTableModel.DosarRows.Add(dosarRow);

                StringContent content = new StringContent(
                JsonConvert.SerializeObject(dosarTableModel),
                Encoding.UTF8, "application/json");

                HttpResponseMessage res = await Program.WSHttpClient.PutAsync("Dosar/", content);
                if (res.IsSuccessStatusCode)
                {
                    dS_Dosar.DosarFilteredRemote.AcceptChanges();
                }
                else
                {
                    // A failed PUT restores the row's values from before the dialog.
                    dS_Dosar.DosarFilteredRemote.RejectChanges();
                    string sRsp = await res.Content.ReadAsStringAsync();
                    MessageBox.Show("Eroare! StatusCode: " + res.StatusCode + " Reason: " + sRsp.Trim());
                }

                UseWaitCursor = false;
            }
            catch (System.Data.SqlClient.SqlException ex)
            {
                UseWaitCursor = false;
                using (TratareErori.TratareErori tErr = new TratareErori.TratareErori())
                {
                    tErr.MesajEroareSQL(ex);
                    bS_Dosar.CancelEdit();
                    dS_Dosar.DosarFilteredRemote.RejectChanges();
                }
            }
            catch (Exception ex)
            {
                UseWaitCursor = false;
                MessageBox.Show("Eroare de actualizare date\n" + ex.Message,
                    "Avertizare Eroare");
                bS_Dosar.CancelEdit();
                dS_Dosar.DosarFilteredRemote.RejectChanges();
            }
            finally { UseWaitCursor = false; }
            ValidareControale();
            dGV_Dosar.Focus();
        }

        /// <summary>
        /// Marks the current row deleted, then sends DELETE "Dosar/{IdDosar}". Success accepts the
        /// deletion; failure or an exception rejects it, so the row comes back.
        /// </summary>
        private async void StergereDosar()
        {
            try
            {
                UseWaitCursor = true;
                DataRowView dRV;
                dRV = (DataRowView)bS_Dosar.Current;
                Guid IdDosar = (Guid)((DataRowView)bS_Dosar.Current)["IdDosar"];

                StringBuilder sbAPIUrl = new StringBuilder("Dosar/");
                sbAPIUrl.Append(IdDosar.ToString());
                // The URL is built from the id before the row is marked deleted.
                string ApiUrl = sbAPIUrl.ToString();
                sbAPIUrl.Clear();

                dRV.Delete();
                HttpResponseMessage res = await Program.WSHttpClient.DeleteAsync(ApiUrl);

                if (res.IsSuccessStatusCode)
                {
                    dS_Dosar.DosarFilteredRemote.AcceptChanges();
                }
                else
                {
                    dS_Dosar.DosarFilteredRemote.RejectChanges();
                    string sRsp = await res.Content.ReadAsStringAsync();
                    MessageBox.Show("Eroare! StatusCode: " + res.StatusCode + " Reason: " + sRsp);
                }
            }
            catch (System.Data.SqlClient.SqlException ex)
            {
                UseWaitCursor = false;
                using (TratareErori.TratareErori tErr = new TratareErori.TratareErori())
                {
                    tErr.MesajEroareSQL(ex);
                    bS_Dosar.CancelEdit();
                    dS_Dosar.DosarFilteredRemote.RejectChanges();
                }
            }
            catch (Exception ex)
            {
                UseWaitCursor = false;
                MessageBox.Show("Eroare de actualizare date\n" + ex.Message,
                    "Avertizare Eroare");
                bS_Dosar.CancelEdit();
                dS_Dosar.DosarFilteredRemote.RejectChanges();
            }
            finally { UseWaitCursor = false; }

            ValidareControale();
            dGV_Dosar.Focus();
        }

        /// <summary>
        /// Copies every row of dT into a fresh DosarRows list, with Target "DosarFilteredRemote"
        /// and key column "IdDosar". A failed cast, such as one on a DBNull value or a deleted row,
        /// stops the copy and returns false, leaving TableObject with the rows copied so far.
        /// </summary>
        private bool DosarModelWrite(DosarTableModel TableObject, DataTable dT)
        {
            bool RetVal = false;
            try
            {
                TableObject.Target = "DosarFilteredRemote";
                TableObject.KeyColumn = "IdDosar";
                TableObject.DosarRows = new List<DosarRowModel>();
                DosarRowModel dRow;
                foreach (DataRow row in dT.Rows)
                {
                    dRow = new DosarRowModel();
                    dRow.IdDosar = (Guid)row["IdDosar"];
                    dRow.NrDosar = (int)row["NrDosar"];
                    dRow.IdOperatie = (Guid)row["IdOperatie"];
                    dRow.IdRemoteUser = (Guid)row["IdRemoteUser"];
                    dRow.BatchNo = (int)row["BatchNo"];
                    dRow.DataDeschidere = (DateTime)row["DataDeschidere"];
                    dRow.DataInchidere = (DateTime)row["DataInchidere"];
                    dRow.DataValidare = (DateTime)row["DataValidare"];
                    dRow.Validat = (bool)row["Validat"];
                    dRow.PreluatWRMZ = (bool)row["PreluatWRMZ"];
                    dRow.ServerIssued = (bool)row["ServerIssued"];
                    dRow.CompletatEronat = (bool)row["CompletatEronat"];
                    dRow.BatchPrefix = (string)row["BatchPrefix"];
                    dRow.Operatie = (string)row["Operatie"];

                    if (TableObject.DosarRows == null)
                        TableObject.DosarRows = new List<DosarRowModel>();
                    TableObject.DosarRows.Add(dRow);
                }
                RetVal = true;
            }
            catch (Exception)
            {
                RetVal = false;
            }

            return RetVal;
        }

        /// <summary>
        /// POSTs the current message row to "Mesaj/" and returns true only on a success status. An
        /// HTTP failure shows the reason phrase rather than the body. Every failure rejects the
        /// Mesaj table's pending changes, which removes the new row.
        /// </summary>
        private async Task<bool> AdaugareMesaj()
        {
            bool RetVal = false;
            try
            {
                UseWaitCursor = true;

                bS_Mesaj.EndEdit();
                DataRowView Mesaj = (DataRowView)bS_Mesaj.Current;

                MesajTableModel mesajTableModel = new MesajTableModel();
                mesajTableModel.Target = "Mesaj";
                mesajTableModel.Filter = "";
                mesajTableModel.MesajRows = new List<MesajRowModel>();
                MesajRowModel mesajRow = new MesajRowModel();
                mesajRow.IdMesaj = (Guid)Mesaj["IdMesaj"];
                mesajRow.IdDosar = (Guid)Mesaj["IdDosar"];
                mesajRow.NrMesaj = (int)Mesaj["NrMesaj"];
                mesajRow.Mesaj = (string)Mesaj["Mesaj"];
                mesajRow.DataMesaj = (DateTime)Mesaj["DataMesaj"];
                mesajRow.DataVizualizarii = (DateTime)Mesaj["DataVizualizarii"];
                mesajRow.RemoteIssued = (bool)Mesaj["RemoteIssued"];
                mesajRow.UploadFileName = (string)Mesaj["UploadFileName"];

                mesajTableModel.MesajRows.Add(mesajRow);

                StringContent content = new StringContent(
                JsonConvert.SerializeObject(mesajTableModel),
                Encoding.UTF8, "application/json");

                HttpResponseMessage res = await Program.WSHttpClient.PostAsync("Mesaj/", content);
                if (res.IsSuccessStatusCode)
                {
                    dS_Dosar.Mesaj.AcceptChanges();
                    RetVal = true;
                }
                else
                {
                    UseWaitCursor = false;
                    dS_Dosar.Mesaj.RejectChanges();
                    // ReasonPhrase is the status text from the response line; the body is not read
                    // here.
                    MessageBox.Show("Eroare! StatusCode: " + res.StatusCode + " Reason: " + res.ReasonPhrase);
                }

                UseWaitCursor = false;
            }
            catch (System.Data.SqlClient.SqlException ex)
            {
                UseWaitCursor = false;
                using (TratareErori.TratareErori tErr = new TratareErori.TratareErori())
                {
                    tErr.MesajEroareSQL(ex);
                    bS_Mesaj.CancelEdit();
                    dS_Dosar.Mesaj.RejectChanges();
                }
            }
            catch (Exception ex)
            {
                UseWaitCursor = false;
                MessageBox.Show("Eroare de actualizare date\n" + ex.Message,
                    "Avertizare Eroare");
                bS_Mesaj.CancelEdit();
                dS_Dosar.Mesaj.RejectChanges();
            }

            dGV_Mesaj.Focus();


            return RetVal;
        }

        /// <summary>
        /// PUTs the current message row to "Mesaj/". Starts from true and returns false after an
        /// HTTP error or an exception, once pending changes are rejected. UploadFile and
        /// DetaliiMesaj act on this result.
        /// </summary>
        private async Task<bool> ModificareMesaj()
        {
            bool RetValue = true;
            try
            {
                UseWaitCursor = true;
                bS_Mesaj.EndEdit();
                DataRowView Mesaj = (DataRowView)bS_Mesaj.Current;

                MesajTableModel mesajTableModel = new MesajTableModel();
                mesajTableModel.Target = "Mesaj";
                mesajTableModel.Filter = "";
                mesajTableModel.MesajRows = new List<MesajRowModel>();
                MesajRowModel mesajRow = new MesajRowModel();
                mesajRow.IdMesaj = (Guid)Mesaj["IdMesaj"];
                mesajRow.IdDosar = (Guid)Mesaj["IdDosar"];
                mesajRow.NrMesaj = (int)Mesaj["NrMesaj"];
                mesajRow.Mesaj = (string)Mesaj["Mesaj"];
                mesajRow.DataMesaj = (DateTime)Mesaj["DataMesaj"];
                mesajRow.DataVizualizarii = (DateTime)Mesaj["DataVizualizarii"];
                mesajRow.RemoteIssued = (bool)Mesaj["RemoteIssued"];
                mesajRow.UploadFileName = (string)Mesaj["UploadFileName"];

                mesajTableModel.MesajRows.Add(mesajRow);

                StringContent content = new StringContent(
                JsonConvert.SerializeObject(mesajTableModel),
                Encoding.UTF8, "application/json");

                HttpResponseMessage res = await Program.WSHttpClient.PutAsync("Mesaj/", content);
                if (res.IsSuccessStatusCode)
                {
                    dS_Dosar.Mesaj.AcceptChanges();
                }
                else
                {
                    dS_Dosar.Mesaj.RejectChanges();
                    RetValue = false;
                    MessageBox.Show("Eroare! StatusCode: " + res.StatusCode + " Reason: " + res.ReasonPhrase);
                }

                UseWaitCursor = false;
            }
            catch (System.Data.SqlClient.SqlException ex)
            {
                UseWaitCursor = false;
                using (TratareErori.TratareErori tErr = new TratareErori.TratareErori())
                {
                    tErr.MesajEroareSQL(ex);
                    bS_Mesaj.CancelEdit();
                    dS_Dosar.Mesaj.RejectChanges();
                    RetValue = false;
                }
            }
            catch (Exception ex)
            {
                UseWaitCursor = false;
                MessageBox.Show("Eroare de actualizare date\n" + ex.Message,
                    "Avertizare Eroare");
                bS_Mesaj.CancelEdit();
                dS_Dosar.Mesaj.RejectChanges();
                RetValue = false;
            }

            dGV_Mesaj.Focus();

            return RetValue;
        }

        /// <summary>
        /// Asks for confirmation, marks the current message deleted, then sends DELETE
        /// "Mesaj/{IdMesaj}". A failed call rejects the change, so the row reappears. The caller
        /// has already checked that the message may be deleted.
        /// </summary>
        private async void StergereMesaj()
        {
            DialogResult Result = MessageBox.Show("Sigur stergem acest mesaj ?", "Confirmare Operatie", MessageBoxButtons.OKCancel);
            if (Result != DialogResult.OK)
                return;

            try
            {
                UseWaitCursor = true;
                Guid IdMesaj  = (Guid)((DataRowView)bS_Mesaj.Current)["IdMesaj"];

                StringBuilder sbAPIUrl = new StringBuilder("Mesaj/");
                sbAPIUrl.Append(IdMesaj.ToString());
                string ApiUrl = sbAPIUrl.ToString();
                sbAPIUrl.Clear();

                ((DataRowView)bS_Mesaj.Current).Delete();
                HttpResponseMessage res = await Program.WSHttpClient.DeleteAsync(ApiUrl);

                if (res.IsSuccessStatusCode)
                {
                    dS_Dosar.Mesaj.AcceptChanges();
                }
                else
                {
                    UseWaitCursor = false;
                    dS_Dosar.Mesaj.RejectChanges();
                    MessageBox.Show("Eroare! StatusCode: " + res.StatusCode + " Reason: " + res.ReasonPhrase);
                }
                UseWaitCursor = false;
            }
            catch (System.Data.SqlClient.SqlException ex)
            {
                UseWaitCursor = false;
                using (TratareErori.TratareErori tErr = new TratareErori.TratareErori())
                {
                    tErr.MesajEroareSQL(ex);
                    bS_Mesaj.CancelEdit();
                    dS_Dosar.Mesaj.RejectChanges();
                }
            }
            catch (Exception ex)
            {
                UseWaitCursor = false;
                MessageBox.Show("Eroare de actualizare date\n" + ex.Message,
                    "Avertizare Eroare");
                bS_Mesaj.CancelEdit();
                dS_Dosar.Mesaj.RejectChanges();
            }

            dGV_Mesaj.Focus();
        }

        /// <summary>
        /// Copies every row of dT into a fresh MesajRows list, with Target "Mesaj" and key column
        /// "IdMesaj". Any cast failure stops the copy and returns false.
        /// </summary>
        private bool MesajModelWrite(MesajTableModel TableObject, DataTable dT)
        {
            bool RetVal = false;
            try
            {
                TableObject.Target = "Mesaj";
                TableObject.KeyColumn = "IdMesaj";
                TableObject.MesajRows = new List<MesajRowModel>();
                MesajRowModel mRow;
                foreach (DataRow row in dT.Rows)
                {
                    mRow = new MesajRowModel();
                    mRow.IdMesaj = (Guid)row["IdMesaj"];
                    mRow.IdDosar = (Guid)row["IdDosar"];
                    mRow.NrMesaj = (int)row["NrMesaj"];
                    mRow.Mesaj = (string)row["Mesaj"];
                    mRow.DataMesaj = (DateTime)row["DataMesaj"];
                    mRow.DataVizualizarii = (DateTime)row["DataVizualizarii"];
                    mRow.RemoteIssued = (bool)row["RemoteIssued"];
                    mRow.UploadFileName = (string)row["UploadFileName"];

                    if (TableObject.MesajRows == null)
                        TableObject.MesajRows = new List<MesajRowModel>();
                    TableObject.MesajRows.Add(mRow);
                }
                RetVal = true;
            }
            catch (Exception)
            {
                RetVal = false;
            }

            return RetVal;
        }

        /// <summary>
        /// DetaliiMesaj is awaited, so the toolbar update sees the result of the save.
        /// </summary>
        private async void b_AdaugareMesaj_Click(object sender, EventArgs e)
        {
            await DetaliiMesaj(true);
            ValidareControaleMesaj();
            dGV_Mesaj.Focus();
        }

        private async void b_ModificareMesaj_Click(object sender, EventArgs e)
        {
            await DetaliiMesaj(false);
            ValidareControaleMesaj();
            dGV_Mesaj.Focus();
        }

        /// <summary>
        /// Only messages written by this user (RemoteIssued) and without an attachment may be
        /// deleted; StergereMesaj then asks for confirmation.
        /// </summary>
        private void b_StergereMesaj_Click(object sender, EventArgs e)
        {
            if (bS_Mesaj.Count > 0)
            {
                DataRowView dRV = (DataRowView)bS_Mesaj.Current;
                if (!(bool)dRV["RemoteIssued"])
                {
                    MessageBox.Show("Poate fi sters doar un mesaj emis de utilizatorul local!");
                    return;
                }

                if (!((string)dRV["UploadFileName"]).Trim().Equals(string.Empty))
                {
                    MessageBox.Show("Acest mesaj are un fisier atasat \nsi nu poate fi sters!");
                    return;
                }

                StergereMesaj();
                // StergereMesaj is async void, so this update runs once the row is marked deleted
                // and the request has started, before the server answers.
                ValidareControaleMesaj();
            }
        }

        /// <summary>
        /// Clicking a message received from the server marks it as read. If the year of its
        /// DataVizualizarii is that of DateTimePicker.MinimumDateTime or MaximumDateTime, which
        /// this form uses for "not set", today's date is stored and sent by PUT. Own messages and
        /// ones already viewed are left alone.
        /// </summary>
        private async void dGV_Mesaj_CellClick(object sender, DataGridViewCellEventArgs e)
        {
            if (bS_Mesaj.Count > 0 & e.RowIndex > -1)
            {
                DataRowView Mesaj = (DataRowView)bS_Mesaj[e.RowIndex];
                if (!(bool)Mesaj["RemoteIssued"])
                {
                    if (((DateTime)Mesaj["DataVizualizarii"]).Year.Equals(DateTimePicker.MaximumDateTime.Year) | ((DateTime)Mesaj["DataVizualizarii"]).Year.Equals(DateTimePicker.MinimumDateTime.Year))
                    {
                        Mesaj["DataVizualizarii"] = DateTime.Now.Date;
                        await ModificareMesaj();
                    }
                }
            }
        }

        /// <summary>
        /// Opens MesajDetaliu for a new message or the current one. On OK it stores NrMesaj and the
        /// text in the row and saves through AdaugareMesaj or ModificareMesaj. A message from the
        /// server cannot be edited, and that case returns true at once. Returns false only when the
        /// save fails.
        /// </summary>
        private async Task<bool> DetaliiMesaj(bool Adaugare)
        {
            bool RetVal = true;
            DataRowView dRV;
            if (Adaugare)
            {
                // Under Mono AddNew leaves Current where it was: the new row is the one it returns,
                // made current as on .NET.
                dRV = (DataRowView)bS_Mesaj.AddNew();
                bS_Mesaj.Position = bS_Mesaj.IndexOf(dRV);
                // The new message belongs to the dossier that is current in the upper grid.
                dRV["IdDosar"] = (Guid)((DataRowView)bS_Dosar.Current)["IdDosar"];
                // A new message gets a fresh id and today's date. The minimum date marks it as not
                // yet viewed. It has empty text and no file, and it is flagged RemoteIssued as
                // written locally.
                dRV["IdMesaj"] = Guid.NewGuid();
                dRV["DataMesaj"] = DateTime.Now.Date;
                dRV["DataVizualizarii"] = DateTimePicker.MinimumDateTime.Date;
                dRV["Mesaj"] = string.Empty;
                dRV["RemoteIssued"] = true;
                dRV["UploadFileName"] = string.Empty;
            }
            else
            {
                dRV = (DataRowView)bS_Mesaj.Current;
                if (!(bool)dRV["RemoteIssued"])
                {
                    MessageBox.Show("Acest mesaj nu a fost emis de utilizatorul curent\n" +
                    " si nu poate fi modificat !", "Operatie Interzisa");
                    return true;
                }

                if (!(bool)dRV["RemoteIssued"] & ((DateTime)dRV["DataVizualizarii"]).Date == DateTimePicker.MinimumDateTime.Date)
                {
                    dRV["DataVizualizarii"] = DateTime.Now.Date;
                }
            }

            using (MesajDetaliu md = new MesajDetaliu())
            {
                md.IdDosar = (Guid)dRV["IdDosar"];
                md.IdMesaj = (Guid)dRV["IdMesaj"];
                md.NrMesaj = (int)dRV["NrMesaj"];
                md.Mesaj = ((string)dRV["Mesaj"]).Trim();
                md.DataMesaj = (DateTime)dRV["DataMesaj"];
                md.DataVizualizarii = (DateTime)dRV["DataVizualizarii"];
                md.RemoteIssued = (bool)dRV["RemoteIssued"];

                // Only NrMesaj and the text come back from the dialog; the other fields passed to
                // it stay as set above.
                if (md.ShowDialog(this) == DialogResult.OK)
                {
                    dRV["NrMesaj"] = md.NrMesaj;
                    dRV["Mesaj"] = md.Mesaj.Trim();
                    dRV.EndEdit();
                    // Mono's grid adds the committed new row a second time, blank; a reset drops it.
                    bS_Mesaj.ResetBindings(false);
                    if (Adaugare)
                    {
                        RetVal = await AdaugareMesaj();
                    }
                    else
                    {
                        RetVal = await ModificareMesaj();
                    }
                }
                else
                {
                    // CancelEdit on a row from AddNew that was never ended removes that row.
                    dRV.CancelEdit();
                }
            }

            dGV_Mesaj.Refresh();
            return RetVal;
        }

        private void b_Vizualizare_Click(object sender, EventArgs e)
        {
            AccesOperatie();
        }

        /// <summary>
        /// Opens the form for the current dossier's operation by its trimmed name. Only "Inventar"
        /// and "Notificare" have a form here; any other name does nothing.
        /// </summary>
        private void AccesOperatie()
        {
            DataRowView dRV = (DataRowView)bS_Dosar.Current;
            string Operatie = ((string)dRV["Operatie"]).Trim();
            Guid IdOperatie = (Guid)dRV["IdOperatie"];
            Guid IdDosar = (Guid)dRV["IdDosar"];
            switch (Operatie)
            {
                case "Inventar":
                    AccesInventar( IdOperatie,  IdDosar);
                    break;

                case "Notificare":
                    AccesNotificare( IdOperatie,  IdDosar);
                    break;

            }
        }

        /// <summary>
        /// Opens the inventory form modally on this dossier, with the user and batch read from
        /// WRMZForm at call time.
        /// </summary>
        private void AccesInventar(Guid IdOperatie, Guid IdDosar)
        {
            using (LII.LII_Form lII_Form = new LII.LII_Form())
            {
                lII_Form.IdOperatie = IdOperatie;
                lII_Form.IdRemoteUser = WRMZForm.IdRemoteUser;
                lII_Form.BatchNo = WRMZForm.BatchNo;
                lII_Form.F_IdDosar = IdDosar;
                lII_Form.ShowDialog(this);
            }
        }

        /// <summary>
        /// Same pattern as AccesInventar, for the notification form.
        /// </summary>
        private void AccesNotificare(Guid IdOperatie, Guid IdDosar)
        {
            using (Notificari.NotificareForm notificareForm = new Notificari.NotificareForm())
            {
                notificareForm.IdOperatie = IdOperatie;
                notificareForm.IdRemoteUser = WRMZForm.IdRemoteUser;
                notificareForm.BatchNo = WRMZForm.BatchNo;
                notificareForm.F_IdDosar = IdDosar;
                notificareForm.ShowDialog(this);
            }
        }

        private async void b_UploadFile_Click(object sender, EventArgs e)
        {
            await UploadFile();
        }

        /// <summary>
        /// Attaches one PDF to the current message. It builds the server name and folder, POSTs the
        /// bytes as JSON to "Upload" and, on success, stores the name in the row and saves it by
        /// PUT. Returns false only when the message already has a file; upload failures are
        /// reported but still return true.
        /// </summary>
        private async Task<bool> UploadFile()
        {
            bool RetVal = true;

            if (bS_Mesaj.Count > 0)
            {
                DataRowView dRV = (DataRowView)bS_Mesaj.Current;
                // A message keeps at most one attachment; any non-empty name blocks a second
                // upload.
                if (((string)dRV["UploadFileName"]).Length > 0)
                {
                    MessageBox.Show("Acest mesaj are deja un fisier atasat !");
                    return false;
                }

                bool SuccesUpload = false;
                string UploadFileName = string.Empty,
                       FullFileName   = string.Empty;
                OpenFileDialog.RestoreDirectory = true;
                OpenFileDialog.DefaultExt = "pdf";
                string HttpCodeResult = string.Empty;
                string HttpReasonPhrase = string.Empty;

                if (OpenFileDialog.ShowDialog() == DialogResult.OK)
                {
                    FullFileName = OpenFileDialog.FileName;
                    // The server name is built from the year, the dossier number and the message
                    // number, not from the chosen file's name.
                    GetUploadFileName(out UploadFileName);
                    string sFolder = BatchNo.ToString("N0");
                    try
                    {
                        // Read inside the try: a locked or unreadable file is an upload error.
                        byte[] fileBytes = File.ReadAllBytes(FullFileName);
                        FileUploadInputModel fileUploadInputModel = new FileUploadInputModel();
                        fileUploadInputModel.FileName = UploadFileName;
                        // The folder is the batch number in N0 format plus the trimmed prefix.
                        // b_DownloadFile_Click builds the same text, so both places must change
                        // together.
                        fileUploadInputModel.FolderName = sFolder.Trim() + BatchPrefix.Trim();
                        fileUploadInputModel.File = fileBytes;
                        UseWaitCursor = true;

                        StringContent content = new StringContent(
                        JsonConvert.SerializeObject(fileUploadInputModel),
                        Encoding.UTF8, "application/json");

                        HttpResponseMessage res = await Program.WSHttpClient.PostAsync("Upload", content);

                        if (res.IsSuccessStatusCode)
                        {
                            SuccesUpload = true;
                        }
                        else
                        {
                            HttpCodeResult = res.StatusCode.ToString().Trim();
                            // Only a 400 response has its body shown; other errors show just the
                            // status.
                            if (res.StatusCode == System.Net.HttpStatusCode.BadRequest)
                            {
                                HttpReasonPhrase = await res.Content.ReadAsStringAsync();
                            }
                        }
                        UseWaitCursor = false;
                    }
                    catch (Exception ex)
                    {
                        UseWaitCursor = false;
                        MessageBox.Show("Eroare de Upload !\n\n" + ex.Message.Trim());
                    }

                    if (SuccesUpload)
                    {
                        // The name is stored only after the server has accepted the file. If the
                        // PUT then fails, ModificareMesaj rejects the row change, so the row again
                        // has no file name.
                        dRV["UploadFileName"] = UploadFileName;
                        SuccesUpload = await ModificareMesaj();
                        if (SuccesUpload)
                            MessageBox.Show("Fisierul a fost incarcat !");
                    }
                    else
                    {
                        MessageBox.Show("Documenteul nu a putut fi incarcat!\n\n" +
                            HttpCodeResult + "\n\n" +
                            HttpReasonPhrase);
                    }
                }
            }
            else
            {
                MessageBox.Show("Incarcarea unui fisier se poate face doar\n\n" +
                    "ca atasament al unui Mesaj.\n\n" +
                    "Adaugati mai intai un mesaj, dupa care folositi functia 'Upload' !");
            }

            return RetVal;
        }

        /// <summary>
        /// Builds the attachment name from the message's year, the dossier number and the message
        /// number. Two messages with the same three values get the same name.
        /// </summary>
        private void GetUploadFileName(out string UploadFileName)
        {
            int NrDosar = (int)((DataRowView)bS_Dosar.Current)["NrDosar"];
            DataRowView dRV = (DataRowView)bS_Mesaj.Current;
            int NrMesaj = (int)dRV["NrMesaj"];
            DateTime DataMesaj = (DateTime)dRV["DataMesaj"];
            StringBuilder sb = new StringBuilder();
            sb.Append(DataMesaj.Year.ToString());
            sb.Append("D");
            // Plain digits, with no group separator: NrDosar 1234 gives "2024D1234M5.pdf".
            sb.Append(NrDosar.ToString()); // NrDosar
            sb.Append("M");
            sb.Append(NrMesaj.ToString()); // NrMesaj
            sb.Append(".pdf");
            UploadFileName = sb.ToString();
        }

        private async void b_DownloadFile_Click(object sender, EventArgs e)
        {
            if (dGV_Mesaj.RowCount > 0)
            {
                string FileName = ((string)((DataRowView)bS_Mesaj.Current)["UploadFileName"]).Trim();
                if (FileName.Equals(string.Empty))
                    return;

                // Does nothing when the current message has no file. The folder text matches the
                // one built in UploadFile.
                await DownloadFile(BatchNo.ToString("N0").Trim() + BatchPrefix.Trim(), FileName);
            }
            else
            {
                MessageBox.Show("Descarcarea unui fisier se poate face doar\n\n" +
                    "daca acesta este atasat unui Mesaj !");
            }
        }

        /// <summary>
        /// GETs "Upload/{folder}/{file}" and expects a JSON FileUploadInputModel holding the name
        /// and the bytes. It asks for a destination folder, writes the bytes there and passes the
        /// path to Process.Start. Returns true once the response is handled, even when the user
        /// abandons saving.
        /// </summary>
        private async Task<bool> DownloadFile(string FolderName, string FileName)
        {
            bool RetVal = false;

            try
            {
                UseWaitCursor = true;

                string ApiUrl = string.Empty;
                StringBuilder sbAPIUrl = new StringBuilder("Upload/");
                sbAPIUrl.Append(FolderName);
                sbAPIUrl.Append("/");
                sbAPIUrl.Append(FileName);
                ApiUrl = sbAPIUrl.ToString();

                HttpResponseMessage res = await Program.WSHttpClient.GetAsync(ApiUrl);

                UseWaitCursor = false;

                if (res.IsSuccessStatusCode)
                {
                    FileUploadInputModel fuim = JsonConvert.DeserializeObject<FileUploadInputModel>(await res.Content.ReadAsStringAsync());
                    try
                    {
                        string FullFileName = string.Empty;
                        bool DownloadRequired = false;
                        using (FolderBrowserDialog FolderB = new FolderBrowserDialog())
                        {
                            bool Cicleaza = true;
                            // The folder dialog repeats until a folder is chosen or the user
                            // confirms abandoning; OK on that question leaves DownloadRequired
                            // false.
                            while (Cicleaza)
                            {
                                if (FolderB.ShowDialog(this) == DialogResult.OK)
                                {
                                    FullFileName = FolderB.SelectedPath.Trim();
                                    DownloadRequired = true;
                                    Cicleaza = false;
                                }
                                else
                                {
                                    if (MessageBox.Show("Nu ati selectat o destinatie pentru salvarea fisierului.\n\n" +
                                        "Abandonati salvarea ?", "Confirmare optiune", MessageBoxButtons.OKCancel) == DialogResult.OK)
                                        break;
                                }
                            }
                        }
                        if (DownloadRequired)
                        {
                            if (FullFileName.Length > 0)
                                FullFileName += Path.DirectorySeparatorChar; // "\" on Windows, "/" under Mono

                            // Path.GetFileName keeps only the last segment of the server's name,
                            // so the file lands in the chosen folder. An empty, "." or ".." name
                            // is rejected.
                            string NumeFisier = Path.GetFileName((fuim.FileName ?? string.Empty).Trim());
                            if (NumeFisier.Length == 0 || NumeFisier == "." || NumeFisier == "..")
                                throw new InvalidDataException("Numele fisierului primit este invalid.");

                            FullFileName += NumeFisier;

                            using (MemoryStream mStream = new MemoryStream(fuim.File))
                            {
                                // FileMode.Create overwrites an existing file of the same name
                                // without asking.
                                using (FileStream fileStream = new FileStream(FullFileName, FileMode.Create))
                                {
                                    mStream.Position = 0;
                                    await mStream.CopyToAsync(fileStream);
                                }
                            }
                            // Process.Start is given the saved file's full path to open it.
                            System.Diagnostics.Process.Start(FullFileName);
                        }
                        RetVal = true;
                    }
                    catch (Exception ex)
                    {
                        throw ex;
                    }
                }
                else
                {
                    UseWaitCursor = false;

                    string sRsp = await res.Content.ReadAsStringAsync();
                    MessageBox.Show("Eroare! StatusCode: " + res.StatusCode + " Reason: " + sRsp);
                }
            }
            catch (Exception ex)
            {
                UseWaitCursor = false;
                MessageBox.Show("Eroare locala \n\n" +
                    ex.Message);
            }

            return RetVal;
        }

        /// <summary>
        /// Blanks the three date columns when the year equals that of
        /// DateTimePicker.MinimumDateTime or MaximumDateTime, which stand for "no date". Other
        /// dates keep the grid's own formatting.
        /// </summary>
        private void dGV_Dosar_CellFormatting(object sender, DataGridViewCellFormattingEventArgs e)
        {
            if (e.RowIndex >= 0 & e.ColumnIndex >= 0)
            {
                DataGridViewCell cell = dGV_Dosar.Rows[e.RowIndex].Cells[e.ColumnIndex];
                string ColumnName = cell.OwningColumn.DataPropertyName;
                if (ColumnName == "DataDeschidere" | ColumnName == "DataInchidere" | ColumnName == "DataValidare")
                {
                    DateTime Valoare = (DateTime)cell.Value;
                    if (Valoare.Year == DateTimePicker.MinimumDateTime.Year | Valoare.Year == DateTimePicker.MaximumDateTime.Year)
                    {
                        e.Value = "";
                        e.FormattingApplied = true;
                        return;
                    }

                    e.FormattingApplied = false;
                }

                // A dossier with CompletatEronat set gets an error text on that cell, which the
                // grid shows as an error icon with a tooltip.
                if (ColumnName == "CompletatEronat")
                {
                    if ((bool)cell.Value)
                    {
                        cell.ErrorText = "Date completate eronat.";
                    }
                    else
                    {
                        // The error text is cleared only when one is present.
                        if (cell.ErrorText.Length > 0)
                            cell.ErrorText = string.Empty;
                    }
                }
            }
        }

        /// <summary>
        /// Same blanking rule as the dossier grid, for the message and view dates.
        /// </summary>
        private void dGV_Mesaj_CellFormatting(object sender, DataGridViewCellFormattingEventArgs e)
        {
            if (e.RowIndex >= 0 & e.ColumnIndex >= 0)
            {
                DataGridViewCell cell = dGV_Mesaj.Rows[e.RowIndex].Cells[e.ColumnIndex];
                string ColumnName = cell.OwningColumn.DataPropertyName;
                if (ColumnName == "DataMesaj" | ColumnName == "DataVizualizarii")
                {
                    DateTime Valoare = (DateTime)cell.Value;
                    if (Valoare.Year == DateTimePicker.MinimumDateTime.Year | Valoare.Year == DateTimePicker.MaximumDateTime.Year)
                    {
                        e.Value = "";
                        e.FormattingApplied = true;
                        return;
                    }

                    e.FormattingApplied = false;
                }
            }
        }

        /// <summary>
        /// When the form served a single dossier and its grid holds exactly one row, that row's
        /// Validat is copied into the field read through the Validat property.
        /// </summary>
        private void DosarMainForm_FormClosing(object sender, FormClosingEventArgs e)
        {
            DosarClosing = true;
            if (dGV_Dosar.RowCount == 1 && !f_IdDosar.Equals(Guid.Empty))
            {
                validat = (bool)((DataRowView)bS_Dosar.Current)["Validat"];
            }
            DosarClosing = false;
        }

        /// <summary>
        /// Opens the monthly report form with RefGN and the opening and validation dates of the
        /// current dossier, but only when its operation is "Informare lunara"; any other operation
        /// gets a message.
        /// </summary>
        private void b_GenerareInformare_Click( object sender, EventArgs e )
        {
          DataRowView Dosar = (DataRowView)bS_Dosar.Current;
          string Operatie = (string)Dosar["Operatie"];

          if ( Operatie.Trim().Equals("Informare lunara") )
          {
            string RefGN = (string)Dosar["RefGN"];
            DateTime DataDeschidere = (DateTime)Dosar["DataDeschidere"];
            DateTime DataValidare = (DateTime)Dosar["DataValidare"];
            using ( InformareLunaraForm informareLunaraForm = new InformareLunaraForm() )
            {
              informareLunaraForm.RefGN = RefGN.Trim();
              informareLunaraForm.DataDeschidere = DataDeschidere;
              informareLunaraForm.DataValidare = DataValidare;
              informareLunaraForm.ShowDialog();
            }
          }
          else
          {
            MessageBox.Show("Aceasta functie este valabila doar\n\n" + 
              "pentru Dosarele deschise pentru 'Informare Lunara' !");
          }
        }
  }
}
