/*
 * Edits one dosar record in a modal dialog. The caller fills the public properties and
 * OperatieLista, shows the form, and reads the properties back when the result is OK. Load decides
 * between adding and editing. BindValues copies the fields into the controls, and
 * ValidareControale enables confirm only when an operation and a remote user are set and the
 * record is not marked PreluatWRMZ. On confirm, a new record first gets its number from the web
 * service. TransferDate then copies the controls back into the fields and builds RefGN.
 */
using System;
using System.Linq;
using System.Net.Http;
using System.Text;
using System.Threading.Tasks;
using System.Windows.Forms;
using Newtonsoft.Json;
using Newtonsoft.Json.Linq;
using RensaVio.InitValues;

namespace RensaVio.Dosare
{
    public partial class DosarDetaliu : Form
    {
        #region Instance variables declaration

        /// <summary>
        /// Empty on entry means a new record, and Load then assigns a fresh Guid.
        /// </summary>
        private Guid idDosar = Guid.Empty;
        /// <summary>
        /// Set in Load from whether idDosar was empty; the confirm handler uses it to decide
        /// whether a number must be fetched from the server.
        /// </summary>
        private bool Adaugare;
        /// <summary>
        /// Zero stands for "no number yet": BindValues shows an empty box, and after the server
        /// call the confirm handler treats a zero as a failed fetch.
        /// </summary>
        private int nrDosar = 0;
        private Guid idOperatie = Guid.Empty;
        private Guid idRemoteUser = Guid.Empty;
        private int batchNo = 0;
        private string operatie = string.Empty;
        private string batchPrefix = string.Empty;
        /// <summary>
        /// The picker's minimum and maximum dates act as "no date", so a new record shows blank
        /// closing and validation dates through DateControl_ValueChanged.
        /// </summary>
        private DateTime dataDeschidere = DateTimePicker.MinimumDateTime.Date;
        private DateTime dataInchidere = DateTimePicker.MaximumDateTime.Date;
        private DateTime dataValidare = DateTimePicker.MinimumDateTime.Date;
        private bool validat = false;
        private bool preluatWRMZ = false;
        private bool serverIssued = false;
        private bool completatEronat = false;
        private bool calledFromOutside;


        /// <summary>
        /// Must be set by the caller before the form loads, because BindValues rebinds the
        /// operation combo to this table instead of the designer's bS_Operatie.
        /// </summary>
        public DS_Dosar.OperatieDataTable OperatieLista;
        private DS_DosarTableAdapters.DosarFilteredRemoteTableAdapter dosarFilteredRemoteTableAdapter;
        private DS_DosarTableAdapters.TableAdapterManager tableAdapterManager;
        private TextBox d_RefGN;
        private string refGN = string.Empty;
        #endregion

        #region Public properties
        public Guid IdDosar
        {
            get { return this.idDosar; }
            set { this.idDosar = value; }
        }

        public int NrDosar
        {
            get { return this.nrDosar; }
            set { this.nrDosar = value; }
        }

        public Guid IdOperatie
        {
            get { return this.idOperatie; }
            set { this.idOperatie = value; }
        }

        public Guid IdRemoteUser
        {
            get { return this.idRemoteUser; }
            set { this.idRemoteUser = value; }
        }

        public int BatchNo
        {
            get { return this.batchNo; }
            set { this.batchNo = value; }
        }
        public string BatchPrefix
        {
            get { return this.batchPrefix; }
            set { this.batchPrefix = value; }
        }
        public DateTime DataDeschidere
        {
            get { return this.dataDeschidere; }
            set { this.dataDeschidere = value; }
        }

        public DateTime DataInchidere
        {
            get { return this.dataInchidere; }
            set { this.dataInchidere = value; }
        }

        public DateTime DataValidare
        {
            get { return this.dataValidare; }
            set { this.dataValidare = value; }
        }

        public bool Validat
        {
            get { return this.validat; }
            set { this.validat = value; }
        }

        public bool PreluatWRMZ
        {
            get { return this.preluatWRMZ; }
            set { this.preluatWRMZ = value; }
        }

        public bool ServerIssued
        {
            get { return this.serverIssued; }
            set { this.serverIssued = value; }
        }
        public string Operatie
        {
            get { return this.operatie; }
            set { this.operatie = value; }
        }

        /// <summary>
        /// When true, ValidareControale leaves the operation combo disabled, so the operation
        /// passed in by the caller cannot be changed.
        /// </summary>
        public bool CalledFromOutside
        {
            get { return this.calledFromOutside; }
            set { this.calledFromOutside = value; }
        }

        /// <summary>
        /// Shown read-only when the form loads; after a confirmed close it holds the reference
        /// built by RefGN_Generare.
        /// </summary>
        public string RefGN
        {
            get { return this.refGN; }
            set { this.refGN = value; }
        }

        public bool CompletatEronat
        {
            get { return this.completatEronat; }
            set { this.completatEronat = value; }
        }
        #endregion

        #region Constructors
        public DosarDetaliu()
        {
            InitializeComponent();
        }


        #endregion

        #region Form Load

        private void DosarDetaliu_Load(object sender, EventArgs e)
        {
            // am adaugat o inregistrare noua
            this.Adaugare = (this.idDosar.Equals(Guid.Empty));

            if (Adaugare)
            {
                // Only the opening date gets a default here; the picker for it is disabled, so the
                // user cannot change it.
                this.idDosar = Guid.NewGuid();
                this.dataDeschidere = DateTime.Today.Date;      // implicit la creare
            }

            // Binding runs before the checks because ValidareControale reads idOperatie, which
            // BindValues restores.
            this.BindValues();
            this.ValidareControale();
        }
        #endregion

        #region Methods

        private void BindValues()
        {
            // N0 adds group separators, so 1234 shows as "1,234" under an en-US culture. A zero
            // shows as a blank box instead.
            if (nrDosar == 0)
            {
                this.d_NrDosar.Text = string.Empty;
            }
            else
            {
                this.d_NrDosar.Text = this.nrDosar.ToString("N0");  // NrDosar se materializeaza dupa aflarea numarului de sequenta
            }

            // Rebinding the combo below can raise SelectedIndexChanged, whose handler overwrites
            // idOperatie; the value saved here is restored after the selection is set.
            Guid idOper = this.idOperatie;

            this.d_Operatie.DataSource = this.OperatieLista;
            this.d_Operatie.DisplayMember = "Operatie";
            this.d_Operatie.ValueMember = "IdOperatie";

            this.BindBatchValues();

            // If the id is not in OperatieLista, the selection falls back to whatever the binding
            // picked, and idOperatie keeps the saved value, so a new Dosar waits for a choice.
            this.d_Operatie.SelectedValue = idOper;
            this.idOperatie = idOper;
            // These assignments raise ValueChanged, so a minimum or maximum date makes the picker
            // show blank.
            this.d_DataDeschidere.Value = this.dataDeschidere.Date;
            this.d_DataInchidere.Value = this.dataInchidere.Date;

            // Checked first: its CheckedChanged stamps today, so the stored validation date is
            // set after it.
            this.d_Validat.Checked = this.validat;
            this.d_DataValidare.Value = this.dataValidare.Date;
            this.d_PreluatWRMZ.Checked = this.preluatWRMZ;
            this.d_ServerIssued.Checked = this.serverIssued;

            this.d_RefGN.Text = this.refGN.Trim();

            // The warning is only shown; the actual locking of controls happens in
            // ValidareControale, which Load calls right after.
            if (this.preluatWRMZ)
            {
                MessageBox.Show("Acest dosar a fost inchis, nu mai poate fi modificat !");
            }
        }

        /// <summary>
        /// Zero batch shows as an empty box, as nrDosar does; the prefix is trimmed of padding.
        /// </summary>
        private void BindBatchValues()
        {
            if (this.batchNo == 0)
            {
                this.d_BatchNo.Text = string.Empty;
            }
            else
            {
                this.d_BatchNo.Text = this.batchNo.ToString("N0");
            }
            this.d_BatchPrefix.Text = batchPrefix.Trim();
        }

        /// <summary>
        /// Runs on load and after each operation choice. The cases are checked in order, and the
        /// first one that matches returns.
        /// </summary>
        private void ValidareControale()
        {
            // controale pentru dosarele preluate de WRMZ nu pot fi modificate
            if (this.preluatWRMZ)
            {
                this.b_Confirmare.Enabled = false;
                this.d_Operatie.Enabled = false;
                this.d_Validat.Enabled = false;
                this.b_Confirmare.Enabled = false;
                return;
            }

            // The remote user comes only from the caller's IdRemoteUser, so with an empty user
            // confirm stays disabled whatever operation is chosen.
            if (this.idOperatie.Equals(Guid.Empty) || this.idRemoteUser.Equals(Guid.Empty))
            {
                this.b_Confirmare.Enabled = false;
                return;
            }
            this.b_Confirmare.Enabled = true;
            // Reached only for an editable record that has both ids set.
            this.d_Operatie.Enabled = !calledFromOutside;
        }

        private void d_Operatie_SelectedIndexChanged(object sender, EventArgs e)
        {
            // A null selection, as with an empty list, leaves the stored operation unchanged.
            if (this.d_Operatie.SelectedValue != null)
            {
                this.idOperatie = (Guid)this.d_Operatie.SelectedValue;
                this.operatie = d_Operatie.Text.Trim();
                this.ValidareControale();
            }
        }
        #endregion

        #region Server web API DataTables 
        // metoda ce va face apel la serviciul GetNextNrDosar
        private async Task GetNextNrDosar()
        {
            string reqstr = string.Empty;
            // Builds the relative path Dosar/GetNextNrDosar/{Guid.Empty}/NULL, which resolves
            // against the base address of Program.WSHttpClient.
            StringBuilder sb = new StringBuilder("Dosar/");
            sb.Append("GetNextNrDosar");
            sb.Append("/");
            sb.Append(Guid.Empty);
            sb.Append("/");
            sb.Append("NULL");
            reqstr = sb.ToString();


            try
            {
                HttpResponseMessage res = await Program.WSHttpClient.GetAsync(reqstr);

                if (res.IsSuccessStatusCode)
                {
                    // The body is parsed as a JSON integer. On an error status or an exception,
                    // nrDosar keeps its previous value, which the confirm handler checks for zero.
                    this.nrDosar = JsonConvert.DeserializeObject<int>(await res.Content.ReadAsStringAsync());
                }
                else
                {
                    string resstr = await res.Content.ReadAsStringAsync();
                    MessageBox.Show("Eroare! StatusCode: " + res.StatusCode + " Reason: " + resstr);
                }
            }
            catch (Exception e)
            {
                MessageBox.Show(e.Message, "Eroare in citirea numarului de dosar");
                this.dS_Dosar.Operatie.RejectChanges();
            }
        }
        #endregion

        #region Click button Confirmare
        /// <summary>
        /// The server number is requested only at confirm time, so cancelling the dialog never uses
        /// up a sequence value. The button has no DialogResult of its own: the form closes as
        /// confirmed only here, once the number is in and the values are transferred, since the
        /// caller reads them as soon as the dialog closes.
        /// </summary>
        private async void b_Confirmare_Click(object sender, EventArgs e)
        {
            if (this.Adaugare)
            {
                this.idDosar = Guid.NewGuid();
                // Awaiting on the UI thread brings the continuation back to it, so the message
                // boxes and control access that follow stay on that thread.
                await this.GetNextNrDosar();
                // Without a file number the form closes as cancelled.
                if (this.nrDosar == 0)  // nu am conexiune pt GetNextNrDosar
                {
                    // b_Anulare carries DialogResult.Cancel, so clicking it through code ends the
                    // modal dialog with that result.
                    this.b_Anulare.PerformClick();
                    return;
                }
            }
            this.TransferDate();
            // Setting DialogResult on a modal form closes it, and the caller then reads the
            // transferred properties.
            this.DialogResult = DialogResult.OK;
        }

        /// <summary>
        /// Copies control values into the fields the caller reads. idOperatie is already current
        /// from SelectedIndexChanged, and batchNo and nrDosar are not read back from their boxes.
        /// </summary>
        private void TransferDate()
        {
            this.dataDeschidere = this.d_DataDeschidere.Value.Date;
            this.dataInchidere = this.d_DataInchidere.Value.Date;
            this.dataValidare = this.d_DataValidare.Value.Date;

            this.validat = this.d_Validat.Checked;
            this.preluatWRMZ = this.d_PreluatWRMZ.Checked;
            this.serverIssued = this.d_ServerIssued.Checked;
            this.batchPrefix = d_BatchPrefix.Text.Trim();
            this.operatie = d_Operatie.Text.Trim();
            // Runs last because it needs nrDosar, which a new record only has after the server
            // fetch.
            this.RefGN_Generare();
        }

        /// <summary>
        /// Builds year.batch.number, padding each part to three digits. For example, opening year
        /// Y, batch 7 and number 42 give "Y.007.042"; 1234 stays "1234", with no group separator.
        /// </summary>
        private void RefGN_Generare()
        {
            StringBuilder refGNSB = new StringBuilder();
            // The year comes from the opening-date picker, not from the dataDeschidere field.
            refGNSB.Append(this.d_DataDeschidere.Value.Year.ToString());
            refGNSB.Append(".");
            string batch3 = this.batchNo.ToString().Trim();
            // Math.Max keeps the pad count at zero for three or more digits, so "1234" gets no
            // zeros instead of a negative count.
            refGNSB.Append('0', Math.Max(0, 3 - batch3.Length));
            refGNSB.Append(batch3.Trim());
            refGNSB.Append(".");
            string dos3 = this.nrDosar.ToString().Trim();
            refGNSB.Append('0', Math.Max(0, 3 - dos3.Length));
            refGNSB.Append(dos3.Trim());
            this.refGN = refGNSB.ToString();
        }
        #endregion

        #region date time picker handles
        /// <summary>
        /// Shared by the three date pickers. A minimum or maximum value is shown blank through a
        /// single-space custom format, and any other value in short date format.
        /// </summary>
        private void DateControl_ValueChanged(object sender, EventArgs e)
        {
            if (((DateTimePicker)sender).Value == DateTimePicker.MinimumDateTime.Date ||
                (((DateTimePicker)sender).Value == DateTimePicker.MaximumDateTime.Date))
            {
                ((DateTimePicker)sender).CustomFormat = " ";
                ((DateTimePicker)sender).Format = DateTimePickerFormat.Custom;
            }
            else
            {
                ((DateTimePicker)sender).Format = DateTimePickerFormat.Short;
            }
        }

        /// <summary>
        /// Checking stamps today as the validation date, and unchecking resets it to the picker
        /// minimum, which shows blank. TransferDate later copies the picker value into
        /// dataValidare.
        /// </summary>
        private void d_Validat_CheckedChanged(object sender, EventArgs e)
        {
            if (d_Validat.Checked)
            {
                d_DataValidare.Value = DateTime.Today.Date;
            }
            else
            {
                d_DataValidare.Value = DateTimePicker.MinimumDateTime.Date;
            }
        }
        #endregion
    }
}
