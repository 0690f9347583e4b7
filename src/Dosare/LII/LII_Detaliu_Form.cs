/*
 * Loads, filters, totals and edits the lines of one inventory, identified by idLII_Header, through
 * HTTP calls on Program.WSHttpClient. The lines live in the LII_Date table of dS_LII, which the
 * grid shows through bS_LII_Date. Load fetches the rows and then runs ValidareControale, which
 * rebuilds the row filter, recomputes the totals and enables the buttons; every change to a filter
 * box or checkbox runs the same path. Add and edit first load three lookup tables once, open a
 * record dialog on one row, send it by POST or PUT, and then accept or reject the local table
 * changes by the outcome. Delete sends a DELETE and may renumber the lines, and import asks the
 * server to replace the lines and then reloads them; the caller sets the public properties before
 * the form loads.
 */
using Newtonsoft.Json;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Linq;
using System.Reflection;
using System.Text;
using System.Threading.Tasks;
using System.Net.Http;
using System.Windows.Forms;
using RensaVio.Models;

namespace RensaVio.Dosare.LII
{
    /// <summary>
    /// Class LII_Detaliu_Form - Afiseaza Inventarul LII / PIL
    /// </summary>
    public partial class LII_Detaliu_Form : Form
    {
        /// <summary>
        /// Shown in the header; when rows are visible it must be greater than zero for import, add,
        /// edit, delete and renumber to be enabled, and it is written into every new row.
        /// </summary>
        private int batchNo = 0;
        /// <summary>
        /// Key of the inventory header: it is appended to the load and import URLs and stamped on
        /// every new row, so it must be set before the form loads.
        /// </summary>
        private Guid idLII_Header = Guid.Empty;
        private Guid idDosar = Guid.Empty;
        /// <summary>
        /// When rows are visible, an empty value keeps every editing button disabled; the value is
        /// also appended to the BTCLocation request in GetBatchLocationCode.
        /// </summary>
        private Guid idRemoteUser = Guid.Empty;
        /// <summary>
        /// Defaults to DateTimePicker.MinimumDateTime until the caller sets it; the header shows
        /// only its date part as dd.MM.yyyy, and the value is passed unchanged to the print form.
        /// </summary>
        private DateTime data = DateTimePicker.MinimumDateTime;
        /// <summary>
        /// Trimmed when it is shown in the header, but passed untrimmed to the print form.
        /// </summary>
        private string holder = string.Empty;
        /// <summary>
        /// Trimmed before it is handed to the print form, which is the only place it is read here.
        /// </summary>
        private string responsabil = string.Empty;
        /// <summary>
        /// Index 0 is the chemical compound type and index 1 the installation type; Adaugare picks
        /// the type by index, while b_Modificare compares the row's TipMN with the literal "COMPUS
        /// CHIMIC", so the order and the text must stay in step with each other and with the stored
        /// data.
        /// </summary>
        private List<string> list_TipMN = new List<string>() { "COMPUS CHIMIC", "INSTALATII" };
        private Guid idOperatie = Guid.Empty;
        /// <summary>
        /// When true, ValidareControale keeps import, add, edit, delete and renumber disabled in
        /// both branches, which leaves the inventory read-only in this form; only print depends on
        /// the row count alone.
        /// </summary>
        private bool validat = false;
        /// <summary>
        /// Chooses the "PIL" header text instead of "INVENTAR" and is passed to the print form as
        /// its PIL flag.
        /// </summary>
        private bool pIT = false;

        // Filtrare
        private string filtru_LII_Date = string.Empty;

        /// <summary>
        /// Readable counterpart of filtru_LII_Date, built clause by clause in the same order. A
        /// non-empty filtru_LII_Date disables delete and renumber and sets NrCrtBlocked on the edit
        /// dialogs.
        /// </summary>
        private string filtru_LII_Date_Text = string.Empty;

        /// <summary>
        /// The three lookup tables stay null until the first add, edit or print needs them; the
        /// click handlers treat null as not yet loaded, fetch them once, and reuse them afterwards,
        /// handing each dialog a copy.
        /// </summary>
        private DS_LII.GetBatchListForLiiDataTable dT_GetBatchListForLii = null;
        private DS_LII.GetZonaDataTable dT_Zona = null;
        private DS_LII.GetBTCLocationListDataTable dT_BatchLocationList = null;

        /// <summary>
        /// Property BatchNo ( int )
        /// </summary>
        public int BatchNo
        {
            get { return batchNo; }
            set { batchNo = value; }
        }

        /// <summary>
        /// Property IdLII_Header - Guid
        /// </summary>
        public Guid IdLII_Header
        {
            // Read by LoadDate during Load, so it must be assigned between construction and
            // showing the form.
            get { return idLII_Header; }
            set { idLII_Header = value; }
        }

        /// <summary>
        /// Property IdDosar - Guid
        /// </summary>
        public Guid IdDosar
        {
            get { return idDosar; }
            set { idDosar = value; }
        }

        /// <summary>
        /// Property IdRemoteUser - Guid
        /// </summary>
        public Guid IdRemoteUser
        {
            get { return idRemoteUser; }
            set { idRemoteUser = value; }
        }

        /// <summary>
        /// Property Data - DateTime
        /// </summary>
        public DateTime Data
        {
            get { return data; }
            set { data = value; }
        }

        /// <summary>
        /// Property Holder - String
        /// </summary>
        public string Holder
        {
            get { return holder; }
            set { holder = value; }
        }

        /// <summary>
        /// Property IdOperatie - Guid
        /// </summary>
        public Guid IdOperatie
        {
            get { return idOperatie; }
            set { idOperatie = value; }
        }

        /// <summary>
        /// Property Validat - bool
        /// </summary>
        public bool Validat
        {
            // Changing it after the form is shown has no effect on the buttons until
            // ValidareControale runs again, for example on a filter change.
            get { return validat; }
            set { validat = value; }
        }

        /// <summary>
        /// Property PIT - bool
        /// </summary>
        public bool PIT
        {
            get { return pIT; }
            set { pIT = value; }
        }

        /// <summary>
        /// Property Responsabil - string
        /// </summary>
        public string Responsabil
        {
            get { return responsabil; }
            set { responsabil = value; }
        }

        /// <summary>
        /// Constructor
        /// </summary>
        public LII_Detaliu_Form()
        {
            // Creates the controls and wires their events; no data is fetched until the Load event
            // fires.
            InitializeComponent();
        }

        /// <summary>
        /// Procedura de activare a formularului - incarca datele
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private async void LII_Detaliu_Form_Load(object sender, EventArgs e)
        {
            // The table is still empty, so this takes the no-rows branch, which would enable add
            // and import when not validated; the next two lines turn them off so they cannot be
            // clicked while the awaited load is running.
            ValidareControale();
            b_Adaugare.Enabled = false;
            b_Import.Enabled = false;

            // If the load fails the form closes, and nothing more is done on it.
            if (await LoadDate() != true)
            {
                // LoadDate has already shown the error message, so the form just closes and the
                // method stops.
                Close();
                return;
            }

            /////// Afisez antetul.
            AntetDisplay();

            ///////Validez Controalele
            ValidareControale();

            // Leaves keyboard focus on the grid so the user can navigate the rows directly.
            dGV_LII_Date.Focus();
        }

        /// <summary>
        /// Load Data - LII_Date .
        /// </summary>
        /// <returns></returns>
        private async Task<bool> LoadDate()
        {
            // Stays false unless the response succeeds and every row is copied into the table.
            bool RetValue = false;

            // Sterg Datele 
            dS_LII.LII_Date.Rows.Clear();

            // Rows are cleared before the request, so after any failure the table stays empty and
            // the method returns false, which makes both callers close the form.
            try
            {
                UseWaitCursor = true;
                string requestUri = string.Empty;

                // Builds the relative URI "LII/Date/" followed by the header Guid in its default
                // hyphenated form, resolved against the client's base address.
                StringBuilder sb = new StringBuilder("LII/Date/");
                sb.Append(idLII_Header.ToString());

                requestUri = sb.ToString();

                // The using block disposes the response once its body has been read, on every path
                // out of the block.
                using (HttpResponseMessage res = await Program.WSHttpClient.GetAsync(requestUri))
                {
                    if (res.IsSuccessStatusCode == true)
                    {
                        // The body is read as a JSON array of LIIDateModel; a body of JSON null
                        // yields null here, which makes the foreach in LII_DateModelRead throw,
                        // and that exception lands in the general catch below.
                        var data = JsonConvert.DeserializeObject<List<LIIDateModel>>(await res.Content.ReadAsStringAsync());

                        try
                        {
                            //////////
                            LII_DateModelRead(data, dS_LII.LII_Date);

                            RetValue = true;
                            // Marks the freshly loaded rows as Unchanged, so later GetChanges
                            // calls in Modificare see only edits made after this load.
                            dS_LII.LII_Date.AcceptChanges();
                        }
                        catch (Exception)
                        {
                            // Rethrows so that the outer catch shows the message and rolls back
                            // the partly filled table.
                            throw;
                        }
                    }
                    else
                    {
                        // The wait cursor is reset before the modal message box so that the box
                        // appears with a normal cursor.
                        UseWaitCursor = false;

                        string result = await res.Content.ReadAsStringAsync();
                        // A non-success status leaves RetValue false and shows the status code
                        // together with the raw response body.
                        MessageBox.Show("Eroare! StatusCode: " + res.StatusCode + " Reason: " + result);
                    }
                }
            }
            catch (System.Data.SqlClient.SqlException SQLexc)
            {
                UseWaitCursor = false;
                // The added rows have not been accepted yet, so RejectChanges removes them and
                // leaves an empty table.
                dS_LII.LII_Date.RejectChanges();

                MessageBox.Show("Eroare de actualizare a datelor \n\n" + SQLexc.Message);
            }
            catch (Exception exc)
            {
                UseWaitCursor = false;
                dS_LII.LII_Date.RejectChanges();

                MessageBox.Show("Eroare locala de actualizare a datelor \n\n" + exc.Message);
            }
            finally
            {
                // Runs on every path, including the success path, which never turns the cursor off
                // explicitly.
                UseWaitCursor = false;
            }

            return RetValue;
        }

        /// <summary>
        /// Transforma data din LIIDateModel in LII_Date DataRow
        /// </summary>
        /// <param name="data"> List < LIIDateModel > </param>
        /// <param name="dT"> LII_Date </param>
        /// <returns></returns>
        private bool LII_DateModelRead(List<LIIDateModel> data, System.Data.DataTable dT)
        {
            // Always returns true; any failure surfaces as an exception thrown from inside the
            // loop instead.
            bool RetValue = true;

            // Clear Table
            dT.Rows.Clear();

            DataRow dataRow = null;
            // Copies by reflection, so every public property of LIIDateModel needs a column of the
            // same name in the target table, or the indexer throws for the first unmatched name.
            PropertyInfo[] properties = typeof(LIIDateModel).GetProperties();

            foreach (LIIDateModel item in data)
            {
                dataRow = dT.NewRow();

                foreach (PropertyInfo property in properties)
                {
                    dataRow[property.Name] = property.GetValue(item);
                }

                // Each row is added in the Added state; LoadDate later accepts the whole batch at
                // once.
                dT.Rows.Add(dataRow);
            }

            return RetValue;
        }

        /// <summary>
        /// Transforma datele din DataRowView ( LII_Date ) in LIIDateModel List ( pentru scriere in baza de date SQL )
        /// </summary>
        /// <param name="data">List<LIIDateModel></param>
        /// <param name="dRV">DataRowView</param>
        private void LII_DateModelWrite(List<LIIDateModel> data, DataRowView dRV)
        {
            // Reverse of LII_DateModelRead: each public property of the model is filled from the
            // same-named column of the row behind the view.
            DataRow dataRow = dRV.Row;
            LIIDateModel item = new LIIDateModel();
            PropertyInfo[] properties = typeof(LIIDateModel).GetProperties();

            foreach (PropertyInfo property in properties)
            {
                // SetValue throws if a column's value cannot be assigned to the property's type,
                // so column types must match the model's property types.
                property.SetValue(item, dataRow[property.Name]);
            }

            // Appends instead of replacing, so callers can collect several rows into one list, as
            // Modificare and RenumerotareLinii do.
            data.Add(item);
        }

        /// <summary>
        /// Incarca lista de coduri Batch pentru LII.
        /// </summary>
        /// <returns></returns>
        private async Task<bool> GetBatchList()
        {
            // Same request, parse and error pattern as LoadDate, but it fills the cached batch
            // code table used by the record dialogs.
            bool RetValue = false;

            // Reuses the cached table instance on reload and creates it on first use, so the catch
            // blocks below always have a table to roll back.
            if (dT_GetBatchListForLii != null)
                dT_GetBatchListForLii.Rows.Clear();
            else
                dT_GetBatchListForLii = new DS_LII.GetBatchListForLiiDataTable();

            try
            {
                UseWaitCursor = true;
                string requestUri = string.Empty;

                StringBuilder sb = new StringBuilder("LII/GetBatchListForLii/");
                // The user id in this URI comes from WRMZForm.IdRemoteUser, not from this form's
                // IdRemoteUser property.
                sb.Append(WRMZForm.IdRemoteUser.ToString());

                requestUri = sb.ToString();

                using (HttpResponseMessage res = await Program.WSHttpClient.GetAsync(requestUri))
                {
                    if (res.IsSuccessStatusCode == true)
                    {
                        // Parsed as a JSON array of GetBatchListForLiiModel and copied into the
                        // cached table.
                        var data = JsonConvert.DeserializeObject<List<GetBatchListForLiiModel>>(await res.Content.ReadAsStringAsync());

                        try
                        {
                            //////////
                            LII_BatchListModelRead(data, dT_GetBatchListForLii);

                            RetValue = true;
                        }
                        catch (Exception)
                        {
                            throw;
                        }
                    }
                    else
                    {
                        UseWaitCursor = false;

                        string result = await res.Content.ReadAsStringAsync();
                        // Non-success leaves RetValue false; the caller then shows its own message
                        // and aborts the click.
                        MessageBox.Show("Eroare! StatusCode: " + res.StatusCode + " Reason: " + result);
                    }
                }
            }
            catch (System.Data.SqlClient.SqlException SQLexc)
            {
                UseWaitCursor = false;
                // Reverts rows added to the cached table during a failed fill.
                dT_GetBatchListForLii.RejectChanges();

                MessageBox.Show("Eroare de actualizare a datelor \n\n" + SQLexc.Message);
            }
            catch (Exception exc)
            {
                UseWaitCursor = false;
                dT_GetBatchListForLii.RejectChanges();

                MessageBox.Show("Eroare locala de actualizare a datelor \n\n" + exc.Message);
            }
            finally
            {
                UseWaitCursor = false;
            }

            return RetValue;
        }

        /// <summary>
        /// Preia Datele despre BatchList din Server
        /// </summary>
        /// <param name="data">List<GetBatchListForLiiModel></param>
        /// <param name="dT">DataTable</param>
        /// <returns></returns>
        private bool LII_BatchListModelRead(List<GetBatchListForLiiModel> data, System.Data.DataTable dT)
        {
            // Unlike LII_DateModelRead, this maps eight named fields one by one, so model
            // properties not listed here are ignored and the table needs only these columns.
            bool RetValue = true;

            // Clear Table
            dT.Rows.Clear();

            DataRow newRow;

            foreach (GetBatchListForLiiModel item in data)
            {
                newRow = dT.NewRow();

                newRow["BatchNo"] = item.BatchNo;
                newRow["Batch"] = item.Batch;
                newRow["InstalatieDenumire"] = item.InstalatieDenumire;
                newRow["InstalatieSeriaNumar"] = item.InstalatieSeriaNumar;
                newRow["TipMN"] = item.TipMN;
                newRow["CodCategorieMaterial"] = item.CodCategorieMaterial;
                newRow["CodIzotop"] = item.CodIzotop;
                newRow["Activ"] = item.Activ;

                dT.Rows.Add(newRow);
            }

            return RetValue;
        }

        /// <summary>
        /// Incarca datele despre Zone ( Schimbata in Extern - intern )
        /// </summary>
        /// <returns></returns>
        private async Task<bool> GetZona()
        {
            // Fetches the zone list for the record dialogs through the fixed URI "LII/Zona", which
            // carries no user or header id.
            bool RetValue = false;

            if (dT_Zona != null)
                dT_Zona.Rows.Clear();
            else
                dT_Zona = new DS_LII.GetZonaDataTable();

            try
            {
                UseWaitCursor = true;
                string requestUri = string.Empty;

                StringBuilder sb = new StringBuilder("LII/Zona");

                requestUri = sb.ToString();

                using (HttpResponseMessage res = await Program.WSHttpClient.GetAsync(requestUri))
                {
                    if (res.IsSuccessStatusCode == true)
                    {
                        // Parsed as a JSON array of WRMZZonaModel, each of which yields one row.
                        var data = JsonConvert.DeserializeObject<List<WRMZZonaModel>>(await res.Content.ReadAsStringAsync());

                        try
                        {
                            //////////
                            ZonaModelRead(data, dT_Zona);

                            RetValue = true;
                        }
                        catch (Exception)
                        {
                            throw;
                        }
                    }
                    else
                    {
                        UseWaitCursor = false;

                        string result = await res.Content.ReadAsStringAsync();
                        // On failure the table stays empty and RetValue stays false.
                        MessageBox.Show("Eroare! StatusCode: " + res.StatusCode + " Reason: " + result);
                    }
                }
            }
            catch (System.Data.SqlClient.SqlException SQLexc)
            {
                UseWaitCursor = false;
                dT_Zona.RejectChanges();

                MessageBox.Show("Eroare de actualizare a datelor \n\n" + SQLexc.Message);
            }
            catch (Exception exc)
            {
                UseWaitCursor = false;
                dT_Zona.RejectChanges();

                MessageBox.Show("Eroare locala de actualizare a datelor \n\n" + exc.Message);
            }
            finally
            {
                UseWaitCursor = false;
            }

            return RetValue;
        }

        /// <summary>
        /// Pregatire DS Zona din DataSet Web Zona
        /// </summary>
        /// <param name="data">List<WRMZZonaModel></param>
        /// <param name="dT">DataTable</param>
        /// <returns></returns>
        private bool ZonaModelRead(List<WRMZZonaModel> data, System.Data.DataTable dT)
        {
            // Copies only Zona and Extern from each model into a new row.
            bool RetValue = true;

            // Clear Table
            dT.Rows.Clear();

            DataRow newRow;

            foreach (WRMZZonaModel item in data)
            {
                newRow = dT.NewRow();

                newRow["Zona"] = item.Zona;
                newRow["Extern"] = item.Extern;

                dT.Rows.Add(newRow);
            }

            return RetValue;
        }

        /// <summary>
        /// Incarca datele despre lista de coduri BatchLocation
        /// </summary>
        /// <returns></returns>
        private async Task<bool> GetBatchLocationCode()
        {
            // Fills the cached location table used both by the record dialogs and by
            // PrintInventar.
            bool RetValue = false;

            if (dT_BatchLocationList != null)
                dT_BatchLocationList.Rows.Clear();
            else
                dT_BatchLocationList = new DS_LII.GetBTCLocationListDataTable();

            try
            {
                UseWaitCursor = true;
                string requestUri = string.Empty;

                StringBuilder sb = new StringBuilder("BTCLocation/");
                // Unlike GetBatchList, the user id here comes from this form's own idRemoteUser
                // field.
                sb.Append(idRemoteUser.ToString());

                requestUri = sb.ToString();

                using (HttpResponseMessage res = await Program.WSHttpClient.GetAsync(requestUri))
                {
                    if (res.IsSuccessStatusCode == true)
                    {
                        // Parsed as a JSON array of BTCLocationModel and copied by
                        // BatchLocationModelRead.
                        var data = JsonConvert.DeserializeObject<List<BTCLocationModel>>(await res.Content.ReadAsStringAsync());

                        try
                        {
                            //////////
                            BatchLocationModelRead(data, dT_BatchLocationList);

                            RetValue = true;
                        }
                        catch (Exception)
                        {
                            throw;
                        }
                    }
                    else
                    {
                        UseWaitCursor = false;

                        string result = await res.Content.ReadAsStringAsync();
                        MessageBox.Show("Eroare! StatusCode: " + res.StatusCode + " Reason: " + result);
                    }
                }
            }
            catch (System.Data.SqlClient.SqlException SQLexc)
            {
                UseWaitCursor = false;
                dT_BatchLocationList.RejectChanges();

                MessageBox.Show("Eroare de actualizare a datelor \n\n" + SQLexc.Message);
            }
            catch (Exception exc)
            {
                UseWaitCursor = false;
                // Reverts any rows added before the failure, leaving the cached table empty.
                dT_BatchLocationList.RejectChanges();

                MessageBox.Show("Eroare locala de actualizare a datelor \n\n" + exc.Message);
            }
            finally
            {
                UseWaitCursor = false;
            }

            return RetValue;
        }

        /// <summary>
        /// Preia Datele despre Batch Location din Server
        /// </summary>
        /// <param name="data">List<BTCLocationModel></param>
        /// <param name="dT">DataTable</param>
        /// <returns></returns>
        private bool BatchLocationModelRead(List<BTCLocationModel> data, System.Data.DataTable dT)
        {
            // Copies BatchNo, BatchPrefix and BatchLocationCode from each model; any other
            // properties are ignored.
            bool RetValue = true;

            // Clear Table
            dT.Rows.Clear();

            DataRow newRow;

            foreach (BTCLocationModel item in data)
            {
                newRow = dT.NewRow();

                newRow["BatchNo"] = item.BatchNo;
                newRow["BatchPrefix"] = item.BatchPrefix;
                newRow["BatchLocationCode"] = item.BatchLocationCode;

                dT.Rows.Add(newRow);
            }

            return RetValue;
        }

        /// <summary>
        /// Afisarea Antetului ( Titlul formularului ).
        /// </summary>
        private void AntetDisplay()
        {
            // Two header lines: batch number and holder, then "INVENTAR din" or, when pIT is true,
            // "PIL din" with the date. BatchNo 1234 prints with the culture's group separator, for
            // example "BTC nr 1,234" under en-US.
            if (pIT == false)
                l_DateHeader.Text = "BTC nr " + batchNo.ToString("N0") + " Detinator " + holder.Trim() + "\n" +
                                   "INVENTAR din " + data.Date.ToString("dd.MM.yyyy");
            else
                l_DateHeader.Text = "BTC nr " + batchNo.ToString("N0") + " Detinator " + holder.Trim() + "\n" +
                                   "PIL din " + data.Date.ToString("dd.MM.yyyy");
        }

        /// <summary>
        /// Validarea Butoanelor 
        /// </summary>
        private void ValidareControale()
        {
            // The filter is applied first, so Count below counts only the rows that pass the
            // filter, not all rows in the table.
            SetareFiltru_LII_Date();

            // Example: a filter that hides every row takes the else branch, so add and import are
            // enabled when not validated even though the table has rows.
            if (bS_LII_Date.Count > 0)
            {
                b_Raport.Enabled = true;
                // With rows visible, import, add and edit need an unvalidated inventory, a
                // positive batchNo and a non-empty idRemoteUser; the non-short-circuit & has no
                // side effects here.
                b_Import.Enabled = ((validat == false) & (batchNo > 0) & (!idRemoteUser.Equals(Guid.Empty)));
                b_Adaugare.Enabled = ((validat == false) & (batchNo > 0) & (!idRemoteUser.Equals(Guid.Empty)));
                b_Modificare.Enabled = ((validat == false) & (batchNo > 0) & (!idRemoteUser.Equals(Guid.Empty)));  //modificare
                // Delete and renumber also require an empty filter, because RenumerotareLinii
                // numbers only the rows bS_LII_Date exposes; under a filter it would number just
                // the visible subset.
                b_Stergere.Enabled = ((validat == false) & (batchNo > 0) & (!idRemoteUser.Equals(Guid.Empty))
                                      & (filtru_LII_Date.Length == 0));
                b_Recount.Enabled = ((validat == false) & (batchNo > 0) & (!idRemoteUser.Equals(Guid.Empty))
                                      & (filtru_LII_Date.Length == 0));
            }
            else
            {
                // With no visible rows there is nothing to print, edit, delete or renumber, so
                // only add and import depend on validat.
                b_Raport.Enabled = false;
                b_Adaugare.Enabled = (validat == false);
                b_Import.Enabled = (validat == false);
                b_Modificare.Enabled = false;
                b_Stergere.Enabled = false;
                b_Recount.Enabled = false;
            }
        }

        /// <summary>
        /// Setare Filtru LII_Date
        /// </summary>
        private void SetareFiltru_LII_Date()
        {
            // Both strings are rebuilt from scratch on every call, so a cleared box simply drops
            // its clause.
            filtru_LII_Date = string.Empty;
            filtru_LII_Date_Text = string.Empty;

            // BatchNo goes in unquoted as a number; f_BatchNo_TextChanged clears any text that is
            // not an integer, so "12" becomes "BatchNo=12".
            if (f_BatchNo.Text.Trim().Length > 0)
            {
                filtru_LII_Date = "BatchNo=" + f_BatchNo.Text.Trim();
                filtru_LII_Date_Text = "BatchNo = " + f_BatchNo.Text.Trim();
            }

            // This test uses the untrimmed length, unlike the other boxes. f_Batch uppercases its
            // input, so typing "ab" yields the prefix match "Batch LIKE 'AB%'".
            if (f_Batch.TextLength > 0)
            {
                // Clauses are joined with AND, for example "BatchNo=12 AND Batch LIKE 'AB%'", with
                // ", " as the separator in the readable text.
                if (filtru_LII_Date.Trim().Length > 0)
                {
                    filtru_LII_Date += " AND ";
                    filtru_LII_Date_Text += ", ";
                }

                filtru_LII_Date = filtru_LII_Date + "Batch LIKE '" + EscapeLikeValue(f_Batch.Text.Trim()) + "%'";
                filtru_LII_Date_Text = filtru_LII_Date_Text + "Batch = " + f_Batch.Text.Trim();
            }

            if (f_InstalatieDenumire.Text.Trim().Length > 0)
            {
                if (filtru_LII_Date.Length > 0)
                {
                    filtru_LII_Date += " AND ";
                    filtru_LII_Date_Text += ", ";
                }

                // Prefix match on the installation name; the text is escaped first so that
                // wildcard and quote characters typed by the user match literally.
                filtru_LII_Date = filtru_LII_Date + "InstalatieDenumire LIKE '" + EscapeLikeValue(f_InstalatieDenumire.Text.Trim()) + "%'";
                filtru_LII_Date_Text = filtru_LII_Date_Text + "Denumire " + f_InstalatieDenumire.Text.Trim();
            }

            if (f_CodCategorieMaterial.Text.Trim().Length > 0)
            {
                if (filtru_LII_Date.Length > 0)
                {
                    filtru_LII_Date += " AND ";
                    filtru_LII_Date_Text += ", ";
                }

                // Not escaped: f_CodCategorieMaterial_TextChanged lets only one of D, H, L, N, P
                // or T stay in the box, so a quote cannot reach this literal.
                filtru_LII_Date = filtru_LII_Date + "CodCategorieMaterial='" + f_CodCategorieMaterial.Text.Trim() + "'";
                filtru_LII_Date_Text = filtru_LII_Date_Text + "Element categ = " + f_CodCategorieMaterial.Text.Trim();
            }

            if (f_Isotope.Text.Trim().Length > 0)
            {
                if (filtru_LII_Date.Length > 0)
                {
                    filtru_LII_Date += " AND ";
                    filtru_LII_Date_Text += ", ";
                }

                // Same as the category clause: only G, J or K survives f_Isotope_TextChanged.
                filtru_LII_Date = filtru_LII_Date + "Isotope='" + f_Isotope.Text.Trim() + "'";
                filtru_LII_Date_Text = filtru_LII_Date_Text + "Isotope = " + f_Isotope.Text.Trim();
            }

            if (f_DoarStocZero.Checked == true)
            {
                if (filtru_LII_Date.Length > 0)
                {
                    filtru_LII_Date += " AND ";
                    filtru_LII_Date_Text += ", ";
                }

                // Zero stock means all three quantities are zero at once.
                filtru_LII_Date += "(Items=0 AND ElementWeight=0 AND FissileWeight=0)";
                filtru_LII_Date_Text += "Doar inregistrari cu stoc zero";
            }

            if (f_StocNegativ.Checked == true)
            {
                if (filtru_LII_Date.Length > 0)
                {
                    filtru_LII_Date += " AND ";
                    filtru_LII_Date_Text += ", ";
                }

                // Negative stock means any one quantity is below zero; with both checkboxes ticked
                // the two clauses are joined by AND and no row can pass, so the grid shows
                // nothing.
                filtru_LII_Date += "(Items<0 OR ElementWeight<0 OR FissileWeight<0)";
                filtru_LII_Date_Text += "Doar inregistrari cu stoc negativ";
            }

            // Filtrez Tabelul LII_Date
            bS_LII_Date.Filter = filtru_LII_Date;

            // Calculul totalurilor
            Suma_LII_Date();
        }

        /// <summary>
        /// Pregateste textul pentru o expresie LIKE din filtru
        /// </summary>
        /// <param name="value">string</param>
        /// <returns></returns>
        private static string EscapeLikeValue(string value)
        {
            // Wraps [, ], * and % in brackets so a DataColumn LIKE expression treats them
            // literally, and doubles a single quote so the value stays inside the quoted literal:
            // "A*B'C" becomes "A[*]B''C".
            StringBuilder sb = new StringBuilder(value.Length);

            foreach (char c in value)
            {
                if (c == '[' || c == ']' || c == '*' || c == '%')
                    sb.Append('[').Append(c).Append(']');
                else if (c == '\'')
                    sb.Append("''");
                else
                    sb.Append(c);
            }

            return sb.ToString();
        }

        /// <summary>
        /// Validari Filtrare
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void f_BatchNo_TextChanged(object sender, EventArgs e)
        {
            // Non-integer text is cleared; setting Text raises TextChanged again, so the handler
            // runs once more with empty text before this outer call reaches ValidareControale. A
            // value like "-5" parses and stays.
            if (f_BatchNo.TextLength > 0)
            {
                int i = 0;

                if (int.TryParse(f_BatchNo.Text.Trim(), out i) == false)
                {
                    f_BatchNo.Text = string.Empty;
                }
            }

            ValidareControale();
        }

        private void f_Batch_TextChanged(object sender, EventArgs e)
        {
            // Any text is accepted here; escaping happens when SetareFiltru_LII_Date builds the
            // LIKE clause.
            ValidareControale();
        }

        private void f_CodCategorieMaterial_TextChanged(object sender, EventArgs e)
        {
            if (f_CodCategorieMaterial.Text.Trim().Length > 0)
            {
                string temp = f_CodCategorieMaterial.Text.Trim();

                // The box is limited to one uppercase character; any letter outside D, H, L, N, P
                // and T is erased at once, which again raises TextChanged.
                if (temp != "D" & temp != "H" & temp != "L" & temp != "N" & temp != "P" & temp != "T")
                {
                    f_CodCategorieMaterial.Text = string.Empty;
                }
            }

            ValidareControale();
        }

        private void f_Isotope_TextChanged(object sender, EventArgs e)
        {
            if (f_Isotope.Text.Trim().Length > 0)
            {
                string temp = f_Isotope.Text.Trim();

                // Only G, J or K is kept; any other character clears the box.
                if (temp != "G" & temp != "J" & temp != "K")
                {
                    f_Isotope.Text = string.Empty;
                }
            }

            ValidareControale();
        }

        private void f_InstalatieDenumire_TextChanged(object sender, EventArgs e)
        {
            // Any text is accepted here; it is escaped when the filter is built.
            ValidareControale();
        }

        private void f_DoarStocZero_CheckedChanged(object sender, EventArgs e)
        {
            ValidareControale();
        }

        private void f_StocNegativ_CheckedChanged(object sender, EventArgs e)
        {
            ValidareControale();
        }

        /// <summary>
        /// Calcul Masa totala inregistrari LII
        /// </summary>
        private void Suma_LII_Date()
        {

            // Totals cover only the rows visible through the current filter, so they change with
            // every filter edit.
            decimal sumaItems = 0,
                    sumaElementWeight = 0,
                    sumaFissileWeight = 0;

            // The (decimal) unboxing casts need Items, ElementWeight and FissileWeight to hold
            // decimal values in every visible row; a DBNull or another type makes the cast throw.
            foreach (DataRowView dRv in bS_LII_Date)
            {
                sumaItems += (decimal)dRv["Items"];
                sumaElementWeight += (decimal)dRv["ElementWeight"];
                sumaFissileWeight += (decimal)dRv["FissileWeight"];
            }

            // N0 and N3 match the grid's column formats, so a total reads the same way as the
            // cells it sums.
            suma_Items.Text = sumaItems.ToString("N0");
            suma_ElementWeight.Text = sumaElementWeight.ToString("N3");
            suma_FissileWeight.Text = sumaFissileWeight.ToString("N3");
        }

        /// <summary>
        /// Each lookup table is fetched only while it is still null, in this order; the first one
        /// that fails to load aborts the click with its own message.
        /// </summary>
        private async void b_AdaugareCompusi_Click(object sender, EventArgs e)
        {
            if (dT_GetBatchListForLii == null)
                if (await GetBatchList() != true)
                {
                    MessageBox.Show("Lista de Coduri nu a putut fi incarcata.");
                    return;
                }

            if (dT_Zona == null)
                if (await GetZona() != true)
                {
                    MessageBox.Show("Lista de Zone nu a putut fi incarcata.");
                    return;
                }

            if (dT_BatchLocationList == null)
                if (await GetBatchLocationCode() != true)
                {
                    MessageBox.Show("Lista de Locatii nu a putut fi incarcata.");
                    return;
                }

            // On success the new row is committed locally; on failure RejectChanges removes
            // anything still pending, since Adaugare has already cancelled or deleted the row.
            if (await Adaugare(false) == true)  // false = compus chimic
                dS_LII.LII_Date.AcceptChanges();
            else
                dS_LII.LII_Date.RejectChanges();

            // Refresh plus ValidareControale redraws the grid and recomputes the totals and
            // buttons, since the row count may have changed.
            dGV_LII_Date.Refresh();
            ValidareControale();
        }

        private async void b_AdaugareInstalatie_Click(object sender, EventArgs e)
        {
            if (dT_GetBatchListForLii == null)
                if (await GetBatchList() != true)
                {
                    MessageBox.Show("Lista de Coduri nu a putut fi incarcata.");
                    return;
                }

            if (dT_Zona == null)
                if (await GetZona() != true)
                {
                    MessageBox.Show("Lista de Zone nu a putut fi incarcata.");
                    return;
                }

            if (dT_BatchLocationList == null)
                if (await GetBatchLocationCode() != true)
                {
                    MessageBox.Show("Lista de Locatii nu a putut fi incarcata.");
                    return;
                }

            // Same flow as b_AdaugareCompusi_Click, but it opens the installation dialog.
            if (await Adaugare(true) == true)   // true = instalatie
                dS_LII.LII_Date.AcceptChanges();
            else
                dS_LII.LII_Date.RejectChanges();

            dGV_LII_Date.Refresh();
            ValidareControale();
        }

        /// <summary>
        /// Builds a default row in the bound list, lets the dialog chosen by Instalatie edit a copy
        /// of it, and on OK copies the values back and POSTs the row. It returns true only if the
        /// server accepted the row.
        /// </summary>
        private async Task<bool> Adaugare(bool Instalatie)
        {
            // Every path below assigns RetValue before it returns.
            bool RetValue = true;
            DataRowView dRV;
            HttpResponseMessage res;
            string result = string.Empty;

            //! atentie comparam cu Compusul trebuie comparate in ambele zone (aici si in Modificare)
            if (Instalatie == true)  // Cazul Instalatie
            {
                // The using block disposes the dialog after ShowDialog returns, on every path.
                using (LII_DateRecord LIDR_F = new LII_DateRecord())
                {
                    // Seteaza Dataset-urile pentru Combo
                    LIDR_F.DT_GetBatchListForLii = (DS_LII.GetBatchListForLiiDataTable)dT_GetBatchListForLii.Copy();
                    // The dialog gets copies of the cached tables, so anything it does to its
                    // combo sources leaves the cached lookups untouched.
                    LIDR_F.DT_Zona = (DS_LII.GetZonaDataTable)dT_Zona.Copy();
                    LIDR_F.DT_BatchLocationList = (DS_LII.GetBTCLocationListDataTable)dT_BatchLocationList.Copy();

                    LIDR_F.List_TipMN = list_TipMN;

                    // Adaugare Instalatie
                    LIDR_F.Adaugare = true;

                    // Determin NrCrt
                    int nrCrtMax = 0;
                    // MAX runs over the whole table, ignoring the grid filter. On an empty table
                    // Compute returns DBNull, whose text fails TryParse and leaves 0, so the first
                    // row gets 1; with rows numbered 1 to 7 the new row gets 8.
                    int.TryParse((dS_LII.LII_Date.Compute("MAX(NrCrt)", "")).ToString(), out nrCrtMax);
                    dRV = (DataRowView)bS_LII_Date.AddNew();

                    DataRow newDataRow = dRV.Row;
                    // The key is generated here on the client and sent to the server in the POST
                    // body.
                    newDataRow["IdLII_Date"] = Guid.NewGuid();
                    newDataRow["IdLII_Header"] = idLII_Header;
                    newDataRow["NrCrt"] = nrCrtMax + 1;
                    newDataRow["BatchNo"] = batchNo;
                    newDataRow["BatchLocationCode"] = string.Empty;
                    newDataRow["Batch"] = string.Empty;
                    newDataRow["InstalatieDenumire"] = string.Empty;
                    newDataRow["InstalatieSeriaNumar"] = string.Empty;

                    if (Instalatie) // Daca e Instalatie
                    {
                        // list_TipMN[1] is "INSTALATII"; the dialog is told the same type as the
                        // row.
                        newDataRow["TipMN"] = list_TipMN[1].Trim(); // Definesc tipul
                        LIDR_F.TipMN = list_TipMN[1].Trim();
                    }
                    else // Altfel e Compus Chimic
                    {
                        newDataRow["TipMN"] = list_TipMN[0].Trim(); // Definesc tipul
                        LIDR_F.TipMN = list_TipMN[0].Trim();
                    }

                    newDataRow["CodCategorieMaterial"] = string.Empty;
                    // Numeric zeros rather than nulls keep the decimal casts in Suma_LII_Date
                    // working if the new row becomes visible.
                    newDataRow["Items"] = 0;
                    newDataRow["ElementWeight"] = 0;
                    newDataRow["FissileWeight"] = 0;
                    newDataRow["Isotope"] = string.Empty;
                    newDataRow["InAfaraLocatiei"] = false;
                    newDataRow["MBATo"] = string.Empty;
                    newDataRow["Comment"] = string.Empty;
                    newDataRow["FormulaChimica"] = string.Empty;
                    newDataRow["ElementWeightPerItem"] = string.Empty;
                    newDataRow["TotalElementWeightPerLot"] = string.Empty;
                    newDataRow["ElementWeightPerEachItem"] = string.Empty;
                    newDataRow["CaracteristiciMaterialNuclear"] = string.Empty;

                    // The defaults are copied into the dialog's own RecordRow; the dialog edits
                    // that row, so newDataRow changes only when the values are copied back on OK.
                    TransferDataRows(newDataRow, LIDR_F.RecordRow);

                    // Modal and owned by this form; any result other than OK goes to the branch
                    // that deletes the new row.
                    if (LIDR_F.ShowDialog(this) == DialogResult.OK)
                    {
                        TransferDataRows(LIDR_F.RecordRow, newDataRow);

                        try
                        {
                            UseWaitCursor = true;
                            string requestUri = string.Empty;

                            requestUri = "LII/Date";

                            List<LIIDateModel> addData = new List<LIIDateModel>();
                            // The endpoint takes a list, so even a single new row is sent as a
                            // one-element array.
                            LII_DateModelWrite(addData, dRV);

                            HttpContent httpContent = new StringContent(JsonConvert.SerializeObject(addData), Encoding.UTF8, "application/json");

                            // POST to "LII/Date" with the JSON array in UTF-8.
                            using (res = await Program.WSHttpClient.PostAsync(requestUri, httpContent))
                            {
                                if (res.IsSuccessStatusCode == true)
                                {
                                    // Commits the pending new row to the view; the caller then
                                    // accepts the table changes.
                                    dRV.EndEdit();

                                    RetValue = true;
                                }
                                else
                                {
                                    UseWaitCursor = false;

                                    // Discards the pending new row so that a rejected insert
                                    // leaves no local trace.
                                    dRV.CancelEdit();
                                    RetValue = false;

                                    result = await res.Content.ReadAsStringAsync();
                                    MessageBox.Show("Eroare! StatusCode: " + res.StatusCode + " Reason: " + result);
                                }
                            }
                        }
                        catch (Exception exc)
                        {
                            UseWaitCursor = false;
                            dRV.CancelEdit();

                            MessageBox.Show("Eroare actualizare date :\n\n" + exc.Message.Trim());
                            RetValue = false;
                        }
                        finally
                        {
                            UseWaitCursor = false;
                        }
                    }// else Renuntare la adaugare 
                    else
                    {
                        // The user cancelled, so the placeholder row is removed and false makes
                        // the caller call RejectChanges.
                        dRV.Delete();
                        RetValue = false;
                    }
                }
            }
            else  // Cazul Compus chimic 
            {
                // Mirrors the installation branch step for step, differing only in the dialog
                // class; with Instalatie false the row's TipMN becomes "COMPUS CHIMIC".
                using (LII_DateCompusiRecord LIDCR_F = new LII_DateCompusiRecord())
                {
                    // Seteaza Dataset-urile pentru Combo
                    LIDCR_F.DT_GetBatchListForLii = (DS_LII.GetBatchListForLiiDataTable)dT_GetBatchListForLii.Copy();
                    LIDCR_F.DT_Zona = (DS_LII.GetZonaDataTable)dT_Zona.Copy();
                    LIDCR_F.DT_BatchLocationList = (DS_LII.GetBTCLocationListDataTable)dT_BatchLocationList.Copy();

                    LIDCR_F.List_TipMN = list_TipMN;

                    // Adaugare Compus Chimic
                    LIDCR_F.Adaugare = true;

                    // Determin NrCrt
                    int nrCrtMax = 0;
                    // Same numbering rule as above: one more than the largest NrCrt in the whole
                    // table.
                    int.TryParse((dS_LII.LII_Date.Compute("MAX(NrCrt)", "")).ToString(), out nrCrtMax);
                    dRV = (DataRowView)bS_LII_Date.AddNew();

                    DataRow newDataRow = dRV.Row;
                    newDataRow["IdLII_Date"] = Guid.NewGuid();
                    newDataRow["IdLII_Header"] = idLII_Header;
                    newDataRow["NrCrt"] = nrCrtMax + 1;
                    newDataRow["BatchNo"] = batchNo;
                    newDataRow["BatchLocationCode"] = string.Empty;
                    newDataRow["Batch"] = string.Empty;
                    newDataRow["InstalatieDenumire"] = string.Empty;
                    newDataRow["InstalatieSeriaNumar"] = string.Empty;

                    if (Instalatie)
                    {
                        newDataRow["TipMN"] = list_TipMN[1].Trim(); // Definesc tipul
                        LIDCR_F.TipMN = list_TipMN[1].Trim();
                    }
                    else
                    {
                        newDataRow["TipMN"] = list_TipMN[0].Trim(); // Definesc tipul
                        LIDCR_F.TipMN = list_TipMN[0].Trim();
                    }

                    newDataRow["CodCategorieMaterial"] = string.Empty;
                    newDataRow["Items"] = 0;
                    newDataRow["ElementWeight"] = 0;
                    newDataRow["FissileWeight"] = 0;
                    newDataRow["Isotope"] = string.Empty;
                    newDataRow["InAfaraLocatiei"] = false;
                    newDataRow["MBATo"] = string.Empty;
                    newDataRow["Comment"] = string.Empty;
                    newDataRow["FormulaChimica"] = string.Empty;
                    newDataRow["ElementWeightPerItem"] = string.Empty;
                    newDataRow["TotalElementWeightPerLot"] = string.Empty;
                    newDataRow["ElementWeightPerEachItem"] = string.Empty;
                    newDataRow["CaracteristiciMaterialNuclear"] = string.Empty;

                    // Defaults go into the compound dialog's row; only OK brings values back.
                    TransferDataRows(newDataRow, LIDCR_F.RecordRow);

                    // Any result other than OK goes to the branch that deletes the placeholder
                    // row.
                    if (LIDCR_F.ShowDialog(this) == DialogResult.OK)
                    {
                        TransferDataRows(LIDCR_F.RecordRow, newDataRow);

                        try
                        {
                            UseWaitCursor = true;
                            string requestUri = string.Empty;

                            requestUri = "LII/Date";

                            List<LIIDateModel> addData = new List<LIIDateModel>();
                            LII_DateModelWrite(addData, dRV);

                            HttpContent httpContent = new StringContent(JsonConvert.SerializeObject(addData), Encoding.UTF8, "application/json");

                            using (res = await Program.WSHttpClient.PostAsync(requestUri, httpContent))
                            {
                                if (res.IsSuccessStatusCode == true)
                                {
                                    dRV.EndEdit();

                                    RetValue = true;
                                }
                                else
                                {
                                    UseWaitCursor = false;

                                    dRV.CancelEdit();
                                    RetValue = false;

                                    result = await res.Content.ReadAsStringAsync();
                                    MessageBox.Show("Eroare! StatusCode: " + res.StatusCode + " Reason: " + result);
                                }
                            }
                        }
                        catch (Exception exc)
                        {
                            UseWaitCursor = false;
                            dRV.CancelEdit();

                            MessageBox.Show("Eroare actualizare date :\n\n" + exc.Message.Trim());
                            RetValue = false;
                        }
                        finally
                        {
                            UseWaitCursor = false;
                        }
                    }// else Renuntare la adaugare 
                    else
                    {
                        // Cancelling removes the placeholder; the caller's RejectChanges cleans up
                        // the rest.
                        dRV.Delete();
                        RetValue = false;
                    }
                }
            }

            return RetValue;
        }

        /// <summary>
        /// Transfer Date la Editare / Nou
        /// </summary>
        /// <param name="dR_Sursa">DataRow</param>
        /// <param name="dR_Dest">DataRow</param>
        private void TransferDataRows(DataRow dR_Sursa, DataRow dR_Dest)
        {
            // Copies by the source table's column names, so the destination must have every one of
            // them; extra destination columns are left as they were.
            for (int i = 0; i < dR_Sursa.Table.Columns.Count; i++)
            {
                dR_Dest[dR_Sursa.Table.Columns[i].ColumnName] = dR_Sursa[dR_Sursa.Table.Columns[i].ColumnName];
            }
            // Closes the destination row's edit so the copied values are committed to it.
            dR_Dest.EndEdit();
        }

        private async void b_Modificare_Click(object sender, EventArgs e)
        {
            // Same lazy lookup loading as the add handlers; the edit dialogs need the same three
            // tables.
            if (dT_GetBatchListForLii == null)
                if (await GetBatchList() != true)
                {
                    MessageBox.Show("Lista de Coduri nu a putut fi incarcata.");
                    return;
                }

            if (dT_Zona == null)
                if (await GetZona() != true)
                {
                    MessageBox.Show("Lista de Zone nu a putut fi incarcata.");
                    return;
                }

            if (dT_BatchLocationList == null)
                if (await GetBatchLocationCode() != true)
                {
                    MessageBox.Show("Lista de Locatii nu a putut fi incarcata.");
                    return;
                }

            // The button is enabled only when rows are visible, so Current is a row. Only an exact
            // "COMPUS CHIMIC" after trimming opens the compound dialog; any other value, including
            // "INSTALATII", opens the installation dialog.
            string TipMn = ((string)((DataRowView)bS_LII_Date.Current)["TipMN"]).Trim();
            bool editDone = false;

            // ! Atentie la fiecare schimbare a strigului din baza de date 
            if (TipMn.Equals("COMPUS CHIMIC"))   // Editare Compus Chimic
            {
                editDone = await Modificare(false);
            }
            else  // Editare instalatie
            {
                editDone = await Modificare(true);
            }

            // Etapa finala
            if (editDone == true)
            {
                // On success the edits are committed locally; otherwise RejectChanges restores
                // every row changed since the last accept, including rows renumbered by
                // ReactualizareNrCrt.
                bS_LII_Date.EndEdit();
                dS_LII.LII_Date.AcceptChanges();
            }
            else
            {
                bS_LII_Date.CancelEdit();
                dS_LII.LII_Date.RejectChanges();
            }

            //Se validaeaza controalele
            ValidareControale();
        }

        /// <summary>
        /// Opens the dialog chosen by Instalatie on the current row; on OK it copies the values
        /// back, shifts other rows if NrCrt moved, and PUTs the changed rows. It returns false on
        /// cancel or failure, leaving the caller to roll back.
        /// </summary>
        private async Task<bool> Modificare(bool Instalatie)
        {
            // A cancelled dialog skips every assignment below, so false is returned.
            bool RetValue = false;
            int nrCrtPrev = 0;
            Guid idLII_Date = Guid.Empty;
            bool ReactualizareNr = false;

            if (Instalatie)  // Cazul editare instalatie
            {
                // The using block disposes the dialog after it closes.
                using (LII_DateRecord LIDR_F = new LII_DateRecord())
                {
                    // Seteaza Dataset-urile pentru Combo
                    LIDR_F.DT_GetBatchListForLii = (DS_LII.GetBatchListForLiiDataTable)dT_GetBatchListForLii.Copy();
                    // Copies of the cached lookups, as in Adaugare.
                    LIDR_F.DT_Zona = (DS_LII.GetZonaDataTable)dT_Zona.Copy();
                    LIDR_F.DT_BatchLocationList = (DS_LII.GetBTCLocationListDataTable)dT_BatchLocationList.Copy();

                    // Editare Instalatie
                    LIDR_F.Adaugare = false;

                    // Blochez NRCrt ( se regenereaza automat )
                    LIDR_F.NrCrtBlocked = (filtru_LII_Date.Length > 0);

                    // The old NrCrt and the row key are captured before the dialog runs, so a
                    // changed number can be detected afterwards.
                    DataRowView dRV = (DataRowView)bS_LII_Date.Current;
                    DataRow editDataRow = dRV.Row;
                    // The unboxing cast needs NrCrt to be stored as an int.
                    nrCrtPrev = (int)dRV["NrCrt"];
                    idLII_Date = (Guid)dRV["IdLII_Date"];

                    // The dialog edits its own row; the grid row changes only if the values are
                    // copied back on OK.
                    TransferDataRows(editDataRow, LIDR_F.RecordRow);

                    if (LIDR_F.ShowDialog(this) == DialogResult.OK)
                    {
                        // Copies the edited values back into the bound row.
                        TransferDataRows(LIDR_F.RecordRow, editDataRow);

                        if ((int)editDataRow["NrCrt"] != nrCrtPrev)
                        {
                            // Daca schimba datele GRID de status trebuie sortat !
                            ReactualizareNr = true;
                            ReactualizareNrCrt(idLII_Date, (int)editDataRow["NrCrt"], nrCrtPrev);
                        }

                        try
                        {
                            UseWaitCursor = true;
                            string requestUri = string.Empty;

                            requestUri = "LII/Date";


                            // La Modificare se trimit numai datele modificate

                            List<LIIDateModel> changeData = new List<LIIDateModel>();

                            // After a renumber every Modified row is sent: GetChanges returns a
                            // copy holding the edited row and each shifted one. It is non-empty
                            // because NrCrt itself changed.
                            if (ReactualizareNr == true)
                            {
                                //Pentru reactualizarea numarului se trimit mai multe date, modificate
                                foreach (DataRowView iR in dS_LII.LII_Date.GetChanges().DefaultView)
                                {
                                    LII_DateModelWrite(changeData, iR);
                                }
                            }
                            else
                            {
                                // Without a renumber only the edited row is sent, even if the
                                // dialog left every value the same.
                                LII_DateModelWrite(changeData, dRV);
                            }

                            HttpContent httpContent = new StringContent(JsonConvert.SerializeObject(changeData), Encoding.UTF8, "application/json");

                            // PUT to "LII/Date"; the same endpoint is used by RenumerotareLinii
                            // with a longer list.
                            using (HttpResponseMessage res = await Program.WSHttpClient.PutAsync(requestUri, httpContent))
                            {
                                if (res.IsSuccessStatusCode == true)
                                {
                                    // Success leaves the local changes pending; b_Modificare_Click
                                    // commits them.
                                    RetValue = true;
                                }
                                else
                                {
                                    UseWaitCursor = false;

                                    RetValue = false;

                                    string result = await res.Content.ReadAsStringAsync();
                                    MessageBox.Show("Eroare! StatusCode: " + res.StatusCode + " Reason: " + result);
                                }
                            }
                        }
                        catch (Exception exc)
                        {
                            UseWaitCursor = false;
                            // Network or serialization errors return false, and the caller rolls
                            // back.
                            MessageBox.Show("Eroare actualizare date :\n\n" + exc.Message.Trim());
                            RetValue = false;
                        }
                        finally
                        {
                            UseWaitCursor = false;
                        }
                    }
                }
            }
            else // Editare compus chimic
            {
                // Mirrors the installation branch step for step, differing only in the dialog
                // class.
                using (LII_DateCompusiRecord LIDCR_F = new LII_DateCompusiRecord())
                {
                    // Seteaza Dataset-urile pentru Combo
                    LIDCR_F.DT_GetBatchListForLii = (DS_LII.GetBatchListForLiiDataTable)dT_GetBatchListForLii.Copy();
                    // Copies of the cached lookups, as in the installation branch.
                    LIDCR_F.DT_Zona = (DS_LII.GetZonaDataTable)dT_Zona.Copy();
                    LIDCR_F.DT_BatchLocationList = (DS_LII.GetBTCLocationListDataTable)dT_BatchLocationList.Copy();

                    // Editare Compus Chimic
                    LIDCR_F.Adaugare = false;

                    // Blochez NRCrt ( se regenereaza automat )
                    LIDCR_F.NrCrtBlocked = (filtru_LII_Date.Length > 0);

                    // Same capture of NrCrt and key as in the installation branch.
                    DataRowView dRV = (DataRowView)bS_LII_Date.Current;
                    DataRow editDataRow = dRV.Row;
                    nrCrtPrev = (int)dRV["NrCrt"];
                    idLII_Date = (Guid)dRV["IdLII_Date"];

                    TransferDataRows(editDataRow, LIDCR_F.RecordRow);

                    if (LIDCR_F.ShowDialog(this) == DialogResult.OK)
                    {
                        TransferDataRows(LIDCR_F.RecordRow, editDataRow);

                        // Same shift rule as the installation branch.
                        if ((int)editDataRow["NrCrt"] != nrCrtPrev)
                        {
                            // Daca schimba datele GRID de status trebuie sortat !
                            ReactualizareNr = true;
                            ReactualizareNrCrt(idLII_Date, (int)editDataRow["NrCrt"], nrCrtPrev);
                        }

                        try
                        {
                            UseWaitCursor = true;
                            string requestUri = string.Empty;

                            requestUri = "LII/Date";

                            // La Modificare se trimit numai datele modificate
                            List<LIIDateModel> changeData = new List<LIIDateModel>();

                            // Same choice between sending every changed row and sending only the
                            // edited one.
                            if (ReactualizareNr == true)
                            {
                                //Pentru reactualizarea numarului se trimit mai multe date, modificate
                                foreach (DataRowView iR in dS_LII.LII_Date.GetChanges().DefaultView)
                                {
                                    LII_DateModelWrite(changeData, iR);
                                }
                            }
                            else
                            {
                                LII_DateModelWrite(changeData, dRV);
                            }

                            HttpContent httpContent = new StringContent(JsonConvert.SerializeObject(changeData), Encoding.UTF8, "application/json");

                            // PUT to "LII/Date" with the compound row or rows.
                            using (HttpResponseMessage res = await Program.WSHttpClient.PutAsync(requestUri, httpContent))
                            {
                                if (res.IsSuccessStatusCode == true)
                                {
                                    RetValue = true;
                                }
                                else
                                {
                                    UseWaitCursor = false;

                                    RetValue = false;

                                    string result = await res.Content.ReadAsStringAsync();
                                    MessageBox.Show("Eroare! StatusCode: " + res.StatusCode + " Reason: " + result);
                                }
                            }
                        }
                        catch (Exception exc)
                        {
                            UseWaitCursor = false;
                            MessageBox.Show("Eroare actualizare date :\n\n" + exc.Message.Trim());
                            // Failure returns false so that the caller restores the table.
                            RetValue = false;
                        }
                        finally
                        {
                            UseWaitCursor = false;
                        }
                    }
                }
            }

            return RetValue;
        }

        /// <summary>
        /// Reactualizarea NrCrt pe dataset-ul LII_Date ( Editare si Grid )
        /// </summary>
        /// <param name="IdLII_Date">Guid IdLII_Date Optional</param>
        /// <param name="CurrentNrCrt">int ( Obligatoriu ) </param>
        /// <param name="PrevNrCrt">int ( Obligatoriu ) </param>
        private void ReactualizareNrCrt(Guid IdLII_Date, int CurrentNrCrt, int PrevNrCrt)
        {
            // Shifts every other row between the old and new positions by one, across all table
            // rows regardless of the grid filter. It leaves the moved row alone, which already
            // carries its new number.
            Guid idL_Date = IdLII_Date; // LII_Date
            bool CurrentIsSmaller = (CurrentNrCrt < PrevNrCrt);
            int recordNrCrt = 0;

            // Edit la dataset-ul in baza de date ca linia sa fie la zi ...
            foreach (DataRow dR in dS_LII.LII_Date.Rows)
            {
                // Each row's key is compared with the moved row's key so that the moved row is
                // never shifted.
                idL_Date = (Guid)dR["IdLII_Date"];
                recordNrCrt = (int)dR["NrCrt"];

                if (CurrentIsSmaller == true)  // Incrementare Inregistrari
                {
                    if ((idL_Date.Equals(IdLII_Date) == false) &&
                        (recordNrCrt >= CurrentNrCrt) &&
                        (recordNrCrt <= PrevNrCrt))
                    {
                        dR["NrCrt"] = (recordNrCrt + 1);
                        // EndEdit marks the row Modified, which is what GetChanges in Modificare
                        // picks up.
                        dR.EndEdit();
                    }
                }
                else // Decrementare Inregistrari
                {
                    if ((idL_Date.Equals(IdLII_Date) == false) &&
                        (recordNrCrt >= PrevNrCrt) &&
                        (recordNrCrt <= CurrentNrCrt))
                    {
                        // After the loop the grid is sorted by NrCrt so the moved line appears in
                        // its new place.
                        dR["NrCrt"] = (recordNrCrt - 1);
                        dR.EndEdit();
                    }
                }
            }

            // Sortare inregistrari dGV
            dGV_LII_Date.Sort(dGV_LII_Date.Columns["NrCrtColumn"], ListSortDirection.Ascending);
        }

        /// <summary>
        /// Operatia de stergere a Inregistrarii
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private async void b_Stergere_Click(object sender, EventArgs e)
        {
            // Deletes the current row on the server, then locally, and renumbers the rest when the
            // deleted line was not the highest.
            if (bS_LII_Date.Count > 0)
            {
                int nrCrt = 0;
                bool MaxNrCrtDeleted = false;

                // Nothing happens unless the user confirms with OK.
                if (MessageBox.Show("Sigur Stergeti inregistrarea ?", "Confirmare Operatie", MessageBoxButtons.OKCancel) == DialogResult.OK)
                {
                    // The button is enabled only with visible rows and no filter, so Current is a
                    // row.
                    DataRowView RowCurrent = (DataRowView)bS_LII_Date.Current;
                    // Whether the line is the highest must be checked before deletion, because
                    // afterwards the row no longer exists.
                    Guid IdLII_Date = (Guid)RowCurrent["IdLII_Date"];

                    // Salvez numarul curent
                    nrCrt = (int)RowCurrent["NrCrt"];

                    // Daca se sterge ultimul vedem ca nu trebuie sa mai renumerotam
                    MaxNrCrtDeleted = MaxNrCrt(nrCrt);

                    // Se sterg inregistrarile
                    bool sters = await Stergere(IdLII_Date);
                    // The local row is removed only after the server confirms the delete.
                    if (sters == true)
                    {
                        RowCurrent.Delete();
                        dS_LII.LII_Date.AcceptChanges();
                    }
                    else
                    {
                        // Nothing was deleted locally, so this only reverts other pending edits.
                        dS_LII.LII_Date.RejectChanges();
                    }

                    // Validez Controalele
                    ValidareControale();

                    // Daca s-a sters si a mai ramas in lista mai veche de ultima renumeroteaza
                    if (sters && MaxNrCrtDeleted == false)
                        if (b_Recount.Enabled)
                            b_Recount.PerformClick();

                    // Focus pe grid
                    dGV_LII_Date.Focus();
                }
            }
        }

        /// <summary>
        /// Operatia de Stergere
        /// </summary>
        /// <param name="IdLII_Date"></param>
        /// <returns></returns>
        private async Task<bool> Stergere(Guid IdLII_Date)
        {
            // Issues DELETE "LII/Date/" followed by the row key, and returns true only on a
            // success status.
            bool RetValue = false;

            try
            {
                UseWaitCursor = true;
                string requestUri = string.Empty;

                StringBuilder sb = new StringBuilder("LII/Date/");
                sb.Append(IdLII_Date.ToString());

                requestUri = sb.ToString();

                // The response is disposed once its status has been checked and any error body
                // read.
                using (HttpResponseMessage res = await Program.WSHttpClient.DeleteAsync(requestUri))
                {
                    if (res.IsSuccessStatusCode == true)
                    {
                        RetValue = true;
                    }
                    else
                    {
                        UseWaitCursor = false;

                        string result = await res.Content.ReadAsStringAsync();
                        MessageBox.Show("Eroare! StatusCode: " + res.StatusCode + " Reason: " + result);
                    }
                }
            }
            catch (System.Data.SqlClient.SqlException SQLexc)
            {
                UseWaitCursor = false;
                // The local row has not been deleted yet, so this only reverts other pending
                // changes.
                dS_LII.LII_Date.RejectChanges();

                MessageBox.Show("Eroare de actualizare a datelor \n\n" + SQLexc.Message);
            }
            catch (Exception exc)
            {
                UseWaitCursor = false;
                dS_LII.LII_Date.RejectChanges();

                MessageBox.Show("Eroare locala de actualizare a datelor \n\n" + exc.Message);
            }
            finally
            {
                UseWaitCursor = false;
            }

            return RetValue;
        }

        /// <summary>
        /// Functie ce verifica daca se sterge ultimul NrCrt
        /// </summary>
        /// <param name="NrCrt"></param>
        /// <returns></returns>
        private bool MaxNrCrt(int NrCrt)
        {
            // Returns true when no row has a NrCrt greater than the given one; the row being
            // deleted has an equal number and does not count.
            bool RetValue = true;

            // Scans every table row, not only the filtered ones, so lines hidden by a filter are
            // also taken into account.
            foreach (DS_LII.LII_DateRow dS_Row in dS_LII.LII_Date.Rows)
            {
                if ((int)dS_Row["NrCrt"] > NrCrt)
                {
                    RetValue = false;
                    break;
                }
            }

            return RetValue;
        }

        /// <summary>
        /// Importa Inventarul precedent. De preferat sa se faca pe inventar gol ... !
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private async void b_Import_Click(object sender, EventArgs e)
        {
            // The operation runs only after an explicit OK on the warning; any other answer
            // returns at once.
            if (MessageBox.Show("ATENTIE !\n\n" +
                                                            "Aceasta operatie sterge toate inregistrarile din\n" +
                                                            "Inventarul curent si le importa pe cele din inventarul precedent!\n\n" +
                                                            "Operatia nu este reversibila!\n\n" +
                                                            "Continuam Importul ?", "Confirmare Operatie", MessageBoxButtons.OKCancel) != DialogResult.OK)
                return;

            // The server performs the replacement; the client only reloads the table if the import
            // call succeeded.
            if (await ImportDate() == true)
            {
                // After a successful import the server holds different rows, so the table is
                // reloaded. A failed reload closes the form, and nothing more is done on it.
                if (await LoadDate() != true)
                {
                    // LoadDate has already shown its error, so the form closes and nothing more is
                    // done.
                    Close();
                    return;
                }

                // Rebuilds the filter, totals and buttons for the newly imported rows.
                ValidareControale();
            }
        }

        /// <summary>
        /// Functie ce importa datele ( inventarul anterior )
        /// </summary>
        /// <returns></returns>
        private async Task<bool> ImportDate()
        {
            // Sends GET "LII/Date/ImportDate/" plus the header id and checks only the status; the
            // local table is not touched here, so nothing needs rolling back.
            bool RetValue = false;

            try
            {
                UseWaitCursor = true;
                string requestUri = string.Empty;

                StringBuilder sb = new StringBuilder("LII/Date/ImportDate/");
                sb.Append(idLII_Header.ToString());

                requestUri = sb.ToString();

                using (HttpResponseMessage res = await Program.WSHttpClient.GetAsync(requestUri))
                {
                    if (res.IsSuccessStatusCode == true)
                    {
                        RetValue = true;
                    }
                    else
                    {
                        UseWaitCursor = false;

                        RetValue = false;

                        string result = await res.Content.ReadAsStringAsync();
                        MessageBox.Show("Eroare! StatusCode: " + res.StatusCode + " Reason: " + result);
                    }
                }
            }
            catch (Exception exc)
            {
                UseWaitCursor = false;
                // An exception leaves RetValue false, so the caller does not reload.
                MessageBox.Show("Eroare actualizare date :\n\n" + exc.Message.Trim());
            }
            finally
            {
                UseWaitCursor = false;
            }

            return RetValue;
        }

        /// <summary>
        /// Pozitionarea pe ultimul caracter din TextBox la Focus
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void TextBox_Enter(object sender, EventArgs e)
        {
            // Wired to the BatchNo, Batch and installation name boxes; placing the caret at the
            // end lets new typing append. The cast requires the sender to be a TextBox.
            TextBox myTextBox = (TextBox)sender;
            myTextBox.SelectionStart = myTextBox.TextLength;
        }

        /// <summary>
        /// Lansarea Rapoartelor Inventar
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void b_Raport_Click(object sender, EventArgs e)
        {
            // PrintInventar is async void, so this handler returns before the print form opens.
            PrintInventar();
        }

        /// <summary>
        /// Lansarea Formularului de tiparire
        /// </summary>
        private async void PrintInventar()
        {
            // The print form gets the header id, date, holder, PIL flag and trimmed responsible,
            // plus the location codes.
            using (Print_LII_Form PLF = new Print_LII_Form())
            {
                PLF.IdLII_Header = idLII_Header;
                PLF.Data = data;
                PLF.Holder = holder;
                PLF.PIL = pIT;
                PLF.Responsabil = responsabil.Trim();

                // Map locations here
                if (dT_BatchLocationList == null)
                    if (await GetBatchLocationCode() != true)
                    {
                        // If the locations cannot be loaded, the method returns before showing the
                        // form, and the using block still disposes it.
                        MessageBox.Show("Lista de Locatii nu a putut fi incarcata.");
                        return;
                    }

                // Adds every BatchLocationCode from the cached table to the print form's location
                // list.
                if (dT_BatchLocationList != null)
                {
                    foreach (DataRow dROW in dT_BatchLocationList.Rows)
                        PLF.LocationList.Add((string)dROW["BatchLocationCode"]);
                }

                // Shown modally without an owner; the form is disposed when the using block ends.
                PLF.ShowDialog();
            }
        }

        /// <summary>
        /// Actualizarea Tuturor NrCrt pe baza de date
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private async void b_Recount_ClickAsync(object sender, EventArgs e)
        {
            // Commits the new numbering locally only if the server accepted it; otherwise
            // RejectChanges restores the previous numbers.
            if (await RenumerotareLinii() == true)
                dS_LII.LII_Date.AcceptChanges();
            else
                dS_LII.LII_Date.RejectChanges();
        }

        /// <summary>
        /// Sorts the grid by NrCrt and then numbers the visible rows 1, 2, 3 and so on in that
        /// order, so NrCrt values 1, 2, 4, 5 left after a delete become 1, 2, 3, 4. It then PUTs
        /// every row in the table's default view.
        /// </summary>
        private async Task<bool> RenumerotareLinii()
        {
            bool RetValue = false;

            // Mai intai se sorteaza gridul ..
            dGV_LII_Date.Sort(dGV_LII_Date.Columns["NrCrtColumn"], ListSortDirection.Ascending);

            // Renumerotez liniile in ordinea din grid
            int nrCrt = 1;

            // Only the rows exposed by bS_LII_Date are numbered, which is why the button requires
            // an empty filter.
            foreach (DataRowView dRV in bS_LII_Date)
            {
                dRV["NrCrt"] = nrCrt;
                // EndEdit commits each new number, leaving the row Modified until the caller
                // accepts or rejects.
                dRV.EndEdit();
                nrCrt++;
            }

            try
            {
                UseWaitCursor = true;
                string requestUri = string.Empty;

                requestUri = "LII/Date";

                List<LIIDateModel> changeData = new List<LIIDateModel>();

                //Pentru reactualizarea numarului se trimit mai multe date, modificate
                foreach (DataRowView iR in dS_LII.LII_Date.DefaultView)
                {
                    // Every row in the default view is sent, changed or not, so the server
                    // receives the complete numbering.
                    LII_DateModelWrite(changeData, iR);
                }

                HttpContent httpContent = new StringContent(JsonConvert.SerializeObject(changeData), Encoding.UTF8, "application/json");

                // PUT to "LII/Date", the same endpoint Modificare uses for row updates.
                using (HttpResponseMessage res = await Program.WSHttpClient.PutAsync(requestUri, httpContent))
                {
                    if (res.IsSuccessStatusCode == true)
                    {
                        RetValue = true;
                    }
                    else
                    {
                        UseWaitCursor = false;

                        RetValue = false;

                        string result = await res.Content.ReadAsStringAsync();
                        MessageBox.Show("Eroare! StatusCode: " + res.StatusCode + " Reason: " + result);
                    }
                }
            }
            catch (Exception exc)
            {
                UseWaitCursor = false;
                MessageBox.Show("Eroare actualizare date :\n\n" + exc.Message.Trim());
                // On exception the caller's RejectChanges restores the previous numbers locally.
                RetValue = false;
            }
            finally
            {
                UseWaitCursor = false;
            }

            // True only when the server returned a success status for the PUT.
            return RetValue;
        }
    }
}
