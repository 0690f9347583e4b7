/*
 * When the form loads, it fetches the print rows for the notification in IdNotificare from the web
 * service and copies them into the typed NotificarePrint table behind bS_NotificarePrint. It then
 * points the report viewer at one of four embedded report definitions. The choice depends on the
 * Iesire column of the current row and on NoAntet. Both properties are read only during Load, so
 * the caller must set them before showing the form. A failed load closes the form; an empty result
 * shows a message and leaves the viewer blank.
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
using System.Threading.Tasks;
using System.Windows.Forms;
using RensaVio.Dosare.Notificari.DS_NotificariTableAdapters;
using RensaVio.Models;

namespace RensaVio.Dosare.Notificari
{
    public partial class PrintNotificareForm : Form
    {
        #region Variables
        /// <summary>
        /// Read once, in LoadDate, to build the request path.
        /// </summary>
        private Guid idNotificare = Guid.Empty;
        /// <summary>
        /// True selects the PrintNotificare/PrintNotificareIntrare definitions, false their Word_
        /// counterparts.
        /// </summary>
        private bool noAntet;
        #endregion Variables
        #region Properties

        public Guid IdNotificare
        {
            get { return idNotificare; }
            set { idNotificare = value; }
        }

        public bool NoAntet
        {
            get { return noAntet; }
            set { noAntet = value; }
        }

        #endregion Properties
        #region Constructors

        public PrintNotificareForm()
        {
            InitializeComponent();
        }

        #endregion Constructors
        #region Private Methods
        /// <summary>
        /// LoadDate must finish before the binding source has a current row to read, hence the
        /// await; a false result means an error was already shown, so the form just closes.
        /// </summary>
        private async void PrintNotificareForm_Load(object sender, EventArgs e)
        {
            if (!await LoadDate())
            {
                this.Close();
            }
            else
            {
                if (dS_Notificari.NotificarePrint.Rows.Count == 0)
                {
                    MessageBox.Show("Nu s-au gasit inregistrari pentru aceasta notificare...");
                }
                else
                {
                    // get direction of notification
                    bool direction = (bool)((DataRowView)this.bS_NotificarePrint.Current)["Iesire"];
                    // One row's Iesire value decides the layout for the whole report.
                    ExecutareRaport(direction);
                }
            }
        }

        /// <summary>
        /// Returns true only when the request succeeded and every row was copied; all failures are
        /// reported in a message box and yield false.
        /// </summary>
        private async Task<bool> LoadDate()
        {
            bool RetValue = false;
            dS_Notificari.NotificarePrint.Rows.Clear();
            try
            {
                UseWaitCursor = true;
                string url = string.Empty;
                // Relative path; HttpClient resolves it against its BaseAddress. Example:
                // "Notificari/NotificarePrint/" plus the guid in its default hyphenated form.
                StringBuilder sb = new StringBuilder("Notificari/NotificarePrint/");

                sb.Append(idNotificare.ToString());
                url = sb.ToString();
                HttpResponseMessage httpResponseMessage = await Program.WSHttpClient.GetAsync(url);
                if (httpResponseMessage.IsSuccessStatusCode)
                {
                    var json = await httpResponseMessage.Content.ReadAsStringAsync();
                    // A JSON null gives a null list, so the copy throws and ends in the general
                    // catch below.
                    var data = JsonConvert.DeserializeObject<List<NotificarePrintModel>>(json);
                    try
                    {
                        this.NotificarePrintModelRead(data, dS_Notificari.NotificarePrint);
                        RetValue = true;
                    }
                    catch (Exception ex)
                    {
                        // Passes the failure to the outer handlers, which discard the partly
                        // copied rows.
                        throw ex;
                    }
                }
                else
                {
                    UseWaitCursor = false;
                    var err_message = await httpResponseMessage.Content.ReadAsStringAsync();
                    // RetValue stays false, so the Load handler closes the form after this
                    // message.
                    MessageBox.Show("Eroare! StatusCode: " + httpResponseMessage.StatusCode + " Reason: " + err_message);
                }
                
            }
            catch (System.Data.SqlClient.SqlException ex1)
            {
                UseWaitCursor = false;
                // Rows added by Rows.Add are still in the Added state, so RejectChanges removes
                // any that were copied before the failure.
                dS_Notificari.NotificarePrint.RejectChanges();
                MessageBox.Show("Eroare de actualizare a datelor \n\n" + ex1.Message);
            }
            catch (Exception ex2)
            {
                UseWaitCursor = false;
                dS_Notificari.NotificarePrint.RejectChanges();
                MessageBox.Show("Eroare locala de actualizare a datelor \n\n" + ex2.Message);
            }
            finally
            {
                // Also runs on success, where no other line resets the cursor.
                UseWaitCursor = false;
            }
            return RetValue;
        }

        /// <summary>
        /// Copies each public property of the model into the column of the same name, so the table
        /// needs a column for every property or the assignment throws. The result is always true;
        /// failures surface only as exceptions.
        /// </summary>
        private bool NotificarePrintModelRead(List<NotificarePrintModel> data, DataTable dT)
        {
            bool RetValue = true;
            dT.Rows.Clear();
            DataRow dr;
            PropertyInfo[] piArr = typeof(NotificarePrintModel).GetProperties();
            foreach (var item in data)
            {
                dr = dT.NewRow();
                foreach (PropertyInfo piItem in piArr)
                {
                    dr[piItem.Name] = piItem.GetValue(item);
                }
                dT.Rows.Add(dr);
            }
            
            return RetValue;
        }


        /// <summary>
        /// The data source name must match the dataset name used inside the .rdlc definitions.
        /// Clearing first keeps a single source bound.
        /// </summary>
        private void ExecutareRaport(bool Iesire)
        {
            // set the data source for the report
            ReportDataSource rds = new ReportDataSource("bS_NotificarePrint", this.bS_NotificarePrint);
            rV_NotificarePrint.LocalReport.DataSources.Clear();
            rV_NotificarePrint.LocalReport.DataSources.Add(rds);


            if (Iesire)
            {
                if (this.noAntet)
                {
                    rV_NotificarePrint.LocalReport.ReportEmbeddedResource = "RensaVio.Dosare.Notificari.PrintNotificare.rdlc";
                }
                else
                {
                    rV_NotificarePrint.LocalReport.ReportEmbeddedResource = "RensaVio.Dosare.Notificari.Word_PrintNotificare.rdlc";
                }
            }
            else
            {
                if (this.noAntet)
                {
                    rV_NotificarePrint.LocalReport.ReportEmbeddedResource = "RensaVio.Dosare.Notificari.PrintNotificareIntrare.rdlc";
                }
                else
                {
                    rV_NotificarePrint.LocalReport.ReportEmbeddedResource = "RensaVio.Dosare.Notificari.Word_PrintNotificareIntrare.rdlc";
                }
            }
            // Nothing renders until this call, after both the data source and the definition are
            // set.
            rV_NotificarePrint.RefreshReport();
        }

        /// <summary>
        /// Gives lowercase "true"/"false", unlike bool.ToString, which returns "True"/"False".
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
