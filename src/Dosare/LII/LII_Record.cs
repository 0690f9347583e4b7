/*
 * Edits one data row that the caller puts in DR, along with the location, zone and batch lookup
 * tables it must set before the form is shown. On Load the row's values are copied into the
 * controls and the two combos are bound to their tables. The saved location and zone are then
 * selected, and the confirm button is enabled only when both a location and a batch are present.
 * The batch picker writes into the row as soon as a choice is confirmed. Confirm checks the three
 * numeric boxes and then TransferDate copies the other editable values into the row.
 */
using System;
using System.Windows.Forms;

namespace RensaVio.Dosare.LII
{
    public partial class LII_Record : Form
    {
        public LII_Record()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Order matters: the combos must be bound before InitComboValues searches them, and
        /// ValidareControale reads the texts that both steps leave behind.
        /// </summary>
        private void LII_Record_Load(object sender, EventArgs e)
        {
            BindControls();
            InitComboValues();
            ValidareControale();
        }

        private void BindControls()
        {
            // Each field is cast directly, so the row must hold non-null values of these types; a
            // DBNull field makes the cast throw.
            d_NrCrt.Text = ((int)dR["NrCrt"]).ToString("N0");
            d_Batch.Text = (string)dR["Batch"];
            d_InstalatieDenumire.Text = (string)dR["InstalatieDenumire"];
            d_TipMN.Text = (string)dR["TipMN"];
            d_CodCategorieMaterial.Text = (string)dR["CodCategorieMaterial"];
            d_Items.Text = ((decimal)dR["Items"]).ToString("N0");
            d_ElementWeight.Text = ((decimal)dR["ElementWeight"]).ToString("N3");
            d_FissileWeight.Text = ((decimal)dR["FissileWeight"]).ToString("N3");
            d_Isotope.Text = (string)dR["Isotope"];
            d_InAfaraLocatiei.Checked = (bool)dR["InAfaraLocatiei"];
            // Only the displayed text is trimmed; the row keeps its value until TransferDate
            // writes the box back.
            d_Comment.Text = ((string)dR["Comment"]).Trim();
            BindBTCLocationList();
            BindZona();
        }

        private void BindZona()
        {
            // Clearing removes any loose items before the table becomes the list source; Value and
            // Display both use Zona, so the Text read at TransferDate is the zone itself.
            d_MBATo.Items.Clear();
            d_MBATo.DataSource = dT_GetZona;
            d_MBATo.ValueMember = "Zona";
            d_MBATo.DisplayMember = "Zona";
        }


        private void BindBTCLocationList()
        {
            d_BatchLocationCode.Items.Clear();
            d_BatchLocationCode.DataSource = dT_GetBTCLocationList;
            d_BatchLocationCode.ValueMember = "BatchLocationCode";
            d_BatchLocationCode.DisplayMember = "BatchLocationCode";
        }

        private void InitComboValues()
        {
            if (DR != null)
            {
                if (dT_GetBTCLocationList.Rows.Count > 0)
                {
                    // The stored code is trimmed before matching, so "A1  " is looked up as "A1";
                    // FindStringExact ignores case, and on -1 the current selection stays.
                    string valoare = ((string)DR["BatchLocationCode"]).Trim();

                    int index = d_BatchLocationCode.FindStringExact(valoare);
                    if (index != -1)
                    {
                        d_BatchLocationCode.SelectedIndex = index;
                    }
                }
                // COMBO ZONA
                if (dT_GetZona.Rows.Count > 0)
                {
                    string valoare = ((string)DR["MBATo"]).Trim();

                    int index = d_MBATo.FindStringExact(valoare);
                    if (index != -1)
                    {
                        d_MBATo.SelectedIndex = index;
                    }
                }
            }
        }
        private void d_Comment_Enter(object sender, EventArgs e)
        {
            // Trims the text and puts the caret at its end instead of leaving the text selected.
            d_Comment.Text = d_Comment.Text.Trim();
            d_Comment.SelectionStart = d_Comment.TextLength;
        }

        private void b_AlegereBatch_Click(object sender, EventArgs e)
        {
            if (DR != null)
            {
                AlegereBatch();
            }
        }


        private void AlegereBatch()
        {
            using (BatchListForm form = new BatchListForm())
            {
                form.DT_GetBatchListForLii = dT_GetBatchListForLii;
                // The picker opens only when the batch box already holds text; with an empty batch
                // the click does nothing.
                if (d_Batch.Text.Trim().Length > 0)
                {
                    form.Batch = d_Batch.Text.Trim();                   

                    // A cancelled picker changes nothing.
                    if (form.ShowDialog(this) == DialogResult.OK &&
                        MessageBox.Show("Confirmati alegerea facuta?", "Confirmare", MessageBoxButtons.OKCancel) == DialogResult.OK)
                    {
                        // The row and the batch text boxes both take the chosen code.
                        DR["Batch"] = form.Batch.Trim();
                        // These fields go into the row at once rather than in TransferDate, so
                        // they are already there whichever button later closes this form.
                        DR["InstalatieDenumire"] = form.InstalatieDenumire.Trim();
                        DR["InstalatieSeriaNumar"] = form.InstalatieSeriaNumar.Trim();
                        DR["TipMN"] = form.TipMN.Trim();
                        DR["CodCategorieMaterial"] = form.CodCategorieMaterial.Trim();
                        DR["Isotope"] = form.CodIzotop.Trim();
                        d_Batch.Text = (string)DR["Batch"];
                        d_InstalatieDenumire.Text = (string)DR["InstalatieDenumire"];
                        d_InstalatieSeriaNumar.Text = (string)DR["InstalatieSeriaNumar"];
                        d_TipMN.Text = (string)DR["TipMN"];
                        d_CodCategorieMaterial.Text = (string)DR["CodCategorieMaterial"];
                        d_Isotope.Text = (string)DR["Isotope"];
                    }
                }
            }
        }

        /// <summary>
        /// The button's DialogResult is OK, so the form closes after this handler has copied the
        /// values into the row; with Items or a weight that is not a number it stays open and
        /// the row is left unchanged.
        /// </summary>
        private void b_Confirmare_Click(object sender, EventArgs e)
        {
            decimal valoare;
            // Only whether each parse succeeds matters; valoare is overwritten each time and
            // ignored. With the default number style, text such as "1,234.500" passes under a
            // culture that uses those separators, while "abc" or an empty box fails.
            if (!decimal.TryParse(d_Items.Text.Trim(), out valoare) || !decimal.TryParse(d_ElementWeight.Text.Trim(), out valoare)
                || !decimal.TryParse(d_FissileWeight.Text.Trim(), out valoare))
            {
                DialogResult = DialogResult.None;
                MessageBox.Show("Items, ElementWeight si FissileWeight trebuie completate cu numere!");
                return;
            }
            TransferDate();
        }

        private void TransferDate()
        {
            // The combo's Text is stored, so a typed value that is not in the list is saved as
            // typed.
            DR["BatchLocationCode"] = d_BatchLocationCode.Text.Trim();
            // decimal.Parse uses the current culture and accepts group separators, so N3 text such
            // as "1,234.500" gives 1234.500; b_Confirmare_Click lets only numbers through.
            DR["Items"] = decimal.Parse(d_Items.Text.Trim());
            DR["ElementWeight"] = decimal.Parse(d_ElementWeight.Text.Trim());
            DR["FissileWeight"] = decimal.Parse(d_FissileWeight.Text.Trim());
            DR["InAfaraLocatiei"] = d_InAfaraLocatiei.Checked;
            // The zone is saved from the combo's Text and trimmed like the location code.
            DR["MBATo"] = d_MBATo.Text.Trim();
            DR["Comment"] = d_Comment.Text.Trim();
        }


        private void ValidareControale()
        {
            // Both lengths are measured untrimmed, so a box holding only spaces still counts as
            // filled; the & operator evaluates both sides.
            if (d_BatchLocationCode.Text.Length > 0 & d_Batch.Text.Length > 0)
            {
                b_Confirmare.Enabled = true;
            }
            else
            {
                b_Confirmare.Enabled = false;
            }
        }

        private void d_BatchLocationCode_Leave(object sender, EventArgs e)
        {
            ValidareControale();
        }

        private void d_Items_Leave(object sender, EventArgs e)
        {
            ValidareControale();
        }

        private void d_ElementWeight_Leave(object sender, EventArgs e)
        {
            ValidareControale();
        }

        private void d_FissileWeight_Leave(object sender, EventArgs e)
        {
            ValidareControale();
        }

        private void d_Comment_Leave(object sender, EventArgs e)
        {
            ValidareControale();
        }

        private void TextBox_Enter(object sender, EventArgs e)
        {
            // Every numeric box and NrCrt share this handler, which moves the caret to the end of
            // the text.
            TextBox textBox = (TextBox)sender;
            textBox.SelectionStart = textBox.TextLength;
        }
    }
}
