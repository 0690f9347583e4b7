/*
 * Dialog for the header of a movement notification. The caller fills the public properties before
 * showing it: the zone and location tables, the dates, the shipper and receiver details, and the
 * mode flags. On Load the form fills both zone lists from DT_Zona, copies the stored values into
 * the controls, and then enables or locks them according to the mode. The shipper and receiver can
 * be filled from a location lookup (SelectieLocatieForm, then an HTTP call to
 * GetAdresaActivaByLocation through Program.WSHttpClient), and the receiver can also be filled
 * from PartenerAdresaForm. The confirm button carries DialogResult.OK and first runs TransferDate,
 * which copies every control back into the backing fields. The cancel button carries
 * DialogResult.Cancel and copies nothing, so the caller's values stay as given.
 */
using System;
using System.Data;
using System.Reflection;
using System.Windows.Forms;
using System.Net.Http;
using System.Net.Http.Headers;
using Newtonsoft.Json;
using System.Text;
using System.Collections.Generic;
using System.Data.SqlClient;
using RensaVio.InitValues;
using RensaVio.Models;
using RensaVio.Dosare.Notificari.Parteneri;


namespace RensaVio.Dosare.Notificari
{
    //#################################

    public partial class Notificare : Form
    {
        //#################################
        public DataRow RecordRow;
        /// <summary>
        /// Zone rows. Each row's "Zona" string becomes an item in both zone combos, and a copy is
        /// handed to PartenerAdresaForm, so this must be assigned through DT_Zona before the form
        /// loads.
        /// </summary>
        DS_Notificari.GetZonaDataTable dT_Zona;
        /// <summary>
        /// Location list supplied by the caller. Each location dialog receives its own Copy, so
        /// nothing done inside that dialog changes this table.
        /// </summary>
        DS_Notificari.GetBTCLocationListDataTable dT_BatchLocationList;
        DS_Notificari.GetBatchListForLiiDataTable dT_GetBatchListForLii;
        /// <summary>
        /// Scratch table owned by the form. LoadDate refills it on every lookup, and
        /// CompletareAdresaShipper and CompletareAdresaReceiver read its first row.
        /// </summary>
        DS_Notificari.GetAdresaActivaByLocationDataTable dT_GetAdresaActivaByLocation = new DS_Notificari.GetAdresaActivaByLocationDataTable();

        //#################################

        bool adaugareInCurs;
        bool s_Extern;
        bool r_Extern;
        /// <summary>
        /// iesire picks the entry or exit wording of the header in BindControls. transferIntern
        /// decides which receiver picker button is enabled. inregistrareBlocata switches the form
        /// to its locked, read-only mode.
        /// </summary>
        bool iesire;
        bool transferIntern;
        bool inregistrareBlocata;

        //#################################

        public bool AdaugareInCurs
        {
            get { return adaugareInCurs; }
            set { adaugareInCurs = value; }
        }

        Guid idNotificare = Guid.Empty;
        public Guid IdNotificare
        {
            get { return idNotificare; }
            set { idNotificare = value; }
        }

        /// <summary>
        /// Dates default to DateTimePicker.MinimumDateTime, which the pickers treat as "no date"
        /// and show blank. A blank picker hands the same value back to these fields through
        /// TransferDate.
        /// </summary>
        DateTime dataMiscarii = DateTimePicker.MinimumDateTime.Date;
        public DateTime DataMiscarii
        {
            get { return dataMiscarii; }
            set { dataMiscarii = value; }
        }
        /// <summary>
        /// Shown trimmed in d_TipMiscare, and GetPartenerAdresa switches on that displayed text to
        /// filter the partner list.
        /// </summary>
        string tipMiscare = string.Empty;
        public string TipMiscare
        {
            get { return tipMiscare; }
            set { tipMiscare = value; }
        }

        /// <summary>
        /// Zone of each side. In add mode BindControls ignores both and puts the fixed "WRMZ" into
        /// the two combos; otherwise they are shown as given. On confirm both receive the trimmed
        /// combo text.
        /// </summary>
        string mBAFrom = string.Empty;
        public string MBAFrom
        {
            get { return mBAFrom; }
            set { mBAFrom = value; }
        }
        string mBATo = string.Empty;
        public string MBATo
        {
            get { return mBATo; }
            set { mBATo = value; }
        }
        string docTransport = string.Empty;
        public string DocTransport
        {
            get { return docTransport; }
            set { docTransport = value; }
        }
        string pVPredarePrimire = string.Empty;
        public string PVPredarePrimire
        {
            get { return pVPredarePrimire; }
            set { pVPredarePrimire = value; }
        }
        string autorizatie = string.Empty;
        public string Autorizatie
        {
            get { return autorizatie; }
            set { autorizatie = value; }
        }
        //#################################
        string s_Nume = string.Empty;
        public string S_Nume
        {
            get { return s_Nume; }
            set { s_Nume = value; }
        }
        /// <summary>
        /// Besides filling d_S_BatchLocationCode, this code is appended to the entry or exit header
        /// text built in BindControls.
        /// </summary>
        string s_BatchLocationCode = string.Empty;
        public string S_BatchLocationCode
        {
            get { return s_BatchLocationCode; }
            set { s_BatchLocationCode = value; }
        }
        string s_Responsabil = string.Empty;
        public string S_Responsabil
        {
            get { return s_Responsabil; }
            set { s_Responsabil = value; }
        }
        DateTime s_Data = DateTimePicker.MinimumDateTime.Date;
        public DateTime S_Data
        {
            get { return s_Data; }
            set { s_Data = value; }
        }
        string r_Nume = string.Empty;
        public string R_Nume
        {
            get { return r_Nume; }
            set { r_Nume = value; }
        }
        string r_Responsabil = string.Empty;
        public string R_Responsabil
        {
            get { return r_Responsabil; }
            set { r_Responsabil = value; }
        }
        DateTime r_Data = DateTimePicker.MinimumDateTime.Date;
        public DateTime R_Data
        {
            get { return r_Data; }
            set { r_Data = value; }
        }
        //#################################
        string s_Judet = string.Empty;
        public string S_Judet
        {
            get { return s_Judet; }
            set { s_Judet = value; }
        }
        string s_Localitate = string.Empty;
        public string S_Localitate
        {
            get { return s_Localitate; }
            set { s_Localitate = value; }
        }
        string s_Comuna = string.Empty;
        public string S_Comuna
        {
            get { return s_Comuna; }
            set { s_Comuna = value; }
        }
        string s_Sat = string.Empty;
        public string S_Sat
        {
            get { return s_Sat; }
            set { s_Sat = value; }
        }
        string s_Adresa = string.Empty;
        public string S_Adresa
        {
            get { return s_Adresa; }
            set { s_Adresa = value; }
        }
        //#################################
        string s_Telefon = string.Empty;
        public string S_Telefon
        {
            get { return s_Telefon; }
            set { s_Telefon = value; }
        }
        string s_Fax = string.Empty;
        public string S_Fax
        {
            get { return s_Fax; }
            set { s_Fax = value; }
        }
        string s_email = string.Empty;
        public string S_email
        {
            get { return s_email; }
            set { s_email = value; }
        }
        public bool S_Extern
        {
            get { return s_Extern; }
            set { s_Extern = value; }
        }
        string s_Tara = string.Empty;
        public string S_Tara
        {
            get { return s_Tara; }
            set { s_Tara = value; }
        }
        //#################################
        string r_Judet = string.Empty;
        public string R_Judet
        {
            get { return r_Judet; }
            set { r_Judet = value; }
        }
        string r_Localitate = string.Empty;
        public string R_Localitate
        {
            get { return r_Localitate; }
            set { r_Localitate = value; }
        }
        string r_Comuna = string.Empty;
        public string R_Comuna
        {
            get { return r_Comuna; }
            set { r_Comuna = value; }
        }
        string r_Sat = string.Empty;
        public string R_Sat
        {
            get { return r_Sat; }
            set { r_Sat = value; }
        }
        string r_Adresa = string.Empty;
        public string R_Adresa
        {
            get { return r_Adresa; }
            set { r_Adresa = value; }
        }
        //#################################
        string r_Telefon = string.Empty;
        public string R_Telefon
        {
            get { return r_Telefon; }
            set { r_Telefon = value; }
        }
        string r_Fax = string.Empty;
        public string R_Fax
        {
            get { return r_Fax; }
            set { r_Fax = value; }
        }
        string r_email = string.Empty;
        public string R_email
        {
            get { return r_email; }
            set { r_email = value; }
        }
        string r_Tara = string.Empty;
        public string R_Tara
        {
            get { return r_Tara; }
            set { r_Tara = value; }
        }
        public bool R_Extern
        {
            get { return r_Extern; }
            set { r_Extern = value; }
        }
        //#################################
        string r_BatchLocationCode = string.Empty;
        public string R_BatchLocationCode
        {
            get { return r_BatchLocationCode; }
            set { r_BatchLocationCode = value; }
        }
        //#################################
        string explicatie = string.Empty;
        public string Explicatie
        {
            get { return explicatie; }
            set { explicatie = value; }
        }

        //#################################
        public bool Iesire
        {
            get { return iesire; }
            set { iesire = value; }
        }
        //#################################
        public bool TransferIntern
        {
            get { return transferIntern; }
            set { transferIntern = value; }
        }
        //#################################
        public bool InregistrareBlocata
        {
            get { return inregistrareBlocata; }
            set { inregistrareBlocata = value; }
        }
        /// <summary>
        /// Passed unchanged to PartenerAdresaForm when the receiver partner picker opens.
        /// </summary>
        Guid idRemoteUser = Guid.Empty;
        public Guid IdRemoteUser
        {
            get { return idRemoteUser; }
            set { idRemoteUser = value; }
        }
        //###################################

        public DS_Notificari.GetZonaDataTable DT_Zona
        {
            get { return dT_Zona; }
            set { dT_Zona = value; }
        }
        public DS_Notificari.GetBTCLocationListDataTable DT_BatchLocationList
        {
            get { return dT_BatchLocationList; }
            set { dT_BatchLocationList = value; }
        }
        public DS_Notificari.GetBatchListForLiiDataTable DT_GetBatchListForLii
        {
            get { return dT_GetBatchListForLii; }
            set { dT_GetBatchListForLii = value; }
        }

        public DS_Notificari DS_Notificari
        {
            get { return dS_Notificari; }
            set { dS_Notificari = value; }
        }



        //*******************************

        public Notificare()
        {
            InitializeComponent();
        }
        //*******************************

        private void Notificare_Load(object sender, EventArgs e)
        {

            // The order matters. The zone combos must hold their items before BindControls assigns
            // their Text. ValidareControale runs last, so the enabled and read-only states are
            // applied after the values are in place.
            LoadCombo();
            BindControls();
            this.Refresh();
            ValidareControale();

        }

        //*******************************
        private void LoadCombo()
        {
            ComboBoxZonaFill();
        }
        //*******************************
        private void ComboBoxZonaFill()
        {
            // Both lists are cleared and refilled from the same rows, so they always offer the
            // same zones in the same order.
            cB_MBAFrom.Items.Clear();
            cB_MBATo.Items.Clear();
            string cbValue = string.Empty;
            foreach (DataRow rw in dT_Zona.Rows)
            {
                cbValue = (string)rw["Zona"];
                cB_MBAFrom.Items.Add(cbValue);
                cB_MBATo.Items.Add(cbValue);
            }
        }

        //*******************************
        private void BindControls()
        {
            d_TipMiscare.Text = tipMiscare.Trim();
            // Example: iesire true and s_BatchLocationCode "L01" give "IESIRE DIN L01", while
            // iesire false with an empty code gives "INTRARE". The length test is made on the
            // untrimmed code, so a code of only spaces still takes the first branch.
            if (iesire == true)
            {
                if (s_BatchLocationCode.Length > 0)
                {
                    d_Iesire.Text = "IESIRE DIN " + s_BatchLocationCode.Trim();
                }
                else
                {
                    d_Iesire.Text = "IESIRE";
                }
            }
            else
            {
                if (s_BatchLocationCode.Length > 0)
                {
                    d_Iesire.Text = "INTRARE IN " + s_BatchLocationCode.Trim();
                }
                else
                {
                    d_Iesire.Text = "INTRARE";
                }
            }

            // Add mode clears the text boxes sitting directly on the form, fixes both zones to
            // "WRMZ", and then copies the stored values much as edit mode does. Edit mode instead
            // shows MBAFrom and MBATo in the zone combos.
            if (adaugareInCurs == true)
            {
                //*************************************************
                ControlsDefaultValues();
                //*************************************************
                cB_MBAFrom.Text = "WRMZ";
                cB_MBATo.Text = "WRMZ";

                d_DocTransport.Text = docTransport;
                d_PVPredarePrimire.Text = pVPredarePrimire;
                d_Autorizatie.Text = autorizatie;
                d_Explicatie.Text = explicatie.Trim();
                // Assigning a picker's Value fires its ValueChanged handler when the value
                // differs. That handler switches the picker to the blank custom format for
                // MinDate, or to Short for any other date.
                d_DataMiscarii.Value = dataMiscarii;

                //*************************************************
                d_S_Nume.Text = s_Nume;
                d_S_Responsabil.Text = s_Responsabil;
                d_S_Data.Value = s_Data;

                d_S_Judet.Text = s_Judet;
                d_S_Localitate.Text = s_Localitate;
                d_S_Comuna.Text = s_Comuna;
                d_S_Sat.Text = s_Sat;
                d_S_Adresa.Text = s_Adresa;

                d_S_Telefon.Text = s_Telefon;
                d_S_Fax.Text = s_Fax;
                d_S_email.Text = s_email;
                d_S_Tara.Text = s_Tara;
                cB_S_Extern.Checked = s_Extern;

                // Location codes sit in disabled, read-only boxes, so they change only through the
                // location pickers, the partner picker and the Anulare buttons.
                d_S_BatchLocationCode.Text = s_BatchLocationCode;
                //*************************************************

                //*************************************************
                d_R_Nume.Text = r_Nume;
                d_R_Responsabil.Text = r_Responsabil;
                d_R_Data.Value = r_Data;

                d_R_Judet.Text = r_Judet;
                d_R_Localitate.Text = r_Localitate;
                d_R_Comuna.Text = r_Comuna;
                d_R_Sat.Text = r_Sat;
                d_R_Adresa.Text = r_Adresa;

                d_R_Telefon.Text = r_Telefon;
                d_R_Fax.Text = r_Fax;
                d_R_email.Text = r_email;
                d_R_Tara.Text = r_Tara;
                cB_R_Extern.Checked = r_Extern;

                d_R_BatchLocationCode.Text = r_BatchLocationCode;
                //*************************************************
            }
            else
            {
                //*************************************************
                d_DataMiscarii.Value = dataMiscarii;
                cB_MBAFrom.Text = mBAFrom;
                cB_MBATo.Text = mBATo;

                d_DocTransport.Text = docTransport;
                d_PVPredarePrimire.Text = pVPredarePrimire;
                d_Autorizatie.Text = autorizatie;
                d_Explicatie.Text = explicatie.Trim();

                //*************************************************
                d_S_Nume.Text = s_Nume;
                d_S_Responsabil.Text = s_Responsabil;
                d_S_Data.Value = s_Data;

                d_S_Judet.Text = s_Judet;
                d_S_Localitate.Text = s_Localitate;
                d_S_Comuna.Text = s_Comuna;
                d_S_Sat.Text = s_Sat;
                d_S_Adresa.Text = s_Adresa;

                d_S_Telefon.Text = s_Telefon;
                d_S_Fax.Text = s_Fax;
                d_S_email.Text = s_email;
                d_S_Tara.Text = s_Tara;
                cB_S_Extern.Checked = s_Extern;

                d_S_BatchLocationCode.Text = s_BatchLocationCode;
                //*************************************************

                //*************************************************
                d_R_Nume.Text = r_Nume;
                d_R_Responsabil.Text = r_Responsabil;
                d_R_Data.Value = r_Data;

                d_R_Judet.Text = r_Judet;
                d_R_Localitate.Text = r_Localitate;
                d_R_Comuna.Text = r_Comuna;
                d_R_Sat.Text = r_Sat;
                d_R_Adresa.Text = r_Adresa;

                d_R_Telefon.Text = r_Telefon;
                d_R_Fax.Text = r_Fax;
                d_R_email.Text = r_email;
                d_R_Tara.Text = r_Tara;
                cB_R_Extern.Checked = r_Extern;

                d_R_BatchLocationCode.Text = r_BatchLocationCode;
                //*************************************************
            }
        }
        //*******************************
        private void ControlsDefaultValues()
        {
            // Walks only the form's direct children. It therefore reaches d_Explicatie,
            // d_Autorizatie, d_PVPredarePrimire and d_DocTransport, but not the boxes inside
            // gB_Shipper, gB_Receiver or their panels.
            foreach (Control ctrl in this.Controls)
            {
                if (ctrl is TextBox)
                {
                    ((TextBox)ctrl).Text = String.Empty;
                }
                if (ctrl is CheckBox)
                {
                    ((CheckBox)ctrl).Checked = false;
                }
            }
        }

        //*******************************
        private void TextBox_Enter(System.Object sender, System.EventArgs e)
        {
            ((TextBox)sender).SelectionStart = ((TextBox)sender).TextLength;
        }
        //*******************************
        private void ValidareControale()
        {
            // In editable mode the name and address fields of both sides, and both Extern boxes,
            // are disabled, so they are filled only by the pickers and cleared by the Anulare
            // buttons. The contact fields, the responsible persons and the dates stay editable.
            if (inregistrareBlocata == false)
            {
                d_R_Nume.Enabled = false;
                d_R_Comuna.Enabled = false;
                d_R_Judet.Enabled = false;
                d_R_Localitate.Enabled = false;
                d_R_Sat.Enabled = false;
                d_R_Tara.Enabled = false;
                d_R_Adresa.Enabled = false;
                cB_R_Extern.Enabled = false;

                d_S_Nume.Enabled = false;
                d_S_Comuna.Enabled = false;
                d_S_Judet.Enabled = false;
                d_S_Localitate.Enabled = false;
                d_S_Sat.Enabled = false;
                d_S_Tara.Enabled = false;
                d_S_Adresa.Enabled = false;
                cB_S_Extern.Enabled = false;
                // When transferIntern is false the receiver comes from the partner list through
                // b_Partener; otherwise it comes from the location list through b_R_Holder. The
                // shipper location button keeps its state either way.
                if (transferIntern == false)
                {
                    b_Partener.Enabled = true;
                    b_R_Holder.Enabled = false;
                }
                else
                {
                    b_Partener.Enabled = false;
                    b_R_Holder.Enabled = true;
                }

            }
            else
            {
                InvalidareControale();
            }
        }
        //*******************************
        private  void InvalidareControale()
        {
            // Matches exact types among the form's direct children only. It makes the four
            // top-level text boxes read-only and disables d_DataMiscarii, b_Anulare and
            // b_Confirmare. The group boxes are of type GroupBox, so their contents are left as
            // they were.
            foreach (Control ctrl in this.Controls)
            {
                if (ctrl.GetType().Equals(typeof(TextBox)))
                {
                    ((TextBox)ctrl).ReadOnly = true;
                }
                if (ctrl.GetType().Equals(typeof(ComboBox)))
                {
                    ctrl.Enabled = false;
                }
                if (ctrl.GetType().Equals(typeof(Button)))
                {
                    ctrl.Enabled = false;
                }
                if (ctrl.GetType().Equals(typeof(DateTimePicker)))
                {
                    ctrl.Enabled = false;
                }
                if (ctrl.GetType().Equals(typeof(CheckBox)))
                {
                    ctrl.Enabled = false;
                }
            }
            // Re-enabled after the loop so a locked notification can still be closed. Because
            // b_Anulare carries DialogResult.Cancel, closing through it skips TransferDate.
            b_Anulare.Enabled = true;
        }

        //*******************************
        private async void b_S_Holder_Click(object sender, EventArgs e)
        {
            // Shipper location pick. The dialog opens on the current code with a copy of the
            // location list, and nothing changes until the user confirms the returned code and the
            // address lookup succeeds.
            string BatchLocationCode = string.Empty;
            bool SelectAction = false;

            //************************************************

            using (SelectieLocatieForm SFrm = new SelectieLocatieForm())
            {
                SFrm.BatchLocationCode = d_S_BatchLocationCode.Text.Trim();
                SFrm.DT = (DS_Notificari.GetBTCLocationListDataTable)dT_BatchLocationList.Copy();
                SFrm.ShowDialog(this);
                // The confirmation box appears after ShowDialog however the dialog was closed, and
                // it shows the dialog's code even when that code is empty.
                if (MessageBox.Show("Selectie : " + SFrm.BatchLocationCode.Trim(), "Confirmare Selectie", MessageBoxButtons.OKCancel) == DialogResult.OK)
                {
                    SelectAction = true;
                    BatchLocationCode = SFrm.BatchLocationCode.Trim();
                }
            }

            //************************************************

            if (SelectAction & BatchLocationCode.Length > 0)
            {
                // The code and the address are shown only when LoadDate returns true, which means
                // the table holds a row for CompletareAdresaShipper to read. On false the previous
                // shipper values stay.
                if ( await LoadDate(BatchLocationCode) == true)
                {
                    d_S_BatchLocationCode.Text = BatchLocationCode;
                    CompletareAdresaShipper();
                }
            }

            // Re-applied after every pick so the enabled states match the current flags, including
            // the locked case.
            ValidareControale();
        }
        //*******************************
        private async void b_R_Holder_Click(object sender, EventArgs e)
        {
            // Same flow as the shipper pick. On success the receiver's name and address are
            // overwritten from the location's active address.
            string batchLocationCode = string.Empty;
            bool selectAction = false;

            //**************************************************

            using (SelectieLocatieForm SFrm = new SelectieLocatieForm())
            {
                SFrm.BatchLocationCode = d_R_BatchLocationCode.Text.Trim();
                SFrm.DT = (DS_Notificari.GetBTCLocationListDataTable)dT_BatchLocationList.Copy();
                SFrm.ShowDialog(this);
                if (MessageBox.Show("Selectie : " + SFrm.BatchLocationCode.Trim(), "Confirmare Selectie", MessageBoxButtons.OKCancel) == DialogResult.OK)
                {
                    selectAction = true;
                    batchLocationCode = SFrm.BatchLocationCode.Trim();
                }
            }

            //************************************************

            if (selectAction & batchLocationCode.Length > 0)
            {
                if (await LoadDate(batchLocationCode) == true)
                {
                    d_R_BatchLocationCode.Text = batchLocationCode;
                    CompletareAdresaReceiver();
                }
            }

            ValidareControale();
        }
        //*******************************
        private void CompletareAdresaShipper()
        {
            DataRow dR;

            // Row 0 exists because this runs only after LoadDate returned true, which requires a
            // non-empty table. Only the holder name and the address parts are taken; phone, fax,
            // email and Tara keep their current text.
            dR = dT_GetAdresaActivaByLocation.Rows[0];
            d_S_Nume.Text = (string)dR["Holder"];

            //*************************************************
            d_S_Judet.Text = (string)dR["Judet"];
            d_S_Localitate.Text = (string)dR["Localitate"];
            d_S_Comuna.Text = (string)dR["Comuna"];
            d_S_Sat.Text = (string)dR["Sat"];
            d_S_Adresa.Text = (string)dR["Adresa"];
            //*************************************************
        }
        //*******************************
        private void CompletareAdresaReceiver()
        {
            DataRow dR;

            // Same precondition as CompletareAdresaShipper: row 0 exists only because LoadDate
            // returned true. Only the name and address parts of the receiver are replaced.
            dR = dT_GetAdresaActivaByLocation.Rows[0];
            d_R_Nume.Text = (string)dR["Holder"];

            //*************************************************
            d_R_Judet.Text = (string)dR["Judet"];
            d_R_Localitate.Text = (string)dR["Localitate"];
            d_R_Comuna.Text = (string)dR["Comuna"];
            d_R_Sat.Text = (string)dR["Sat"];
            d_R_Adresa.Text = (string)dR["Adresa"];
            //*************************************************
        }
        //*******************************
        private void AnulareAdresaShipper()
        {
            // Clears the location code, the name and the address parts. Phone, fax and email are
            // left as they are, unlike in AnulareAdresaReceiver.
            d_S_BatchLocationCode.Text = string.Empty;
            d_S_Nume.Text = string.Empty;

            //*************************************************
            d_S_Judet.Text = string.Empty;
            d_S_Localitate.Text = string.Empty;
            d_S_Comuna.Text = string.Empty;
            d_S_Sat.Text = string.Empty;
            d_S_Adresa.Text = string.Empty;
        }
        //*******************************
        private void AnulareAdresaReceiver()
        {
            // Also empties the receiver's email, fax and phone, which PartenerAdresaForm may have
            // filled. Tara, Responsabil and the Extern box are kept.
            d_R_BatchLocationCode.Text = String.Empty;
            d_R_Nume.Text = String.Empty;

            //*************************************************
            d_R_Judet.Text = String.Empty;
            d_R_Localitate.Text = String.Empty;
            d_R_Comuna.Text = String.Empty;
            d_R_Sat.Text = String.Empty;
            d_R_Adresa.Text = String.Empty;

            d_R_email.Text = String.Empty;
            d_R_Fax.Text = String.Empty;
            d_R_Telefon.Text = String.Empty;
        }

        //************************************************
        private async System.Threading.Tasks.Task<bool> LoadDate(string BatchLocationCode)
        {
            // Shared by both location buttons. Example: the code " L01 " is trimmed and requested
            // as Notificari/Notificare/GetAdresaActivaByLocation/L01, a path relative to the
            // shared Program.WSHttpClient.
            bool RetValue = false;
            // Clears the address table before each lookup. On a local or SQL error its pending
            // changes are rolled back.
            dT_GetAdresaActivaByLocation.Rows.Clear();
            try
            {
                string apiPath = string.Empty;

                StringBuilder url = new StringBuilder("Notificari/Notificare/" + "GetAdresaActivaByLocation/");
                url.Append(BatchLocationCode.Trim());
                apiPath = url.ToString();

                // Awaited from async UI event handlers, so the form stays responsive during the
                // request and resumes on the UI thread to update the table and show messages.
                HttpResponseMessage response = await Program.WSHttpClient.GetAsync(apiPath);

                var data = new List<GetAdresaActivaByLocationModel>();
                // Returns true only when the status is success and at least one row was copied into
                // dT_GetAdresaActivaByLocation, as the callers read its first row. An empty list, or
                // a non-success status with the server's body, is shown and false is returned.
                if (response.IsSuccessStatusCode)
                {
                    string jsonStr = await response.Content.ReadAsStringAsync();
                    // The body is read as a JSON array of GetAdresaActivaByLocationModel objects;
                    // their property names must match the table's column names.
                    data = JsonConvert.DeserializeObject<List<GetAdresaActivaByLocationModel>>(jsonStr);
                     
                    
                    try
                    {
                        GetAdresaActivaModelRead(data, dT_GetAdresaActivaByLocation);
                         
                        RetValue = dT_GetAdresaActivaByLocation.Rows.Count > 0;
                        if (!RetValue) { MessageBox.Show("Locatia " + BatchLocationCode.Trim() + " nu are adresa activa"); }
                    }
                    catch (Exception ex)
                    {
                        // Rethrown to the outer handlers, which roll the table back and show the
                        // error, so LoadDate returns false when the copy fails.
                        throw ex;
                    }
                }
                else
                {     
                    string responseContent = await response.Content.ReadAsStringAsync();
                    MessageBox.Show("Eroare! StatusCode: " + response.StatusCode + " Reason: " + responseContent);
                }
            }
            catch (SqlException ex)
            {
                dT_GetAdresaActivaByLocation.RejectChanges();
                MessageBox.Show("Eroare de actualizare a datelor \n\n" + ex.Message);
            }
            catch (Exception ex)
            {
                dT_GetAdresaActivaByLocation.RejectChanges();
                MessageBox.Show("Eroare locala de actualizare a datelor \n\n" + ex.Message);
            }
            return RetValue;
        }


        //****************************************************************************
        private bool GetAdresaActivaModelRead(List<GetAdresaActivaByLocationModel> data, DataTable dT)
        {
            // Copies each model into a new row by reflection. Every public property of
            // GetAdresaActivaByLocationModel is written to the column with the same name, so the
            // table needs a column for each property. It returns true whenever it finishes;
            // failures surface as exceptions, and LoadDate judges success by the row count
            // instead.
            bool RetValue = false;

            // Cleared again here, so the table holds exactly the rows of this response, and an
            // empty list leaves it empty.
            dT.Rows.Clear();
            DataRow dR;

            // The property list is read once, outside the loop, since it is the same for every
            // item.
            PropertyInfo[] pi = typeof(GetAdresaActivaByLocationModel).GetProperties();

            foreach (GetAdresaActivaByLocationModel item in data)
            {
                dR = dT.NewRow();
                foreach (PropertyInfo p in pi)
                {
                    dR[p.Name] = p.GetValue(item);
                }
                dT.Rows.Add(dR);
            }

            RetValue = true;
            return RetValue;
        }
        //*******************************
        private void b_S_Anulare_Click(object sender, EventArgs e)
        {
            AnulareAdresaShipper();
        }
        //*******************************
        private void b_R_Anulare_Click(object sender, EventArgs e)
        {
            AnulareAdresaReceiver();
        }

        //*******************************

        private void d_DataMiscarii_KeyDown(object sender, KeyEventArgs e)
        {
            // Backspace or Delete blanks the picker by moving it to MinDate, and
            // d_DataMiscarii_ValueChanged then hides the value.
            if ((e.KeyCode == Keys.Back) | (e.KeyCode == Keys.Delete))
            {
                this.d_DataMiscarii.Value = this.d_DataMiscarii.MinDate;
            }
        }
        private void d_DataMiscarii_ValueChanged(object sender, EventArgs e)
        {
            // MinDate is the "no date" marker. The Custom format combined with the single-space
            // CustomFormat makes the box look empty, while any other value shows as a short date.
            if (d_DataMiscarii.Value == d_DataMiscarii.MinDate)
            {
                d_DataMiscarii.Format = DateTimePickerFormat.Custom;
            }
            else
            {
                d_DataMiscarii.Format = DateTimePickerFormat.Short;
            }
        }
        //*******************************

        private void d_S_Data_KeyDown(object sender, KeyEventArgs e)
        {
            // Same blanking rule as d_DataMiscarii, applied to the shipper date.
            if ((e.KeyCode == Keys.Back) | (e.KeyCode == Keys.Delete))
            {
                this.d_S_Data.Value = this.d_S_Data.MinDate;
            }
        }
        private void d_S_Data_ValueChanged(object sender, EventArgs e)
        {
            if (d_S_Data.Value == d_S_Data.MinDate)
            {
                d_S_Data.Format = DateTimePickerFormat.Custom;
            }
            else
            {
                d_S_Data.Format = DateTimePickerFormat.Short;
            }
        }

        //*******************************
        private void d_R_Data_KeyDown(object sender, KeyEventArgs e)
        {
            // Same blanking rule, applied to the receiver date.
            if ((e.KeyCode == Keys.Back) | (e.KeyCode == Keys.Delete))
            {
                this.d_R_Data.Value = this.d_R_Data.MinDate;
            }
        }
        private void d_R_Data_ValueChanged(object sender, EventArgs e)
        {
            if (d_R_Data.Value == d_R_Data.MinDate)
            {
                d_R_Data.Format = DateTimePickerFormat.Custom;
            }
            else
            {
                d_R_Data.Format = DateTimePickerFormat.Short;
            }
        }
        //*******************************
        private void d_DataCombo_DropDown(object sender, EventArgs e)
        {
            // Shared by all three pickers. Opening the calendar on a blank (MinimumDateTime) or
            // MaximumDateTime value first moves it to today, so the calendar does not open on the
            // year 1753; ValueChanged then restores the Short format.
            if ((((DateTimePicker)sender).Value.Date == DateTimePicker.MinimumDateTime) | (((DateTimePicker)sender).Value.Date == DateTimePicker.MaximumDateTime))
            {
                ((DateTimePicker)sender).Value = DateTime.Now.Date;
            }
        }
        //************************************************
        private void b_Confirmare_Click(object sender, EventArgs e)
        {
            // Runs before the form closes. The button's DialogResult is OK, so the dialog returns
            // OK once this copy is done.
            TransferDate();
        }
        //*******************************
        private void TransferDate()
        {
            // Copies every control back into its field and trims the text. A blank picker yields
            // DateTimePicker.MinimumDateTime. Disabled and read-only boxes are copied too, so
            // values filled by the pickers reach the caller.
            dataMiscarii = d_DataMiscarii.Value;
            mBAFrom = cB_MBAFrom.Text.Trim();
            mBATo = cB_MBATo.Text.Trim();
            docTransport = d_DocTransport.Text.Trim();
            pVPredarePrimire = d_PVPredarePrimire.Text.Trim();
            autorizatie = d_Autorizatie.Text.Trim();
            explicatie = d_Explicatie.Text.Trim();

            //*************************************************
            s_Nume = d_S_Nume.Text.Trim();
            s_Responsabil = d_S_Responsabil.Text.Trim();
            s_Data = d_S_Data.Value;

            s_Judet = d_S_Judet.Text.Trim();
            s_Localitate = d_S_Localitate.Text.Trim();
            s_Comuna = d_S_Comuna.Text.Trim();
            s_Sat = d_S_Sat.Text.Trim();
            s_Adresa = d_S_Adresa.Text.Trim();

            s_Telefon = d_S_Telefon.Text.Trim();
            s_Fax = d_S_Fax.Text.Trim();
            s_email = d_S_email.Text.Trim();
            s_Tara = d_S_Tara.Text.Trim();
            s_Extern = cB_S_Extern.Checked;

            s_BatchLocationCode = d_S_BatchLocationCode.Text.Trim();
            //*************************************************
            r_Nume = d_R_Nume.Text.Trim();
            r_Responsabil = d_R_Responsabil.Text.Trim();
            r_Data = d_R_Data.Value;

            r_Judet = d_R_Judet.Text.Trim();
            r_Localitate = d_R_Localitate.Text.Trim();
            r_Comuna = d_R_Comuna.Text.Trim();
            r_Sat = d_R_Sat.Text.Trim();
            r_Adresa = d_R_Adresa.Text.Trim();

            r_Telefon = d_R_Telefon.Text.Trim();
            r_Fax = d_R_Fax.Text.Trim();
            r_email = d_R_email.Text.Trim();
            r_Tara = d_R_Tara.Text.Trim();
            r_Extern = cB_R_Extern.Checked;

            r_BatchLocationCode = d_R_BatchLocationCode.Text.Trim();
            //*************************************************
        }
        //***************************************************
        private void b_Partener_Click(object sender, EventArgs e)
        {
            GetPartenerAdresa();
        }
        //***************************************************
        private void GetPartenerAdresa()
        {
            // Receiver partner pick. The current receiver fields are packed into a new, detached
            // row of DS_PartenerAdresa.GetPartenerAdresa and copied into the dialog's DR. On OK
            // they are read back from DR into that row and then into the receiver controls.
            using (PartenerAdresaForm PAFrm = new PartenerAdresaForm())
            {
                PAFrm.DT_Zona = (DS_Notificari.GetZonaDataTable)dT_Zona.Copy();

                RensaVio.Dosare.Notificari.Parteneri.DS_PartenerAdresa dS_PartenerAdresa = new Parteneri.DS_PartenerAdresa();
                // The columns are prepared before NewRow is called, so the new row starts from the
                // table's column settings, and any column not assigned below keeps them.
                this.InitRowValues(dS_PartenerAdresa.GetPartenerAdresa);

                DataRow dr_PartenerAdresa = dS_PartenerAdresa.GetPartenerAdresa.NewRow();

                // The edit opened here is ended by TransferDataRows when this row is the
                // destination on the OK path. The row is never added to its table and is dropped
                // together with the dataset.
                dr_PartenerAdresa.BeginEdit();
                dr_PartenerAdresa["MBA"] = cB_MBATo.Text.Trim();
                dr_PartenerAdresa["Nume"] = d_R_Nume.Text.Trim();
                dr_PartenerAdresa["Responsabil"] = d_R_Responsabil.Text.Trim();
                dr_PartenerAdresa["Judet"] = d_R_Judet.Text.Trim();
                dr_PartenerAdresa["Localitate"] = d_R_Localitate.Text.Trim();
                dr_PartenerAdresa["Comuna"] = d_R_Comuna.Text.Trim();
                dr_PartenerAdresa["Sat"] = d_R_Sat.Text.Trim();
                dr_PartenerAdresa["Adresa"] = d_R_Adresa.Text.Trim();
                dr_PartenerAdresa["Telefon"] = d_R_Telefon.Text.Trim();
                dr_PartenerAdresa["Fax"] = d_R_Fax.Text.Trim();
                dr_PartenerAdresa["email"] = d_R_email.Text.Trim();
                dr_PartenerAdresa["Tara"] = d_R_Tara.Text.Trim();
                dr_PartenerAdresa["Extern"] = cB_R_Extern.Checked;


                // The copy walks this row's columns, so PAFrm.DR must expose a column with each of
                // those names.
                this.TransferDataRows(dr_PartenerAdresa, PAFrm.DR);
                PAFrm.IdRemoteUser = this.idRemoteUser;

                // Filters the partner list by movement type, matched case-sensitively against the
                // trimmed label text. Types not listed here set neither DoarExtern nor DoarIntern.
                switch (d_TipMiscare.Text)
                {
                    case "EXPORT":
                        PAFrm.DoarExtern = true;
                        break;
                    case "IMPORT":
                        PAFrm.DoarExtern = true;
                        break;
                    case "TRANSFER INTRACOMUNITAR":
                        PAFrm.DoarExtern = true;
                        break;
                    case "MISCARE":
                        PAFrm.DoarIntern = true;
                        break;
                    case "TRANSFER":
                        PAFrm.DoarIntern = true;
                        break;
                }

                if (PAFrm.ShowDialog(this) == DialogResult.OK)
                {
                    // The string and bool casts below need every listed column of the returned row
                    // to hold a non-DBNull value.
                    this.TransferDataRows(PAFrm.DR, dr_PartenerAdresa);

                    cB_MBATo.Text = (string)dr_PartenerAdresa["MBA"];
                    d_R_Nume.Text = (string)dr_PartenerAdresa["Nume"];
                    d_R_Responsabil.Text = (string)dr_PartenerAdresa["Responsabil"];
                    d_R_Judet.Text = (string)dr_PartenerAdresa["Judet"];
                    d_R_Localitate.Text = (string)dr_PartenerAdresa["Localitate"];
                    d_R_Comuna.Text = (string)dr_PartenerAdresa["Comuna"];
                    d_R_Sat.Text = (string)dr_PartenerAdresa["Sat"];
                    d_R_Adresa.Text = (string)dr_PartenerAdresa["Adresa"];
                    d_R_Telefon.Text = (string)dr_PartenerAdresa["Telefon"];
                    d_R_Fax.Text = (string)dr_PartenerAdresa["Fax"];
                    d_R_email.Text = (string)dr_PartenerAdresa["email"];
                    d_R_Tara.Text = (string)dr_PartenerAdresa["Tara"];
                    cB_R_Extern.Checked = (bool)dr_PartenerAdresa["Extern"];
                    // The receiver now comes from the partner record, so any earlier location code
                    // is cleared.
                    d_R_BatchLocationCode.Text = string.Empty;
                }
            }
        }
        //***************************

        private void InitRowValues(DataTable dT)
        {
            // The helper is created and disposed around a single DTColumnsDefaultValues call on
            // the given table.
            using (InitRowValues init = new InitRowValues())
            {
                init.DTColumnsDefaultValues(dT);
            }
        }
        //***************************************************
        private void TransferDataRows(DataRow dR_Sursa, DataRow dR_Dest)
        {
            // Copies by column name over the source's columns, so the destination must contain
            // each of them. EndEdit then closes any edit open on the destination, such as the
            // BeginEdit in GetPartenerAdresa.
            foreach (DataColumn drc in dR_Sursa.Table.Columns)
            {
                dR_Dest[drc.ColumnName] = dR_Sursa[drc.ColumnName];
            }
            dR_Dest.EndEdit();
        }
        //***************************************************
        private void TransferDataRows(DataRow dR_Sursa, DataRowView dR_Dest)
        {
            // DataRowView destination: the same walk over the source columns, ending with EndEdit
            // on the view.
            foreach (DataColumn drc in dR_Sursa.Table.Columns)
            {
                dR_Dest[drc.ColumnName] = dR_Sursa[drc.ColumnName];
            }
            dR_Dest.EndEdit();
        }
        //***************************************************
        private void TransferDataRows(DataRowView dR_Sursa, DataRow dR_Dest)
        {
            // The DataRowView source is read by name while walking the destination's columns, so
            // the view must supply every column of the destination row.
            foreach (DataColumn drc in dR_Dest.Table.Columns)
            {
                dR_Dest[drc.ColumnName] = dR_Sursa[drc.ColumnName];
            }
            dR_Dest.EndEdit();
        }
    }
    //#################################
}
