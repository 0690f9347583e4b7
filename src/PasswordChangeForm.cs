/*
 * Dialog that changes the signed-in user's password through the shared Program.WSHttpClient. The
 * confirm button starts disabled and is enabled only when ValidareParola passes. That check runs
 * each time the new-password box loses focus. Confirming asks once more, sends old and new
 * password with PUT to User/, and then closes the form.
 */
using System;
using System.Collections.Generic;
using System.Text;
using System.Windows.Forms;
using System.Data.SqlClient;
using System.Net.Http;
using System.Net.Http.Headers;
using System.Net.Http.Formatting;
using System.Threading.Tasks;
using Newtonsoft.Json;

namespace RensaVio
{
    public partial class PasswordChangeForm : Form
    {
        public PasswordChangeForm()
        {
            InitializeComponent();
        }


        /// <summary>
        /// Only a failure is reported, showing the response body as the reason; on success nothing
        /// is shown before the caller closes the form.
        /// </summary>
        private async Task UpdatePassword()
        {
            // The old password goes with the new one, so the service changes it only on proof of the
            // current password.
            var serializeObject = JsonConvert.SerializeObject(new Dictionary<string, string>
            {
                {"oldPassword", d_OldPassword.Text.Trim() },
                {"newPassword", d_NewPassword.Text.Trim() }
            });
            var content = new StringContent(serializeObject, System.Text.Encoding.UTF8, "application/json");

            HttpResponseMessage res = await Program.WSHttpClient.PutAsync("User/", content);

            if (!res.IsSuccessStatusCode)
            {
                string errMsg = await res.Content.ReadAsStringAsync();
                MessageBox.Show("Eroare! StatusCode: " + res.StatusCode + " Reason: " + errMsg);
            }
        }

        /// <summary>
        /// The form closes whether the user answers OK or Cancel and whether the request succeeded.
        /// The button's DialogResult is set to OK in the designer.
        /// </summary>
        private async void b_Confirmare_Click(object sender, EventArgs e)
        {
            DialogResult dR = MessageBox.Show("Confirmati schimbarea parolei ?", "Confirmare operatie", System.Windows.Forms.MessageBoxButtons.OKCancel);
            if (dR == DialogResult.OK)
            {
                await UpdatePassword();
            }
            Close();
        }


        private void b_Anulare_Click(object sender, EventArgs e)
        {
            Close();
        }


        /// <summary>
        /// Passes when the old password is non-empty and the trimmed new one has at least 10
        /// characters, with at least one letter and one digit. For example, abcdefghi1 passes and
        /// abcdefghij fails for lack of a digit. It also sets the confirm button to match and warns
        /// on failure. It runs only when the new-password box is left, so editing the old password
        /// afterwards is not rechecked.
        /// </summary>
        private Boolean ValidareParola()
        {
            Boolean returnValue = false;

            if (d_OldPassword.Text.Trim().Length > 0 && d_NewPassword.Text.Trim().Length >= 10)
            {
                int nrLitere = 0;
                int nrCifre = 0;

                StringBuilder parolaNoua = new StringBuilder(d_NewPassword.Text.Trim());
                for (int i = 0; i < parolaNoua.Length; i++)
                {
                    if (char.IsDigit(parolaNoua[i])) nrCifre += 1;
                    if (char.IsLetter(parolaNoua[i])) nrLitere += 1;
                }
                if (nrLitere > 0 && nrCifre > 0)
                {
                    returnValue = true;
                }
            }
            if (returnValue == false)
            {
                MessageBox.Show("Atentie ! Parola introdusa nu indeplineste\ncriteriile minime de siguranta !", "Avertizare");
                b_Confirmare.Enabled = false;
            }
            else
            {
                b_Confirmare.Enabled = true;
            }
            return returnValue;
        }

        private void d_NewPassword_Leave(object sender, EventArgs e)
        {
            ValidareParola();
        }
    }
}
