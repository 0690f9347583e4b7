/*
 * Edits one material-movement line in a dialog. The caller fills the public properties, Load
 * copies them into the controls and sets which controls are usable, and on confirm the control
 * values are copied back into the same properties for the caller to read. The fields are the state
 * shared between these steps, and values travel between them through the controls' text. The batch
 * picker replaces the batch, installation, category and isotope boxes, then the enable rules run
 * again. When the record is marked locked, the inputs are made read-only or disabled and only the
 * cancel button stays usable.
 */
using System;
using System.Windows.Forms;

namespace RensaVio.Dosare.Notificari
{
    public partial class GeneralLedgerRecord : Form
    {
        private string batchLocationCode = string.Empty;
        /// <summary>
        /// Default movement zones shown in the read-only zone boxes when the caller sets none.
        /// </summary>
        private string mBAFrom = "WRMZ";
        private string mBATo = "WRMZ";
        /// <summary>
        /// Defaults to the lowest date a DateTimePicker accepts, so BindControls can assign it to
        /// the picker without going below the picker's minimum.
        /// </summary>
        private DateTime accountingDate = DateTimePicker.MinimumDateTime;

        public GeneralLedgerRecord()
        {
            InitializeComponent();
        }

        public string BatchLocationCode { get => batchLocationCode; set => batchLocationCode = value; }
        public string MBAFrom { get => mBAFrom; set => mBAFrom = value; }
        public string MBATo { get => mBATo; set => mBATo = value; }
        public DateTime AccountingDate { get => accountingDate; set => accountingDate = value; }

        private DateTime dataMiscarii = DateTimePicker.MinimumDateTime;
        private Guid idNotificare = Guid.Empty;
        private Guid idRemoteUser = Guid.Empty;

        public Guid IdNotificare { get => idNotificare; set => idNotificare = value; }
        public Guid IdRemoteUser { get => idRemoteUser; set => idRemoteUser = value; }

        /// <summary>
        /// Batch list handed in by the caller. b_GetBatch_Click gives the picker a copy of it, so
        /// whatever the picker does to its own table leaves this one as it was.
        /// </summary>
        private DS_Notificari.GetBatchListForLiiDataTable dT_GetBatchListForLii;

        public DS_Notificari.GetBatchListForLiiDataTable DT_GetBatchListForLii { get => dT_GetBatchListForLii; set => dT_GetBatchListForLii = value; }

        private string batch = string.Empty;
        private string instalatieDenumire = string.Empty;
        private string instalatieSeriaNumar = string.Empty;
        private decimal lineNumber = 0m;
        private decimal items = 0m;
        private string elementCategory = string.Empty;
        private decimal elementWeight = 0m;
        private string isotope = string.Empty;
        private decimal fissileWeight = 0m;
        private string document = string.Empty;
        private string comment = string.Empty;
        private bool iesire = false;

        public DateTime DataMiscarii { get => dataMiscarii; set => dataMiscarii = value; }
        public string Batch { get => batch; set => batch = value; }
        public decimal LineNumber { get => lineNumber; set => lineNumber = value; }
        public decimal Items { get => items; set => items = value; }
        public string ElementCategory { get => elementCategory; set => elementCategory = value; }
        public string Isotope { get => isotope; set => isotope = value; }
        public decimal ElementWeight { get => elementWeight; set => elementWeight = value; }
        public decimal FissileWeight { get => fissileWeight; set => fissileWeight = value; }
        public string Document { get => document; set => document = value; }
        public string Comment { get => comment; set => comment = value; }
        public bool Iesire { get => iesire; set => iesire = value; }
        private bool adaugare;

        public bool Adaugare { get => adaugare; set => adaugare = value; }

        private bool transferIntern;

        public bool TransferIntern { get => transferIntern; set => transferIntern = value; }

        /// <summary>
        /// When true, ValidareControale locks the form. It is read on Load, so the caller must set
        /// it before showing the dialog.
        /// </summary>
        private bool inregistrareBlocata;

        public bool InregistrareBlocata { get => inregistrareBlocata; set => inregistrareBlocata = value; }

        public string InstalatieDenumire { get => instalatieDenumire; set => instalatieDenumire = value; }
        public string InstalatieSeriaNumar { get => instalatieSeriaNumar; set => instalatieSeriaNumar = value; }

        private void GeneralLedgerRecord_Load(object sender, EventArgs e)
        {
            // AddNew gives the binding source a blank current row for the bound controls.
            // BindControls then overwrites their text from the fields. Validation runs last
            // because it reads the batch and isotope text that BindControls has just set.
            bS_GeneralLedger.AddNew();

            BindControls();
            ValidareControale();
        }

        /// <summary>
        /// Pushes the fields into the controls, trimming strings and formatting numbers with the
        /// same N0 and N3 patterns the bindings use. For example, an element weight of 12.5 shows
        /// with three decimals as 12.500. The date keeps only its day part.
        /// </summary>
        void BindControls()
        {
            batchTextBox.Text = batch.Trim();
            instalatieDenumireTextBox.Text = instalatieDenumire.Trim();
            instalatieSeriaNumarTextBox.Text = instalatieSeriaNumar.Trim();
            batchLocationCodeTextBox.Text = batchLocationCode.Trim();
            mBAFromTextBox.Text = mBAFrom.Trim();
            mBAToTextBox.Text = mBATo.Trim();
            accountingDateDateTimePicker.Value = accountingDate.Date;
            lineNumberTextBox.Text = lineNumber.ToString("N0");
            itemsTextBox.Text = items.ToString("N0");
            elementCategoryTextBox.Text = elementCategory.Trim();
            elementWeightTextBox.Text = elementWeight.ToString("N3");
            isotopeTextBox.Text = isotope.Trim();
            fissileWeightTextBox.Text = fissileWeight.ToString("N3");
            documentTextBox.Text = document.Trim();
            commentTextBox.Text = comment.Trim();
            iesireCheckBox.Checked = iesire;
        }

        /// <summary>
        /// Does the reverse of BindControls and is called only on confirm. Every control is read
        /// back into its field, including the read-only ones filled by the batch picker, so the
        /// caller sees the picked codes.
        /// </summary>
        void TransferControls()
        {
            batch = batchTextBox.Text.Trim();
            instalatieDenumire = instalatieDenumireTextBox.Text.Trim();
            instalatieSeriaNumar = instalatieSeriaNumarTextBox.Text.Trim();
            batchLocationCode = batchLocationCodeTextBox.Text.Trim();
            mBAFrom = mBAFromTextBox.Text.Trim();
            mBATo = mBAToTextBox.Text.Trim();
            accountingDate = accountingDateDateTimePicker.Value.Date;
            // decimal.Parse uses the current culture and accepts the group separators that N0 and
            // N3 add. For example, 1234.5 shown as "1,234.500" parses back to 1234.500. Empty or
            // non-numeric text throws FormatException, which b_Confirmare_Click reports.
            lineNumber = decimal.Parse(lineNumberTextBox.Text);
            items = decimal.Parse(itemsTextBox.Text);
            elementCategory = elementCategoryTextBox.Text.Trim();
            elementWeight = decimal.Parse(elementWeightTextBox.Text);
            isotope = isotopeTextBox.Text.Trim();
            fissileWeight = decimal.Parse(fissileWeightTextBox.Text);
            document = documentTextBox.Text.Trim();
            comment = commentTextBox.Text.Trim();
            iesire = iesireCheckBox.Checked;
        }

        private void b_GetBatch_Click(object sender, EventArgs e)
        {
            // The using block disposes the picker once its values have been read, whatever the
            // user answers.
            using (BatchListForm form = new BatchListForm())
            {
                form.DT_GetBatchListForLii = (DS_Notificari.GetBatchListForLiiDataTable)dT_GetBatchListForLii.Copy();
                form.Batch = batchTextBox.Text.Trim();
                // The picked values are copied into the controls only when a code was chosen in
                // the picker and the user answers OK here; a cancelled picker changes nothing.
                if (form.ShowDialog(this) == DialogResult.OK &&
                    MessageBox.Show("Confirmati alegerea facuta?", "Confirmare operatie", MessageBoxButtons.OKCancel) == DialogResult.OK)
                {
                    batchTextBox.Text = form.Batch.Trim();
                    instalatieDenumireTextBox.Text = form.InstalatieDenumire.Trim();
                    instalatieSeriaNumarTextBox.Text = form.InstalatieSeriaNumar.Trim();
                    elementCategoryTextBox.Text = form.CodCategorieMaterial.Trim();
                    isotopeTextBox.Text = form.CodIzotop.Trim();

                    // The new batch and isotope can change which controls are usable, so the
                    // enable rules run again.
                    ValidareControale();
                }
            }
        }

        /// <summary>
        /// Recomputes which controls the user may use. Confirming needs a batch code, and the
        /// fissile mass box is open only when an isotope is set. With no isotope, the box is reset
        /// to zero, shown as 0.000, and disabled, so TransferControls later reads 0 for a line
        /// without an isotope.
        /// </summary>
        void ValidareControale()
        {
            if (!inregistrareBlocata)
            {
                if (batchTextBox.TextLength == 0)
                {
                    b_Confirmare.Enabled = false;
                }
                else
                {
                    b_Confirmare.Enabled = true;
                }

                if (isotopeTextBox.TextLength > 0)
                {
                    fissileWeightTextBox.Enabled = true;
                }
                else
                {
                    fissileWeightTextBox.Text = ((decimal)0).ToString("N3");
                    fissileWeightTextBox.Enabled = false;
                }
            }
            else
            {
                // A locked record skips the rules above and is made view-only instead.
                InvalidareControale();
            }
        }

        private void InvalidareControale()
        {
            // Walks only the form's direct child controls and compares exact types, so a control
            // nested in a container, or one of a derived class, is left as it is. Text boxes
            // become read-only rather than disabled.
            foreach (Control control in Controls)
            {
                if (control.GetType().Equals(typeof(TextBox)))
                {
                    ((TextBox)control).ReadOnly = true;
                }
                if (control.GetType().Equals(typeof(ComboBox)))
                {
                    control.Enabled = false;
                }
                if (control.GetType().Equals(typeof(Button)))
                {
                    control.Enabled = false;
                }
                if (control.GetType().Equals(typeof(DateTimePicker)))
                {
                    control.Enabled = false;
                }
                if (control.GetType().Equals(typeof(CheckBox)))
                {
                    control.Enabled = false;
                }
            }
            // The loop also disabled the cancel button. It is turned back on because the form has
            // no control box, so cancel is the only way to close a locked record.
            b_Anulare.Enabled = true;
        }

        /// <summary>
        /// b_Confirmare has DialogResult OK, so the form closes after this handler. The caller
        /// reads the public properties, which are filled only here. A number box that does not
        /// parse is reported and the OK is taken back, so the line is not confirmed.
        /// </summary>
        private void b_Confirmare_Click(object sender, EventArgs e)
        {
            try
            {
                TransferControls();
            }
            catch (FormatException)
            {
                MessageBox.Show("Numar linie, cantitate si mase trebuie sa fie numere!");
                DialogResult = DialogResult.None;
            }
        }
    }
}
