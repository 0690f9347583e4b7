/*
 * Lists and edits the ledger lines of one notification through a web API rather than a local
 * database. On Load, the whole list is fetched as JSON into the form's typed table, which the grid
 * shows through a BindingSource. Adding or editing opens a GeneralLedgerRecord dialog on a pending
 * grid row and then POSTs or PUTs that row. On success the row is accepted; on failure it is
 * rejected. Deleting calls the API first and removes the row locally only after the server agrees.
 * Callers must set the public properties before the form is shown, since Load reads IdNotificare
 * at once and the add and edit paths copy DT_GetBatchListForLii.
 */
using Newtonsoft.Json;
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.SqlClient;
using System.Linq;
using System.Net.Http;
using System.Reflection;
using System.Text;
using System.Threading.Tasks;
using System.Windows.Forms;
using RensaVio.Models;

namespace RensaVio.Dosare.Notificari
{
	public partial class GeneralLedgerForm : Form
	{
		/// <summary>
		/// Location code that a new line starts with; it is trimmed into the pending row before the
		/// dialog sees it.
		/// </summary>
		private string batchLocationCode = string.Empty;
		public string BatchLocationCode
		{
			get
			{
				return batchLocationCode;
			}
			set
			{
				batchLocationCode = value;
			}
		}

		/// <summary>
		/// Starting value for MBAFrom (and MBATo below) of a new line; the dialog may change it.
		/// </summary>
		private string mBAFrom = "WRMZ";
		public string MBAFrom
		{
			get
			{
				return mBAFrom;
			}
			set
			{
				mBAFrom = value;
			}
		}

		private string mBATo = "WRMZ";
		public string MBATo
		{
			get
			{
				return mBATo;
			}
			set
			{
				mBATo = value;
			}
		}

		private DateTime accountingDate = DateTimePicker.MinimumDateTime;
		public DateTime AccountingDate
		{
			get
			{
				return accountingDate;
			}
			set
			{
				accountingDate = value;
			}
		}

		/// <summary>
		/// Notification whose lines are loaded, added to and printed; it is the only filter in the
		/// GET path.
		/// </summary>
		private Guid idNotificare = Guid.Empty;
		public Guid IdNotificare
		{
			get
			{
				return idNotificare;
			}
			set
			{
				idNotificare = value;
			}
		}

		/// <summary>
		/// Copied into IdRemoteUser of each line added here.
		/// </summary>
		private Guid idRemoteUser = Guid.Empty;
		public Guid IdRemoteUser
		{
			get
			{
				return idRemoteUser;
			}
			set
			{
				idRemoteUser = value;
			}
		}

		/// <summary>
		/// Batch list handed to every add or edit dialog as a copy, so the dialog cannot change
		/// this table; it must be set before Adaugare or Modificare runs.
		/// </summary>
		private DS_Notificari.GetBatchListForLiiDataTable dT_GetBatchListForLii;

		public DS_Notificari.GetBatchListForLiiDataTable DT_GetBatchListForLii
		{
			get
			{
				return dT_GetBatchListForLii;
			}
			set
			{
				dT_GetBatchListForLii = value;
			}
		}

		/// <summary>
		/// AccountingDate of new lines. Its default is the picker minimum, which dGV_CellFormatting
		/// shows as an empty cell.
		/// </summary>
		private DateTime dataMiscarii = DateTimePicker.MinimumDateTime;
		public DateTime DataMiscarii
		{
			get
			{
				return dataMiscarii;
			}
			set
			{
				dataMiscarii = value;
			}
		}

		/// <summary>
		/// Iesire value a new line starts with; in a mirrored add, the mirror row gets the
		/// opposite.
		/// </summary>
		private bool iesire = false;
		public bool Iesire
		{
			get
			{
				return iesire;
			}
			set
			{
				iesire = value;
			}
		}

		/// <summary>
		/// Location given to the mirror row in AdaugareMirror, replacing the source row's location.
		/// </summary>
		private string r_BatchLocationCode = string.Empty;
		public string R_BatchLocationCode
		{
			get
			{
				return r_BatchLocationCode;
			}
			set
			{
				r_BatchLocationCode = value;
			}
		}

		/// <summary>
		/// Chooses between a single add and a mirrored pair add, and is passed on to the dialog.
		/// </summary>
		private bool transferIntern = false;
		public bool TransferIntern
		{
			get
			{
				return transferIntern;
			}
			set
			{
				transferIntern = value;
			}
		}

		/// <summary>
		/// When true, adding and deleting are disabled while rows exist, and the edit dialog
		/// receives the flag.
		/// </summary>
		private bool inregistrareBlocata = false;
		public bool InregistrareBlocata
		{
			get
			{
				return inregistrareBlocata;
			}
			set
			{
				inregistrareBlocata = value;
			}
		}

		/// <summary>
		/// Properties set after construction are in place by the time Load fires LoadRecords.
		/// </summary>
		public GeneralLedgerForm()
		{
			InitializeComponent();
		}

		private void GeneralLedgerFormLoad(object sender, EventArgs e)
		{
			LoadRecords();
		}

		/// <summary>
		/// Sets the toolbar from the row count. With rows, edit and print are on, and add and
		/// delete follow the lock flag. With no rows, add is on even when locked, while edit,
		/// delete and print are off, so Modificare never runs without a current row.
		/// </summary>
		private void ValidareControale()
		{
			if (bS_GeneralLedger.Count > 0)
			{
				b_Adaugare.Enabled = !inregistrareBlocata;
				b_Modificare.Enabled = true;
				b_Stergere.Enabled = !inregistrareBlocata;
				b_Tiparire.Enabled = true;
			}
			else
			{
				b_Adaugare.Enabled = true;
				b_Modificare.Enabled = false;
				b_Stergere.Enabled = false;
				b_Tiparire.Enabled = false;
			}
			dGV_GeneralLedger.Focus();
		}

		/// <summary>
		/// If loading fails, the form closes itself. Otherwise an empty result shows a notice
		/// first, and both cases then set the buttons.
		/// </summary>
		private async void LoadRecords()
		{
			if (!await LoadDate())
			{
				Close();
				return;
			}

			if (dS_Notificari.GeneralLedger.Rows.Count == 0)
			{
				MessageBox.Show("Nu exista inregistrari pentru Notificarea aceasta...");
				ValidareControale();
			}
			else
			{
				ValidareControale();
			}
		}

		/// <summary>
		/// GETs every line of the notification and fills the GeneralLedger table with them. It
		/// returns true only when the response succeeds and the rows are copied. A failed status or
		/// any exception shows a message and returns false.
		/// </summary>
		private async Task<bool> LoadDate()
		{
			bool RetValue = false;
			// Cleared before the request, so a failed load leaves an empty grid rather than stale
			// rows.
			dS_Notificari.GeneralLedger.Rows.Clear();
			try
			{
				UseWaitCursor = true;
				string apiPath = string.Empty;
				// The path ends in the picker's full date range, for example
				// ".../GetGeneralLedgerForNotificare/{guid}/1753.01.01/9998.12.31", so no line is
				// left out by date.
				StringBuilder sb = new StringBuilder("Notificari/GL/GetGeneralLedgerForNotificare/");
				sb.Append(idNotificare.ToString());
				sb.Append("/");
				sb.Append(DateTimePicker.MinimumDateTime.ToString("yyyy.MM.dd"));
				sb.Append("/");
				sb.Append(DateTimePicker.MaximumDateTime.ToString("yyyy.MM.dd"));
				apiPath = sb.ToString();
				HttpResponseMessage res = await Program.WSHttpClient.GetAsync(apiPath);
				if (res.IsSuccessStatusCode)
				{
					List<GeneralLedgerModel> localData = JsonConvert.DeserializeObject<List<GeneralLedgerModel>>(await res.Content.ReadAsStringAsync());

					try
					{
						GeneralLedgerModelRead(localData, dS_Notificari.GeneralLedger);
						// Marks the loaded rows as unchanged; later RejectChanges calls then roll
						// back to these server values.
						dS_Notificari.GeneralLedger.AcceptChanges();
						RetValue = true;
					}
					catch (Exception ex)
					{
						throw ex;
					}
				}
				else
				{
					// On a failed status, RetValue stays false and LoadRecords closes the form.
					UseWaitCursor = false;
					string responseContent = await res.Content.ReadAsStringAsync();
					MessageBox.Show("Eroare! StatusCode: " + res.StatusCode + " Reason: " + responseContent);
				}
			}
			catch (SqlException ex)
			{
				UseWaitCursor = false;
				dS_Notificari.GeneralLedger.RejectChanges();
				MessageBox.Show("Eroare de actualizare a datelor \n\n" + ex.Message);
			}
			catch (Exception ex)
			{
				UseWaitCursor = false;
				dS_Notificari.GeneralLedger.RejectChanges();
				MessageBox.Show("Eroare locala de actualizare a datelor \n\n" + ex.Message);
			}
			finally
			{
				UseWaitCursor = false;
			}
			return RetValue;
		}

		/// <summary>
		/// Builds one model from a row by copying each public property of GeneralLedgerModel from
		/// the column of the same name. A missing column, a DBNull cell or a mismatched type makes
		/// the indexer or SetValue throw. The add and edit callers catch that and reject the row.
		/// </summary>
		private void GeneralLedgerModelWrite(List<GeneralLedgerModel> data, DataRow dR)
		{
			GeneralLedgerModel inRow = new GeneralLedgerModel();
			PropertyInfo[] properties = typeof(GeneralLedgerModel).GetProperties();
			foreach (PropertyInfo pI in properties)
			{
				pI.SetValue(inRow, dR[pI.Name]);
			}
			data.Add(inRow);
		}

		/// <summary>
		/// Replaces the table's rows with one row per model, filled by property name. A property
		/// without a matching column throws. A null list, from a JSON "null" body, throws in the
		/// foreach, and LoadDate catches it. It always returns true.
		/// </summary>
		private bool GeneralLedgerModelRead(List<GeneralLedgerModel> data, DataTable dT)
		{
			bool RetValue = true;
			dT.Rows.Clear();
			DataRow newRow;
			PropertyInfo[] properties = typeof(GeneralLedgerModel).GetProperties();
			foreach (GeneralLedgerModel item in data)
			{
				newRow = dT.NewRow();
				foreach (PropertyInfo pI in properties)
				{
					newRow[pI.Name] = pI.GetValue(item);
				}
				dT.Rows.Add(newRow);
			}
			return RetValue;
		}

		/// <summary>
		/// Afterward, the grid is refreshed and the buttons are reset, so the first added line
		/// turns on edit and print.
		/// </summary>
		private async void b_Adaugare_Click(object sender, EventArgs e)
		{
			if (!transferIntern)
			{
				await Adaugare();
			}
			else
			{
				await AdaugareMirror();
			}
			dGV_GeneralLedger.Refresh();
			ValidareControale();
		}

		/// <summary>
		/// Adaugarea inregistrarii curente si inregistraea in baza de date daca s-a introdus corect
		/// </summary>
		/// <returns></returns>
		private async Task<bool> Adaugare()
		{
			bool RetValue = true;

			// The dialog is disposed when the add ends, whatever the result.
			using (GeneralLedgerRecord lid = new GeneralLedgerRecord())
			{
				lid.DT_GetBatchListForLii = (DS_Notificari.GetBatchListForLiiDataTable)dT_GetBatchListForLii.Copy();

				lid.Adaugare = true;
				decimal LineNumberMax;
				LineNumberMax = 0;
				_ = decimal.TryParse(dS_Notificari.GeneralLedger.Compute("MAX(LineNumber)", "").ToString(), out LineNumberMax);

				DataRowView dRV;

				// AddNew leaves a pending row. Every column gets a value so that the casts below
				// never meet DBNull.
				dRV = (DataRowView)bS_GeneralLedger.AddNew();
				dRV["IdGeneralLedger"] = Guid.NewGuid();
				dRV["IdNotificare"] = idNotificare;
				dRV["IdRemoteUser"] = idRemoteUser;
				dRV["Batch"] = string.Empty;
				dRV["InstalatieDenumire"] = string.Empty;
				dRV["InstalatieSeriaNumar"] = string.Empty;
				dRV["BatchLocationCode"] = batchLocationCode.Trim();
				dRV["MBAFrom"] = mBAFrom.Trim();
				dRV["MBATo"] = mBATo.Trim();
				dRV["AccountingDate"] = dataMiscarii;
				dRV["LineNumber"] = LineNumberMax + 1;
				dRV["Items"] = 0;
				dRV["ElementCategory"] = string.Empty;
				dRV["ElementWeight"] = 0;
				dRV["FissileWeight"] = 0;
				dRV["Isotope"] = string.Empty;
				dRV["Document"] = string.Empty;
				dRV["Iesire"] = iesire;
				dRV["Comment"] = string.Empty;
				dRV["IdHolder"] = Guid.Empty;
				dRV["IdAdresa"] = Guid.Empty;

				lid.IdNotificare = idNotificare;
				lid.IdRemoteUser = (Guid)dRV["IdRemoteUser"];
				lid.Batch = (string)dRV["Batch"];
				lid.InstalatieDenumire = (string)dRV["InstalatieDenumire"];
				lid.InstalatieSeriaNumar = (string)dRV["InstalatieSeriaNumar"];
				lid.BatchLocationCode = (string)dRV["BatchLocationCode"];
				lid.MBAFrom = (string)dRV["MBAFrom"];
				lid.MBATo = (string)dRV["MBATo"];
				lid.AccountingDate = (DateTime)dRV["AccountingDate"];
				lid.LineNumber = (decimal)dRV["LineNumber"];
				lid.Items = (decimal)dRV["Items"];
				lid.ElementCategory = (string)dRV["ElementCategory"];
				lid.ElementWeight = (decimal)dRV["ElementWeight"];
				lid.FissileWeight = (decimal)dRV["FissileWeight"];
				lid.Isotope = (string)dRV["Isotope"];
				lid.Document = (string)dRV["Document"];
				lid.Iesire = iesire;
				lid.TransferIntern = transferIntern;
				lid.Comment = (string)dRV["Comment"];

				// Only OK writes the dialog's values back. The strings are trimmed and the date
				// loses its time part.
				if (lid.ShowDialog(this) == DialogResult.OK)
				{
					dRV["Batch"] = lid.Batch.Trim();
					dRV["InstalatieDenumire"] = lid.InstalatieDenumire.Trim();
					dRV["InstalatieSeriaNumar"] = lid.InstalatieSeriaNumar.Trim();
					dRV["BatchLocationCode"] = lid.BatchLocationCode.Trim();
					dRV["MBAFrom"] = lid.MBAFrom.Trim();
					dRV["MBATo"] = lid.MBATo.Trim();
					dRV["AccountingDate"] = lid.AccountingDate.Date;
					dRV["LineNumber"] = lid.LineNumber;
					dRV["Items"] = lid.Items;
					dRV["ElementCategory"] = lid.ElementCategory.Trim();
					dRV["ElementWeight"] = lid.ElementWeight;
					dRV["FissileWeight"] = lid.FissileWeight;
					dRV["Isotope"] = lid.Isotope.Trim();
					dRV["Document"] = lid.Document.Trim();
					dRV["Iesire"] = lid.Iesire;
					dRV["Comment"] = lid.Comment.Trim();
					// Commits the pending row into the table as Added, which the server call below
					// reads.
					dRV.EndEdit();
					// Mono's grid adds the committed new row a second time, blank; a reset drops it.
					bS_GeneralLedger.ResetBindings(false);
					DataRow dR = dRV.Row;

					try
					{
						UseWaitCursor = true;
						string apiPath = string.Empty;
						apiPath = "Notificari/GL";
						List<GeneralLedgerModel> localData = new List<GeneralLedgerModel>();
						GeneralLedgerModelWrite(localData, dR);
						// The body is a JSON array even for one line; AdaugareMirror sends two
						// lines in the same shape.
						StringContent content = new StringContent(JsonConvert.SerializeObject(localData), Encoding.UTF8, "application/json");
						HttpResponseMessage res = await Program.WSHttpClient.PostAsync(apiPath, content);
						if (res.IsSuccessStatusCode)
						{
							// Accepted, so a later refused edit rolls back to these values.
							dR.AcceptChanges();
							RetValue = true;
						}
						else
						{
							UseWaitCursor = false;
							// On an Added row, RejectChanges removes it from the table, so a
							// refused insert leaves no line in the grid.
							dR.RejectChanges();
							RetValue = false;
							string responseContent = await res.Content.ReadAsStringAsync();
							MessageBox.Show("Eroare! StatusCode: " + res.StatusCode + " Reason: " + responseContent);
						}
					}
					catch (Exception ex)
					{
						UseWaitCursor = false;
						dR.RejectChanges();
						MessageBox.Show("Eroare actualizare date :\n\n" + ex.Message.Trim());
						RetValue = false;
					}
					finally
					{
						UseWaitCursor = false;
					}
				}
				else
				{
					// Discards the pending row, so a cancelled dialog adds nothing.
					dRV.CancelEdit();
				}
			}
			return RetValue;
		}

		/// <summary>
		/// Like Adaugare, but after the dialog it adds a second, mirrored line and POSTs both in
		/// one request. Both rows are accepted together or rejected together.
		/// </summary>
		private async Task<bool> AdaugareMirror()
		{
			bool RetValue = true;

			using (GeneralLedgerRecord lid = new GeneralLedgerRecord())
			{
				lid.DT_GetBatchListForLii = (DS_Notificari.GetBatchListForLiiDataTable)dT_GetBatchListForLii.Copy();

				lid.Adaugare = true;
				decimal LineNumberMax;
				LineNumberMax = 0;
				// The maximum is taken before either row exists. With lines up to 3, the source
				// gets 4 and MirrorDataRowTransfer gives the mirror 5.
				_ = decimal.TryParse(dS_Notificari.GeneralLedger.Compute("MAX(LineNumber)", "").ToString(), out LineNumberMax);

				DataRowView dRV;

				dRV = (DataRowView)bS_GeneralLedger.AddNew();
				dRV["IdGeneralLedger"] = Guid.NewGuid();
				dRV["IdNotificare"] = idNotificare;
				dRV["IdRemoteUser"] = idRemoteUser;
				dRV["Batch"] = string.Empty;
				dRV["InstalatieDenumire"] = string.Empty;
				dRV["InstalatieSeriaNumar"] = string.Empty;
				dRV["BatchLocationCode"] = batchLocationCode.Trim();
				dRV["MBAFrom"] = mBAFrom.Trim();
				dRV["MBATo"] = mBATo.Trim();
				dRV["AccountingDate"] = dataMiscarii;
				dRV["LineNumber"] = LineNumberMax + 1;
				dRV["Items"] = 0;
				dRV["ElementCategory"] = string.Empty;
				dRV["ElementWeight"] = 0;
				dRV["FissileWeight"] = 0;
				dRV["Isotope"] = string.Empty;
				dRV["Document"] = string.Empty;
				dRV["Iesire"] = iesire;
				dRV["Comment"] = string.Empty;
				dRV["IdHolder"] = Guid.Empty;
				dRV["IdAdresa"] = Guid.Empty;

				lid.IdNotificare = idNotificare;
				lid.IdRemoteUser = (Guid)dRV["IdRemoteUser"];
				lid.Batch = (string)dRV["Batch"];
				lid.InstalatieDenumire = (string)dRV["InstalatieDenumire"];
				lid.InstalatieSeriaNumar = (string)dRV["InstalatieSeriaNumar"];
				lid.BatchLocationCode = (string)dRV["BatchLocationCode"];
				lid.MBAFrom = (string)dRV["MBAFrom"];
				lid.MBATo = (string)dRV["MBATo"];
				lid.AccountingDate = (DateTime)dRV["AccountingDate"];
				lid.LineNumber = (decimal)dRV["LineNumber"];
				lid.Items = (decimal)dRV["Items"];
				lid.ElementCategory = (string)dRV["ElementCategory"];
				lid.ElementWeight = (decimal)dRV["ElementWeight"];
				lid.FissileWeight = (decimal)dRV["FissileWeight"];
				lid.Isotope = (string)dRV["Isotope"];
				lid.Document = (string)dRV["Document"];
				lid.Iesire = iesire;
				lid.TransferIntern = transferIntern;
				lid.Comment = (string)dRV["Comment"];

				if (lid.ShowDialog(this) == DialogResult.OK)
				{
					dRV["Batch"] = lid.Batch.Trim();
					dRV["InstalatieDenumire"] = lid.InstalatieDenumire.Trim();
					dRV["InstalatieSeriaNumar"] = lid.InstalatieSeriaNumar.Trim();
					dRV["BatchLocationCode"] = lid.BatchLocationCode.Trim();
					dRV["MBAFrom"] = lid.MBAFrom.Trim();
					dRV["MBATo"] = lid.MBATo.Trim();
					dRV["AccountingDate"] = lid.AccountingDate.Date;
					dRV["LineNumber"] = lid.LineNumber;
					dRV["Items"] = lid.Items;
					dRV["ElementCategory"] = lid.ElementCategory.Trim();
					dRV["ElementWeight"] = lid.ElementWeight;
					dRV["FissileWeight"] = lid.FissileWeight;
					dRV["Isotope"] = lid.Isotope.Trim();
					dRV["Document"] = lid.Document.Trim();
					dRV["Iesire"] = lid.Iesire;
					dRV["Comment"] = lid.Comment.Trim();
					dRV.EndEdit();
					DataRowView dRV_Mirror;
					// The source row is committed before the mirror is added, so the mirror copies
					// its final dialog values.
					dRV_Mirror = (DataRowView)bS_GeneralLedger.AddNew();
					MirrorDataRowTransfer(dRV, dRV_Mirror);
					dRV_Mirror.EndEdit();
					// Mono's grid adds the committed new rows a second time, blank; a reset drops them.
					bS_GeneralLedger.ResetBindings(false);

					DataRow dR = dRV.Row;
					DataRow dR_Mirror = dRV_Mirror.Row;

					try
					{
						UseWaitCursor = true;
						string apiPath = string.Empty;
						apiPath = "Notificari/GL";
						List<GeneralLedgerModel> localData = new List<GeneralLedgerModel>();
						GeneralLedgerModelWrite(localData, dR);
						// The source is placed first in the array and the mirror second.
						GeneralLedgerModelWrite(localData, dR_Mirror);
						StringContent content = new StringContent(JsonConvert.SerializeObject(localData), Encoding.UTF8, "application/json");
						HttpResponseMessage res = await Program.WSHttpClient.PostAsync(apiPath, content);
						if (res.IsSuccessStatusCode)
						{
							// Both rows are accepted only on success; the failure branches below
							// reject both, which removes both Added rows.
							dR_Mirror.AcceptChanges();
							dR.AcceptChanges();
							RetValue = true;
						}
						else
						{
							UseWaitCursor = false;
							dR_Mirror.RejectChanges();
							dR.RejectChanges();
							RetValue = false;
							string responseContent = await res.Content.ReadAsStringAsync();
							MessageBox.Show("Eroare! StatusCode: " + res.StatusCode + " Reason: " + responseContent);
						}
					}
					catch (Exception ex)
					{
						UseWaitCursor = false;

						dR_Mirror.RejectChanges();
						dR.RejectChanges();
						MessageBox.Show("Eroare actualizare date :\n\n" + ex.Message.Trim());
						RetValue = false;
					}
					finally
					{
						UseWaitCursor = false;
					}
				}
				else
				{
					// Only the source row exists on this path, so cancelling it leaves the table
					// unchanged.
					dRV.CancelEdit();
				}
			}
			return RetValue;
		}

		private void MirrorDataRowTransfer(DataRowView dRV_Sursa, DataRowView dRV_Destinatie)
		{
			foreach (DataColumn item in dRV_Sursa.Row.Table.Columns)
			{
				if (item.ColumnName == "IdGeneralLedger")
				{
					dRV_Destinatie["IdGeneralLedger"] = Guid.NewGuid();
				}
				else
				{
					dRV_Destinatie[item.ColumnName] = dRV_Sursa[item.ColumnName];
				}
			}
			dRV_Destinatie["Iesire"] = !(bool)dRV_Sursa["Iesire"];    // transferul intern inverseaza Iesirea
			// The mirror is booked at the receiving location set in R_BatchLocationCode, not at
			// the source's location.
			dRV_Destinatie["BatchLocationCode"] = r_BatchLocationCode.Trim();
			// LineNumber is decimal, so the mirror takes the next number after the source.
			dRV_Destinatie["LineNumber"] = (decimal)dRV_Sursa["LineNumber"] + Decimal.One;
		}

		private async void b_Modificare_Click(object sender, EventArgs e)
		{
			await Modificare();
			dGV_GeneralLedger.Refresh();
			ValidareControale();
		}

		/// <summary>
		/// Edits the current row in the dialog and PUTs it. The dialog gets the row's own
		/// IdNotificare and Iesire, and the form's lock flag, so a locked notification can still be
		/// opened for viewing.
		/// </summary>
		private async Task<bool> Modificare()
		{
			bool RetValue = true;

			using (GeneralLedgerRecord lid = new GeneralLedgerRecord())
			{
				lid.DT_GetBatchListForLii = (DS_Notificari.GetBatchListForLiiDataTable)dT_GetBatchListForLii.Copy();

				lid.Adaugare = false;
				DataRowView dRV;
				// A current row exists here, because ValidareControale disables this button when
				// the list is empty.
				dRV = (DataRowView)bS_GeneralLedger.Current;

				lid.IdNotificare = (Guid)dRV["IdNotificare"];
				lid.IdRemoteUser = (Guid)dRV["IdRemoteUser"];
				lid.Batch = (string)dRV["Batch"];
				lid.InstalatieDenumire = (string)dRV["InstalatieDenumire"];
				lid.InstalatieSeriaNumar = (string)dRV["InstalatieSeriaNumar"];
				lid.BatchLocationCode = (string)dRV["BatchLocationCode"];
				lid.MBAFrom = (string)dRV["MBAFrom"];
				lid.MBATo = (string)dRV["MBATo"];
				lid.AccountingDate = (DateTime)dRV["AccountingDate"];
				lid.LineNumber = (decimal)dRV["LineNumber"];
				lid.Items = (decimal)dRV["Items"];
				lid.ElementCategory = (string)dRV["ElementCategory"];
				lid.ElementWeight = (decimal)dRV["ElementWeight"];
				lid.FissileWeight = (decimal)dRV["FissileWeight"];
				lid.Isotope = (string)dRV["Isotope"];
				lid.Document = (string)dRV["Document"];
				lid.Iesire = (bool)dRV["Iesire"];
				lid.Comment = (string)dRV["Comment"];
				lid.InregistrareBlocata = inregistrareBlocata;
				lid.TransferIntern = transferIntern;
				if (lid.ShowDialog(this) == DialogResult.OK)
				{
					dRV["Batch"] = lid.Batch.Trim();
					dRV["InstalatieDenumire"] = lid.InstalatieDenumire.Trim();
					dRV["InstalatieSeriaNumar"] = lid.InstalatieSeriaNumar.Trim();
					dRV["BatchLocationCode"] = lid.BatchLocationCode.Trim();
					dRV["MBAFrom"] = lid.MBAFrom.Trim();
					dRV["MBATo"] = lid.MBATo.Trim();
					dRV["AccountingDate"] = lid.AccountingDate.Date;
					dRV["LineNumber"] = lid.LineNumber;
					dRV["Items"] = lid.Items;
					dRV["ElementCategory"] = lid.ElementCategory.Trim();
					dRV["ElementWeight"] = lid.ElementWeight;
					dRV["FissileWeight"] = lid.FissileWeight;
					dRV["Isotope"] = lid.Isotope.Trim();
					dRV["Document"] = lid.Document.Trim();
					dRV["Iesire"] = lid.Iesire;
					dRV["Comment"] = lid.Comment.Trim();
					// The row becomes Modified against the values last accepted at load or after a
					// save.
					dRV.EndEdit();
					DataRow dR = dRV.Row;
					try
					{
						UseWaitCursor = true;
						string apiPath = string.Empty;
						apiPath = "Notificari/GL";
						List<GeneralLedgerModel> localData = new List<GeneralLedgerModel>();
						GeneralLedgerModelWrite(localData, dR);
						StringContent content = new StringContent(JsonConvert.SerializeObject(localData), Encoding.UTF8, "application/json");
						HttpResponseMessage res = await Program.WSHttpClient.PutAsync(apiPath, content);
						if (res.IsSuccessStatusCode)
						{
							// Makes the saved values the new rollback point.
							dR.AcceptChanges();
							RetValue = true;
						}
						else
						{
							UseWaitCursor = false;
							// EndEdit above committed the edit, so CancelEdit would undo nothing; the
							// row goes back to its accepted values.
							dR.RejectChanges();
							RetValue = false;
							string responseContent = await res.Content.ReadAsStringAsync();
							MessageBox.Show("Eroare! StatusCode: " + res.StatusCode + " Reason: " + responseContent);
						}
					}
					catch (Exception ex)
					{
						UseWaitCursor = false;

						dR.RejectChanges();
						MessageBox.Show("Eroare actualizare date :\n\n" + ex.Message.Trim());
						RetValue = false;
					}
					finally
					{
						UseWaitCursor = false;
					}
				}
				else
				{
					// Nothing was written to the row on this path, so the row keeps its shown
					// values.
					dRV.CancelEdit();
				}
			}
			return RetValue;
		}

		/// <summary>
		/// Asks for confirmation before any request. The local row is deleted only after the server
		/// confirms, and the buttons are then reset for the smaller list.
		/// </summary>
		private async void b_Stergere_ClickAsync(object sender, EventArgs e)
		{
			DialogResult S_Answer;
			S_Answer = MessageBox.Show("Sigur stergeti inregistrarea curenta?", "Confirmare Operatie", MessageBoxButtons.OKCancel);
			if (S_Answer != DialogResult.OK) return;

			if (bS_GeneralLedger.Count > 0)
			{
				DataRowView dRV;
				dRV = (DataRowView)bS_GeneralLedger.Current;
				if (await Stergere((Guid)dRV["IdGeneralLedger"]))
				{
					dRV.Delete();
					// AcceptChanges turns the Deleted row into a removal from the table. It also
					// accepts any other pending change in the table.
					dS_Notificari.GeneralLedger.AcceptChanges();
				}
			}
			ValidareControale();
		}

		/// <summary>
		/// Sends DELETE to "Notificari/GL/{id}" and returns true only on a success status. Any
		/// failure shows a message and returns false, which keeps the row on screen.
		/// </summary>
		private async Task<bool> Stergere(Guid IdGeneralLedger)
		{
			var RetValue = false;
			try
			{
				UseWaitCursor = true;
				string apiPath = string.Empty;
				StringBuilder sb = new StringBuilder("Notificari/GL/");
				sb.Append(IdGeneralLedger.ToString());
				apiPath = sb.ToString();
				HttpResponseMessage res = await Program.WSHttpClient.DeleteAsync(apiPath);
				if (!res.IsSuccessStatusCode)
				{
					string responseContent = await res.Content.ReadAsStringAsync();
					MessageBox.Show("Eroare! StatusCode: " + res.StatusCode + " Reason: " + responseContent);
				}
				else
				{
					RetValue = true;
				}
			}
			catch (SqlException ex)
			{
				UseWaitCursor = false;
				MessageBox.Show("Eroare de actualizare a datelor \n\n" + ex.Message);
			}
			catch (Exception ex)
			{
				UseWaitCursor = false;
				MessageBox.Show("Eroare locala de actualizare a datelor \n\n" + ex.Message);
			}
			finally
			{
				UseWaitCursor = false;
			}

			return RetValue;
		}

		/// <summary>
		/// Blanks date cells that hold a placeholder year, so unset dates show as empty instead of
		/// 1753 or 9998.
		/// </summary>
		private void dGV_CellFormatting(object sender, DataGridViewCellFormattingEventArgs e)
		{
			// Header cells arrive with index -1 and are skipped.
			if (e.RowIndex >= 0 && e.ColumnIndex >= 0)
			{
				DataGridViewCell dGVC = ((DataGridView)sender).Rows[e.RowIndex].Cells[e.ColumnIndex];
				if (dGVC.ValueType.Equals(typeof(DateTime)))
				{
					DateTime dateValue = (DateTime)dGVC.Value;
					// Only the year is compared, so any date in the minimum or maximum picker year
					// is shown blank.
					if (dateValue.Year == DateTimePicker.MinimumDateTime.Year || dateValue.Year == DateTimePicker.MaximumDateTime.Year)
					{
						e.Value = "";
						e.FormattingApplied = true;
					}
					else
					{
						// Lets the column's own "d" format render real dates.
						e.FormattingApplied = false;
					}
				}
			}
		}

		private void b_TiparireFormatCNCAN_Click(object sender, EventArgs e)
		{
			PrintNotificare(true);
		}

		/// <summary>
		/// NoAntet is true for the CNCAN layout and false for the Word-header layout. The print
		/// form receives only the notification id, and it opens only when the list has rows.
		/// </summary>
		private void PrintNotificare(bool NoAntet)
		{
			if (bS_GeneralLedger.Count > 0)
			{
				using (PrintNotificareForm f = new PrintNotificareForm())
				{
					f.IdNotificare = idNotificare;
					f.NoAntet = NoAntet;
					_ = f.ShowDialog();
				}
			}
		}

		private void b_TiparireAntetWord_Click(object sender, EventArgs e)
		{
			PrintNotificare(false);
		}
	}
}
