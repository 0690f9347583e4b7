/*
 * Loads users from the service as DataSet XML inside a JSON envelope, binds the first table to the
 * grid, and sends back rows the user adds or edits. Fill must run first, because insert and update
 * read the grid's bound table and do nothing while it is unbound. Changes are found by row state.
 * A load accepts all rows, and a successful post or put accepts the rows it sent, so later presses
 * pick up only newer edits. On an error status the rows stay pending and a message box shows the
 * status.
 */
using Newtonsoft.Json;
using System;
using System.Data;
using System.IO;
using System.Net.Http;
using System.Text;
using System.Threading.Tasks;
using System.Windows.Forms;
using System.Xml;

namespace RensaVio
{
    public partial class UsersControlForm : Form
    {
        /// <summary>
        /// Lives as long as the form; Clear empties rows but keeps the set's tables.
        /// </summary>
        public DataSet DSUsers = new DataSet();
        public UsersControlForm()
        {
            InitializeComponent();
        }
        /// <summary>
        /// Replaces the rows of DSUsers with those the service sends, so a repeated load shows each
        /// user once.
        /// </summary>
        private async Task GetAllUsersAsDS()
        {
            HttpResponseMessage rMessage = await Program.WSHttpClient.GetAsync("User/");
            if (rMessage.IsSuccessStatusCode)
            {
                string rawResult = await rMessage.Content.ReadAsStringAsync();
                // DSData carries the whole DataSet as XML text, which ReadXml parses below.
                DTOModel rModel = JsonConvert.DeserializeObject<DTOModel>(rawResult);
                StringReader theReader=new StringReader(rModel.DSData);
                // Prohibiting DTDs and clearing the resolver stops the XML from pulling in a DTD
                // or any external resource.
                XmlReaderSettings xmlSettings = new XmlReaderSettings { DtdProcessing = DtdProcessing.Prohibit, XmlResolver = null };
                using (XmlReader xmlReader = XmlReader.Create(theReader, xmlSettings))
                {
                    DSUsers.Clear();
                    DSUsers.ReadXml(xmlReader, XmlReadMode.InferSchema);
                }
                // Marks every loaded row Unchanged, so only rows added or edited after this load
                // count as changes.
                DSUsers.AcceptChanges();
            }
            else
            {
                MessageBox.Show("Eroare! StatusCode: " + rMessage.StatusCode + " Reason: " + rMessage.ReasonPhrase);
            }
        }
        private async Task InsertNewUsers()
        {
            DataSet dsToModify = new DataSet();
            DataTable temp = (DataTable)this.dGVUsers.DataSource;
            // GetChanges returns a copy holding only added rows, or null when there are none (or
            // nothing is loaded yet).
            temp = temp?.GetChanges(DataRowState.Added);
            if (temp == null)
            {
                return;
            }
            // GetChanges returned a detached copy, so it can join a new set, and GetXml then
            // serializes only the added rows.
            dsToModify.Tables.Add(temp);
            // Insert and update send the same envelope; only the HTTP verb, POST or PUT, tells the
            // service which one it is.
            var modelToSend = new DTOModel { Target = "UpdateDS", Filter = "Ver1", DSData = dsToModify.GetXml() };
            HttpContent myContent = new StringContent(JsonConvert.SerializeObject(modelToSend), Encoding.UTF8, "application/json");
            // After a successful post the added rows are accepted, so pressing again does not send
            // them again.
            HttpResponseMessage rMessage = await Program.WSHttpClient.PostAsync("User/", myContent);
            if (!rMessage.IsSuccessStatusCode)
            {
                MessageBox.Show("Eroare! StatusCode: " + rMessage.StatusCode + " Reason: " + rMessage.ReasonPhrase);
            }
            else
            {
                // Selects from the bound table, not the sent copy, so the grid's own rows become
                // Unchanged.
                foreach (DataRow dR in ((DataTable)this.dGVUsers.DataSource).Select(null, null, DataViewRowState.Added))
                    dR.AcceptChanges();
            }
        }
        private async Task UpdateUsers()
        {   
            DataTable temp = (DataTable)this.dGVUsers.DataSource;
            // A row that was added and then edited is still Added, so it goes out through insert,
            // not here.
            temp = temp?.GetChanges(DataRowState.Modified);
            if (temp != null)
            {
                DataSet dsToModify = new DataSet();
                dsToModify.Tables.Add(temp);
                var modelToSend = new DTOModel { Target = "UpdateDS", Filter = "Ver1", DSData = dsToModify.GetXml() };
                HttpContent myContent = new StringContent(JsonConvert.SerializeObject(modelToSend), Encoding.UTF8, "application/json");
                HttpResponseMessage rMessage = await Program.WSHttpClient.PutAsync("User/", myContent);
                if (!rMessage.IsSuccessStatusCode)
                {
                    MessageBox.Show("Eroare! StatusCode: " + rMessage.StatusCode + " Reason: " + rMessage.ReasonPhrase);
                }
                else
                {
                    // ModifiedCurrent yields the edited rows; accepting them keeps the next press
                    // from sending them again.
                    foreach (DataRow dR in ((DataTable)this.dGVUsers.DataSource).Select(null, null, DataViewRowState.ModifiedCurrent))
                        dR.AcceptChanges();
                }
            }
        }


        private async void bFillDSUsers_Click(object sender, EventArgs e)
        {
            await this.GetAllUsersAsDS();
            // A failed first load leaves the set without tables: nothing to show.
            if (this.DSUsers.Tables.Count == 0)
                return;
            this.dGVUsers.AutoGenerateColumns = true;
            // Rebinding after each load lets AutoGenerateColumns build columns from the inferred
            // schema of the first table.
            this.dGVUsers.DataSource = this.DSUsers.Tables[0];
            this.dGVUsers.Show();
        }

        private async void bInsertNewRows_Click(object sender, EventArgs e)
        {
            await this.InsertNewUsers();
        }

        private async void bUpdateUsers_Click(object sender, EventArgs e)
        {
            await this.UpdateUsers();
        }
    }
}
