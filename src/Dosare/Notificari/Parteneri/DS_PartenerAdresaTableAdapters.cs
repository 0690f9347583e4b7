// Hand-written table adapter for DS_PartenerAdresa: the data comes over HTTP, so it is never filled.
using System.ComponentModel;

namespace RensaVio.Dosare.Notificari.Parteneri.DS_PartenerAdresaTableAdapters
{
    [DesignerCategory("code")]
    public class GetPartenerAdresaTableAdapter : Component
    {
        public bool ClearBeforeFill { get; set; }
    }
}
