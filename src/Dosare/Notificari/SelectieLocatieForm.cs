/*
 * Shows a read-only grid of locations that the caller supplies through DT and opens on the row
 * whose code matches BatchLocationCode. When the form closes, it writes the current row's code
 * back into BatchLocationCode for the caller to read.
 */
using Newtonsoft.Json;
using System;
using System.Data;
using System.Net.Http;
using System.Windows.Forms;
using RensaVio.Dosare.Notificari.DS_NotificariTableAdapters;

namespace RensaVio.Dosare.Notificari
{
    public partial class SelectieLocatieForm : Form
    {
        #region Variables
        /// <summary>
        /// When this is null, the grid stays empty.
        /// </summary>
        private DS_Notificari.GetBTCLocationListDataTable dT;
        /// <summary>
        /// Holds the starting code on entry and the chosen code after closing.
        /// </summary>
        private string batchLocationCode = string.Empty;
        #endregion Variables

        #region Properties
        public string BatchLocationCode
        {
            get { return batchLocationCode; }
            set { batchLocationCode = value; }
        }

        public DS_Notificari.GetBTCLocationListDataTable DT
        {
            get { return dT; }
            set { dT = value; }
        }

        #endregion Properties
        #region Constructors

        public SelectieLocatieForm()
        {
            InitializeComponent();
        }

        #endregion Constructors

        #region Private Methods
        private void SelectieLocatieForm_Load(object sender, EventArgs e)
        {
            if (this.dT != null)
            {
                this.dS_Notificari.GetBTCLocationList.Merge(this.dT);
                this.dGV_GetBTCLocationList.Refresh();
                // Opens on the location given in BatchLocationCode.
                this.InitPositions();
            }
        }

        private void InitPositions()
        {
            if (this.bS_GetBTCLocationList.Count > 0)
            {
                // Find returns the first matching index or -1. Only the search value is trimmed,
                // so "A1 " finds a stored "A1" but not the reverse.
                int index = this.bS_GetBTCLocationList.Find("BatchLocationCode", this.batchLocationCode.Trim());
                if (index > -1)
                {
                    this.bS_GetBTCLocationList.Position = index;
                }
            }
        }

        private void TransferDate()
        {
            // With no rows, the code passed in is kept unchanged.
            if (this.bS_GetBTCLocationList.Count > 0)
            {
                DataRowView row = ((DataRowView)this.bS_GetBTCLocationList.Current);
                this.batchLocationCode = (string)row["BatchLocationCode"];
            }
        }

        private void SelectieLocatieForm_FormClosing(object sender, FormClosingEventArgs e)
        {
            // Runs on every close, including the window's close button, so the result is always
            // the current row.
            TransferDate();
        }
        #endregion Private Methods
    }
}
