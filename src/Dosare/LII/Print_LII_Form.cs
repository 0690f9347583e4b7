using System;
using System.Collections.Generic;
using System.Windows.Forms;

namespace RensaVio.Dosare.LII
{
    /// <summary>
    /// Tiparire Inventar. Declared here with the members LII_Detaliu_Form sets; the report itself
    /// comes with the inventories' own work.
    /// </summary>
    public partial class Print_LII_Form : Form
    {
        public Guid IdLII_Header { get; set; }

        public DateTime Data { get; set; }

        public string Holder { get; set; }

        public bool PIL { get; set; }

        public string Responsabil { get; set; }

        public List<string> LocationList { get; } = new List<string>();
    }
}
