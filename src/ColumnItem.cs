using System;
using System.Xml.Serialization;


namespace RensaVio
{
    /// <summary>
    /// One column of a row, as built by DataTableToList: name, CLR type and the cell value.
    /// </summary>
    public class ColumnItem
    {
        public string NumeColoana;
        public Type TipColoana;
        public Object Valoare;

        public ColumnItem()
        {
        }
    }
}
