using System;
using System.Windows.Forms;

namespace RensaVio
{
    /// <summary>
    /// Asks for the user name and the password; WRMZForm reads both after OK and signs in with
    /// them.
    /// </summary>
    public partial class LoginForm : Form
    {
        public LoginForm()
        {
            InitializeComponent();
        }

        public string Username
        {
            get { return d_Username.Text; }
        }

        public string Password
        {
            get { return d_Password.Text; }
        }
    }
}
