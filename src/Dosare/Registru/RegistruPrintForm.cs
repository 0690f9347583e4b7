/*
 * Builds the correspondence register report for a date range. A button click fetches the period's
 * rows from the web API and copies them into the RegistruPrint table by property name. Only if
 * that load succeeded does it bind bS_RegistruPrint to the embedded RDLC report, set the period
 * parameter and render the report. The load step and the report step share that table through the
 * binding source.
 */
using Microsoft.Reporting.WinForms;
using Newtonsoft.Json;
using System;
using System.Collections.Generic;
using System.Data;
using System.Net.Http;
using System.Reflection;
using System.Windows.Forms;
using RensaVio.Models;

namespace RensaVio.Dosare.Registru
{
    /// <summary>
    /// Registru Corespondenta: every message of the holder's dossiers dated in the chosen period,
    /// in date order, with its dossier's reference and operation.
    /// </summary>
    public partial class RegistruPrintForm : Form
    {
        public RegistruPrintForm()
        {
            InitializeComponent();
        }

        #region Form Load
        private void RegistruPrintForm_Load(object sender, EventArgs e)
        {
            // The period opens on the whole current month.
            this.f_DataInitiala.Value = new DateTime(DateTime.Now.Year, DateTime.Now.Month, 1);
            // On the 1st of a month, AddMonths(1) gives the 1st of the next month and AddDays(-1)
            // steps back one day, so the end date is that month's last day, whether it is the
            // 28th, 29th, 30th or 31st.
            this.f_DataFinala.Value = this.f_DataInitiala.Value.AddMonths(1).AddDays(-1);
        }
        #endregion

        #region Server web API DataTables
        /// <summary>
        /// Returns true only when the server answered with a success status and the rows were
        /// copied; on an error status or an exception it shows a message and returns false.
        /// </summary>
        private async System.Threading.Tasks.Task<bool> LoadDate()
        {
            bool RetValue = false;
            // Cleared before the request, so after a failed call no rows of an earlier period remain.
            dS_Registru.RegistruPrint.Rows.Clear();

            try
            {
                this.UseWaitCursor = true;
                // The path is relative to the shared client's base address; in the custom format
                // yyyy.MM.dd the dots are literal, so the path does not vary with the user's
                // culture, and .Date drops any time of day.
                string URL = "Mesaj/Registru/" + WRMZForm.IdRemoteUser.ToString()
                    + "/" + f_DataInitiala.Value.Date.ToString("yyyy.MM.dd") + "/" + f_DataFinala.Value.Date.ToString("yyyy.MM.dd");

                HttpResponseMessage APICallResult = await Program.WSHttpClient.GetAsync(URL);

                if (APICallResult.IsSuccessStatusCode)
                {
                    // A JSON error here, or a model property with no matching column in
                    // RegistruPrintModelRead, throws and lands in the catch below.
                    List<RegistruPrintModel> modelList = JsonConvert.DeserializeObject<List<RegistruPrintModel>>(await APICallResult.Content.ReadAsStringAsync());
                    RegistruPrintModelRead(modelList, this.dS_Registru.RegistruPrint);
                    RetValue = true;
                }
                else
                {
                    string ReasonText = await APICallResult.Content.ReadAsStringAsync();
                    MessageBox.Show("Eroare! StatusCode: " + APICallResult.StatusCode + " Reason: " + ReasonText);
                }
            }
            catch (Exception ex)
            { this.dS_Registru.RegistruPrint.RejectChanges(); MessageBox.Show("Eroare locala de actualizare a datelor \n\n" + ex.Message); }
            finally { this.UseWaitCursor = false; }
            return RetValue;
        }

        /// <summary>
        /// Copies each model into a new row by matching property names to column names.
        /// </summary>
        private void RegistruPrintModelRead(List<RegistruPrintModel> data, DataTable dT)
        {
            dT.Rows.Clear();
            PropertyInfo[] registruPrintModelPropInfo = typeof(RegistruPrintModel).GetProperties();

            foreach (RegistruPrintModel row in data)
            {
                DataRow dtRow = dT.NewRow();
                foreach (PropertyInfo propInfo in registruPrintModelPropInfo)
                {
                    dtRow[propInfo.Name] = propInfo.GetValue(row);
                }
                dT.Rows.Add(dtRow);
            }
        }
        #endregion

        #region Click button Executare Raport
        /// <summary>
        /// When the load fails, ExecutareRaport is not called and the viewer is not refreshed, so
        /// it keeps whatever it showed before.
        /// </summary>
        private async void b_ExecutareRaport_Click(object sender, EventArgs e)
        {
            if (await LoadDate())
            {
                ExecutareRaport();
            }
        }

        private void ExecutareRaport()
        {
            ReportDataSource rD_RegistruPrint = new ReportDataSource("bS_RegistruPrint", this.bS_RegistruPrint);
            // Cleared first so repeated clicks do not stack data sources; the name
            // bS_RegistruPrint must match the dataset name inside the RDLC.
            this.rV_RegistruPrint.LocalReport.DataSources.Clear();
            this.rV_RegistruPrint.LocalReport.DataSources.Add(rD_RegistruPrint);
            this.rV_RegistruPrint.LocalReport.ReportEmbeddedResource = "RensaVio.Dosare.Registru.RegistruCorespondenta.rdlc";

            // Formatted as dd.MM.yyyy for the reader, unlike the yyyy.MM.dd form used in the
            // request path.
            ReportParameter rP_ParPerioada = new ReportParameter("ParPerioada",
                f_DataInitiala.Value.ToString("dd.MM.yyyy") + " - " + f_DataFinala.Value.ToString("dd.MM.yyyy"));
            this.rV_RegistruPrint.LocalReport.SetParameters(rP_ParPerioada);

            this.rV_RegistruPrint.RefreshReport();
        }
        #endregion
    }
}
