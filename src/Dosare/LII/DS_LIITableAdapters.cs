// Hand-written table adapters for DS_LII: the data comes over HTTP, so these are only constructed and configured by the designers, never filled.
using System.ComponentModel;
using System.Data;

namespace RensaVio.Dosare.LII.DS_LIITableAdapters
{
    public class LII_HeaderTableAdapter : Component
    {
        public bool ClearBeforeFill { get; set; }
    }

    public class LII_DateTableAdapter : Component
    {
        public bool ClearBeforeFill { get; set; }
    }

    public class TableAdapterManager : Component
    {
        public enum UpdateOrderOption
        {
            InsertUpdateDelete = 0
        }

        public bool BackupDataSetBeforeUpdate { get; set; }

        public IDbConnection Connection { get; set; }

        public UpdateOrderOption UpdateOrder { get; set; }
    }
}
