using System;
using System.Windows.Forms;

namespace RensaVio.Dosare.Notificari
{
    /// <summary>
    /// Lista Notificari. Declared here with the members its callers set; the list itself comes
    /// with the notifications' own work.
    /// </summary>
    public partial class NotificareForm : Form
    {
        public Guid IdOperatie { get; set; }

        public Guid IdRemoteUser { get; set; }

        public int BatchNo { get; set; }

        public Guid F_IdDosar { get; set; }
    }
}
