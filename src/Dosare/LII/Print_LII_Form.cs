/*
 * Prints one inventory. The caller sets the header values and fills LocationList before showing
 * the form. Load requests the inventory's lines from the web service and copies them by reflection
 * into LII_Date. It closes the form if the load fails, warns if no lines came back, and otherwise
 * builds the report. The report gets the rows through bS_LII_Date and the header as string
 * parameters.
 */
using Microsoft.Reporting.WinForms;
using Newtonsoft.Json;
using System;
using System.Collections.Generic;
using System.Data;
using System.Net.Http;
using System.Reflection;
using System.Text;
using System.Threading.Tasks;
using System.Windows.Forms;
using RensaVio.Models;

namespace RensaVio.Dosare.LII
{
    /// <summary>
    /// Tiparire Inventar: incarca singur liniile inventarului IdLII_Header si le arata cu antetul
    /// primit (Data, Holder, PIL, Responsabil) si lista de locatii a detinatorului.
    /// </summary>
    public partial class Print_LII_Form : Form
    {
        #region Variables
        /// <summary>
        /// Defaults to Guid.Empty and is only read when the form loads.
        /// </summary>
        private Guid idLII_Header = Guid.Empty;
        private DateTime data = DateTimePicker.MinimumDateTime;
        private string holder = string.Empty;
        private bool pIL;
        private string responsabil = string.Empty;
        /// <summary>
        /// Created once with no setter, so callers add to this same list. The report receives it
        /// joined with ", ": "A" and "B" become "A, B", and an empty list gives an empty string.
        /// </summary>
        private List<string> locationList = new List<string>();
        #endregion Variables
        #region Properties

        public Guid IdLII_Header
        {
            get { return idLII_Header; }
            set { idLII_Header = value; }
        }

        public DateTime Data
        {
            get { return data; }
            set { data = value; }
        }

        public string Holder
        {
            get { return holder; }
            set { holder = value; }
        }

        public bool PIL
        {
            get { return pIL; }
            set { pIL = value; }
        }

        public string Responsabil
        {
            get { return responsabil; }
            set { responsabil = value; }
        }

        /// <summary>
        /// Codurile de locatie ale detinatorului; apelantul doar adauga in lista.
        /// </summary>
        public List<string> LocationList
        {
            get { return locationList; }
        }

        #endregion Properties
        #region Constructors

        public Print_LII_Form()
        {
            InitializeComponent();
        }

        #endregion Constructors
        #region Private Methods

        /// <summary>
        /// Incarca liniile inventarului; daca incarcarea esueaza formularul se inchide.
        /// </summary>
        private async void Print_LII_Form_Load(object sender, EventArgs e)
        {
            // On failure the form closes. With zero rows, the message appears but the form stays
            // open with an empty viewer.
            if (!await LoadDate())
            {
                this.Close();
            }
            else
            {
                if (dS_LII.LII_Date.Rows.Count == 0)
                {
                    MessageBox.Show("Nu s-au gasit inregistrari pentru acest inventar...");
                }
                else
                {
                    ExecutareRaport();
                }
            }
        }

        /// <summary>
        /// GET LII/Date/{IdLII_Header}, copiat in LII_Date; true numai daca toate liniile au fost
        /// copiate.
        /// </summary>
        private async Task<bool> LoadDate()
        {
            bool RetValue = false;
            // Emptying first means a failed request leaves no rows from an earlier load.
            dS_LII.LII_Date.Rows.Clear();
            try
            {
                UseWaitCursor = true;
                StringBuilder sb = new StringBuilder("LII/Date/");
                sb.Append(idLII_Header.ToString());
                HttpResponseMessage httpResponseMessage = await Program.WSHttpClient.GetAsync(sb.ToString());
                if (httpResponseMessage.IsSuccessStatusCode)
                {
                    var json = await httpResponseMessage.Content.ReadAsStringAsync();
                    var linii = JsonConvert.DeserializeObject<List<LIIDateModel>>(json);
                    // Throws if a model property has no column of the same name; the catch below
                    // then returns false.
                    this.LII_DateModelRead(linii, dS_LII.LII_Date);
                    // Marks the copied rows as unchanged.
                    dS_LII.LII_Date.AcceptChanges();
                    RetValue = true;
                }
                else
                {
                    UseWaitCursor = false;
                    var err_message = await httpResponseMessage.Content.ReadAsStringAsync();
                    MessageBox.Show("Eroare! StatusCode: " + httpResponseMessage.StatusCode + " Reason: " + err_message);
                }
            }
            catch (Exception ex)
            {
                UseWaitCursor = false;
                // Rows.Clear above removed the earlier rows outright, so this only removes rows
                // the copy added before the exception.
                dS_LII.LII_Date.RejectChanges();
                MessageBox.Show("Eroare locala de actualizare a datelor \n\n" + ex.Message);
            }
            finally
            {
                UseWaitCursor = false;
            }
            return RetValue;
        }

        /// <summary>
        /// Copiaza fiecare model intr-un rand nou, proprietate cu coloana de acelasi nume.
        /// </summary>
        private bool LII_DateModelRead(List<LIIDateModel> data, DataTable dT)
        {
            bool RetValue = true;
            // Emptied again here, so rows never pile up across calls.
            dT.Rows.Clear();
            DataRow dr;
            // The column set of dT must include the name of every public property of LIIDateModel,
            // or the indexer below throws.
            PropertyInfo[] properties = typeof(LIIDateModel).GetProperties();
            foreach (var item in data)
            {
                dr = dT.NewRow();
                foreach (PropertyInfo property in properties)
                {
                    // Each property value goes into the column with the same name, read from the
                    // model by reflection.
                    dr[property.Name] = property.GetValue(item);
                }
                dT.Rows.Add(dr);
            }
            return RetValue;
        }

        /// <summary>
        /// Sursa de date bS_LII_Date si antetul ca parametri ai raportului.
        /// </summary>
        private void ExecutareRaport()
        {
            // The name has to match the dataset name in the embedded report definition, or the
            // report cannot bind its data.
            ReportDataSource rds = new ReportDataSource("bS_LII_Date", this.bS_LII_Date);
            rV_LIIPrint.LocalReport.DataSources.Clear();
            rV_LIIPrint.LocalReport.DataSources.Add(rds);
            rV_LIIPrint.LocalReport.ReportEmbeddedResource = "RensaVio.Dosare.LII.PrintLII.rdlc";

            // Report parameters are strings, so the date is formatted as two-digit day, two-digit
            // month and four-digit year.
            rV_LIIPrint.LocalReport.SetParameters(new ReportParameter("Data", data.ToString("dd.MM.yyyy")));
            rV_LIIPrint.LocalReport.SetParameters(new ReportParameter("Holder", holder.Trim()));
            // Passed as lowercase text through BoolToString.
            rV_LIIPrint.LocalReport.SetParameters(new ReportParameter("PIL", BoolToString(pIL)));
            rV_LIIPrint.LocalReport.SetParameters(new ReportParameter("Responsabil", responsabil.Trim()));
            rV_LIIPrint.LocalReport.SetParameters(new ReportParameter("Locatii", string.Join(", ", locationList)));
            rV_LIIPrint.RefreshReport();
        }

        /// <summary>
        /// Returns lowercase "true" or "false", unlike bool.ToString, which returns "True" or
        /// "False".
        /// </summary>
        string BoolToString(bool BoolValue)
        {
            if (BoolValue)
            {
                return "true";
            }
            else
            {
                return "false";
            }
        }
        #endregion Private Methods
    }
}
