/*
 * Shows the partner address rows of one remote user, fetched as JSON from the web service, and
 * lets the user filter them by the Extern flag, add, edit and delete rows, and pick one row to
 * return. LoadDate fills the typed table behind bS_GetPartenerAdresa, which feeds both the grid
 * and the navigator. Add and edit copy a row into the DR of a PartenerAdresaDetaliu dialog and, on
 * OK, copy it back and send it with POST or PUT. A successful call accepts the table's changes and
 * a failed one rejects them. Delete calls the service first and removes the local row only when
 * the service succeeds. IdRemoteUser and DT_Zona must be set before the form is shown, because
 * Load puts IdRemoteUser in the request path and add and edit hand a copy of DT_Zona to the
 * dialog; after an OK close the caller reads the chosen row from DR.
 */
using System;
using System.Data;
using System.Text;
using System.Net.Http;
using System.Reflection;
using Newtonsoft.Json;
using System.Collections.Generic;
using RensaVio.Models;
using System.Data.SqlClient;
using System.Windows.Forms;
using System.Threading.Tasks;
using RensaVio.Dosare.Notificari.Parteneri.DS_PartenerAdresaTableAdapters;

namespace RensaVio.Dosare.Notificari.Parteneri
{
    public partial class PartenerAdresaForm : Form
    {
        //Validare
        Guid idRemoteUser = Guid.Empty; public Guid IdRemoteUser { get { return idRemoteUser; } set { idRemoteUser = value; } }
        //Preluare zona
        DS_Notificari.GetZonaDataTable dT_Zona = new DS_Notificari.GetZonaDataTable(); public DS_Notificari.GetZonaDataTable DT_Zona { get { return dT_Zona; } set { dT_Zona = value; } }
        /// <summary>
        /// Filter expression built by Filtrare and assigned to the binding source; an empty value
        /// shows every row.
        /// </summary>
        string FilterText = string.Empty;
        //Obiect adrese
        DataRow dR; public DataRow DR { get { return dR; } set { dR = value; } }
        //Flag Filtrare
        public Boolean DoarExtern = false;
        /// <summary>
        /// The menu handlers always set these two flags together, so at most one of them is true.
        /// Filtrare tests DoarExtern first, so it would win if both were set.
        /// </summary>
        public Boolean DoarIntern = false;
        #region Main Functions

        /// <summary>
        /// dR is a detached new row of the GetPartenerAdresa table, so it carries the same columns
        /// and b_Confirmare_Click can copy the chosen row into it by column name. It is built after
        /// InitializeComponent because dS_PartenerAdresa exists only from then on.
        /// </summary>
        public PartenerAdresaForm() { InitializeComponent(); dR = dS_PartenerAdresa.GetPartenerAdresa.NewRow(); }
        /// <summary>
        /// The row buttons are disabled before the awaited load, so they cannot act on a
        /// half-filled table.
        /// </summary>
        private async void PartenerAdresaForm_Load(object sender, EventArgs e)
        {
            //Load Date
            this.InvalidareControale();
            // A failed load closes the form, and the return keeps the rest of the handler from
            // running on a closed form.
            if (!await this.LoadDate()) { this.Close(); return; }
            //Mesaj date
            if (dS_PartenerAdresa.GetPartenerAdresa.Rows.Count == 0) { MessageBox.Show("Nu exista inregistrari ..."); }
            //Filtrare
            this.Filtrare(); this.ValidareControale();
        }

        #region Filtrare
        /// <summary>
        /// Maps the two flags to a filter: both false gives an empty filter, DoarExtern gives
        /// "Extern=1", and DoarIntern alone gives "Extern=0".
        /// </summary>
        void Filtrare()
        {
            //Text Filtrare
            if (this.DoarExtern == false & this.DoarIntern == false) { FilterText = string.Empty; }
            else if (DoarExtern == true) { FilterText = "Extern=1"; }
            else { FilterText = "Extern=0"; }
            //Filtrare
            this.bS_GetPartenerAdresa.Filter = FilterText.Trim();
            // The rows shown changed, so the row buttons follow: none on an empty filtered list.
            this.ValidareControale();
        }
        /// <summary>
        /// Clears both flags, so Filtrare removes the filter.
        /// </summary>
        private void b_FaraFiltru_Click(object sender, EventArgs e)
        {
            this.DoarExtern = false;
            this.DoarIntern = false;
            this.Filtrare();
        }
        /// <summary>
        /// Sets DoarExtern and clears DoarIntern, so only one filter mode is active.
        /// </summary>
        private void b_DoarExterni_Click(object sender, EventArgs e)
        {
            this.DoarExtern = true;
            this.DoarIntern = false;
            this.Filtrare();
        }
        /// <summary>
        /// Sets DoarIntern and clears DoarExtern; Filtrare then takes its last branch, "Extern=0".
        /// </summary>
        private void b_DoarInterni_Click(object sender, EventArgs e)
        {
            this.DoarExtern = false;
            this.DoarIntern = true;
            this.Filtrare();
        }
        #endregion

        #region Validare
        //Validare
        void ValidareControale()
        {

            // The binding source's Count covers only the rows that pass the filter. A filter that
            // hides every row therefore disables edit, delete and confirm, even when the table is
            // not empty.
            if (bS_GetPartenerAdresa.Count > 0)
            {
                b_Modificare.Enabled = true;
                b_Stergere.Enabled = true;
                b_Confirmare.Enabled = true;
            }
            else
            {
                b_Modificare.Enabled = false;
                b_Stergere.Enabled = false;
                b_Confirmare.Enabled = false;
            }
        }
        /// <summary>
        /// Unconditional counterpart of ValidareControale, used while the data is not yet loaded.
        /// </summary>
        void InvalidareControale()
        {
            b_Modificare.Enabled = false;
            b_Stergere.Enabled = false;
            b_Confirmare.Enabled = false;
        }
        #endregion

        #region Funtii Transfer Date
        /// <summary>
        /// Builds one model by reflection: each public property of PartenerAdresaModel takes the
        /// value of the row column with the same name. The row's table must have such a column for
        /// every property, or the indexer throws.
        /// </summary>
        private void PartenerAdresaModelWrite(List<PartenerAdresaModel> data, DataRow dR)
        {
            //Initializare model
            PartenerAdresaModel model = new PartenerAdresaModel();
            //Preluare Proprietati
            PropertyInfo[] pI_model = typeof(PartenerAdresaModel).GetProperties();
            //Transfer Date
            foreach (PropertyInfo pI in pI_model) { pI.SetValue(model, dR[pI.Name]); }
            //Add date to List<>
            data.Add(model);
        }
        /// <summary>
        /// Reverse of PartenerAdresaModelWrite: for each model, a new row gets each property's
        /// value in the column of the same name and is appended to dt. An empty list leaves the
        /// table empty. As written, the result is true whenever the method returns at all.
        /// </summary>
        private bool PartenerAdresaModelRead(List<PartenerAdresaModel> data, DataTable dt)
        { //Read dates
            // Clearing first makes the table hold only the latest response, not an append to older
            // rows.
            bool RetValue = true; dt.Rows.Clear();
            DataRow dr_;
            PropertyInfo[] propertis = typeof(PartenerAdresaModel).GetProperties();
            //Transfer data
            foreach (PartenerAdresaModel pM in data)
            {
                dr_ = dt.NewRow();
                foreach (PropertyInfo pI in propertis) { dr_[pI.Name] = pI.GetValue(pM); }
                dt.Rows.Add(dr_);
            }
            return RetValue;
        }
        #endregion

        #region Load Date
        /// <summary>
        /// Requests "Notificari/PartenerAdresa/" followed by the user's Guid and loads the JSON
        /// list into the table. It returns true only when the status is a success and the rows were
        /// stored. A failed status shows the status and body and returns false, and an exception
        /// rolls the table back and returns false. In both cases the Load handler closes the form.
        /// </summary>
        private async Task<bool> LoadDate()
        {
            // Clearing before the request means a failed load leaves an empty table rather than
            // stale rows.
            bool RetValue = false; dS_PartenerAdresa.GetPartenerAdresa.Rows.Clear();
            try
            {
                //Initializare
                string requestUri = string.Empty;
                //Constructie query
                StringBuilder strB = new StringBuilder(@"Notificari/PartenerAdresa/");
                strB.Append(idRemoteUser.ToString());
                requestUri = strB.ToString();
                //Executie
                HttpResponseMessage res = await Program.WSHttpClient.GetAsync(requestUri);
                if (res.IsSuccessStatusCode)
                {
                    // A response body of JSON null gives a null list; the loop in
                    // PartenerAdresaModelRead then throws, and the general catch below handles it.
                    var dataObjects = JsonConvert.DeserializeObject<List<PartenerAdresaModel>>(await res.Content.ReadAsStringAsync());
                    // The loaded rows are accepted, so a refused save rolls back only its own row.
                    try { PartenerAdresaModelRead(dataObjects, dS_PartenerAdresa.GetPartenerAdresa); dS_PartenerAdresa.GetPartenerAdresa.AcceptChanges(); RetValue = true; }
                    catch (Exception x) { throw x; }
                }
                else {
                    // The body is read here only so the server's text can go into the error
                    // message.
                    var contents = await res.Content.ReadAsStringAsync();
                    MessageBox.Show(string.Concat("Eroare! StatusCode: ", res.StatusCode, " Reason: ", contents));
                }
            }
            catch (SqlException x) { dS_PartenerAdresa.GetPartenerAdresa.RejectChanges(); MessageBox.Show("Eroare de actualizare a datelor \n\n" + x.Message); }
            catch (Exception x) { dS_PartenerAdresa.GetPartenerAdresa.RejectChanges(); MessageBox.Show("Eroare locala de actualizare a datelor \n\n" + x.Message); }

            return RetValue;
        }
        #endregion

        #region Adaugare - Modificare - Stergere
        /// <summary>
        /// After the dialog the grid is redrawn and the buttons re-checked, since the list may have
        /// gone from empty to one row.
        /// </summary>
        private async void b_Adaugare_Click(object sender, EventArgs e) { await this.Adaugare(); dGV_GetPartenerAdresa.Refresh(); ValidareControale(); }
        /// <summary>
        /// AddNew opens a new row in edit mode, and every column is given a value so that neither
        /// the dialog nor the JSON sees DBNull. On OK the dialog's values are copied back and
        /// EndEdit commits the row as Added before the POST. On Cancel, CancelEdit drops the
        /// pending row. The method returns false only when the save fails.
        /// </summary>
        private async Task<bool> Adaugare()
        {
            bool RetValue = true;
            //Detalii
            using (PartenerAdresaDetaliu objDetalii = new PartenerAdresaDetaliu())
            {
                //Initializare Browser
                objDetalii.DT_Zona = (DS_Notificari.GetZonaDataTable)dT_Zona.Copy();
                //Add Row
                DataRowView dRV = (DataRowView)bS_GetPartenerAdresa.AddNew();
                // The key is made on the client, so the row has its identity before the server
                // sees it.
                dRV["IdPartenerAdresa"] = Guid.NewGuid();
                dRV["IdRemoteUser"] = idRemoteUser;
                dRV["MBA"] = string.Empty;
                dRV["Nume"] = string.Empty;
                dRV["Responsabil"] = string.Empty;
                dRV["Judet"] = string.Empty;
                dRV["Localitate"] = string.Empty;
                dRV["Comuna"] = string.Empty;
                dRV["Sat"] = string.Empty;
                dRV["Adresa"] = string.Empty;
                dRV["Telefon"] = string.Empty;
                dRV["Fax"] = string.Empty;
                dRV["email"] = string.Empty;
                dRV["Tara"] = string.Empty;
                dRV["Extern"] = false;
                //Transfer Date
                this.TransferDataRows(dRV.Row, objDetalii.DR);
                //Show Dialog
                if (objDetalii.ShowDialog(this) == System.Windows.Forms.DialogResult.OK)
                {
                    //Initializare
                    TransferDataRows(objDetalii.DR, dRV.Row); dRV.EndEdit();
                    //Salvare
                    if (RetValue)
                    {
                        //Preluare insert
                        DataRow dR_ = dRV.Row;
                        // Because the table was accepted at load time, rejecting here affects only
                        // this row. RejectChanges removes a row in the Added state entirely, so a
                        // refused insert vanishes from the grid.
                        try
                        {
                            //Initializare
                            string requestUri = string.Empty;
                            //Constructie query
                            StringBuilder strB = new StringBuilder(@"Notificari/PartenerAdresa");
                            requestUri = strB.ToString();
                            //Executie
                            List<PartenerAdresaModel> dataList = new List<PartenerAdresaModel>();
                            PartenerAdresaModelWrite(dataList, dR_);
                            // The body is a JSON array holding a single model, for example
                            // [{"IdPartenerAdresa":"…","Nume":"…",…}].
                            var content = new StringContent(JsonConvert.SerializeObject(dataList), Encoding.UTF8, "application/json");
                            HttpResponseMessage res_ = await Program.WSHttpClient.PostAsync(requestUri, content);
                            if (res_.IsSuccessStatusCode)
                            {
                                RetValue = true;
                                dS_PartenerAdresa.GetPartenerAdresa.AcceptChanges();
                            }
                            else
                            {
                                RetValue = false;
                                dS_PartenerAdresa.GetPartenerAdresa.RejectChanges();
                                var contents = await res_.Content.ReadAsStringAsync();
                                MessageBox.Show(string.Concat("Eroare! StatusCode: ", res_.StatusCode, " Reason: ", contents));
                            }                            
                        }
                        catch (Exception ex) { MessageBox.Show("Eroare actualizare date :\n\n" + ex.Message.Trim()); RetValue = false; dS_PartenerAdresa.GetPartenerAdresa.RejectChanges(); }
                    }
                }
                else dRV.CancelEdit();


            }
            //Return value
            return RetValue;
        }
        /// <summary>
        /// Copies by column name, driven by the source table's columns, so every source column must
        /// also exist in the destination. The EndEdit on the destination commits any edit that is
        /// open on it.
        /// </summary>
        private void TransferDataRows(DataRow dR_Sursa, DataRow dR_Dest)
        {
            foreach (DataColumn col in dR_Sursa.Table.Columns) { dR_Dest[col.ColumnName] = dR_Sursa[col.ColumnName]; }
            dR_Dest.EndEdit();
        }
        /// <summary>
        /// The Count check keeps Current from being null when the filtered list is empty.
        /// </summary>
        private async void b_Modificare_Click(object sender, EventArgs e)
        {
            if (bS_GetPartenerAdresa.Count > 0)
            {
                await this.Modificare();
                dGV_GetPartenerAdresa.Refresh();
                ValidareControale();
            }
        }
        /// <summary>
        /// Edits the current row through the dialog. On OK the values are copied back and sent with
        /// PUT. On failure, RejectChanges returns the row to its values from the last accept, so
        /// the grid shows the server's state again. On Cancel nothing is copied back, and
        /// CancelEdit ends any open edit.
        /// </summary>
        private async Task<bool> Modificare()
        {
            bool RetValue = true; //Initializare
            //Detalii
            using (PartenerAdresaDetaliu objDetalii = new PartenerAdresaDetaliu())
            {
                //Initializare Browser
                objDetalii.DT_Zona = (DS_Notificari.GetZonaDataTable)dT_Zona.Copy();
                //Initializare
                DataRowView dRV = (DataRowView)bS_GetPartenerAdresa.Current;
                //Transfer Date
                this.TransferDataRows(dRV.Row, objDetalii.DR);
                //Show Dialog
                if (objDetalii.ShowDialog(this) == System.Windows.Forms.DialogResult.OK)
                {
                    TransferDataRows(objDetalii.DR, dRV.Row); dRV.EndEdit();
                    //Preluare update
                    DataRow dR_ = dRV.Row;
                    try
                    {
                        //Initializare
                        string requestUri = string.Empty;
                        //Constructie query
                        StringBuilder strB = new StringBuilder(@"Notificari/PartenerAdresa");
                        requestUri = strB.ToString();
                        //Executie
                        List<PartenerAdresaModel> dataList = new List<PartenerAdresaModel>();
                        PartenerAdresaModelWrite(dataList, dR_);
                        var content = new StringContent(JsonConvert.SerializeObject(dataList), Encoding.UTF8, "application/json");
                        // Same path as the POST, with no key in the URL; the server finds the row
                        // from IdPartenerAdresa in the body.
                        HttpResponseMessage res_ = await Program.WSHttpClient.PutAsync(requestUri, content);
                        if (res_.IsSuccessStatusCode)
                        {
                            RetValue = true;
                            dS_PartenerAdresa.GetPartenerAdresa.AcceptChanges();
                        }
                        else
                        {
                            RetValue = false;
                            dS_PartenerAdresa.GetPartenerAdresa.RejectChanges();
                            var contents = await res_.Content.ReadAsStringAsync();
                            MessageBox.Show(string.Concat("Eroare! StatusCode: ", res_.StatusCode, " Reason: ", contents));
                        }

                    }
                    catch (Exception ex) { MessageBox.Show("Eroare actualizare date :\n\n" + ex.Message.Trim()); RetValue = false; dS_PartenerAdresa.GetPartenerAdresa.RejectChanges(); }
                }
                else dRV.CancelEdit();

            }
            return RetValue;
        }
        /// <summary>
        /// The user confirms first, then the service deletes the row. The local row is touched only
        /// after the service reports success, so a failed call leaves the grid unchanged.
        /// </summary>
        private async void b_Stergere_ClickAsync(object sender, EventArgs e)
        {
            if (MessageBox.Show("Sigur stergeti inregistrarea curenta?", "Confirmare Operatie", MessageBoxButtons.OKCancel) == System.Windows.Forms.DialogResult.OK)
            {
                if (bS_GetPartenerAdresa.Count > 0)
                {
                    //Preluare Data Row
                    DataRowView dRV = (DataRowView)bS_GetPartenerAdresa.Current;
                    //Executie Stergere
                    if (await Stergere((Guid)dRV["IdPartenerAdresa"]))
                    {
                        // Delete only marks the row as Deleted; AcceptChanges then removes it from
                        // the table, so no Deleted row lingers in the source.
                        dRV.Delete();
                        dS_PartenerAdresa.GetPartenerAdresa.AcceptChanges();
                    }
                }
                // Runs after any confirmed delete, so removing the last visible row disables the
                // row buttons.
                ValidareControale();
            }
        }
        /// <summary>
        /// Sends DELETE to "Notificari/PartenerAdresa/" followed by the row's Guid. It shows a
        /// message and returns false on a failed status or an exception, and returns true only on a
        /// success status.
        /// </summary>
        private async Task<bool> Stergere(Guid IdPartenerAdresa)
        {
            bool RetValue = false;
            try
            {
                //Initializare
                string requestUri = string.Empty;
                //Constructie query
                StringBuilder strB = new StringBuilder(@"Notificari/PartenerAdresa/");
                strB.Append(IdPartenerAdresa.ToString());
                requestUri = strB.ToString();
                //Executie
                HttpResponseMessage res = await Program.WSHttpClient.DeleteAsync(requestUri);
                if (res.IsSuccessStatusCode) { RetValue = true; }
                else {
                    var contents = await res.Content.ReadAsStringAsync();
                    MessageBox.Show(string.Concat("Eroare! StatusCode: ", res.StatusCode, " Reason: ", contents));
                }
            }
            catch (SqlException ex) { MessageBox.Show("Eroare de actualizare a datelor \n\n" + ex.Message); }
            catch (Exception x) { MessageBox.Show("Eroare locala de actualizare a datelor \n\n" + x.Message); }
            return RetValue;
        }
        #endregion

        #region Selectie
        /// <summary>
        /// Closes with Cancel, leaving DR as it was.
        /// </summary>
        private void b_Anulare_Click(object sender, EventArgs e) { DialogResult = System.Windows.Forms.DialogResult.Cancel; Close(); }
        /// <summary>
        /// Copies the current row into DR and closes with OK; the caller reads the choice from DR.
        /// The button is enabled only while Count &gt; 0, so Current is a row here.
        /// </summary>
        private void b_Confirmare_Click(object sender, EventArgs e) { DataRow dr = ((DataRowView)bS_GetPartenerAdresa.Current).Row; TransferDataRows(dr, this.dR); DialogResult = System.Windows.Forms.DialogResult.OK; Close(); }
        #endregion

        #endregion
    }
}
