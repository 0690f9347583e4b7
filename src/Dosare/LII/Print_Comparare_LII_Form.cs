/*
 * Compares two inventories of one holder. Load clears LII_Comparare, then requests the lines of
 * the first header and then the second. Each line is added into the row for its trimmed code and
 * location, in that inventory's columns. A code found in only one inventory keeps 0 in the other's
 * columns. Next, each row gets second-minus-first differences, and the report shows the rows
 * sorted by code and location, with the two dates and the holder as parameters. The properties
 * must be set before the form is shown, because Load reads them.
 */
using Microsoft.Reporting.WinForms;
using Newtonsoft.Json;
using System;
using System.Collections.Generic;
using System.Data;
using System.Net.Http;
using System.Text;
using System.Threading.Tasks;
using System.Windows.Forms;
using RensaVio.Models;

namespace RensaVio.Dosare.LII
{
    /// <summary>
    /// Comparare a doua Inventare: incarca liniile celor doua inventare si arata, pe cod si
    /// locatie, Items, ElementWeight si FissileWeight din fiecare si diferenta (al doilea minus
    /// primul).
    /// </summary>
    public partial class Print_Comparare_LII_Form : Form
    {
        #region Variables
        /// <summary>
        /// Both default to Guid.Empty and are only read in Load.
        /// </summary>
        private Guid idLII_Header1 = Guid.Empty;
        private Guid idLII_Header2 = Guid.Empty;
        /// <summary>
        /// Used only as report parameters, formatted as two-digit day, two-digit month and
        /// four-digit year.
        /// </summary>
        private DateTime data1 = DateTimePicker.MinimumDateTime;
        private DateTime data2 = DateTimePicker.MinimumDateTime;
        private string holder = string.Empty;
        #endregion Variables
        #region Properties

        public Guid IdLII_Header1
        {
            get { return idLII_Header1; }
            set { idLII_Header1 = value; }
        }

        public DateTime Data1
        {
            get { return data1; }
            set { data1 = value; }
        }

        public Guid IdLII_Header2
        {
            get { return idLII_Header2; }
            set { idLII_Header2 = value; }
        }

        public DateTime Data2
        {
            get { return data2; }
            set { data2 = value; }
        }

        public string Holder
        {
            get { return holder; }
            set { holder = value; }
        }

        #endregion Properties
        #region Constructors

        public Print_Comparare_LII_Form()
        {
            InitializeComponent();
        }

        #endregion Constructors
        #region Private Methods

        /// <summary>
        /// Incarca ambele inventare; daca una din incarcari esueaza formularul se inchide.
        /// </summary>
        private async void Print_Comparare_LII_Form_Load(object sender, EventArgs e)
        {
            // LoadDate adds onto existing values instead of replacing them, so any rows already
            // here would inflate the totals.
            dS_LII.LII_Comparare.Rows.Clear();
            // The || stops early: if the first inventory fails to load, the second is never
            // requested and the form closes.
            if (!await LoadDate(idLII_Header1, 1) || !await LoadDate(idLII_Header2, 2))
            {
                this.Close();
            }
            else
            {
                foreach (DataRow dR in dS_LII.LII_Comparare.Rows)
                {
                    // Every decimal column starts at 0, so these casts never meet DBNull. Example:
                    // Items1 = 3 and Items2 = 5 give DiferentaItems = 2. A code present only in
                    // the first inventory has Items2 = 0, so 3 gives -3.
                    dR["DiferentaItems"] = (decimal)dR["Items2"] - (decimal)dR["Items1"];
                    dR["DiferentaElementWeight"] = (decimal)dR["ElementWeight2"] - (decimal)dR["ElementWeight1"];
                    dR["DiferentaFissileWeight"] = (decimal)dR["FissileWeight2"] - (decimal)dR["FissileWeight1"];
                }
                // Marks the added rows and computed differences as unchanged before the report
                // reads them.
                dS_LII.LII_Comparare.AcceptChanges();
                ExecutareRaport();
            }
        }

        /// <summary>
        /// GET LII/Date/{id}; liniile se aduna in LII_Comparare pe cod si locatie, in coloanele
        /// inventarului dat (1 sau 2).
        /// </summary>
        private async Task<bool> LoadDate(Guid IdLII_Header, int Inventar)
        {
            bool RetValue = false;
            try
            {
                UseWaitCursor = true;
                StringBuilder sb = new StringBuilder("LII/Date/");
                sb.Append(IdLII_Header.ToString());
                // A relative path, so the shared client's base address decides the full URL. The
                // Guid is written in its default hyphenated form.
                HttpResponseMessage httpResponseMessage = await Program.WSHttpClient.GetAsync(sb.ToString());
                if (httpResponseMessage.IsSuccessStatusCode)
                {
                    var json = await httpResponseMessage.Content.ReadAsStringAsync();
                    // A "null" body gives a null list; the foreach then throws, and the catch
                    // below returns false.
                    var linii = JsonConvert.DeserializeObject<List<LIIDateModel>>(json);
                    foreach (LIIDateModel item in linii)
                    {
                        // Codes are trimmed so that trailing spaces do not split one code into two
                        // rows. Lines with the same code and location are summed: Items 2 and 4 in
                        // inventory 1 give Items1 = 6.
                        DataRow dR = RandComparare(item.Batch.Trim(), item.BatchLocationCode.Trim());
                        // Inventar 1 or 2 picks the column Items1 or Items2. Any other value names
                        // a column the table lacks, and the indexer throws.
                        dR["Items" + Inventar] = (decimal)dR["Items" + Inventar] + item.Items;
                        dR["ElementWeight" + Inventar] = (decimal)dR["ElementWeight" + Inventar] + item.ElementWeight;
                        dR["FissileWeight" + Inventar] = (decimal)dR["FissileWeight" + Inventar] + item.FissileWeight;
                    }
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
                // Removes every row added since the last AcceptChanges. Because that call only
                // runs after both loads, a failure on the second inventory also drops the first
                // inventory's rows.
                dS_LII.LII_Comparare.RejectChanges();
                MessageBox.Show("Eroare locala de actualizare a datelor \n\n" + ex.Message);
            }
            finally
            {
                // Runs on every path, so the cursor is reset after success too.
                UseWaitCursor = false;
            }
            return RetValue;
        }

        /// <summary>
        /// Randul codului si locatiei date; daca nu exista se adauga cu toate valorile 0.
        /// </summary>
        private DataRow RandComparare(string Batch, string BatchLocationCode)
        {
            // A linear scan for each incoming line, comparing the strings exactly and
            // case-sensitively.
            foreach (DataRow dR in dS_LII.LII_Comparare.Rows)
            {
                if ((string)dR["Batch"] == Batch && (string)dR["BatchLocationCode"] == BatchLocationCode)
                    return dR;
            }

            DataRow newRow = dS_LII.LII_Comparare.NewRow();
            newRow["Batch"] = Batch;
            newRow["BatchLocationCode"] = BatchLocationCode;
            // Zeroes every decimal column, including both inventories' columns and the
            // differences. The additions in LoadDate and the subtractions in Load rely on this.
            foreach (DataColumn dC in dS_LII.LII_Comparare.Columns)
            {
                if (dC.DataType == typeof(decimal))
                    newRow[dC] = 0m;
            }
            dS_LII.LII_Comparare.Rows.Add(newRow);
            return newRow;
        }

        /// <summary>
        /// Sursa de date bS_LII_Comparare si datele celor doua inventare ca parametri.
        /// </summary>
        private void ExecutareRaport()
        {
            // The report receives the rows ordered by code, then by location.
            this.bS_LII_Comparare.Sort = "Batch, BatchLocationCode";
            // The name has to match the dataset name inside the embedded report definition, or the
            // report cannot bind its data.
            ReportDataSource rds = new ReportDataSource("bS_LII_Comparare", this.bS_LII_Comparare);
            rV_ComparareLII.LocalReport.DataSources.Clear();
            rV_ComparareLII.LocalReport.DataSources.Add(rds);
            rV_ComparareLII.LocalReport.ReportEmbeddedResource = "RensaVio.Dosare.LII.ComparareLII.rdlc";

            // Each parameter name must be declared in the report definition loaded above.
            rV_ComparareLII.LocalReport.SetParameters(new ReportParameter("Data1", data1.ToString("dd.MM.yyyy")));
            rV_ComparareLII.LocalReport.SetParameters(new ReportParameter("Data2", data2.ToString("dd.MM.yyyy")));
            rV_ComparareLII.LocalReport.SetParameters(new ReportParameter("Holder", holder.Trim()));
            rV_ComparareLII.RefreshReport();
        }
        #endregion Private Methods
    }
}
