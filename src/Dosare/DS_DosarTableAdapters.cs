// Hand-written table adapters of DS_Dosar: the data comes over HTTP, so they are never filled.
using System.ComponentModel;
using System.Data;

namespace RensaVio.Dosare.DS_DosarTableAdapters
{
    /// <summary>
    /// Only stored: this class has no method that reads ClearBeforeFill, so setting it changes
    /// nothing here.
    /// </summary>
    public class OperatieTableAdapter : Component
    {
        public bool ClearBeforeFill { get; set; }
    }

    public class DosarFilteredRemoteTableAdapter : Component
    {
        public bool ClearBeforeFill { get; set; }
    }

    public class MesajTableAdapter : Component
    {
    }

    /// <summary>
    /// Keeps the values a designer assigns. None of its members acts on another, so setting
    /// Connection, MesajTableAdapter or UpdateOrder only stores that value.
    /// </summary>
    public class TableAdapterManager : Component
    {
        public enum UpdateOrderOption
        {
            /// <summary>
            /// Numbered 0 and 1, so the default UpdateOrder is InsertUpdateDelete.
            /// </summary>
            InsertUpdateDelete = 0,
            UpdateInsertDelete = 1
        }

        public bool BackupDataSetBeforeUpdate { get; set; }

        public IDbConnection Connection { get; set; }

        public MesajTableAdapter MesajTableAdapter { get; set; }

        public UpdateOrderOption UpdateOrder { get; set; }
    }
}
