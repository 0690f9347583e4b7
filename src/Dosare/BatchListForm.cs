using System;
using System.Data;
using System.Windows.Forms;

namespace RensaVio.Dosare
{
    /// <summary>
    /// Picks a code from the holder's batch list. The inventory lines and the notification lines
    /// both use it; after it closes, however it was closed, the properties hold the current row's
    /// values and are never null.
    /// </summary>
    public partial class BatchListForm : Form
    {
        #region Variables
        private DataView dV;
        private string batch = string.Empty;
        private string instalatieDenumire = string.Empty;
        private string instalatieSeriaNumar = string.Empty;
        private string tipMN = string.Empty;
        private string codCategorieMaterial = string.Empty;
        private string codIzotop = string.Empty;
        #endregion Variables

        #region Properties
        /// <summary>
        /// The rows to choose from; only those of TipMN are listed when TipMN is set.
        /// </summary>
        public DataTable DT_GetBatchListForLii { get; set; }

        /// <summary>
        /// Set before showing the form to open on that code; read after closing.
        /// </summary>
        public string Batch
        {
            get { return batch; }
            set { batch = value ?? string.Empty; }
        }

        public string TipMN
        {
            get { return tipMN; }
            set { tipMN = value ?? string.Empty; }
        }

        public string InstalatieDenumire
        {
            get { return instalatieDenumire; }
        }

        public string InstalatieSeriaNumar
        {
            get { return instalatieSeriaNumar; }
        }

        public string CodCategorieMaterial
        {
            get { return codCategorieMaterial; }
        }

        public string CodIzotop
        {
            get { return codIzotop; }
        }
        #endregion Properties

        #region Constructors
        public BatchListForm()
        {
            InitializeComponent();
        }
        #endregion Constructors

        #region Private Methods
        private void BatchListForm_Load(object sender, EventArgs e)
        {
            if (DT_GetBatchListForLii == null)
            {
                return;
            }

            dV = new DataView(DT_GetBatchListForLii);
            if (tipMN.Trim().Length > 0)
            {
                dV.RowFilter = "TipMN = '" + tipMN.Trim().Replace("'", "''") + "'";
            }
            dGV_BatchList.DataSource = dV;

            for (int i = 0; i < dV.Count; i++)
            {
                if (Convert.ToString(dV[i]["Batch"]).Trim() == batch.Trim())
                {
                    dGV_BatchList.CurrentCell = dGV_BatchList.Rows[i].Cells[0];
                    break;
                }
            }
        }

        private void TransferDate()
        {
            if (dGV_BatchList.CurrentRow == null)
            {
                return;
            }

            DataRowView row = (DataRowView)dGV_BatchList.CurrentRow.DataBoundItem;
            batch = Convert.ToString(row["Batch"]);
            instalatieDenumire = Convert.ToString(row["InstalatieDenumire"]);
            instalatieSeriaNumar = Convert.ToString(row["InstalatieSeriaNumar"]);
            tipMN = Convert.ToString(row["TipMN"]);
            codCategorieMaterial = Convert.ToString(row["CodCategorieMaterial"]);
            codIzotop = Convert.ToString(row["CodIzotop"]);
        }

        private void dGV_BatchList_CellDoubleClick(object sender, DataGridViewCellEventArgs e)
        {
            if (e.RowIndex >= 0)
            {
                DialogResult = DialogResult.OK;
            }
        }

        private void BatchListForm_FormClosing(object sender, FormClosingEventArgs e)
        {
            TransferDate();
        }
        #endregion Private Methods
    }
}
