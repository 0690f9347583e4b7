using System.Windows.Forms;

namespace RensaVio.Dosare.Registru
{
    /// <summary>
    /// Registru Corespondenta. Declared here so the main window's menu compiles; the register
    /// itself comes with its own work.
    /// </summary>
    public partial class RegistruPrintForm : Form
    {
    }
}
