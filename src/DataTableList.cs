/*
 * One data row as DataTableToList builds it for sending: the first primary key column's name and
 * type, plus a name, type and value item per column.
 */
using System;
using System.Collections.Generic;
using System.Xml.Serialization;



namespace RensaVio
{
    public class DataTableList
    {
        public string PrimaryKeyName;
        public Type PrimaryKeyType;
        public List<ColumnItem> ColumnList;

        public DataTableList()
        {
        }
    }
}
