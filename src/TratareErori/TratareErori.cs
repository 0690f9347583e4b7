using System.ComponentModel;
using System.Data.SqlClient;
using System.Text;
using System.Windows.Forms;

namespace RensaVio.TratareErori
{
    /// <summary>
    /// Shows the user the errors the database reports, one line per error.
    /// </summary>
    public class TratareErori : Component
    {
        public DialogResult MesajEroareSQL(SqlException ex)
        {
            var mesaj = new StringBuilder();
            foreach (SqlError err in ex.Errors)
            {
                mesaj.AppendLine($"Eroare SQL {err.Number}, linia {err.LineNumber}: {err.Message.Trim()}");
            }

            return MessageBox.Show(mesaj.ToString(), "Eroare in Baza de Date", MessageBoxButtons.OK, MessageBoxIcon.Error);
        }
    }
}
