/*
 * Lists the holder's notifications from the HTTP service behind Program.WSHttpClient in
 * dS_Notificari.Notificare, and shows them through bS_Notificare in dGV_Notificare. Adding a
 * notification first loads the zone and location tables and opens the Notificare dialog. The
 * dialog's values are copied back into the row by matching property names to column names. The
 * form then opens a case file and POSTs the header. Edits and deletions are sent to the service
 * first, and the local table accepts or rejects its pending changes by the result, so after each
 * operation the grid matches what the service stored. The lines and the case-file messages open
 * GeneralLedgerForm and DosarMainForm as modal dialogs.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Drawing;
using System.Net.Http;
using System.Reflection;
using System.Text;
using System.Threading.Tasks;
using System.Windows.Forms;
using Newtonsoft.Json;
using RensaVio.InitValues;
using RensaVio.Models;

namespace RensaVio.Dosare.Notificari
{
    /// <summary>
    /// Lista Notificari: the holder's notifications of material movements in a date interval, or
    /// only the notification of one case file when F_IdDosar is set. It joins the header dialog
    /// (Notificare) and the list of lines (GeneralLedgerForm), as LII_Form joins LII_HeaderForm and
    /// LII_Detaliu_Form.
    /// </summary>
    public partial class NotificareForm : Form
    {
        /// <summary>
        /// The date bounds travel in the GET path, day part only; the picker's minimum and maximum
        /// stand for an unset bound, so the default covers every date the picker accepts.
        /// </summary>
        private DateTime f_DataInitiala = DateTimePicker.MinimumDateTime.Date;
        private DateTime f_DataFinala = DateTimePicker.MaximumDateTime.Date;
        /// <summary>
        /// Read once in Load to set CalledFromOutside, so the caller has to assign F_IdDosar before
        /// the form is shown.
        /// </summary>
        private Guid f_IdDosar = Guid.Empty;

        /// <summary>
        /// Used only in the model sent when a case file is opened.
        /// </summary>
        private Guid idOperatie = Guid.Empty;
        /// <summary>
        /// Sent in every list URL and copied into new rows and dialogs; b_Mesaje_Click refuses to
        /// open the case file while it is unset.
        /// </summary>
        private Guid idRemoteUser = Guid.Empty;
        private int batchNo = 0;

        public Guid IdOperatie { get => idOperatie; set => idOperatie = value; }

        public Guid IdRemoteUser { get => idRemoteUser; set => idRemoteUser = value; }

        public int BatchNo { get => batchNo; set => batchNo = value; }

        public Guid F_IdDosar { get => f_IdDosar; set => f_IdDosar = value; }

        /// <summary>
        /// Decides, through ValidareControale, whether the filter, refresh, add, delete and
        /// messages controls are available.
        /// </summary>
        private bool CalledFromOutside = false;

        // The holder's lists the header dialog and the lines need, loaded before each opening.
        private DS_Notificari.GetZonaDataTable dT_Zona = new DS_Notificari.GetZonaDataTable();
        private DS_Notificari.GetBTCLocationListDataTable dT_BatchLocationList = new DS_Notificari.GetBTCLocationListDataTable();
        /// <summary>
        /// Loaded only when the lines of a notification are opened, not with the header lists.
        /// </summary>
        private DS_Notificari.GetBatchListForLiiDataTable dT_GetBatchListForLii = new DS_Notificari.GetBatchListForLiiDataTable();

        public NotificareForm()
        {
            InitializeComponent();
        }

        #region Lista
        private async void NotificareForm_Load(object sender, EventArgs e)
        {
            // Opened for one case file, the list shows only its notification and is not filtered
            // nor added to.
            CalledFromOutside = !f_IdDosar.Equals(Guid.Empty);
            // The column defaults are applied before any row is loaded or added, so rows created
            // by AddNew or NewRow start from them.
            using (InitRowValues init = new InitRowValues())
            {
                init.DTColumnsDefaultValues(dS_Notificari.Notificare);
            }
            FilterInit();
            // The grid's default back color is captured before any row is painted, so RowPrePaint
            // can restore it on rows that are not validated.
            SalvareCuloareRand();
            // Buttons are set once before the await, while the list is still empty, because the
            // async handler hands control back to the message loop during the request; they are
            // set again once the rows arrive.
            ValidareControale();

            await RefreshLista();
            ValidareControale();
            AvertizareFiltru();
        }

        private void ValidareControale()
        {
            // Modify, lines, delete and messages cast bS_Notificare.Current to a row, so they stay
            // disabled while the list is empty.
            bool areRanduri = bS_Notificare.Count > 0;
            b_Inregistrari.Enabled = areRanduri;
            b_Modificare.Enabled = areRanduri;
            b_Stergere.Enabled = areRanduri && !CalledFromOutside;
            b_Mesaje.Enabled = areRanduri && !CalledFromOutside;

            b_Adaugare.Enabled = !CalledFromOutside;
            b_Refresh.Enabled = !CalledFromOutside;

            d_DataInitiala.Enabled = !CalledFromOutside;
            b_DataInitialaCancel.Enabled = !CalledFromOutside;
            d_DataFinala.Enabled = !CalledFromOutside;
            b_DataFinalaCancel.Enabled = !CalledFromOutside;
        }

        private Color RowBackColor;

        private void SalvareCuloareRand()
        {
            // Taken from RowsDefaultCellStyle, so it is the color the designer gave ordinary rows.
            RowBackColor = dGV_Notificare.RowsDefaultCellStyle.BackColor;
        }

        private void FilterInit()
        {
            // With a case file set, the bounds stay at the picker's minimum and maximum and the
            // interval does not narrow the query.
            if (f_IdDosar.Equals(Guid.Empty))
            {
                // Without a case file the list opens on the current year, from 1 January to today.
                var azi = DateTime.Today;
                // For any day of year Y the list opens on 1 January of Y through today, and the
                // text boxes show both dates as dd.MM.yyyy.
                f_DataInitiala = new DateTime(azi.Year, 1, 1);
                f_DataFinala = azi;
                d_DataInitiala.Text = f_DataInitiala.ToString("dd.MM.yyyy");
                d_DataFinala.Text = f_DataFinala.ToString("dd.MM.yyyy");
            }
        }

        private async void b_Refresh_Click(object sender, EventArgs e)
        {
            await RefreshLista();
            ValidareControale();
            AvertizareFiltru();
        }

        private void AvertizareFiltru()
        {
            // The warning shows only when the result is empty and a start date is typed; clearing
            // the start date through its Leave handler or its cancel button silences it.
            if ((dGV_Notificare.RowCount == 0) && (d_DataInitiala.Text.Length > 0))
            {
                MessageBox.Show("Atentie !\n\nFiltrul pe interval este activ.\nDaca nu apar in lista informatiile dorite,\nmodificati perioada de afisare !");
            }
        }

        private async Task<bool> RefreshLista()
        {
            bool RetVal = false;
            try
            {
                this.UseWaitCursor = true;

                #region Api Get Notificari
                // Notificari/Notificare/{IdRemoteUser}/{BatchNo}/{yyyy.MM.dd}/{yyyy.MM.dd}/{IdDosar};
                // an empty IdDosar asks for the interval, any other only for that case file.
                StringBuilder urlBuild = new StringBuilder("Notificari/Notificare/");
                // In the custom format the dots are literal separators, not culture-dependent, so
                // each date stays one path segment regardless of the user's regional settings.
                urlBuild.Append(idRemoteUser.ToString());
                urlBuild.Append("/");
                urlBuild.Append(batchNo.ToString());
                urlBuild.Append("/");
                urlBuild.Append(f_DataInitiala.Date.ToString("yyyy.MM.dd"));
                urlBuild.Append("/");
                urlBuild.Append(f_DataFinala.Date.ToString("yyyy.MM.dd"));
                urlBuild.Append("/");
                urlBuild.Append(f_IdDosar.ToString());
                HttpResponseMessage res = await Program.WSHttpClient.GetAsync(urlBuild.ToString());
                if (res.IsSuccessStatusCode)
                {
                    // The JSON array replaces the whole table through ModelRead, so rows not
                    // returned by the service disappear from the grid.
                    List<NotificareModel> data = JsonConvert.DeserializeObject<List<NotificareModel>>(await res.Content.ReadAsStringAsync());
                    ModelRead(data, dS_Notificari.Notificare);
                    // Loaded rows are accepted, so a refused save rolls back only its own change.
                    dS_Notificari.Notificare.AcceptChanges();
                    RetVal = true;
                }
                else
                {
                    // The cursor is reset before the modal message so the wait cursor is not shown
                    // over it; finally resets it again on every path.
                    this.UseWaitCursor = false;
                    string resp = await res.Content.ReadAsStringAsync();
                    MessageBox.Show("Eroare! StatusCode: " + res.StatusCode + " Reason: " + resp);
                }
                #endregion
            }
            catch (Exception ex)
            {
                this.UseWaitCursor = false;
                dS_Notificari.Notificare.RejectChanges();
                MessageBox.Show("Eroare locala de actualizare a datelor \n\n" + ex.Message);
            }
            finally
            {
                this.UseWaitCursor = false;
            }
            // True only when the request succeeded and the rows were read; the callers shown here
            // do not use the result.
            return RetVal;
        }

        /// <summary>
        /// Fills one of the holder's lists (zones, locations, batch codes) from a GET whose body is
        /// a JSON array of TModel.
        /// </summary>
        private async Task<bool> LoadLista<TModel>(string url, DataTable dT)
        {
            // Every property of TModel must name a column of dT; ModelRead throws otherwise, and
            // the exception is reported here and gives false. The table is cleared before the rows
            // are added, so a failure part way leaves it with only the rows read so far.
            bool RetVal = false;
            try
            {
                this.UseWaitCursor = true;
                HttpResponseMessage res = await Program.WSHttpClient.GetAsync(url);
                if (res.IsSuccessStatusCode)
                {
                    ModelRead(JsonConvert.DeserializeObject<List<TModel>>(await res.Content.ReadAsStringAsync()), dT);
                    dT.AcceptChanges();
                    RetVal = true;
                }
                else
                {
                    this.UseWaitCursor = false;
                    string resp = await res.Content.ReadAsStringAsync();
                    MessageBox.Show("Eroare! StatusCode: " + res.StatusCode + " Reason: " + resp);
                }
            }
            catch (Exception ex)
            {
                this.UseWaitCursor = false;
                MessageBox.Show("Eroare locala de actualizare a datelor \n\n" + ex.Message);
            }
            finally
            {
                this.UseWaitCursor = false;
            }
            return RetVal;
        }

        private async Task<bool> LoadListeAntet()
        {
            // The && stops at the first failed list, so locations are not requested when zones
            // fail, and the header dialog is not opened without both.
            return await LoadLista<WRMZZonaModel>("LII/Zona", dT_Zona)
                && await LoadLista<BTCLocationModel>("BTCLocation/" + idRemoteUser.ToString(), dT_BatchLocationList);
        }

        /// <summary>
        /// Replaces the table's rows with the models, each property copied into the column of the
        /// same name.
        /// </summary>
        private void ModelRead<TModel>(List<TModel> data, DataTable dT)
        {
            // Columns with no matching property are not set here, so NewRow leaves their column
            // default in place. An empty list leaves the table empty.
            dT.Rows.Clear();
            PropertyInfo[] properties = typeof(TModel).GetProperties();
            foreach (TModel item in data)
            {
                DataRow getRow = dT.NewRow();
                foreach (PropertyInfo ModelProperty in properties)
                {
                    getRow[ModelProperty.Name] = ModelProperty.GetValue(item);
                }
                dT.Rows.Add(getRow);
            }
        }

        private NotificareModel NotificareModelWrite(DataRow dR)
        {
            NotificareModel model = new NotificareModel();
            // Goes by the model's properties, so a column with no matching property is not sent to
            // the service.
            foreach (PropertyInfo pI in typeof(NotificareModel).GetProperties())
            {
                pI.SetValue(model, dR[pI.Name]);
            }
            return model;
        }

        private void d_DataInitiala_Leave(object sender, EventArgs e)
        {
            // An empty or unreadable start date means no lower bound.
            if (!DateTime.TryParseExact(d_DataInitiala.Text.Trim(), "dd.MM.yyyy", null, System.Globalization.DateTimeStyles.None, out f_DataInitiala))
            {
                f_DataInitiala = DateTimePicker.MinimumDateTime.Date;
                d_DataInitiala.Text = String.Empty;
            }
        }

        private void d_DataFinala_Leave(object sender, EventArgs e)
        {
            if (!DateTime.TryParseExact(d_DataFinala.Text.Trim(), "dd.MM.yyyy", null, System.Globalization.DateTimeStyles.None, out f_DataFinala))
            {
                // An unreadable end date means no upper bound, shown as an empty box.
                f_DataFinala = DateTimePicker.MaximumDateTime.Date;
                d_DataFinala.Text = String.Empty;
            }
        }

        private void b_DataInitialaCancel_Click(object sender, EventArgs e)
        {
            // Cancelling only resets the bound; the list changes at the next Refresh.
            this.f_DataInitiala = DateTimePicker.MinimumDateTime.Date;
            this.d_DataInitiala.Text = String.Empty;
        }

        private void b_DataFinalaCancel_Click(object sender, EventArgs e)
        {
            this.f_DataFinala = DateTimePicker.MaximumDateTime.Date;
            this.d_DataFinala.Text = String.Empty;
        }

        private void dGV_Notificare_RowPrePaint(object sender, DataGridViewRowPrePaintEventArgs e)
        {
            // Header rows reach the handler with index -1 and are skipped.
            if (e.RowIndex > -1)
            {
                // A row being added is painted before its values reach the grid.
                if (true.Equals(dGV_Notificare.Rows[e.RowIndex].Cells["ValidatColumn"].Value))
                    dGV_Notificare.Rows[e.RowIndex].DefaultCellStyle.BackColor = Color.Beige;
                else
                    dGV_Notificare.Rows[e.RowIndex].DefaultCellStyle.BackColor = RowBackColor;
            }
        }
        #endregion

        #region Antet: Adaugare - Modificare - Stergere
        /// <summary>
        /// The header dialog gets every value of the row through its property of the same name.
        /// </summary>
        private void AntetTransfer(DataRowView dRV, Notificare miForm)
        {
            // DeclaredOnly keeps inherited Form properties such as Text or Name from being matched
            // against columns of the same name. The assignments after the loop override any value
            // the loop set, so the dialog gets the form's user and the shared lookup tables rather
            // than copies.
            foreach (DataColumn dc in dS_Notificari.Notificare.Columns)
            {
                PropertyInfo pI = typeof(Notificare).GetProperty(dc.ColumnName, BindingFlags.Public | BindingFlags.Instance | BindingFlags.DeclaredOnly);
                if (pI != null)
                    pI.SetValue(miForm, dRV[dc.ColumnName]);
            }
            miForm.IdRemoteUser = idRemoteUser;
            miForm.InregistrareBlocata = (bool)dRV["Validat"];
            miForm.DT_Zona = dT_Zona;
            miForm.DT_BatchLocationList = dT_BatchLocationList;
        }

        private void AntetPreluare(Notificare miForm, DataRowView dRV)
        {
            // Writing through the DataRowView puts the row in edit mode; the caller ends it with
            // EndEdit before the service call.
            foreach (DataColumn dc in dS_Notificari.Notificare.Columns)
            {
                PropertyInfo pI = typeof(Notificare).GetProperty(dc.ColumnName, BindingFlags.Public | BindingFlags.Instance | BindingFlags.DeclaredOnly);
                if (pI != null)
                    dRV[dc.ColumnName] = pI.GetValue(miForm);
            }
        }

        private async void b_AdaugareTip_Click(object sender, EventArgs e)
        {
            // The menu item's text is the movement type, so it has to be spelled exactly as the
            // IMPORT and TRANSFER values Adaugare compares it with.
            await Adaugare(((ToolStripItem)sender).Text);
            this.dGV_Notificare.Refresh();
            ValidareControale();
        }

        /// <summary>
        /// IMPORT is an entry, every other type an exit; TRANSFER moves between two of the holder's
        /// own locations. The case file is opened once the header is confirmed, then the header is
        /// saved in it.
        /// </summary>
        private async Task<bool> Adaugare(string tipMiscare)
        {
            // The lists are loaded before AddNew, so a failed load leaves no pending row in the
            // table.
            if (!await LoadListeAntet())
                return false;

            DataRowView dataRowView = (DataRowView)this.bS_Notificare.AddNew();
            dataRowView["IdNotificare"] = Guid.NewGuid();
            // The case-file id is generated here and is the same id later sent to Dosar/AutoNr,
            // which links the notification to the file it opens.
            dataRowView["IdDosar"] = Guid.NewGuid();
            dataRowView["IdRemoteUser"] = idRemoteUser;
            dataRowView["BatchNo"] = batchNo;
            dataRowView["DataMiscarii"] = DateTime.Now.Date;
            dataRowView["TipMiscare"] = tipMiscare;
            // "IMPORT" gives Iesire false and TransferIntern false; "TRANSFER" gives Iesire true
            // and TransferIntern true; any other text gives Iesire true and TransferIntern false.
            dataRowView["Iesire"] = tipMiscare != "IMPORT";
            dataRowView["TransferIntern"] = tipMiscare == "TRANSFER";
            dataRowView["MBAFrom"] = "WRMZ";
            dataRowView["MBATo"] = "WRMZ";
            // Both dates start at the picker minimum, the same value the form uses for an unset
            // date.
            dataRowView["S_Data"] = DateTimePicker.MinimumDateTime.Date;
            dataRowView["R_Data"] = DateTimePicker.MinimumDateTime.Date;

            using (Notificare miForm = new Notificare())
            {
                AntetTransfer(dataRowView, miForm);
                miForm.AdaugareInCurs = true;
                if (miForm.ShowDialog(this) != DialogResult.OK)
                {
                    // Cancelling a row created by AddNew removes it from the table.
                    dataRowView.CancelEdit();
                    return false;
                }
                AntetPreluare(miForm, dataRowView);
            }
            // The new row is committed before the awaited calls, so nothing pumped meanwhile can
            // cancel it; a failure rolls it back.
            dataRowView.EndEdit();

            // Only zero counts as failure; the number itself is not stored in the row.
            int nrDosar = await DosarInsertAutoNrDosar((Guid)dataRowView["IdDosar"]);
            if (nrDosar == 0)
            {
                this.dS_Notificari.Notificare.RejectChanges();
                MessageBox.Show("Nu s-a reusit creearea unui nou dosar!\n" +
                    "\nSe abandoneaza Adaugarea Notificarii.");
                return false;
            }

            // Passing true makes SalvareAntet POST rather than PUT.
            if (await SalvareAntet(dataRowView.Row, true))
            {
                this.dS_Notificari.Notificare.AcceptChanges();
                return true;
            }
            this.dS_Notificari.Notificare.RejectChanges();
            return false;
        }

        /// <summary>
        /// Opens the notification's case file with an automatically assigned number, as
        /// LII_HeaderForm does for an inventory; returns the number, or 0 on any failure.
        /// </summary>
        private async Task<int> DosarInsertAutoNrDosar(Guid idDosar)
        {
            // The body is a one-element JSON array. The closing date is the picker maximum and the
            // validation date the picker minimum.
            int RetVal = 0;
            try
            {
                this.UseWaitCursor = true;
                List<DosarRowAutoNrModel> lDl = new List<DosarRowAutoNrModel>();
                DosarRowAutoNrModel mDl = new DosarRowAutoNrModel();
                mDl.IdDosar = idDosar;
                mDl.IdOperatie = idOperatie;
                mDl.IdRemoteUser = idRemoteUser;
                mDl.BatchNo = batchNo;
                mDl.DataDeschidere = DateTime.Now.Date;
                mDl.DataInchidere = DateTimePicker.MaximumDateTime;
                mDl.DataValidare = DateTimePicker.MinimumDateTime;
                lDl.Add(mDl);
                var request = new StringContent(JsonConvert.SerializeObject(lDl), Encoding.UTF8, "application/json");
                HttpResponseMessage res = await Program.WSHttpClient.PostAsync("Dosar/AutoNr", request);
                if (res.IsSuccessStatusCode)
                {
                    var ret = JsonConvert.DeserializeObject(await res.Content.ReadAsStringAsync());
                    // The reply is parsed as an untyped JSON value and read through its text: a
                    // body of 17 gives 17, a JSON null gives 0, and a non-numeric body throws a
                    // FormatException that the catch turns into 0.
                    RetVal = ret == null ? 0 : int.Parse(ret.ToString());
                }
                else
                {
                    var erMes = await res.Content.ReadAsStringAsync();
                    MessageBox.Show("Eroare! StatusCode: " + res.StatusCode + " Reason: " + erMes);
                }
            }
            catch (Exception ex)
            {
                RetVal = 0;
                MessageBox.Show("Eroare actualizare date :\n\n" + ex.Message.Trim());
            }
            finally
            {
                this.UseWaitCursor = false;
            }
            return RetVal;
        }

        /// <summary>
        /// POST (adaugare) or PUT of the header; the body is a JSON array with the one header.
        /// </summary>
        private async Task<bool> SalvareAntet(DataRow dR, bool adaugare)
        {
            // Success depends only on the status code; the response body is read only to show an
            // error.
            bool RetValue = false;
            try
            {
                this.UseWaitCursor = true;
                List<NotificareModel> dataRows = new List<NotificareModel>();
                // Goes through NotificareModelWrite, so every column matching a model property is
                // sent, including unchanged ones.
                dataRows.Add(NotificareModelWrite(dR));
                StringContent content = new StringContent(JsonConvert.SerializeObject(dataRows), Encoding.UTF8, "application/json");
                HttpResponseMessage res = adaugare
                    ? await Program.WSHttpClient.PostAsync("Notificari/Notificare", content)
                    : await Program.WSHttpClient.PutAsync("Notificari/Notificare", content);
                if (res.IsSuccessStatusCode)
                {
                    RetValue = true;
                }
                else
                {
                    this.UseWaitCursor = false;
                    string resp = await res.Content.ReadAsStringAsync();
                    MessageBox.Show("Eroare! StatusCode: " + res.StatusCode + " Reason: " + resp);
                }
            }
            catch (Exception ex)
            {
                this.UseWaitCursor = false;
                MessageBox.Show("Eroare actualizare date :\n\n" + ex.Message.Trim());
            }
            finally
            {
                this.UseWaitCursor = false;
            }
            return RetValue;
        }

        private async void b_Modificare_Click(object sender, EventArgs e)
        {
            await Modificare();
            this.dGV_Notificare.Refresh();
            ValidareControale();
        }

        /// <summary>
        /// The header of a validated case file opens locked (InregistrareBlocata), for viewing only.
        /// </summary>
        private async Task Modificare()
        {
            // The row is taken before the await, so the dialog edits the notification that was
            // current when the button was pressed.
            DataRowView dataRowView = (DataRowView)this.bS_Notificare.Current;
            if (!await LoadListeAntet())
                return;

            using (Notificare miForm = new Notificare())
            {
                AntetTransfer(dataRowView, miForm);
                miForm.AdaugareInCurs = false;
                // Closing the dialog any other way returns before AntetPreluare, so the row is not
                // touched.
                if (miForm.ShowDialog(this) != DialogResult.OK)
                    return;
                AntetPreluare(miForm, dataRowView);
            }
            dataRowView.EndEdit();
            // Changes are accepted only once the service stored them; a refused save restores the
            // values loaded.
            if (await SalvareAntet(dataRowView.Row, false))
                this.dS_Notificari.Notificare.AcceptChanges();
            else
                this.dS_Notificari.Notificare.RejectChanges();
        }

        private async void b_Stergere_Click(object sender, EventArgs e)
        {
            DataRowView dataRowView = (DataRowView)bS_Notificare.Current;
            // The check reads the local Validat value, which b_Mesaje_Click keeps current after
            // the case-file dialog.
            if ((Boolean)dataRowView["Validat"])
            {
                MessageBox.Show("NU se poate sterge o inregistrare Validata!");
                return;
            }
            if (MessageBox.Show("Sigur stergeti notificarea curenta?", "Confirmare Operatie", MessageBoxButtons.OKCancel) != DialogResult.OK)
                return;

            // The local row is deleted only after the service confirms, and AcceptChanges removes
            // it for good; on a failed request the row stays as loaded.
            if (await Stergere((Guid)dataRowView["IdNotificare"]))
            {
                dataRowView.Delete();
                dS_Notificari.Notificare.AcceptChanges();
            }
            ValidareControale();
        }

        private async Task<bool> Stergere(Guid IdNotificare)
        {
            bool RetValue = false;
            try
            {
                this.UseWaitCursor = true;
                // The id goes in the path, so the request has no body.
                HttpResponseMessage res = await Program.WSHttpClient.DeleteAsync("Notificari/Notificare/" + IdNotificare.ToString());
                if (res.IsSuccessStatusCode)
                {
                    RetValue = true;
                }
                else
                {
                    string resp = await res.Content.ReadAsStringAsync();
                    MessageBox.Show("Eroare! StatusCode: " + res.StatusCode + " Reason: " + resp);
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show("Eroare locala de actualizare a datelor \n\n" + ex.Message);
            }
            finally
            {
                this.UseWaitCursor = false;
            }
            return RetValue;
        }
        #endregion

        #region Inregistrari - Dosar
        /// <summary>
        /// The lines of the current notification, with the header values they default to and the
        /// holder's batch codes.
        /// </summary>
        private async void b_Inregistrari_Click(object sender, EventArgs e)
        {
            // The current row is read before the batch list is awaited; a failed list load stops
            // here without opening the lines.
            DataRowView dRV = (DataRowView)bS_Notificare.Current;
            if (!await LoadLista<GetBatchListForLiiModel>("LII/GetBatchListForLii/" + idRemoteUser.ToString(), dT_GetBatchListForLii))
                return;

            using (GeneralLedgerForm glForm = new GeneralLedgerForm())
            {
                glForm.IdNotificare = (Guid)dRV["IdNotificare"];
                glForm.IdRemoteUser = (Guid)dRV["IdRemoteUser"];
                glForm.BatchLocationCode = (string)dRV["S_BatchLocationCode"];
                glForm.R_BatchLocationCode = (string)dRV["R_BatchLocationCode"];
                glForm.MBAFrom = (string)dRV["MBAFrom"];
                glForm.MBATo = (string)dRV["MBATo"];
                // The movement date is passed both as the movement date and as the accounting
                // date.
                glForm.DataMiscarii = (DateTime)dRV["DataMiscarii"];
                glForm.AccountingDate = (DateTime)dRV["DataMiscarii"];
                glForm.Iesire = (bool)dRV["Iesire"];
                glForm.TransferIntern = (bool)dRV["TransferIntern"];
                // A validated notification opens its lines locked.
                glForm.InregistrareBlocata = (bool)dRV["Validat"];
                glForm.DT_GetBatchListForLii = dT_GetBatchListForLii;
                glForm.lbl_DateDetinator.Text = "Detinator: " + ((string)dRV["S_Nume"]).Trim() + " " + ((string)dRV["S_BatchLocationCode"]).Trim();
                glForm.lbl_DatePartener.Text = "Partener: " + ((string)dRV["R_Nume"]).Trim() + " " + ((string)dRV["R_BatchLocationCode"]).Trim();
                glForm.lbl_DataMiscarii.Text = ((DateTime)dRV["DataMiscarii"]).ToString("dd.MM.yyyy");
                glForm.ShowDialog(this);
            }
        }

        private void b_Mesaje_Click(object sender, EventArgs e)
        {
            using (DosarMainForm DosareForm = new DosarMainForm())
            {
                DataRowView getRow = (DataRowView)this.bS_Notificare.Current;
                // Without an authenticated user only the message below is shown.
                if (!this.idRemoteUser.Equals(Guid.Empty))
                {
                    DosareForm.F_IdDosar = (Guid)getRow["IdDosar"];
                    DosareForm.ShowDialog(this);

                    // The validation state chosen in the case-file form is written back to the row
                    // so it is repainted and locked without a refresh.
                    getRow["Validat"] = DosareForm.Validat;
                    getRow.EndEdit();
                    this.dS_Notificari.Notificare.AcceptChanges();
                    ValidareControale();
                    return;
                }

                MessageBox.Show("User neautentificat !\n\nReancercati autentificarea !", "User neautorizat");
            }
        }
        #endregion
    }
}
