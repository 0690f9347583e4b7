/*
 * Drives a web service through the shared Program.WSHttpClient, using relative paths on that
 * client. The user logs in first, and the returned token is stored as the client's default Bearer
 * header, so every later request carries it. The upper grid shows what the fetch methods load. The
 * local data set dSL is shared state: GetFullTable and GetDS fill it and the upper grid binds to
 * its BatchList table, while InsertDS and UpdateDS send all of it as XML inside a DTOModel. A
 * single row goes out as a DataTableList built by DataTableToList, which also fills the lower grid
 * with that row's columns.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;
using System.Windows.Forms;
using Microsoft.Reporting.WinForms;
using System.Data.SqlClient;
using System.Data;
using System.Xml.Serialization;
using System.Net.Http;
using System.Net.Http.Headers;
using System.Threading.Tasks;
using System.IO;
using Newtonsoft.Json;
using System.Net.Http.Formatting;

namespace RensaVio
{
    public partial class Form1 : Form
    {

        /// <summary>
        /// Shared by the fetch and send methods; its BatchList table is the upper grid's data
        /// member after GetFullTable or GetDS.
        /// </summary>
        public DataSetLocal dSL = new DataSetLocal();

        public Form1()
        {
            InitializeComponent();
        }


        /// <summary>
        /// Posts the trimmed user name and password as a JSON object to the Token path. On success
        /// it installs the returned token as the client's default Bearer authorization, so requests
        /// from any form that uses Program.WSHttpClient, including PasswordChangeForm, carry it.
        /// </summary>
        private async Task LoginProc()
        {
            var requestMessage = new Dictionary<string, string>
            {
                {"username", d_User.Text.Trim() },
                {"password", d_Password.Text.Trim() }
            };

            var serializeObject = JsonConvert.SerializeObject(requestMessage);
            var content = new StringContent(serializeObject, System.Text.Encoding.UTF8, "application/json");

            var response = await Program.WSHttpClient.PostAsync("Token", content);
            MessageBox.Show(response.ToString());
            // The token is read from the Authorization response header, not the body; a refused
            // login, or an answer without the header, leaves the default header unchanged.
            if (!response.Headers.TryGetValues("Authorization", out var authorization))
            {
                MessageBox.Show("Eroare! StatusCode: " + response.StatusCode + " Reason: " + response.ReasonPhrase);
                return;
            }
            MessageBox.Show(authorization.First());
            // Replaces any earlier token, so a second login overwrites the first for all later
            // requests.
            Program.WSHttpClient.DefaultRequestHeaders.Authorization = new AuthenticationHeaderValue("Bearer", authorization.First());
        }
        private async void b_Auth_Click(object sender, EventArgs e)
        {
            await LoginProc();
        }


        /// <summary>
        /// Sends a GET to the location path with whatever authorization header is currently set and
        /// shows the response summary, including its status code.
        /// </summary>
        private async Task TokenTest()
        {
            MessageBox.Show((await Program.WSHttpClient.GetAsync("location")).ToString());
        }
        private async void b_TokenTestingAsync(object sender, EventArgs e)
        {
            await TokenTest();
        }


        /// <summary>
        /// Fetches the table named in the text box as JSON, converts it to a DataTable and merges
        /// it into dSL.BatchList. With preserveChanges true, rows matched by primary key keep their
        /// local values. MissingSchemaAction.Ignore drops incoming columns that BatchList lacks
        /// instead of adding them. An empty name requests the bare Table/ path.
        /// </summary>
        private async Task GetFullTable()
        {
            HttpResponseMessage res = await Program.WSHttpClient.GetAsync("Table/" + d_TableName.Text.Trim());
            if (!res.IsSuccessStatusCode)
            {
                MessageBox.Show("Eroare! StatusCode: " + res.StatusCode + " Reason: " + res.ReasonPhrase);
                return;
            }

            // Shown before parsing, so it only means the HTTP call returned a success status.
            MessageBox.Show("Transfer Done");
            DataTable response = JsonConvert.DeserializeObject<DataTable>(await res.Content.ReadAsStringAsync());
            dSL.BatchList.Merge(response, true, MissingSchemaAction.Ignore);
            dGV_General.DataSource = dSL;
            dGV_General.DataMember = "BatchList";
        }

        /// <summary>
        /// Gets a DTOModel from Table/ whose DSData holds a data set as XML. InferSchema adds any
        /// tables and columns that dSL does not yet have. The rows are read into dSL on top of what
        /// it already holds, without clearing it first.
        /// </summary>
        private async Task GetDS()
        {
            HttpResponseMessage res = await Program.WSHttpClient.GetAsync("Table/");

            if (res.IsSuccessStatusCode)
            {
                DTOModel rezultDto = JsonConvert.DeserializeObject<DTOModel>(await res.Content.ReadAsStringAsync());

                // Read into the form's dSL, which the upper grid shows.
                StringReader stringReader = new StringReader(rezultDto.DSData);
                dSL.ReadXml(stringReader, XmlReadMode.InferSchema);
                dGV_General.DataSource = dSL;
                dGV_General.DataMember = "BatchList";
            }
            else
            {
                MessageBox.Show("Eroare! StatusCode: " + res.StatusCode + " Reason: " + res.ReasonPhrase);
            }
        }

        /// <summary>
        /// Posts all of dSL, written out as XML, inside a DTOModel to Table/; only a failed status
        /// is reported to the user.
        /// </summary>
        private async Task InsertDS()
        {
            // DSData carries the form's dSL.
            var requestMessage = new DTOModel
            {
                Target = "UpdateDS",
                Filter = "Ver1",
                DSData = dSL.GetXml()
            };

            var serializeObject = JsonConvert.SerializeObject(requestMessage);

            // The body is sent as the JSON text itself, not serialized again into a string literal.
            var responses = await Program.WSHttpClient.PostAsync("Table/", new StringContent(serializeObject, Encoding.UTF8, "application/json"));
            if (!responses.IsSuccessStatusCode)
            {
                MessageBox.Show("Eroare! StatusCode: " + responses.StatusCode + " Reason: " + responses.ReasonPhrase);
            }
        }


        /// <summary>
        /// Sends the same payload as InsertDS, but with PUT to Table/ followed by the fixed id,
        /// here Table/2; only a failed status is reported.
        /// </summary>
        private async Task UpdateDS()
        {
            int id = 2;

            var requestMessage = new DTOModel
            {
                Target = "UpdateDS",
                Filter = "Ver1",
                DSData = dSL.GetXml()
            };

            var serializeObject = JsonConvert.SerializeObject(requestMessage);

            var responses = await Program.WSHttpClient.PutAsync("Table/" + id, new StringContent(serializeObject, Encoding.UTF8, "application/json"));
            if (!responses.IsSuccessStatusCode)
            {
                MessageBox.Show("Eroare! StatusCode: " + responses.StatusCode + " Reason: " + responses.ReasonPhrase);
            }
        }

        /// <summary>
        /// Sends the upper grid's current row as DataTableList JSON with PUT to Table/ plus the
        /// trimmed table name. It returns true only on a success status. It returns false on a
        /// failed status or on any exception, including the one DataTableToList raises when the
        /// table has no primary key.
        /// </summary>
        private async Task<Boolean> UpdateRow()
        {
            try
            {
                // Takes the row selected in the upper grid; with none selected the cast or the
                // property read throws and the catch shows the message.
                var currentRow = ((DataRowView)dGV_General.CurrentRow.DataBoundItem).Row;
                var requestMessage = JsonConvert.SerializeObject(DataTableToList(currentRow));

                // A failed status raises no exception: it is shown here, and the caller's
                // "finished" message is not.
                var response = await Program.WSHttpClient.PutAsync("Table/" + d_TableName.Text.Trim(), new StringContent(requestMessage, Encoding.UTF8, "application/json"));
                if (!response.IsSuccessStatusCode)
                {
                    MessageBox.Show("Eroare! StatusCode: " + response.StatusCode + " Reason: " + response.ReasonPhrase);
                }
                return response.IsSuccessStatusCode;
            }
            catch (Exception err)
            {
                MessageBox.Show(err.Message);
                return false;
            }
        }

        /// <summary>
        /// Walks the source table's columns and copies each value into the destination by column
        /// name. The destination must have a column of every such name, or the DataRow indexer
        /// throws.
        /// </summary>
        private void DataRowCopy(DataRow dR_Sursa, DataRow dR_Destinatie)
        {
            string numeColoana = string.Empty;
            foreach (DataColumn dc in dR_Sursa.Table.Columns)
            {
                numeColoana = dc.ColumnName;
                dR_Destinatie[numeColoana] = dR_Sursa[numeColoana];
            }
        }


        private async void b_GetFullTableAsync(object sender, EventArgs e)
        {
            await GetFullTable();
        }

        private async void button1_Click(object sender, EventArgs e)
        {
            await GetDS();
        }
        /// <summary>
        /// The finished message appears only when UpdateRow returns true; every failure path has
        /// already shown its own message.
        /// </summary>
        private async void b_UpdateDR_Click(object sender, EventArgs e)
        {
            if (await UpdateRow())
                MessageBox.Show("Update Row Finished");
        }


        /// <summary>
        /// Builds the transfer object for one row: the first primary key column's name and type,
        /// then one ColumnItem per column, in table order, holding name, type and value. For a row
        /// with columns Id (Int32, key) and Name, the result has PrimaryKeyName Id, PrimaryKeyType
        /// Int32 and two items. A null cell is stored as DBNull.Value. A table with no primary key
        /// makes PrimaryKey[0] throw.
        /// </summary>
        private DataTableList DataTableToList(DataRow dRL)
        {
            DataTableList dt_To_List = new DataTableList();
            dt_To_List.PrimaryKeyName = dRL.Table.PrimaryKey[0].ColumnName.Trim();
            dt_To_List.PrimaryKeyType = dRL.Table.Columns[dt_To_List.PrimaryKeyName].DataType;

            dt_To_List.ColumnList = new List<ColumnItem>();
            foreach (DataColumn dc in dRL.Table.Columns)
            {
                dt_To_List.ColumnList.Add(new ColumnItem { NumeColoana = dc.ColumnName, TipColoana = dc.DataType, Valoare = dRL[dc.ColumnName] });
            }

            // Binding the column list shows it in the lower grid as a side effect of the conversion.
            dGV_DataTableList.DataSource = dt_To_List.ColumnList;

            MessageBox.Show("ColumnList");

            return dt_To_List;
        }


        /// <summary>
        /// Writes the table to an XML string with its schema inline, so the column types travel
        /// with the data.
        /// </summary>
        private string DataTableToString(DataTable dT)
        {
            string XmlStringResult = string.Empty;
            using (var sw = new StringWriter())
            {
                dT.WriteXml(sw, XmlWriteMode.WriteSchema);
                XmlStringResult = sw.ToString();
            }
            return XmlStringResult;
        }


        /// <summary>
        /// Reads an XML string into a new DataSet, inferring the schema, and returns its first
        /// table. XML that yields no table makes Tables[0] throw.
        /// </summary>
        private DataTable DataTableFromString(string DT_String)
        {
            DataSet dS = new DataSet();
            DataTable dtResult = new DataTable();

            using (StringReader stringReader = new StringReader(DT_String))
            {
                dS.ReadXml(stringReader, XmlReadMode.InferSchema);
                dtResult = dS.Tables[0];
            }
            return dtResult;
        }


        private string ParametersToString()
        {
            List<ParameterList> parList = new List<ParameterList>();

            return parList.ToString();
        }

        /// <summary>
        /// Builds a three-entry sample list of column name, type and value (an Int32, a string and
        /// today's date), then sends a GET to a fixed Values path. On success the body is read into
        /// a local string; on failure the status and reason are shown.
        /// </summary>
        private async Task GetParameterString()
        {
            List<ParameterList> parList = new List<ParameterList>();
            ParameterList parL = new ParameterList();
            parL.NumeColoana = "Coloana 1";
            parL.TipColoana = Type.GetType("System.Int32");
            parL.Valoare = 3;

            // A new ParameterList for each entry, so each keeps its own values.
            parList.Add(parL);

            parL = new ParameterList();
            parL.NumeColoana = "Coloana 2";
            parL.TipColoana = Type.GetType("System.String");
            parL.Valoare = "string value";

            parList.Add(parL);

            parL = new ParameterList();
            parL.NumeColoana = "Coloana 3";
            parL.TipColoana = Type.GetType("System.DateTime");
            parL.Valoare = DateTime.Today;

            parList.Add(parL);

            HttpResponseMessage res = await Program.WSHttpClient.GetAsync("Values/Ion/Popescu/Adresa");

            if (res.IsSuccessStatusCode)
            {
                string dataResult = await res.Content.ReadAsStringAsync();
            }
            else
            {
                MessageBox.Show("Eroare! StatusCode: " + res.StatusCode + " Reason: " + res.ReasonPhrase);
            }

        }

        private async void b_GetParameterString_Click(object sender, EventArgs e)
        {
            await GetParameterString();
        }

        
        /// <summary>
        /// Builds a Dosar path from four filter values, one segment each, in the fixed order
        /// number, Pachet, Arvada, year. A zero number leaves its segment empty, a null flag
        /// becomes the text null, and true or false become 1 or 0. With the values below the path
        /// is Dosar/35/null/null/2. The answer's DSData XML is read into a new DataSet, not into
        /// dSL.
        /// </summary>
        private async Task GetDS_DosarFiltered()
        {
            Boolean? Pachet = null;
            int NrDosar = 35;
            Boolean? Arvada = null;
            int AnDosar = 2;
            string DosarFilter = string.Empty;

            StringBuilder dosarFilter = new StringBuilder("Dosar/");
           if (NrDosar != 0)
            {
                // N0 formats with no decimal places, so 35 is written as 35.
                dosarFilter.Append(NrDosar.ToString("N0"));
            }
            dosarFilter.Append("/");

            if (Pachet.HasValue)
            {
                if (!Pachet.Value)
                    dosarFilter.Append("0");
                else if (Pachet.Value == true)
                    dosarFilter.Append("1");
            }
            else
            {
                dosarFilter.Append("null");
            }
            dosarFilter.Append("/");

            if (Arvada.HasValue)
            {
                if (!Arvada.Value)
                    dosarFilter.Append("0");
                else if (Arvada.Value == true)
                    dosarFilter.Append("1");
            }
            else
            {
                dosarFilter.Append("null");
            }
            dosarFilter.Append("/");

            dosarFilter.Append(AnDosar.ToString("N0"));

            DosarFilter = dosarFilter.ToString();

            HttpResponseMessage res = await Program.WSHttpClient.GetAsync(DosarFilter);

            if(res.IsSuccessStatusCode)
            {
                var result = JsonConvert.DeserializeObject<DTOModel>(await res.Content.ReadAsStringAsync());

                DataSet dS = new DataSet();
                var reader = new StringReader(result.DSData);
                dS.ReadXml(reader, XmlReadMode.InferSchema);
                // Shown in the upper grid; an answer with no table shows an empty grid.
                dGV_General.DataSource = dS;
                dGV_General.DataMember = dS.Tables.Count > 0 ? dS.Tables[0].TableName : string.Empty;
            }
            else
            {
                // On failure the response body, not the reason phrase, is shown as the reason.
                string errGet = await res.Content.ReadAsStringAsync();
                MessageBox.Show("Eroare! StatusCode: " + res.StatusCode + " Reason: " + errGet);
            }
        }

        private async void b_GetDosar_Click(object sender, EventArgs e)
        {
            await GetDS_DosarFiltered();
        }
    }

    /// <summary>
    /// Column name, type and value, the same shape as ColumnItem but held in fields;
    /// GetParameterString fills a list of these as sample data.
    /// </summary>
    internal class ParameterList
    {
        /// <summary>
        /// Nume coloana cu numele variabilei aferente
        /// </summary>
        public string NumeColoana;
        /// <summary>
        /// Tipul coloanei
        /// </summary>
        public Type TipColoana;
        /// <summary>
        /// Valoarea pentru variabila respectiva
        /// </summary>
        public Object Valoare;

    }
}
