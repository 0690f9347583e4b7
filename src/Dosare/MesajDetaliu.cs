/*
 * Shows one message of a Dosar in a dialog and hands the edited values back through plain
 * properties. The caller sets the properties before showing the form, and Load copies them into
 * the controls. Confirm reads the controls back into the fields. For a new message, where the
 * number is 0, it first asks the web service for the next number, and it closes with OK only once
 * a non-zero number is held. Each date picker uses its minimum date as a "no date" marker and
 * shows it through a custom format.
 */
using System;
using System.Linq;
using System.Net.Http;
using System.Text;
using System.Threading.Tasks;
using System.Windows.Forms;
using Newtonsoft.Json;

namespace RensaVio.Dosare
{
    public partial class MesajDetaliu : Form
    {
        /// <summary>
        /// The caller fills these fields through the properties before showing the form and reads
        /// them back after an OK close; both Guids start empty.
        /// </summary>
        private System.Guid idMesaj = System.Guid.Empty;
        private System.Guid idDosar = System.Guid.Empty;
        /// <summary>
        /// Zero marks a message that has no number yet, and TransferDate then fetches one from the
        /// service.
        /// </summary>
        private int nrMesaj;
        private string mesaj = string.Empty;
        /// <summary>
        /// Dates default to the picker's minimum, which the ValueChanged handlers treat as "no
        /// date".
        /// </summary>
        private DateTime dataMesaj = DateTimePicker.MinimumDateTime.Date;
        private DateTime dataVizualizarii = DateTimePicker.MinimumDateTime.Date;
        private bool remoteIssued;
        private string uploadFileName = string.Empty;

        public System.Guid IdMesaj
        {
            get { return idMesaj; }
            set { idMesaj = value; }
        }
        public System.Guid IdDosar
        {
            get { return idDosar; }
            set { idDosar = value; }
        }
        public int NrMesaj
        {
            get { return nrMesaj; }
            set { nrMesaj = value; }
        }
        public string Mesaj
        {
            get { return mesaj; }
            set { mesaj = value; }
        }
        public DateTime DataMesaj
        {
            get { return dataMesaj; }
            set { dataMesaj = value; }
        }
        public DateTime DataVizualizarii
        {
            get { return dataVizualizarii; }
            set { dataVizualizarii = value; }
        }
        public bool RemoteIssued
        {
            get { return remoteIssued; }
            set { remoteIssued = value; }
        }
        public string UploadFileName
        {
            get { return uploadFileName; }
            set { uploadFileName = value; }
        }

        public MesajDetaliu()
        {
            InitializeComponent();
        }

        private void MesajDetaliu_Load(object sender, EventArgs e)
        {
            // BindControls writes the fields straight into the controls, replacing whatever the
            // bindings to the dataset would show.
            BindControls();
            // N0 adds group separators, so 1234 becomes "1,234" under an English culture;
            // TransferDate parses with AllowThousands to read this text back.
            d_NrMesaj.Text = nrMesaj.ToString("N0");
        }

        private void BindControls()
        {
            d_NrMesaj.Text = nrMesaj.ToString("N0");
            d_Mesaj.Text = mesaj.Trim();
            d_DataMesaj.Value = dataMesaj.Date;
            d_DataVizualizarii.Value = dataVizualizarii.Date;
            d_RemoteIssued.Checked = remoteIssued;
        }

        private async Task GetNextNrMesaj()
        {
            string uri = string.Empty;

            // Builds the relative path "Dosar/GetNextNrMesaj/{idDosar}/NULL", which resolves
            // against the shared client's base address.
            StringBuilder sbUri = new StringBuilder("Dosar/");
            sbUri.Append("GetNextNrMesaj");
            sbUri.Append("/");
            sbUri.Append(idDosar.ToString());
            sbUri.Append("/");
            sbUri.Append("NULL");
            uri = sbUri.ToString();


            try
            {
                HttpResponseMessage resp = await Program.WSHttpClient.GetAsync(uri);
                if (resp.IsSuccessStatusCode)
                {
                    // The body is a bare JSON integer, the next number for this Dosar.
                    nrMesaj = JsonConvert.DeserializeObject<int>(await resp.Content.ReadAsStringAsync());
                }
                else
                {
                    // On an error status nrMesaj stays 0, so the click handler keeps the dialog
                    // open.
                    string respBody = await resp.Content.ReadAsStringAsync();
                    System.Windows.Forms.MessageBox.Show("Eroare! StatusCode: " + resp.StatusCode + " Reason: " + respBody);
                }
            }
            catch (Exception ex)
            {
                // On an exception nrMesaj also stays 0, and pending changes in the dataset's
                // Operatie table are rolled back.
                System.Windows.Forms.MessageBox.Show(ex.Message, "Eroare in citirea numarului de mesaj");
                dS_Dosar.Operatie.RejectChanges();
            }
        }


        /// <summary>
        /// The button has no DialogResult of its own: the form closes as confirmed only once
        /// TransferDate has copied the values (a new message waits for its number first), since
        /// the caller reads them as soon as the dialog closes. Without a number it stays open.
        /// </summary>
        private async void b_Confirmare_Click(object sender, EventArgs e)
        {
            // Validate commits the value of the focused control before TransferDate reads it.
            this.Validate();
            await TransferDate();
            if (nrMesaj != 0)
            {
                this.DialogResult = DialogResult.OK;
            }
        }

        private void ValidareControale()
        {
            // A message that is blank after trimming disables confirmation.
            if (d_Mesaj.Text.Trim().Length == 0)
            {
                b_Confirmare.Enabled = false;
            }
            else { b_Confirmare.Enabled = true; }
        }

        private void d_Mesaj_Leave(object sender, EventArgs e)
        {
            ValidareControale();
            // Focus moves to confirm when the message is valid and to cancel otherwise.
            if (b_Confirmare.Enabled)
            {
                b_Confirmare.Focus();
            }
            else
            {
                b_Anulare.Focus();
            }
        }

        private async Task TransferDate()
        {
            if (nrMesaj == 0)
            {
                await GetNextNrMesaj();
            }
            else
            {
                // Parses the number back from the text box, allowing the current culture's group
                // separators that Load wrote.
                nrMesaj = Int32.Parse(d_NrMesaj.Text.Trim(), System.Globalization.NumberStyles.Integer | System.Globalization.NumberStyles.AllowThousands);
            }
            // Copies the remaining values from the controls, trimming the message.
            mesaj = d_Mesaj.Text.Trim();
            dataMesaj = d_DataMesaj.Value;
            dataVizualizarii = d_DataVizualizarii.Value;
            remoteIssued = d_RemoteIssued.Checked;
        }

        /// <summary>
        /// Places the caret after the existing text instead of leaving it selected.
        /// </summary>
        private void TextBox_Enter(object sender, EventArgs e)
        {
            ((TextBox)sender).SelectionStart = ((TextBox)sender).TextLength;
        }

        private void d_DataMesaj_ValueChanged(object sender, EventArgs e)
        {
            // At the minimum date the picker switches to Custom format; d_DataVizualizarii's
            // custom format is a single space, so that date shows blank.
            if (((DateTimePicker)sender).Value == ((DateTimePicker)sender).MinDate)
            {
                ((DateTimePicker)sender).Format = DateTimePickerFormat.Custom;
            }
            else
            {
                ((DateTimePicker)sender).Format = DateTimePickerFormat.Short;
            }
        }

        private void d_DataVizualizarii_ValueChanged(object sender, EventArgs e)
        {
            if (((DateTimePicker)sender).Value == ((DateTimePicker)sender).MinDate)
            {
                ((DateTimePicker)sender).Format = DateTimePickerFormat.Custom;
            }
            else
            {
                ((DateTimePicker)sender).Format = DateTimePickerFormat.Short;
            }
        }

        private void DateControl_DropDown(object sender, EventArgs e)
        {
            // Opening the calendar on a blank (minimum) or maximum date starts it at today.
            if (((DateTimePicker)sender).Value.Date == DateTimePicker.MinimumDateTime || ((DateTimePicker)sender).Value.Date == DateTimePicker.MaximumDateTime)
            {
                ((DateTimePicker)sender).Value = DateTime.Now.Date;
            }
        }

        private void d_DataVizualizarii_KeyDown(object sender, KeyEventArgs e)
        {
            // Backspace or Delete clears the date by setting it to the minimum, which the
            // ValueChanged handler then shows blank.
            if (e.KeyCode == Keys.Back || e.KeyCode == Keys.Delete)
            {
                d_DataVizualizarii.Value = d_DataVizualizarii.MinDate;
            }
        }

        private void d_DataMesaj_KeyDown(object sender, KeyEventArgs e)
        {
            // Clears the message date the same way, by setting it to the minimum.
            if (e.KeyCode == Keys.Back || e.KeyCode == Keys.Delete)
            {
                d_DataMesaj.Value = d_DataMesaj.MinDate;
            }
        }
    }
}
