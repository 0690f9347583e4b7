/*
 * Edits one chemical-compound row of the LII_Date table through controls bound to it. The
 * constructor makes a new row from that table's schema. Load fills the zone and location lists
 * from the tables the caller supplied, adds the row to the table and rebinds, so the controls show
 * that row. The code-picker button writes batch, material, isotope and installation values into
 * the row and the text boxes. Confirm commits the location code and ends the edit.
 * ValidareControale recomputes which controls are enabled or read-only after each of these steps.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Windows.Forms;

namespace RensaVio.Dosare.LII
{
    // ReSharper disable once InconsistentNaming
    public partial class LII_DateCompusiRecord : Form
    {
        /// <summary>
        /// Read only by ValidareControale. The constructor's call to it runs before a caller can
        /// set these, so they first take effect when Load runs it again.
        /// </summary>
        public bool Adaugare;
        public bool NrCrtBlocked;

        private Guid idLII_Date;
        private Guid idLII_Header;
        private int nrCrt;
        private int batchNo;
        private string batchLocationCode;
        private string batch;
        private string instalatieDenumire;
        private string instalatieSeriaNumar;
        private string tipMN;
        private string codCategorieMaterial;
        private decimal items;
        private decimal elementWeight;
        private decimal fissileWeight;
        private string isotope;
        private bool inAfaraLocatiei;
        private string mBATo;
        private string comment;

        private string formulaChimica;
        private string elementWeightPerItem;
        private string totalElementWeightPerLot;
        private string elementWeightPerEachItem;
        private string caracteristiciMaterialNuclear;

        /// <summary>
        /// Made detached in the constructor and added to LII_Date only at Load, so the row held
        /// here when the form loads is the one that gets bound.
        /// </summary>
        private DataRow recordRow;

        /// <summary>
        /// Supplied by the caller before Load. The batch table must be set before the picker button
        /// is used, because it is copied unconditionally there.
        /// </summary>
        private DS_LII.GetBatchListForLiiDataTable dT_GetBatchListForLii;
        private DS_LII.GetZonaDataTable dT_Zona;
        private DS_LII.GetBTCLocationListDataTable dT_BatchLocationList;
        private List<string> list_TipMN;

        public Guid IdLII_Date
        {
            get { return idLII_Date; }
            set { idLII_Date = value; }
        }

        public Guid IdLII_Header
        {
            get { return idLII_Header; }
            set { idLII_Header = value; }
        }

        public int NrCrt
        {
            get { return nrCrt; }
            set { nrCrt = value; }
        }

        public int BatchNo
        {
            get { return batchNo; }
            set { batchNo = value; }
        }

        public string BatchLocationCode
        {
            get { return batchLocationCode; }
            set { batchLocationCode = value; }
        }

        public string Batch
        {
            get { return batch; }
            set { batch = value; }
        }

        public string InstalatieDenumire
        {
            get { return instalatieDenumire; }
            set { instalatieDenumire = value; }
        }

        public string InstalatieSeriaNumar
        {
            get { return instalatieSeriaNumar; }
            set { instalatieSeriaNumar = value; }
        }

        public string TipMN
        {
            get { return tipMN; }
            set { tipMN = value; }
        }

        public string CodCategorieMaterial
        {
            get { return codCategorieMaterial; }
            set { codCategorieMaterial = value; }
        }

        public decimal Items
        {
            get { return items; }
            set { items = value; }
        }

        public decimal ElementWeight
        {
            get { return elementWeight; }
            set { elementWeight = value; }
        }

        public decimal FissileWeight
        {
            get { return fissileWeight; }
            set { fissileWeight = value; }
        }

        public string Isotope
        {
            get { return isotope; }
            set { isotope = value; }
        }

        public bool InAfaraLocatiei
        {
            get { return inAfaraLocatiei; }
            set { inAfaraLocatiei = value; }
        }

        public string MBATo
        {
            get { return mBATo; }
            set { mBATo = value; }
        }

        public string Comment
        {
            get { return comment; }
            set { comment = value; }
        }

        public DataRow RecordRow
        {
            get { return recordRow; }
            set { recordRow = value; }
        }

        public DS_LII.GetBatchListForLiiDataTable DT_GetBatchListForLii
        {
            set { dT_GetBatchListForLii = value; }
            get { return dT_GetBatchListForLii; }
        }

        public DS_LII.GetZonaDataTable DT_Zona
        {
            set { dT_Zona = value; }
            get { return dT_Zona; }
        }

        public DS_LII.GetBTCLocationListDataTable DT_BatchLocationList
        {
            set { dT_BatchLocationList = value; }
            get { return dT_BatchLocationList; }
        }

        public List<string> List_TipMN
        {
            get { return list_TipMN; }
            set { list_TipMN = value; }
        }

        public string FormulaChimica
        {
            get { return formulaChimica; }
            set { formulaChimica = value; }
        }

        public string ElementWeightPerItem
        {
            get { return elementWeightPerItem; }
            set { elementWeightPerItem = value; }
        }

        public string TotalElementWeightPerLot
        {
            get { return totalElementWeightPerLot; }
            set { totalElementWeightPerLot = value; }
        }

        public string ElementWeightPerEachItem
        {
            get { return elementWeightPerEachItem; }
            set { elementWeightPerEachItem = value; }
        }

        public string CaracteristiciMaterialNuclear
        {
            get { return caracteristiciMaterialNuclear; }
            set { caracteristiciMaterialNuclear = value; }
        }

        #region Constructors

        public LII_DateCompusiRecord()
        {
            InitializeComponent();
            // Only the schema comes from LII_Date here; the row joins the table in the Load
            // handler.
            recordRow = dS_LII.LII_Date.NewRow();
            ValidareControale();
        }

        #endregion

        #region Eveniment-Load

        private void LII_DateCompusiRecord_Load(object sender, EventArgs e)
        {
            LoadCombo();
            // Adding the row before ResetBindings makes it the current item of bS_LII_Date, which
            // every later cast of Current to DataRowView relies on.
            dS_LII.LII_Date.Rows.Add(recordRow);
            bS_LII_Date.ResetBindings(false);
            ValidareControale();
        }

        #endregion

        #region Validarea Controalelor

        private void ValidareControale()
        {
            // Sequence-number editing is allowed only when both flags are false; for example,
            // Adaugare true disables it whatever NrCrtBlocked holds.
            nrCrtTextBox.Enabled = !Adaugare & !NrCrtBlocked;

            // An isotope code that is empty or only spaces leaves nothing to weigh, so the fissile
            // weight cannot be typed.
            fissileWeightTextBox.ReadOnly = isotopeTextBox.Text.Trim().Length <= 0;


            // The zone is chosen only for a line outside the location.
            mBAToComboBox.Enabled = inAfaraLocatieiCheckBox.Checked;
            if (!inAfaraLocatieiCheckBox.Checked)
            {
                // Clearing ValueMember when the box is unticked leaves the combo without a value
                // key while it is disabled.
                mBAToComboBox.ValueMember = string.Empty;
            }

            // TextLength counts untrimmed text, so a batch of "B1" with an empty material code
            // keeps Confirm disabled, while text of spaces alone would enable it.
            if (batchTextBox.TextLength > 0 & codCategorieMaterialTextBox.TextLength > 0)
            {
                b_Confirmare.Enabled = true;
            }
            else
            {
                b_Confirmare.Enabled = false;
            }
        }

        #endregion

        #region Combobox

        /// <summary>
        /// Each list is bound only when its table is non-null and has rows; otherwise the location
        /// combo keeps the data source set in the designer and the zone combo has none.
        /// </summary>
        private void LoadCombo()
        {
            // ReSharper disable once UseNullPropagation
            if (dT_Zona != null && dT_Zona.Count > 0)
            {
                mBAToComboBox.DataSource = dT_Zona;
                mBAToComboBox.DisplayMember = "Zona";
                mBAToComboBox.ValueMember = "Zona";
            }

            // ReSharper disable once UseNullPropagation
            if (dT_BatchLocationList != null && dT_BatchLocationList.Count > 0)
            {
                batchLocationCodeComboBox.DataSource = dT_BatchLocationList;
                batchLocationCodeComboBox.DisplayMember = "BatchLocationCode";
                batchLocationCodeComboBox.ValueMember = "BatchLocationCode";
            }
        }

        #endregion

        #region Buton-Click

        private void b_GetBatch_Click(object sender, EventArgs e)
        {
            using (BatchListForm frm = new BatchListForm())
            {
                // The picker gets a copy, so changes it makes to its table do not reach the table
                // this form holds.
                frm.DT_GetBatchListForLii = (DS_LII.GetBatchListForLiiDataTable) dT_GetBatchListForLii.Copy();
                frm.Batch = batchTextBox.Text.Trim();
                // The current batch and the row's material type are passed so the picker can start
                // from them.
                frm.TipMN = (string) ((DataRowView) bS_LII_Date.Current)["TipMN"];
                // The question is asked only when a code was chosen; a cancelled picker changes
                // nothing.
                if (frm.ShowDialog(this) == DialogResult.OK &&
                    MessageBox.Show("Confirmati alegerea facuta?", "Confirmare operatie",
                        MessageBoxButtons.OKCancel) ==
                    DialogResult.OK)
                {
                    // Values go both into the bound row and into the text boxes, so the form shows
                    // the new codes at once.
                    DataRowView rowView = (DataRowView) bS_LII_Date.Current;

                    rowView["Batch"] = frm.Batch.Trim();
                    rowView["CodCategorieMaterial"] = frm.CodCategorieMaterial.Trim();
                    rowView["Isotope"] = frm.CodIzotop;
                    rowView["InstalatieDenumire"] = frm.InstalatieDenumire;
                    rowView["InstalatieSeriaNumar"] = frm.InstalatieSeriaNumar;

                    batchTextBox.Text = frm.Batch.Trim();
                    codCategorieMaterialTextBox.Text = frm.CodCategorieMaterial.Trim();

                    // The fissile weight is touched only when the isotope actually changes. If the
                    // new code is empty, the weight text becomes 0 formatted with N3, such as
                    // "0.000", before the next validation makes that box read-only.
                    if (!isotopeTextBox.Text.Trim().Equals(frm.CodIzotop.Trim()))
                    {
                        if (frm.CodIzotop.Trim().Length == 0)
                        {
                            fissileWeightTextBox.Text = 0.ToString("N3");
                        }
                        isotopeTextBox.Text = frm.CodIzotop.Trim();
                    }

                    instalatieDenumireTextBox.Text = frm.InstalatieDenumire;
                    instalatieSeriaNumarTextBox.Text = frm.InstalatieSeriaNumar;

                    ValidareControale();
                }
            }
        }
        
        /// <summary>
        /// Copies the location combo's shown text, trimmed, into the row, then ends the edit so
        /// everything written through the row view is committed to the row.
        /// </summary>
        private void TransferDate()
        {
            DataRowView rowView = (DataRowView) bS_LII_Date.Current;
            
            rowView["BatchLocationCode"] = batchLocationCodeComboBox.Text.Trim();

            rowView.EndEdit();
        }

        /// <summary>
        /// Confirm's DialogResult is OK, so the form closes after this commit; Cancel closes
        /// without calling TransferDate.
        /// </summary>
        private void b_Confirmare_Click(object sender, EventArgs e)
        {
            TransferDate();
        }
        
        /// <summary>
        /// Ticking or unticking the box re-runs validation, which enables or disables the zone
        /// combo.
        /// </summary>
        private void inAfaraLocatieiCheckBox_CheckedChanged(object sender, EventArgs e)
        {
            ValidareControale();
        }

        /// <summary>
        /// Entering a text box by tab selects all of its text; moving the caret to the end makes
        /// typing append instead of replacing the value.
        /// </summary>
        private void TextBox_Enter(object sender, EventArgs e)
        {
            ((TextBox) sender).SelectionStart = ((TextBox) sender).TextLength;
        }

        #endregion
    }
}
