/*
 * Edits one LII_Date row in a modal dialog. The constructor creates a detached row, and Load adds
 * it to the form's own dataset so the binding source shows it and the bound controls edit it. The
 * caller sets the lookup tables (zones, batch locations, batch list) before the form loads, and
 * Load binds them to the combos. Batch, material, isotope and installation fields are read-only
 * and are filled through a picker dialog. Confirming writes the location code and ends the row's
 * edit so the caller can read the committed values.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Windows.Forms;

namespace RensaVio.Dosare.LII
{
    public partial class LII_DateRecord : Form
    {
        /// <summary>
        /// Read only by ValidareControale: the NrCrt box is editable only when both this flag and
        /// NrCrtBlocked are false. For example, Adaugare = true disables it whatever NrCrtBlocked
        /// holds.
        /// </summary>
        public bool Adaugare;
        public bool NrCrtBlocked;

        //=========================================
        // Proprietati
        //=========================================

        private System.Guid idLII_Date;
        /// <summary>
        /// Each property here only stores and returns its field, with no validation or change
        /// notification; the edited values live in the bound row.
        /// </summary>
        public System.Guid IdLII_Date { get => idLII_Date; set => idLII_Date = value; }

        private System.Guid idLII_Header;
        public System.Guid IdLII_Header { get => idLII_Header; set => idLII_Header = value; }

        private int nrCrt;
        public int NrCrt { get => nrCrt; set => nrCrt = value; }

        private int batchNo;
        public int BatchNo { get => batchNo; set => batchNo = value; }

        private string batchLocationCode;
        public string BatchLocationCode { get => batchLocationCode; set => batchLocationCode = value; }

        private string batch;
        public string Batch { get => batch; set => batch = value; }

        private string instalatieDenumire;
        public string InstalatieDenumire { get => instalatieDenumire; set => instalatieDenumire = value; }

        private string instalatieSeriaNumar;
        public string InstalatieSeriaNumar { get => instalatieSeriaNumar; set => instalatieSeriaNumar = value; }

        private string tipMN;
        public string TipMN { get => tipMN; set => tipMN = value; }

        private string codCategorieMaterial;
        public string CodCategorieMaterial { get => codCategorieMaterial; set => codCategorieMaterial = value; }

        private decimal items;
        public decimal Items { get => items; set => items = value; }

        private decimal elementWeight;
        public decimal ElementWeight { get => elementWeight; set => elementWeight = value; }

        private decimal fissileWeight;
        public decimal FissileWeight { get => fissileWeight; set => fissileWeight = value; }

        private string isotope;
        public string Isotope { get => isotope; set => isotope = value; }

        private bool inAfaraLocatiei;
        public bool InAfaraLocatiei { get => inAfaraLocatiei; set => inAfaraLocatiei = value; }

        private string mBATo;
        public string MBATo { get => mBATo; set => mBATo = value; }

        private string comment;
        public string Comment { get => comment; set => comment = value; }

        private DataRow recordRow;
        /// <summary>
        /// The row that Load adds to the table and the binding source then shows. It holds the
        /// constructor's new row unless it is replaced before Load runs.
        /// </summary>
        public DataRow RecordRow { get => recordRow; set => recordRow = value; }

        private DS_LII.GetBatchListForLiiDataTable dT_GetBatchListForLii;
        public DS_LII.GetBatchListForLiiDataTable DT_GetBatchListForLii { get => dT_GetBatchListForLii; set => dT_GetBatchListForLii = value; }

        private DS_LII.GetZonaDataTable dT_Zona;

        public DS_LII.GetZonaDataTable DT_Zona
        {
            get { return dT_Zona; }
            set { dT_Zona = value; }
        }

        private DS_LII.GetBTCLocationListDataTable dT_BatchLocationList;

        public DS_LII.GetBTCLocationListDataTable DT_BatchLocationList
        {
            get { return dT_BatchLocationList; }
            set { dT_BatchLocationList = value; }
        }

        private List<string> list_TipMN;

        public List<string> List_TipMN
        {
            get { return list_TipMN; }
            set { list_TipMN = value; }
        }

        private string formulaChimica;

        public string FormulaChimica
        {
            get { return formulaChimica; }
            set { formulaChimica = value; }
        }

        private string elementWeightPerItem;

        public string ElementWeightPerItem
        {
            get { return elementWeightPerItem; }
            set { elementWeightPerItem = value; }
        }

        private string totalElementWeightPerLot;

        public string TotalElementWeightPerLot
        {
            get { return totalElementWeightPerLot; }
            set { totalElementWeightPerLot = value; }
        }

        private string elementWeightPerEachItem;

        public string ElementWeightPerEachItem
        {
            get { return elementWeightPerEachItem; }
            set { elementWeightPerEachItem = value; }
        }

        private string caracteristiciMaterialNuclear;

        public string CaracteristiciMaterialNuclear
        {
            get { return caracteristiciMaterialNuclear; }
            set { caracteristiciMaterialNuclear = value; }
        }


        public LII_DateRecord()
        {
            InitializeComponent();
            // NewRow gives a row with the LII_Date schema that is not yet in the table; it is
            // added in Load.
            recordRow = dS_LII.LII_Date.NewRow();
            // Runs before the caller can set Adaugare or NrCrtBlocked, so Load runs the rules
            // again once those are set.
            ValidareControale();
        }

        private void LII_DateRecord_Load(object sender, EventArgs e)
        {            
            LoadCombo();            
            // The binding source's DataMember is LII_Date, so adding the row here is what makes it
            // the current record. ResetBindings(false) then refreshes the bound controls; false
            // signals that only data changed, not the schema.
            dS_LII.LII_Date.Rows.Add(recordRow);  
            
            bS_LII_Date.ResetBindings(false);


            ValidareControale();
        }


        private void ValidareControale()
        {
            nrCrtTextBox.Enabled = !this.Adaugare & !this.NrCrtBlocked;
            isotopeTextBox.Enabled = false;
            fissileWeightTextBox.Enabled = false;            

            // The zone is chosen only for a line outside the location.
            mBAToComboBox.Enabled = inAfaraLocatieiCheckBox.Checked;
            if (! inAfaraLocatieiCheckBox.Checked)
            {
                // Clears the value mapping while the zone cannot be chosen.
                mBAToComboBox.ValueMember = String.Empty;
            }

            // Both fields are read-only and are filled only by the picker, so Confirm stays
            // disabled until a batch is chosen. For example, batch "X" with an empty material
            // category keeps it disabled.
            if (batchTextBox.TextLength > 0 & codCategorieMaterialTextBox.TextLength > 0)
            {
                b_Confirmare.Enabled = true;
            }
            else
            {
                b_Confirmare.Enabled = false;
            }
        }

        private void LoadCombo()
        {
            // A null or empty zone table leaves the combo without a data source. Display and value
            // are both the Zona column, so the bound Text carries the zone name into MBATo.
            if (dT_Zona != null && dT_Zona.Count > 0)
            {
                mBAToComboBox.DataSource = dT_Zona;
                mBAToComboBox.DisplayMember = "Zona";
                mBAToComboBox.ValueMember = "Zona";
            }

            if (dT_BatchLocationList != null && dT_BatchLocationList.Count > 0)
            {
                // Only a non-empty location list replaces the designer's binding of this combo to
                // the form's own location table, which is empty.
                batchLocationCodeComboBox.DataSource = dT_BatchLocationList;
                batchLocationCodeComboBox.DisplayMember = "BatchLocationCode";
                batchLocationCodeComboBox.ValueMember = "BatchLocationCode";
            }            
        }



        private void b_GetBatch_Click(object sender, EventArgs e)
        {
            using (BatchListForm form = new BatchListForm())
            {
                // The picker gets a copy, so filtering or edits inside it leave the caller's batch
                // table untouched.
                form.DT_GetBatchListForLii = (DS_LII.GetBatchListForLiiDataTable)dT_GetBatchListForLii.Copy();
                form.Batch = batchTextBox.Text.Trim();
                // Passes the current row's TipMN to the picker along with the trimmed batch text.
                form.TipMN = (string)((DataRowView)bS_LII_Date.Current)["TipMN"];
                // Only a code chosen in the picker is offered for confirmation; a cancelled picker
                // changes nothing.
                if ( form.ShowDialog(this) == System.Windows.Forms.DialogResult.OK &&
                     MessageBox.Show("Confirmati alegerea facuta?", "Confirmare operatie", MessageBoxButtons.OKCancel) == System.Windows.Forms.DialogResult.OK )
                {
                    DataRowView recordView = (DataRowView)bS_LII_Date.Current;
                    recordView["Batch"] = form.Batch.Trim();
                    recordView["CodCategorieMaterial"] = form.CodCategorieMaterial.Trim();
                    recordView["Isotope"] = form.CodIzotop;
                    recordView["InstalatieDenumire"] = form.InstalatieDenumire;
                    recordView["InstalatieSeriaNumar"] = form.InstalatieSeriaNumar;                

                    // The text boxes are set directly as well as the row because ValidareControale
                    // checks the boxes' TextLength, not the row. Batch and material are trimmed;
                    // isotope and installation values are copied as given.
                    batchTextBox.Text = form.Batch.Trim();
                    codCategorieMaterialTextBox.Text = form.CodCategorieMaterial.Trim();
                    isotopeTextBox.Text = form.CodIzotop;
                    instalatieDenumireTextBox.Text = form.InstalatieDenumire;
                    instalatieSeriaNumarTextBox.Text = form.InstalatieSeriaNumar;

                    ValidareControale();
                }
            }
        }



        private void TransferDate()
        {
            DataRowView recordView = (DataRowView)bS_LII_Date.Current;
            
            // The location is copied from the combo's visible text, trimmed, rather than relying
            // on the combo's own binding.
            recordView["BatchLocationCode"] = batchLocationCodeComboBox.Text.Trim();

            // EndEdit commits the pending edit of the current row, so values typed into the bound
            // fields reach the DataRow the caller reads.
            recordView.EndEdit();
        }


        private void b_Confirmare_Click(object sender, EventArgs e)
        {
            // The Confirm button carries DialogResult.OK, so the dialog closes after this handler
            // has committed the row. The Cancel button closes without calling TransferDate.
            TransferDate();
        }

        private void inAfaraLocatieiCheckBox_CheckedChanged(object sender, EventArgs e)
        {
            // Toggling the outside-location box re-runs the control rules: the zone combo is
            // enabled while it is checked, and its ValueMember reset when it is unchecked.
            ValidareControale();
        }

        /// <summary>
        /// Shared by the editable text boxes: on focus the caret is placed after the last character
        /// instead of leaving the text selected.
        /// </summary>
        private void TextBox_Enter(object sender, EventArgs e)
        {
            ((TextBox)sender).SelectionStart = ((TextBox)sender).TextLength;
        }
    }
}
