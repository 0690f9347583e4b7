/*
 * Builds a monthly report for a date range inside one month, a material type and a report
 * template. The button handler checks that both dates share a month and year, then calls
 * SetLunaRaportata to store the month text. It then calls LoadDate, which fetches rows from the
 * web API and copies them into the typed InformarePrint table behind bS_InformarePrint. If that
 * succeeds, ExecutareRaport picks an embedded RDLC and sets its parameters. RefGN, DataDeschidere
 * and DataValidare are public so they can be set from outside the form; they only shape the
 * ParRefGN text.
 */
using Microsoft.Reporting.WinForms;
using Newtonsoft.Json;
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Net.Http;
using System.Reflection;
using System.Text;
using System.Windows.Forms;
using RensaVio.Dosare.InformareLunara;
using RensaVio.Models;

namespace RensaVio.Dosare.InformareLunara
{
    public partial class InformareLunaraForm : Form
    {
        public string RefGN { get => refGN; set => refGN = value; }
        public DateTime DataDeschidere { get => dataDeschidere; set => dataDeschidere = value; }
        public DateTime DataValidare { get => dataValidare; set => dataValidare = value; }

        private string refGN = string.Empty;
        /// <summary>
        /// DateTimePicker.MinimumDateTime.Date is the "not set" marker: SetParametruRefGN leaves
        /// out any date whose year equals that minimum's year.
        /// </summary>
        private DateTime dataDeschidere = DateTimePicker.MinimumDateTime.Date;
        private DateTime dataValidare = DateTimePicker.MinimumDateTime.Date;

        /// <summary>
        /// Filled by SetLunaRaportata before LoadDate runs, and read later when ExecutareRaport
        /// sets ParLunaRaportata.
        /// </summary>
        private string parLunaRaportata = string.Empty;
        /// <summary>
        /// Holds the value sent in the API path ("COMPUS CHIMIC" or "INSTALATII"). It differs from
        /// the text shown in the report, which ExecutareRaport builds separately.
        /// </summary>
        private string parTipMN = string.Empty;

        public InformareLunaraForm()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Returns true only when the call succeeds and every row is copied. A non-success status
        /// shows the status and response body and returns false. Any exception, including one
        /// rethrown from the copy, rolls back the table and shows a message, so the caller skips
        /// rendering.
        /// </summary>
        private async System.Threading.Tasks.Task<bool> LoadDate()
        {
            bool RetValue = false;
            // The table is cleared before the request, so a failed call leaves it empty rather
            // than holding the previous run's rows.
            dS_Informare.InformarePrint.Rows.Clear();

            if (rB_CompusChimic.Checked)
            { parTipMN = "COMPUS CHIMIC"; }
            else
            { parTipMN = "INSTALATII"; }

            try
            {
                this.UseWaitCursor = true;
                string URL = string.Empty;
                // With user id 7 and compound type, the path is
                // Notificari/InformarePrint/7/<start>/<end>/COMPUS CHIMIC. Only the date part of
                // each picker is used, formatted as yyyy.MM.dd.
                URL = "Notificari/InformarePrint/" + WRMZForm.IdRemoteUser.ToString()
                    + "/" + f_DataInitiala.Value.Date.ToString("yyyy.MM.dd") + "/" + f_DataFinala.Value.Date.ToString("yyyy.MM.dd") + "/"
                    + parTipMN.Trim();

                HttpResponseMessage APICallResult = await Program.WSHttpClient.GetAsync(URL);

                if (APICallResult.IsSuccessStatusCode)
                {
                    List<InformarePrintModel> modelList = JsonConvert.DeserializeObject<List<InformarePrintModel>>(await APICallResult.Content.ReadAsStringAsync());
                    try
                    {
                        InformarePrintModelRead(modelList, this.dS_Informare.InformarePrint);
                        RetValue = true;
                    }
                    catch (Exception ex)
                    {
                        throw ex;
                    }
                }
                else
                {
                    string ReasonText = await APICallResult.Content.ReadAsStringAsync();
                    MessageBox.Show("Eroare! StatusCode: " + APICallResult.StatusCode + " Reason: " + ReasonText);
                }
            }
            catch (System.Data.SqlClient.SqlException sqlEX)
            { this.dS_Informare.InformarePrint.RejectChanges(); MessageBox.Show("Eroare de actualizare a datelor \n\n" + sqlEX.Message); }
            catch (Exception ex)
            { this.dS_Informare.InformarePrint.RejectChanges(); MessageBox.Show("Eroare locala de actualizare a datelor \n\n" + ex.Message); }
            finally { this.UseWaitCursor = false; }
            return RetValue;
        }

        /// <summary>
        /// Matches each public property of InformarePrintModel to the column with the same name.
        /// The table must have a column for every property, or the row indexer throws. The method
        /// always returns true; failures surface as exceptions.
        /// </summary>
        private bool InformarePrintModelRead(List<InformarePrintModel> data, DataTable dT)
        {
            bool RetValue = true;
            // Clears the table a second time so the method also works on its own with a table that
            // already holds rows.
            dT.Rows.Clear();
            DataRow dtRow;

            PropertyInfo[] informarePrintModelPropInfo = typeof(InformarePrintModel).GetProperties();

            foreach (InformarePrintModel row in data)
            {
                dtRow = dT.NewRow();
                // for each property in the class definition 
                foreach (PropertyInfo propInfo in informarePrintModelPropInfo)
                {
                    // assign the column the value of the property with the same name
                    dtRow[propInfo.Name] = propInfo.GetValue(row);
                }
                dT.Rows.Add(dtRow);
            }
            return RetValue;
        }

        /// <summary>
        /// Formats the start date as day, separator, month, separator, year and drops the first
        /// three characters. For example "05/03/yyyy" becomes "03/yyyy", so the result holds only
        /// the month and year.
        /// </summary>
        private void SetLunaRaportata()
        {
            StringBuilder s = new StringBuilder(this.f_DataInitiala.Value.ToString("dd/MM/yyyy"));
            s.Remove(0, 3);
            this.parLunaRaportata = s.ToString();
        }

        private void InformareLunaraForm_Load(object sender, EventArgs e)
        {
            // Defaults the range to the whole current month: day 1, then one month later minus one
            // day, which gives the last day (30, 31, 28 or 29).
            this.f_DataInitiala.Value = new DateTime(DateTime.Now.Year, DateTime.Now.Month, 1);
            this.f_DataFinala.Value = this.f_DataInitiala.Value.AddMonths(1).AddDays(-1);
        }

        private async void b_ExecutareRaport_Click(object sender, EventArgs e)
        {
            // Both month and year are compared, so the same month in different years is rejected
            // too.
            if (this.f_DataInitiala.Value.Month != this.f_DataFinala.Value.Month ||
                this.f_DataInitiala.Value.Year != this.f_DataFinala.Value.Year)
            {
                MessageBox.Show("Ambele date selectate trebuie sa fie in aceeasi luna !");
                return;
            }

            // Must run before ExecutareRaport, which reads parLunaRaportata.
            SetLunaRaportata();

            if (await LoadDate())
            {
                ExecutareRaport();
            }
        }

        private void ExecutareRaport()
        {
            // The name "bS_InformarePrint" must match the dataset name declared in the RDLC files,
            // or the report cannot find its data.
            ReportDataSource rD_InformarePrint = new ReportDataSource("bS_InformarePrint", this.bS_InformarePrint);

            // Chooses among four templates: the full or NoRecords layout by row count, and the
            // CNCAN or Word variant by the radio button.
            if (this.bS_InformarePrint.Count > 0)
            {
                this.rV_InformarePrint.LocalReport.DataSources.Clear();
                this.rV_InformarePrint.LocalReport.DataSources.Add(rD_InformarePrint);
                if (rB_ModelCNCAN.Checked)
                { this.rV_InformarePrint.LocalReport.ReportEmbeddedResource = "RensaVio.Dosare.InformareLunara.InformareLunaraX.rdlc"; }
                else
                { this.rV_InformarePrint.LocalReport.ReportEmbeddedResource = "RensaVio.Dosare.InformareLunara.Word_InformareLunaraX.rdlc"; }
            }
            else
            {
                this.rV_InformarePrint.LocalReport.DataSources.Clear();
                this.rV_InformarePrint.LocalReport.DataSources.Add(rD_InformarePrint);
                if (rB_ModelCNCAN.Checked)
                { this.rV_InformarePrint.LocalReport.ReportEmbeddedResource = "RensaVio.Dosare.InformareLunara.InformareLunaraNoRecords.rdlc"; }
                else
                { this.rV_InformarePrint.LocalReport.ReportEmbeddedResource = "RensaVio.Dosare.InformareLunara.Word_InformareLunaraNoRecords.rdlc"; }
            }

            string parRefGNLocal = string.Empty;
            parRefGNLocal = SetParametruRefGN();

            string parLocalTipMN = string.Empty;
            // Display text for the report, plural "COMPUSI CHIMICI", unlike the API value stored
            // in parTipMN.
            if (rB_CompusChimic.Checked)
            { parLocalTipMN = "COMPUSI CHIMICI"; }
            else
            { parLocalTipMN = "INSTALATII"; }


            // Parameters are set only after ReportEmbeddedResource is assigned, because
            // SetParameters applies to the report currently loaded.
            ReportParameter rP_ParLunaRaportata = new ReportParameter("ParLunaRaportata", this.parLunaRaportata);
            this.rV_InformarePrint.LocalReport.SetParameters(rP_ParLunaRaportata);

            ReportParameter rP_ParRefGN = new ReportParameter("ParRefGN", parRefGNLocal);
            this.rV_InformarePrint.LocalReport.SetParameters(rP_ParRefGN);

            ReportParameter rP_ParTipMN = new ReportParameter("ParTipMN", parLocalTipMN);
            this.rV_InformarePrint.LocalReport.SetParameters(rP_ParTipMN);

            if (bS_InformarePrint.Count == 0)
            {
                // ParHolder is set only when there are no rows, that is, only with the NoRecords
                // templates.
                ReportParameter rP_ParHolder = new ReportParameter("ParHolder", WRMZForm.Holder);
                this.rV_InformarePrint.LocalReport.SetParameters(rP_ParHolder);
            }

            this.rV_InformarePrint.RefreshReport();
        }

        /// <summary>
        /// Returns an empty string when RefGN is blank. Otherwise it returns the trimmed reference,
        /// then " din " and the opening date, then a line break, " validat in " and the validation
        /// date. Each date part is added only when that date is set. Example: "A1" with only the
        /// opening date set gives "A1 din dd.MM.yyyy".
        /// </summary>
        private string SetParametruRefGN()
        {
            string RetValue = string.Empty;
            StringBuilder sb = new StringBuilder();
            if (this.refGN.Trim().Length > 0)
            {
                sb.Append(refGN.Trim());
                if (!((dataDeschidere.Year == DateTimePicker.MinimumDateTime.Year) & (dataDeschidere.Year == DateTimePicker.MinimumDateTime.Year)))
                {
                    sb.Append(" din ");
                    sb.Append(dataDeschidere.ToString("dd.MM.yyyy"));
                }
                if (!((dataValidare.Year == DateTimePicker.MinimumDateTime.Year) & (dataValidare.Year == DateTimePicker.MinimumDateTime.Year)))
                {
                    sb.AppendLine();
                    sb.Append(" validat in ");
                    sb.Append(dataValidare.ToString("dd.MM.yyyy"));
                }
                RetValue = sb.ToString();
            }
            return RetValue;
        }
    }
}
