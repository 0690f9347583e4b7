// Hand-written table adapter of DS_Informare: the data comes over HTTP, so it is never filled.
using System.ComponentModel;

namespace RensaVio.Dosare.InformareLunara.DS_InformareTableAdapters
{
    public class InformarePrintTableAdapter : Component
    {
        public bool ClearBeforeFill { get; set; }
    }
}
