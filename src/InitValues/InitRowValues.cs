/*
 * Gives every non-auto-increment column of a table a type-based default value: zero for Decimal,
 * Int32 and Int64, an empty string, today's date, false, or Guid.Empty. Columns of any other type
 * are left as they are. The row-view overload works on the table that owns the row, so it affects
 * all future rows of that table, not just the one row.
 */
using System;
using System.ComponentModel;
using System.Data;
using Newtonsoft.Json;
using Newtonsoft.Json.Linq;
using System.Net.Http;
using System.Windows.Forms;
using System.Data.SqlClient;

namespace RensaVio.InitValues
{
    public partial class InitRowValues : Component
    {
        #region Constructors
        public InitRowValues()
        {
            InitializeComponent();
        }

        public InitRowValues(IContainer container)
        {
            container.Add(this);

            InitializeComponent();
        }
        #endregion

        /// <summary>
        /// Changes the column defaults of the whole owning table; the values already in this row
        /// are not touched.
        /// </summary>
        public void DTColumnsDefaultValues(DataRowView drv)
        {
            foreach (DataColumn dc in drv.Row.Table.Columns)
            {
                SetColumnDefaultValue(dc);
            }
        }

        public void DTColumnsDefaultValues(DataTable dT)
        {
            foreach (DataColumn dc in dT.Columns)
            {
                SetColumnDefaultValue(dc);
            }
        }

        private void SetColumnDefaultValue(DataColumn dc)
        {
            // Auto-increment columns are skipped because they generate their own values.
            if (dc.AutoIncrement == false)
            {
                switch (dc.DataType.FullName)
                {
                    case "System.Decimal":
                        {
                            // The boxed int zero is converted by DataColumn to the column's type,
                            // so the same literal works for Decimal and Int64 too.
                            dc.DefaultValue = 0;
                        }
                        break;
                    case "System.String":
                        {
                            dc.DefaultValue = string.Empty;
                        }
                        break;

                    case "System.Int32":
                        {
                            dc.DefaultValue = 0;
                        }
                        break;
                    case "System.Int64":
                        {
                            dc.DefaultValue = 0;
                        }
                        break;
                    case "System.DateTime":
                        {
                            // Today is read once, when this runs, so rows added on a later day
                            // still get this date until the defaults are set again.
                            dc.DefaultValue = System.DateTime.Today;
                        }
                        break;
                    case "System.Boolean":
                        {
                            dc.DefaultValue = false;
                        }
                        break;
                    case "System.Guid":
                        {
                            dc.DefaultValue = Guid.Empty;
                        }
                        break;
                    default:
                        break;
                }
            }
        }
    }
}
