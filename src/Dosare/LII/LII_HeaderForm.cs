/*
 * Runs a small dialog that edits the date, PIT flag and responsible person of an inventory header
 * and, in add mode, creates the record on the web service. Load reads the public properties, so
 * they have to be set before the form is shown; the Leave and CheckedChanged handlers copy edits
 * back into the same fields. In add mode, confirming first posts a case file to Dosar/AutoNr to
 * get its number, and posts the header to LII/Header only when that number is non-zero. In edit
 * mode no web call is made, and the outcome is reported through ModificareConfirmata.
 */
using System;
using System.Collections.Generic;
using System.Net.Http;
using System.Text;
using System.Threading.Tasks;
using System.Windows.Forms;
using RensaVio.Dosare.LII.DS_LIITableAdapters;
using RensaVio.Models;
using Newtonsoft.Json;

namespace RensaVio.Dosare.LII
{
    public partial class LII_HeaderForm : Form
    {
        private Guid idDosar = Guid.Empty;
        public Guid IdDosar { get => idDosar; set => idDosar = value; }

        private int nrDosar;
        public int NrDosar { get => nrDosar; set => nrDosar = value; }

        private Guid idOperatie = Guid.Empty;
        public Guid IdOperatie { get => idOperatie; set => idOperatie = value; }

        private Guid idRemoteUser = Guid.Empty;
        public Guid IdRemoteUser { get => idRemoteUser; set => idRemoteUser = value; }

        private int batchNo;
        public int BatchNo { get => batchNo; set => batchNo = value; }

        /// <summary>
        /// The picker's minimum and maximum serve as "no date" defaults; Load treats any date in
        /// either of those years as empty.
        /// </summary>
        private DateTime dataDeschidere = DateTimePicker.MinimumDateTime;
        public DateTime DataDeschidere { get => dataDeschidere; set => dataDeschidere = value; }

        private DateTime dataValidare = DateTimePicker.MinimumDateTime;
        public DateTime DataValidare { get => dataValidare; set => dataValidare = value; }

        private DateTime dataInchidere = DateTimePicker.MaximumDateTime;
        public DateTime DataInchidere { get => dataInchidere; set => dataInchidere = value; }

        private bool validat;
        public bool Validat { get => validat; set => validat = value; }

        private bool preluatWRMZ;
        public bool PreluatWRMZ { get => preluatWRMZ; set => preluatWRMZ = value; }

        private bool serverIssued;
        public bool ServerIssued { get => serverIssued; set => serverIssued = value; }

        private DateTime data = DateTimePicker.MinimumDateTime;
        public DateTime Data { get => data; set => data = value; }

        private Guid idLII_Header = Guid.Empty;
        public Guid IdLII_Header { get => idLII_Header; set => idLII_Header = value; }

        private bool pIT;
        public bool PIT { get => pIT; set => pIT = value; }

        private string responsabil = String.Empty;
        public string Responsabil { get => responsabil; set => responsabil = value; }

        /// <summary>
        /// Adaugare selects add mode, which makes the web calls; otherwise the dialog only sets or
        /// clears ModificareConfirmata.
        /// </summary>
        public bool Adaugare;
        public bool ModificareConfirmata;

        private bool completatEronat;

        public bool CompletatEronat { get => completatEronat; set => completatEronat = value; }

        public LII_HeaderForm()
        {
            InitializeComponent();
        }

        private void LII_HeaderForm_Load(object sender, EventArgs e)
        {
            // Only the year is compared, so any date in the picker's minimum or maximum year
            // counts as unset and is replaced by today's date.
            if ((data.Year != DateTimePicker.MinimumDateTime.Year) && (data.Year != DateTimePicker.MaximumDateTime.Year))
            {
                this.d_Data.Value = data.Date;
            }
            else
                this.d_Data.Value = DateTime.Now.Date;
            // Setting Checked raises CheckedChanged only if the value changes, and either way pIT
            // ends up equal to the box.
            this.d_PIT.Checked = pIT;
            this.d_Responsabil.Text = responsabil.Trim();
        }

        private async void b_Confirmare_Click(object sender, EventArgs e)
        {
            // The date confirmed is the one the picker shows, whether or not the picker was
            // entered.
            data = d_Data.Value.Date;
            if (Adaugare)
            {
                // Compares against the midnight of DateTimePicker.MinimumDateTime, so a date at the
                // minimum skips both web calls.
                if (data != DateTimePicker.MinimumDateTime.Date)
                {
                    // No second click starts a second case file while these calls are pending.
                    b_Confirmare.Enabled = false;
                    var nrDosarNou = await DosarInsertAutoNrDosar();
                    // Zero is the failure value from DosarInsertAutoNrDosar, which has already
                    // shown its own error message by this point.
                    if (nrDosarNou == 0)
                    {
                        MessageBox.Show("Nu s-a reusit creearea unui nou dosar!\n" +
                            "\nSe abandoneaza Adaugarea Unui Inventar.");
                    }
                    else
                    {
                        // After a failed header post, AdaugareLII_Header resets nrDosar to 0, so
                        // nrDosar is non-zero only when both calls succeed.
                        nrDosar = nrDosarNou;
                        await AdaugareLII_Header();
                    }
                }
                else
                    MessageBox.Show("Nu s-a completat date, operatia de adaugare este anulata!");
            }
            else
            {
                // ModificareConfirmata is only ever set to true here; for a date equal to the
                // picker's minimum or maximum it keeps its earlier value.
                if (data.Date != DateTimePicker.MinimumDateTime && data.Date != DateTimePicker.MaximumDateTime)
                    ModificareConfirmata = true;
            }
            // The form closes on every path, including failed web calls; the outcome is carried in
            // nrDosar and ModificareConfirmata.
            this.Close();
        }

        /// <summary>
        /// Builds one header with HasRecords, Validat and PreluatWRMZ forced to false and posts it
        /// as a one-element JSON array. It returns true only on a success status; on a failure
        /// status or an exception it shows the error and sets nrDosar to 0.
        /// </summary>
        private async Task<bool> AdaugareLII_Header()
        {
            bool RetValue = false;
            try
            {
                // The finally block clears the wait cursor again, even when the post throws.
                this.UseWaitCursor = true;

                List<LIIHeaderModel> lH = new List<LIIHeaderModel>();
                LIIHeaderModel mH = new LIIHeaderModel();
                mH.IdLII_Header = idLII_Header;
                mH.IdDosar = idDosar;
                // The user id and holder come from WRMZForm's static members, not from this form's
                // IdRemoteUser property.
                mH.IdRemoteUser = WRMZForm.IdRemoteUser;
                mH.BatchNo = batchNo;
                mH.Data = data;
                mH.PIT = pIT;
                mH.Holder = WRMZForm.Holder;
                // Read straight from the text box, so text typed without leaving the box, where
                // d_Responsabil_Leave has not yet run, is still sent.
                mH.Responsabil = d_Responsabil.Text.Trim();
                mH.HasRecords = false;
                mH.Validat = false;
                mH.PreluatWRMZ = false;
                lH.Add(mH);
                var jsonInString = JsonConvert.SerializeObject(lH);
                var request = new StringContent(jsonInString, Encoding.UTF8, "application/json");
                var url = "LII/Header";
                HttpResponseMessage res = await Program.WSHttpClient.PostAsync(url, request);
                if (res.IsSuccessStatusCode)
                {
                    RetValue = true;
                }
                else
                {
                    nrDosar = 0;
                    var erMes = await res.Content.ReadAsStringAsync();
                    MessageBox.Show("Eroare! StatusCode: "
                        + res.StatusCode + " Reason: " + erMes);
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show("Eroare actualizare date :\n\n" + ex.Message.Trim());
                nrDosar = 0;
            }
            finally
            {
                this.UseWaitCursor = false;
            }
            return RetValue;
        }

        void TransferDate()
        {
        }

        /// <summary>
        /// In add mode nothing is changed; in edit mode the flag is cleared so that cancelling
        /// never reports a change.
        /// </summary>
        private void b_Anulare_Click(object sender, EventArgs e)
        {
            if (!Adaugare)
                ModificareConfirmata = false;
            this.Close();
        }

        /// <summary>
        /// Posts this form's case-file fields as a one-element JSON array and returns the number
        /// the service sends back. It returns 0 on a failure status, a null body or any exception,
        /// showing an error in the first and last cases.
        /// </summary>
        private async Task<int> DosarInsertAutoNrDosar()
        {
            int RetVal = 0;
            try
            {
                this.UseWaitCursor = true;

                List<DosarRowAutoNrModel> lDl = new List<DosarRowAutoNrModel>();
                DosarRowAutoNrModel mDl = new DosarRowAutoNrModel();
                mDl.IdDosar = idDosar;
                mDl.NrDosar = nrDosar;
                mDl.IdOperatie = idOperatie;
                mDl.IdRemoteUser = idRemoteUser;
                mDl.BatchNo = batchNo;
                mDl.DataDeschidere = dataDeschidere;
                mDl.DataInchidere = dataInchidere;
                mDl.DataValidare = dataValidare;
                mDl.Validat = validat;
                mDl.PreluatWRMZ = preluatWRMZ;
                mDl.ServerIssued = serverIssued;
                mDl.CompletatEronat = completatEronat;
                lDl.Add(mDl);
                var jsonInString = JsonConvert.SerializeObject(lDl);
                var request = new StringContent(jsonInString, Encoding.UTF8, "application/json");
                var url = "Dosar/AutoNr";
                HttpResponseMessage res = await Program.WSHttpClient.PostAsync(url, request);
                if (res.IsSuccessStatusCode)
                {
                    var body = await res.Content.ReadAsStringAsync();
                    // The body is parsed without a target type, so a body of 42 yields a JSON
                    // value whose ToString is "42", which gives 42. A body of null gives 0. A
                    // non-integer body makes int.Parse throw, and the catch block then returns 0.
                    var ret = JsonConvert.DeserializeObject(body);
                    if (ret == null)
                    {
                        RetVal = 0;
                    }
                    else
                    {
                        RetVal = int.Parse(ret.ToString());
                    }
                }
                else
                {
                    RetVal = 0;
                    var erMes = await res.Content.ReadAsStringAsync();
                    MessageBox.Show("Eroare! StatusCode: "
                        + res.StatusCode + " Reason: " + erMes);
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

        private void LII_HeaderForm_FormClosing(object sender, FormClosingEventArgs e)
        {
            TransferDate();
        }

        /// <summary>
        /// Keeps data in step with the picker while editing; b_Confirmare_Click reads the picker
        /// again in any case.
        /// </summary>
        private void d_Data_Leave(object sender, EventArgs e)
        {
            data = d_Data.Value.Date;
        }

        /// <summary>
        /// Moves the caret to the end on entry, so typing appends to the existing name instead of
        /// replacing selected text.
        /// </summary>
        private void TextBox_Enter(object sender, EventArgs e)
        {
            ((TextBox)sender).SelectionStart = ((TextBox)sender).TextLength;
        }

        private void d_PIT_CheckedChanged(object sender, EventArgs e)
        {
            pIT = d_PIT.Checked;
        }

        /// <summary>
        /// Trimming here matches the trimmed value that Load puts in the box.
        /// </summary>
        private void d_Responsabil_Leave(object sender, EventArgs e)
        {
            responsabil = d_Responsabil.Text.Trim();
        }
    }
}
