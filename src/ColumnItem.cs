using System;
using System.Xml.Serialization;


namespace RensaVio
{
    /// <summary>
    /// One column of a row, as built by DataTableToList: name, CLR type and the cell value.
    /// Properties, so that a grid shows them.
    /// </summary>
    public class ColumnItem
    {
        public string NumeColoana { get; set; }
        public Type TipColoana { get; set; }
        public Object Valoare { get; set; }

        public ColumnItem()
        {
        }
    }
}
