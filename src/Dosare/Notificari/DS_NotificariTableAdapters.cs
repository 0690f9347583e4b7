// Hand-written table adapters for DS_Notificari: the data comes over HTTP, so they are never filled.
using System.ComponentModel;

namespace RensaVio.Dosare.Notificari.DS_NotificariTableAdapters
{
    [DesignerCategory("code")]
    public class NotificareTableAdapter : Component
    {
        public bool ClearBeforeFill { get; set; }
    }

    [DesignerCategory("code")]
    public class GeneralLedgerTableAdapter : Component
    {
        public bool ClearBeforeFill { get; set; }
    }

    [DesignerCategory("code")]
    public class GetBTCLocationListTableAdapter : Component
    {
        public bool ClearBeforeFill { get; set; }
    }
}
