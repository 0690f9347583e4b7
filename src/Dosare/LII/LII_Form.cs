/*
 * Fetches header rows as JSON from a web service through Program.WSHttpClient and copies them into
 * the LII_Header table, which the grid shows through bS_LII_Header. Load first sets the date
 * filter to the current month and forces a refresh. It then checks F_IdDosar to decide whether the
 * form was opened for a single dossier, which locks the filter and the add, delete and message
 * buttons. Edits and deletions go to the server first and change the local table only when the
 * call succeeds, while additions are committed locally once LII_HeaderForm reports a dossier
 * number. AcceptChanges after each load and commit limits any later RejectChanges to changes made
 * since, and ValidareControale switches off the buttons that read bS_LII_Header.Current whenever
 * the list is empty.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.SqlClient;
using System.Drawing;
using System.Linq;
using System.Reflection;
using System.Text;
using System.Threading.Tasks;
using System.Windows.Forms;
using Microsoft.Reporting.WinForms;

using RensaVio.Properties;

using System.Net.Http;

using Newtonsoft.Json;
using Newtonsoft.Json.Linq;

using System.Net.Http.Headers;
using RensaVio.Models;
using RensaVio.Dosare.LII;

namespace RensaVio.Dosare.LII
{
    public partial class LII_Form : Form
    {
        /// <summary>
        /// Filter bounds sent to the service. The picker's extreme dates stand for an open end, and
        /// FilterInit narrows them to the current month unless a dossier was given.
        /// </summary>
        private System.DateTime f_DataInitiala = DateTimePicker.MinimumDateTime.Date;
        private System.DateTime f_DataFinala   = DateTimePicker.MaximumDateTime.Date;
        private System.Guid     f_IdLII_Header = System.Guid.Empty;
        /// <summary>
        /// Set through F_IdDosar before the form loads. A non-empty value keeps the full date
        /// range, is sent in the list URL and makes Load set CalledFromOutside.
        /// </summary>
        private System.Guid     f_IdDosar      = System.Guid.Empty;
        private int f_BatchNo = 0;

        public Guid IdLII_Header  
        {
            get { return idLII_Header; }
            set { idLII_Header = value; }
        }

        /// <summary>
        /// b_Mesaje_Click refuses to open the dossier while this is still Guid.Empty, and Adaugare
        /// stamps it on every new row.
        /// </summary>
        public Guid IdRemoteUser
        {
            get { return idRemoteUser;  }
            set { idRemoteUser = value; }
        }

        public Guid IdDosar
        {
            get { return idDosar;   }
            set { idDosar = value;  }
        }

        public DateTime Data
        {
            get { return data;  }
            set { data = value; }
        }

        public string Holder
        {
            get { return holder;    }
            set { holder = value;   }
        }

        /// <summary>
        /// Stamped on rows created by Adaugare; the list request sends WRMZForm.BatchNo instead.
        /// </summary>
        public Int32 BatchNo
        {
            get { return batchNo;   }
            set { batchNo = value;  }
        }

        /// <summary>
        /// Passed unchanged to LII_HeaderForm when adding a row.
        /// </summary>
        public Guid IdOperatie
        {
            get { return idOperatie;    }
            set { idOperatie = value;   }
        }

        /// <summary>
        /// Must be set before the form is shown, because FilterInit and the CalledFromOutside test
        /// both read it during Load.
        /// </summary>
        public Guid F_IdDosar
        {
            get { return f_IdDosar; }
            set { f_IdDosar = value;    }
        }

        private Guid idLII_Header  = System.Guid.Empty;
        private Guid idRemoteUser  = System.Guid.Empty;
        private Guid idDosar       = System.Guid.Empty;
        private DateTime data      = DateTimePicker.MinimumDateTime;
        /// <summary>
        /// Read from WRMZForm when the form is constructed, so a later change there is not seen
        /// here; a null Holder there makes construction throw on Trim.
        /// </summary>
        private String   holder    = WRMZForm.Holder.Trim();
        private Int32    batchNo   = 0;
        private Guid     idOperatie = System.Guid.Empty;

        /// <summary>
        /// True when the form was opened for one dossier. It is set only at the end of Load, so the
        /// first ValidareControale call there still sees false.
        /// </summary>
        private bool CalledFromOutside = false;

        public LII_Form()
        {
            InitializeComponent();
        }

        private void LII_Form_Load(object sender, EventArgs e)
        {
            ValidareControale();

            FilterInit();

            // Captured before any row is painted, so RowPrePaint has the grid's default colour to
            // put back.
            SalvareCuloareRand();

            // ValidareControale above ran with the flag still false, so b_Refresh is enabled and
            // PerformClick fires it; a disabled ToolStripItem ignores PerformClick. The handler
            // returns here at its first pending await, so its own ValidareControale usually runs
            // after the flag below has been set.
            b_Refresh.PerformClick();

            CalledFromOutside = !f_IdDosar.Equals(System.Guid.Empty);
        }

        /// <summary>
        /// Enables buttons by whether the list has rows and whether the form serves a single
        /// dossier. With an empty list, every button whose handler reads bS_LII_Header.Current is
        /// disabled. From outside, only viewing, reports and editing stay available.
        /// </summary>
        private void ValidareControale()
        {
            if (bS_LII_Header.Count > 0) 
            {
                b_Vizualizare.Enabled = true;
                b_Rapoarte.Enabled    = true;
                b_Modificare.Enabled  = true;
                b_Stergere.Enabled    = !CalledFromOutside;
                b_Mesaje.Enabled      = !CalledFromOutside;
            }
            else  
            {
                b_Vizualizare.Enabled = false;
                b_Rapoarte.Enabled    = false;
                b_Modificare.Enabled  = false;
                b_Stergere.Enabled    = false;
                b_Mesaje.Enabled      = false;
            }

            b_Adaugare.Enabled = !CalledFromOutside;

            b_Refresh.Enabled  = !CalledFromOutside;

            d_DataInitiala.Enabled  = !CalledFromOutside;
            b_DataInitialaCancel.Enabled = !CalledFromOutside;

            d_DataFinala.Enabled  = !CalledFromOutside;
            b_DataFinalaCancel.Enabled = !CalledFromOutside;
        }

        private Color RowBackColor;

        private void SalvareCuloareRand()
        {
            RowBackColor = dGV_LII_Header.RowsDefaultCellStyle.BackColor;
        }

        /// <summary>
        /// Applies only when no dossier was given: the range becomes the first of the current month
        /// up to today, written back in the dd.MM.yyyy form that the Leave handlers parse. For a
        /// dossier, the bounds stay at the picker extremes and the boxes stay empty, so
        /// AvertizareFiltru stays silent.
        /// </summary>
        private void FilterInit()
        {
            if (f_IdDosar.Equals(System.Guid.Empty))
            {
                var oggi        = DateTime.Today;
                f_DataInitiala  = new DateTime(oggi.Year, oggi.Month, 1);
                f_DataFinala    = oggi;
                d_DataInitiala.Text = f_DataInitiala.ToString("dd.MM.yyyy");
                d_DataFinala.Text   = f_DataFinala.ToString("dd.MM.yyyy");
            }
        }

        private void SetFilter()
        {
        }

        /// <summary>
        /// Runs on every Refresh click and once from Load. The buttons and the warning are updated
        /// only after the reload has finished.
        /// </summary>
        private async void b_Refresh_Click(object sender, EventArgs e)
        {
            await RefreshLista();
            ValidareControale();
            AvertizareFiltru();
        }

        /// <summary>
        /// Checks only the initial-date box, so an empty grid with an open lower bound gives no
        /// warning even when a final date is set.
        /// </summary>
        private void AvertizareFiltru()
        {
            if ((dGV_LII_Header.RowCount == 0) && (d_DataInitiala.Text.Length > 0))
            {
                MessageBox.Show("Atentie !\n\nFiltrul pe interval este activ.\nDaca nu apar in lista informatiile dorite,\nmodificati perioada de afisare !");
            }
        }

        /// <summary>
        /// Builds a GET path of the form LII/Header/{user}/{batch}/{from}/{to}/{dossier}, with both
        /// dates as yyyy.MM.dd, and on success rebuilds LII_Header from the returned JSON list. On
        /// an error status the table is left as it was and the response body is shown. The returned
        /// value is true in every case, so callers learn of failures only through the message
        /// boxes.
        /// </summary>
        private async Task<Boolean> RefreshLista()
        {
            Boolean RetVal = true;
            try
            {
                this.UseWaitCursor = true;

                #region Api Post Client Inregistrari LII_Header
                String url = String.Empty;
                StringBuilder urlBuild = new StringBuilder("LII/Header/");
                urlBuild.Append(WRMZForm.IdRemoteUser.ToString());
                urlBuild.Append("/");
                // Plain digits, with no group separator, for batch numbers of 1000 or more too.
                urlBuild.Append(WRMZForm.BatchNo.ToString());
                urlBuild.Append("/");
                urlBuild.Append(f_DataInitiala.Date.ToString("yyyy.MM.dd"));
                urlBuild.Append("/");
                urlBuild.Append(f_DataFinala.Date.ToString("yyyy.MM.dd"));
                urlBuild.Append("/");
                urlBuild.Append(f_IdDosar.ToString());
                url = urlBuild.ToString();
                HttpResponseMessage res = await Program.WSHttpClient.GetAsync(url);
                if (res.IsSuccessStatusCode)
                {
                    // An empty JSON array clears the grid. A body of null gives a null list, and
                    // the foreach in LII_HeaderModelRead then throws into the handlers below.
                    List<LIIHeaderModel> data = JsonConvert.DeserializeObject<List<LIIHeaderModel>>(await res.Content.ReadAsStringAsync());
                    try
                    {
                        this.LII_HeaderModelRead(data, this.dS_LII.LII_Header);
                    }
                    catch (Exception ex)
                    {
                        // Rethrown so that the outer handler rolls the table back and reports the
                        // error.
                        throw ex;
                    }
                }
                else
                {
                    // Cleared before the message box so the cursor is normal while the box waits;
                    // finally clears it again.
                    this.UseWaitCursor = false;
                    string resp = await res.Content.ReadAsStringAsync();
                    MessageBox.Show("Eroare! StatusCode: " + res.StatusCode + " Reason: " + resp);
                }
                #endregion
            }
            catch (SqlException sqlEx)
            {
                this.UseWaitCursor = false;
                // RejectChanges removes the rows of a partial load if the rebuild fails midway; a
                // complete load is accepted in LII_HeaderModelRead.
                dS_LII.LII_Header.RejectChanges();
                MessageBox.Show("Eroare de actualizare a datelor \n\n" + sqlEx.Message);
            }
            catch (Exception ex)
            {
                this.UseWaitCursor = false;
                dS_LII.LII_Header.RejectChanges();
                MessageBox.Show("Eroare locala de actualizare a datelor \n\n" + ex.Message);
            }
            finally
            {
                this.UseWaitCursor = false;
            }

            return RetVal;
        }

        /// <summary>
        /// Replaces every row of dT with one row per model, copying each public property of
        /// LIIHeaderModel by reflection into the column of the same name. A property without a
        /// matching column makes the DataRow indexer throw, and RefreshLista reports that.
        /// </summary>
        private Boolean LII_HeaderModelRead(List<LIIHeaderModel> data, DataTable dT)
        {
            var returnValue = true;
            dT.Rows.Clear();
            DataRow getRow;
            PropertyInfo[] properties = typeof(LIIHeaderModel).GetProperties();
            foreach (var item in data)
            {
                getRow = dT.NewRow();
                foreach (PropertyInfo ModelProperty in properties)
                {
                    getRow[ModelProperty.Name] = ModelProperty.GetValue(item);
                }
                dT.Rows.Add(getRow);
            }
            // Accepted, so that a later RejectChanges (a cancelled add, a failed save or delete)
            // removes only the rows added since, not the loaded list.
            dT.AcceptChanges();

            return returnValue;
        }

        /// <summary>
        /// Opens the detail view for the current row. Each cast assumes its column is non-null, so
        /// a DBNull in any of them throws InvalidCastException here.
        /// </summary>
        private void b_Vizualizare_Click(object sender, EventArgs e)
        {
            if (bS_LII_Header.Count > 0)
            {
                DataRowView dataRowView = (DataRowView)bS_LII_Header.Current;
                using (LII_Detaliu_Form LIIDetail = new LII_Detaliu_Form())
                {
                    LIIDetail.IdRemoteUser  = (Guid)   dataRowView["IdRemoteUser"];
                    LIIDetail.IdLII_Header  = (Guid)   dataRowView["IdLII_Header"];
                    LIIDetail.IdDosar       = (Guid)   dataRowView["IdDosar"];
                    LIIDetail.Data          = (DateTime) dataRowView["Data"];
                    LIIDetail.BatchNo       = (Int32)    dataRowView["BatchNo"];
                    LIIDetail.Holder        = (String)   dataRowView["Holder"];
                    LIIDetail.PIT           = (Boolean)  dataRowView["PIT"];
                    LIIDetail.Responsabil   = (String)   dataRowView["Responsabil"];
                    LIIDetail.Validat       = (Boolean)  dataRowView["Validat"];
                    LIIDetail.ShowDialog(this);
                }
            }
        }

        /// <summary>
        /// A blank box means no batch filter (0). TryParse also writes 0 to f_BatchNo when parsing
        /// fails, and the box is then cleared.
        /// </summary>
        private void d_BatchNo_Leave(object sender, EventArgs e)
        {
            if (((TextBox)sender).TextLength == 0)
            {
                f_BatchNo = 0;
                return;
            }

            if (Int32.TryParse(((TextBox)sender).Text.Trim(), out f_BatchNo) == false) ((TextBox)sender).Text = String.Empty;
        }

        /// <summary>
        /// Updates only the field; the list reflects the new bound on the next Refresh.
        /// </summary>
        private void d_DataInitiala_Leave(object sender, EventArgs e)
        {
            if (d_DataInitiala.TextLength == 0)
            {
                f_DataInitiala = DateTimePicker.MinimumDateTime;
                return;
            }

            // Parsing uses the dd.MM.yyyy format FilterInit writes; on failure the box is cleared
            // and the lower bound dropped rather than keeping a stale value.
            if (DateTime.TryParseExact(d_DataInitiala.Text.Trim(), "dd.MM.yyyy", null, System.Globalization.DateTimeStyles.None, out f_DataInitiala) == false)
            {
                f_DataInitiala = DateTimePicker.MinimumDateTime;
                d_DataInitiala.Text = String.Empty;
            }
        }

        /// <summary>
        /// Same as d_DataInitiala_Leave, for the upper bound: blank or unparsable text opens the
        /// range at the picker's maximum date.
        /// </summary>
        private void d_DataFinala_Leave(object sender, EventArgs e)
        {
            if (d_DataFinala.TextLength == 0)
            {
                f_DataFinala = DateTimePicker.MaximumDateTime.Date;
                return;
            }

            if (DateTime.TryParseExact(d_DataFinala.Text.Trim(), "dd.MM.yyyy", null, System.Globalization.DateTimeStyles.None, out f_DataFinala) == false)
            {
                f_DataFinala = DateTimePicker.MaximumDateTime.Date;
                d_DataFinala.Text = String.Empty;
            }
        }

        /// <summary>
        /// Clears the lower bound without reloading; the next Refresh then covers everything up to
        /// the final date.
        /// </summary>
        private void b_DataInitialaCancel_Click(object sender, EventArgs e)
        {
            this.f_DataInitiala = DateTimePicker.MinimumDateTime.Date;
            this.d_DataInitiala.Text = String.Empty;
        }

        /// <summary>
        /// Clears the upper bound without reloading; the next Refresh then covers everything from
        /// the initial date on.
        /// </summary>
        private void b_DataFinalaCancel_Click(object sender, EventArgs e)
        {
            this.f_DataFinala = DateTimePicker.MaximumDateTime.Date;
            this.d_DataFinala.Text = String.Empty;
        }

        private void comparareADouaInventareToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // The rows of the selected cells, whether whole rows or single cells were selected.
            List<DataRowView> selectate = new List<DataRowView>();
            foreach (DataGridViewCell cell in dGV_LII_Header.SelectedCells)
            {
                DataRowView dRV = (DataRowView)cell.OwningRow.DataBoundItem;
                if (!selectate.Contains(dRV))
                    selectate.Add(dRV);
            }

            // Counts distinct rows, not cells, so two cells selected in the same row count as one
            // inventory and are rejected.
            if (selectate.Count != 2)
            {
                MessageBox.Show("Selectati doua inventare pentru comparare !");
                return;
            }

            // The earlier inventory is the first; the differences are second minus first.
            selectate.Sort((a, b) => ((DateTime)a["Data"]).CompareTo((DateTime)b["Data"]));
            using (Print_Comparare_LII_Form PCF = new Print_Comparare_LII_Form())
            {
                PCF.IdLII_Header1 = (Guid)selectate[0]["IdLII_Header"];
                PCF.Data1 = (DateTime)selectate[0]["Data"];
                PCF.IdLII_Header2 = (Guid)selectate[1]["IdLII_Header"];
                PCF.Data2 = (DateTime)selectate[1]["Data"];
                // The form's own holder, read from WRMZForm, not the Holder column of the selected
                // rows.
                PCF.Holder = holder;
                PCF.ShowDialog(this);
            }
        }

        /// <summary>
        /// Adaugare waits on its dialog, so the grid refresh and the button update below see the
        /// final outcome, with the new row kept or removed.
        /// </summary>
        private void b_Adaugare_Click(object sender, EventArgs e)
        {
            this.Adaugare();
            this.dGV_LII_Header.Refresh();
            ValidareControale();
        }

        /// <summary>
        /// Adds a row with default values and fresh IdLII_Header and IdDosar Guids, then lets
        /// LII_HeaderForm set the date, PIT and responsible. The row is kept only when the dialog
        /// reports a dossier number above zero. No service call is made here; AcceptChanges marks a
        /// kept row unchanged, so a later RejectChanges leaves it in place.
        /// </summary>
        private void Adaugare()
        {
            DataRowView dataRowView = (DataRowView)this.bS_LII_Header.AddNew();
            // Under Mono AddNew leaves Current where it was; EndEdit below commits Current.
            this.bS_LII_Header.Position = this.bS_LII_Header.IndexOf(dataRowView);
            // Every column gets a value before the dialog opens, because the casts below and the
            // Boolean casts in RowPrePaint fail on DBNull.
            dataRowView["IdLII_Header"]   = Guid.NewGuid();
            dataRowView["IdRemoteUser"]   = this.idRemoteUser;
            dataRowView["IdDosar"]        = Guid.NewGuid();
            dataRowView["Holder"]         = this.holder.Trim();
            dataRowView["BatchNo"]        = this.batchNo;
            dataRowView["Data"]           = DateTime.Now.Date;
            dataRowView["PIT"]            = false;
            dataRowView["Responsabil"]    = String.Empty;
            dataRowView["HasRecords"]     = false;
            dataRowView["Validat"]        = false;
            dataRowView["PreluatWRMZ"]    = false;
            using (LII_HeaderForm miForm = new LII_HeaderForm())
            {
                miForm.Adaugare       =  true;
                miForm.IdOperatie     = this.idOperatie;
                miForm.IdLII_Header   = (Guid)   dataRowView["IdLII_Header"];
                miForm.IdDosar        = (Guid)   dataRowView["IdDosar"];
                miForm.IdRemoteUser   = (Guid)   dataRowView["IdRemoteUser"];
                miForm.BatchNo        = (Int32)  dataRowView["BatchNo"];
                miForm.PIT            = (Boolean)dataRowView["PIT"];
                miForm.Responsabil    = (String) dataRowView["Responsabil"];
                // The dialog opens with today's date; on success, the Data it returns replaces the
                // one set above.
                miForm.DataDeschidere = DateTime.Now.Date;
                miForm.ShowDialog(this);
                if (miForm.NrDosar > 0)
                {
                    dataRowView["Data"]        = miForm.Data.Date;
                    dataRowView["PIT"]         = miForm.PIT;
                    dataRowView["Responsabil"] = miForm.Responsabil.Trim();

                    this.bS_LII_Header.EndEdit();
                    this.dS_LII.LII_Header.AcceptChanges();
                }
                else
                {
                    // Drops the pending row; RejectChanges then returns the table to its last
                    // accepted state, which is the loaded list plus any additions and edits
                    // accepted since.
                    dataRowView.Delete();
                    this.dS_LII.LII_Header.RejectChanges();
                }
            }
        }

        /// <summary>
        /// This method is async void, so b_Modificare_Click does not wait for it: ValidareControale
        /// there runs as soon as this method reaches the awaited PUT or returns. Validated rows are
        /// refused before the dialog opens.
        /// </summary>
        private async void Modificare()
        {
            DataRowView dataRowView = (DataRowView)this.bS_LII_Header.Current;

            if ((Boolean)dataRowView["Validat"])
            {
                MessageBox.Show("Inregistrarea curenta a fost validata\nsi nu poate fi modificata !");
                return;
            }

            using (LII_HeaderForm miForm = new LII_HeaderForm())
            {
                miForm.Adaugare    = false;
                miForm.Data        = (DateTime)dataRowView["Data"];
                miForm.PIT         = (Boolean) dataRowView["PIT"];
                miForm.Responsabil = (String)  dataRowView["Responsabil"];
                miForm.ShowDialog(this);
                if (miForm.ModificareConfirmata == true)
                {
                    // The new values are written into the row before the PUT because
                    // ModificareLII_Header reads them from it. If the PUT fails, CancelEdit
                    // restores the values held before these assignments.
                    dataRowView["Data"]        = miForm.Data.Date;
                    dataRowView["PIT"]         = miForm.PIT;
                    dataRowView["Responsabil"] = miForm.Responsabil.Trim();
                    bool isOkSave = await ModificareLII_Header(dataRowView);
                    if (isOkSave)
                    {
                        // AcceptChanges on the whole DataSet makes the edit the new baseline, so a
                        // later RejectChanges cannot undo a change the server already holds.
                        this.dS_LII.AcceptChanges();
                        dataRowView.EndEdit();
                    }
                    else
                        dataRowView.CancelEdit();
                }
            }
        }

        /// <summary>
        /// Sends the row as a one-element JSON array by PUT to LII/Header. HasRecords, Validat and
        /// PreluatWRMZ go out as false whatever the row holds; for Validat this matches the check
        /// in Modificare. Returns true only on a success status, and shows a message and returns
        /// false otherwise.
        /// </summary>
        private async Task<Boolean> ModificareLII_Header(DataRowView dataRow)
        {
            Boolean RetValue = false;
            try
            {
                this.UseWaitCursor = true;

                #region Api Put Client
                String url = String.Empty;

                url = "LII/Header";
                List<LIIHeaderModel> dataRows = new List<LIIHeaderModel>();
                LIIHeaderModel row            = new LIIHeaderModel();
                row.IdLII_Header              = (Guid)  dataRow["IdLII_Header"];
                row.IdDosar                   = (Guid)  dataRow["IdDosar"];
                row.IdRemoteUser              = (Guid)  dataRow["IdRemoteUser"];
                row.BatchNo                   = (int)   dataRow["BatchNo"];
                row.Data                      = (DateTime)dataRow["Data"];
                row.PIT                       = (bool)  dataRow["PIT"];
                row.Responsabil               = (string)dataRow["Responsabil"];
                row.Holder                    = (string)dataRow["Holder"];
                row.HasRecords                = false;
                row.Validat                   = false;
                row.PreluatWRMZ               = false;
                dataRows.Add(row);
                
                StringContent queryString = new StringContent(JsonConvert.SerializeObject(dataRows), Encoding.UTF8, "application/json");

                HttpResponseMessage res = await Program.WSHttpClient.PutAsync(url, queryString);
                if (res.IsSuccessStatusCode)
                {
                    RetValue = true;

                }
                else
                {
                    this.UseWaitCursor = false;
                    RetValue = false;
                    string resp = await res.Content.ReadAsStringAsync();
                    MessageBox.Show("Eroare! StatusCode: " + res.StatusCode + " Reason: " + resp);
                }
                #endregion
            }
            catch (Exception ex)
            {
                this.UseWaitCursor = false;
                MessageBox.Show("Eroare actualizare date :\n\n" + ex.Message.Trim());
                RetValue = false;
            }
            finally
            {
                this.UseWaitCursor = false;
            }

            return RetValue;
        }

        private void b_Modificare_Click(object sender, EventArgs e)
        {
            Modificare();
            ValidareControale();
        }

        /// <summary>
        /// Validated or taken-over rows are refused. Otherwise the server delete runs first and the
        /// local row is removed only after it succeeds, so a failed call leaves the list unchanged.
        /// </summary>
        private async void b_Stergere_Click(object sender, EventArgs e)
        {
            DataRowView dataRowView = (DataRowView)bS_LII_Header.Current;
            if (((Boolean)dataRowView["Validat"]) || ((Boolean)dataRowView["PreluatWRMZ"]))
            {
                MessageBox.Show("NU se poate sterge o inregistrare Validata!");
                return;
            }

            Guid IdLII_Header = (Guid)dataRowView["IdLII_Header"];
            bool isOkResponse = await Stergere(IdLII_Header);
            if (isOkResponse)
            {
                dataRowView.Delete();
                // Accepted at once so the deletion is not left as a pending change that a later
                // RejectChanges would bring back.
                dS_LII.LII_Header.AcceptChanges();
            }
            // After the last row is gone the buttons that need a current row are switched off.
            ValidareControale();
        }

        /// <summary>
        /// Sends DELETE LII/Header/{id} and returns true only on a success status. When an
        /// exception is thrown, it also rolls back any pending changes in LII_Header before
        /// reporting.
        /// </summary>
        private async Task<Boolean> Stergere(Guid IdLII_Header)
        {
            Boolean RetValue = false;
            try
            {
                this.UseWaitCursor = true;

                #region Api Delete LII_Header
                String url = String.Empty;

                StringBuilder urlBuild = new StringBuilder("LII/Header/");
                urlBuild.Append(IdLII_Header.ToString());
                url = urlBuild.ToString();

                HttpResponseMessage res = await Program.WSHttpClient.DeleteAsync(url);
                if (res.IsSuccessStatusCode)
                {
                    RetValue = true;
                }
                else
                {
                    string resp = await res.Content.ReadAsStringAsync();
                    MessageBox.Show("Eroare! StatusCode: " + res.StatusCode + " Reason: " + resp);
                }
                #endregion
            }
            catch (SqlException sqlEx)
            {
                this.UseWaitCursor = false;
                dS_LII.LII_Header.RejectChanges();
                MessageBox.Show("Eroare de actualizare a datelor \n\n" + sqlEx.Message);
            }
            catch (Exception ex)
            {
                this.UseWaitCursor = false;
                dS_LII.LII_Header.RejectChanges();
                MessageBox.Show("Eroare locala de actualizare a datelor \n\n" + ex.Message);
            }
            finally
            {
                this.UseWaitCursor = false;
            }

            return RetValue;
        }

        /// <summary>
        /// Opens the dossier for the current row only when IdRemoteUser was set, then copies the
        /// dossier form's Validat back into the row. The value is committed to the row but not
        /// accepted, and no service call is made, so it stays a pending change until the next
        /// AcceptChanges or reload.
        /// </summary>
        private void b_Mesaje_Click(object sender, EventArgs e)
        {

            using (DosarMainForm DosareForm = new DosarMainForm())
            {

                DataRowView getRow = (DataRowView)this.bS_LII_Header.Current;
                if (!this.idRemoteUser.Equals(Guid.Empty))
                {
                    DosareForm.F_IdDosar = (Guid)getRow["IdDosar"];
                    DosareForm.ShowDialog(this);

                    getRow["Validat"] = DosareForm.Validat;
                    getRow.EndEdit();
                    return;
                }

                MessageBox.Show("User neautentificat !\n\nReancercati autentificarea !", "User neautorizat");
            }
        }

        /// <summary>
        /// Colours each data row on every paint: taken over wins with Bisque, validated alone gives
        /// Beige, and any other row gets the saved default back. The reset is needed because a
        /// row's style otherwise keeps the colour from an earlier state. For example, Validat true
        /// with PreluatWRMZ false gives Beige, and both true give Bisque.
        /// </summary>
        private void dGV_LII_Header_RowPrePaint(object sender, DataGridViewRowPrePaintEventArgs e)
        {
            if (e.RowIndex > -1)
            {
                // The Boolean casts need a non-null value in both columns; Adaugare sets both for
                // new rows.
                if ((Boolean)dGV_LII_Header.Rows[e.RowIndex].Cells["ValidatColumn"].Value ||
                    (Boolean)dGV_LII_Header.Rows[e.RowIndex].Cells["PreluatWRMZColumn"].Value)
                {
                    if ((Boolean)dGV_LII_Header.Rows[e.RowIndex].Cells["PreluatWRMZColumn"].Value)
                         dGV_LII_Header.Rows[e.RowIndex].DefaultCellStyle.BackColor = Color.Bisque;
                    else dGV_LII_Header.Rows[e.RowIndex].DefaultCellStyle.BackColor = Color.Beige;
                }
                else
                    dGV_LII_Header.Rows[e.RowIndex].DefaultCellStyle.BackColor = RowBackColor;
            }
        }
    }
}
