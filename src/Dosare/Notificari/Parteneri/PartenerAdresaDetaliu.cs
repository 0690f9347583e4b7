using System;
using System.Windows.Forms;
using System.Data;

namespace RensaVio.Dosare.Notificari.Parteneri
{
    public partial class PartenerAdresaDetaliu : Form
    {
        private DS_Notificari.GetZonaDataTable dT_Zona = null;
        private DataRow dR = null;

        public DS_Notificari.GetZonaDataTable DT_Zona
        {
            get { return dT_Zona; }
            set { dT_Zona = value; }
        }

        public DataRow DR
        {
            get { return dR; }
            set { dR = value; }
        }

        public PartenerAdresaDetaliu()
        {
            InitializeComponent();
            // Column defaults must be set before NewRow so the placeholder row starts with them.
            // The caller can replace this row through DR before the form loads.
            InitRowValues();
            dR = dS_PartenerAdresa.GetPartenerAdresa.NewRow();
        }

        private void PartenerAdresaDetaliu_Load(object sender, EventArgs e)
        {
            LoadCombos();
            // AddNew adds a row to the bound table. The controls edit this copy, and dR stays
            // unchanged until confirmation.
            DataRowView dR_Dest = (DataRowView)bS_GetPartenerAdresa.AddNew();
            // Every column of dR must also exist in GetPartenerAdresa, or the column indexer
            // throws.
            TransferDataRows(dR, dR_Dest);
        }

        /// <summary>
        /// Incarca valorile corespunzatoare din tabelele de conexiune
        /// </summary>
        private void LoadCombos()
        {
            // With a null or empty zone list the combo starts empty, but a zone can still be
            // typed.
            if (dT_Zona != null && dT_Zona.Rows.Count > 0)
            {
                // Inside this loop, dR is the zone row and hides the field of the same name.
                foreach (DataRow dR in dT_Zona.Rows)
                {
                    mBAComboBox.Items.Add((string)dR["Zona"]);
                }
            }
        }

        private void ValidareControale()
        {
            if (numeTextBox.TextLength > 0)
            {
                b_Confirmare.Enabled = true;
            }
            else
            {
                b_Confirmare.Enabled = false;
            }
        }

        private void TextBox_Enter(object sender, EventArgs e)
        {
            TextBox ctl = (TextBox)sender;
            ctl.SelectionStart = ctl.TextLength;
        }

        /// <summary>
        /// Functie care transfera datele de la un rand de date sursa catre unul destinatie
        /// </summary>
        /// <param name="dR_Sursa">Randul sursa</param>
        /// <param name="dR_Dest">Randul destinatie</param>
        private void TransferDataRows(DataRow dR_Sursa, DataRow dR_Dest)
        {
            foreach (DataColumn dataColumn in dR_Sursa.Table.Columns)
            {
                dR_Dest[dataColumn.ColumnName] = dR_Sursa[dataColumn.ColumnName];
            }
            dR_Dest.EndEdit();
        }

        /// <summary>
        /// Functie care transfera datele de la un rand de date sursa catre unul destinatie
        /// </summary>
        /// <param name="dR_Sursa">Randul sursa</param>
        /// <param name="dR_Dest">Randul destinatie</param>
        private void TransferDataRows(DataRow dR_Sursa, DataRowView dR_Dest)
        {
            foreach (DataColumn dataColumn in dR_Sursa.Table.Columns)
            {
                dR_Dest[dataColumn.ColumnName] = dR_Sursa[dataColumn.ColumnName];
            }
            dR_Dest.EndEdit();
        }

        /// <summary>
        /// Functie care transfera datele de la un rand de date sursa catre unul destinatie
        /// </summary>
        /// <param name="dR_Sursa">Randul sursa</param>
        /// <param name="dR_Dest">Randul destinatie</param>
        private void TransferDataRows(DataRowView dR_Sursa, DataRow dR_Dest)
        {
            // This loops over the destination's columns, so each of them must exist in the source
            // view.
            foreach (DataColumn dataColumn in dR_Dest.Table.Columns)
            {
                dR_Dest[dataColumn.ColumnName] = dR_Sursa[dataColumn.ColumnName];
            }
            dR_Dest.EndEdit();
        }

        /// <summary>
        /// Functie care transfera datele din controale in randul de date principal
        /// </summary>
        private void TransferDate()
        {
            DataRowView dR_Dest = (DataRowView)bS_GetPartenerAdresa.Current;
            // The zone is written explicitly and trimmed before committing, so the copy into dR
            // carries this text.
            dR_Dest["MBA"] = mBAComboBox.Text.Trim();
            // This commits the pending edit so the copy below reads the edited values.
            dR_Dest.EndEdit();
            TransferDataRows(dR_Dest, dR);
        }

        private void b_Confirmare_Click(object sender, EventArgs e)
        {
            // Cancel never reaches this copy, so the caller's record keeps its earlier values.
            TransferDate();
            DialogResult = DialogResult.OK;
            Close();
        }

        /// <summary>
        /// Se initializeaza valorile pentru un rand de date
        /// </summary>
        private void InitRowValues()
        {
            using (RensaVio.InitValues.InitRowValues initRowValues = new RensaVio.InitValues.InitRowValues())
            {
                initRowValues.DTColumnsDefaultValues(dS_PartenerAdresa.GetPartenerAdresa);
            }
        }
    }
}
