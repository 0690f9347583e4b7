/*
 * Data-transfer shapes for the LII forms and their lookups. Each class mirrors one table row or a
 * request body. Rows are filled by matching property names to column names, so renaming a property
 * or changing its type must be matched in the corresponding table.
 */
using System;

namespace RensaVio.Models
{
    // One row of table LII_Header; LII_Form copies the properties into the columns of the same name.
    public class LIIHeaderModel
    {
        public Guid IdLII_Header { get; set; }
        public Guid IdRemoteUser { get; set; }
        public Guid IdDosar { get; set; }
        public DateTime Data { get; set; }
        public string Holder { get; set; }
        public int BatchNo { get; set; }
        public bool PIT { get; set; }
        public string Responsabil { get; set; }
        public bool HasRecords { get; set; }
        public bool Validat { get; set; }
        public bool PreluatWRMZ { get; set; }
    }

    // Body of POST Dosar/AutoNr.
    public class DosarRowAutoNrModel
    {
        /// <summary>
        /// Unlike DosarRowModel, it has no BatchPrefix, Operatie or RefGN, so a body built from
        /// this class carries none of those fields.
        /// </summary>
        public Guid IdDosar { get; set; }
        public int NrDosar { get; set; }
        public Guid IdOperatie { get; set; }
        public Guid IdRemoteUser { get; set; }
        public int BatchNo { get; set; }
        public DateTime DataDeschidere { get; set; }
        public DateTime DataInchidere { get; set; }
        public DateTime DataValidare { get; set; }
        public bool Validat { get; set; }
        public bool PreluatWRMZ { get; set; }
        public bool ServerIssued { get; set; }
        public bool CompletatEronat { get; set; }
    }

    // One row of table LII_Date, copied to and from the row by reflection: exactly its columns, with the same types.
    public class LIIDateModel
    {
        public Guid IdLII_Date { get; set; }
        /// <summary>
        /// Links a data line to its LII_Header row through that header's IdLII_Header.
        /// </summary>
        public Guid IdLII_Header { get; set; }
        public int NrCrt { get; set; }
        public int BatchNo { get; set; }
        public string BatchLocationCode { get; set; }
        public string Batch { get; set; }
        public string InstalatieDenumire { get; set; }
        public string InstalatieSeriaNumar { get; set; }
        public string TipMN { get; set; }
        public string CodCategorieMaterial { get; set; }
        public decimal Items { get; set; }
        public decimal ElementWeight { get; set; }
        public decimal FissileWeight { get; set; }
        public string Isotope { get; set; }
        public bool InAfaraLocatiei { get; set; }
        public string MBATo { get; set; }
        public string Comment { get; set; }
        public string FormulaChimica { get; set; }
        /// <summary>
        /// These three weight descriptions are strings, unlike the decimal ElementWeight and
        /// FissileWeight above, so they cannot be summed without parsing.
        /// </summary>
        public string ElementWeightPerItem { get; set; }
        public string TotalElementWeightPerLot { get; set; }
        public string ElementWeightPerEachItem { get; set; }
        public string CaracteristiciMaterialNuclear { get; set; }
    }

    // One row of table GetBatchListForLii.
    public class GetBatchListForLiiModel
    {
        public int BatchNo { get; set; }
        public string Batch { get; set; }
        public string InstalatieDenumire { get; set; }
        public string InstalatieSeriaNumar { get; set; }
        public string TipMN { get; set; }
        public string CodCategorieMaterial { get; set; }
        /// <summary>
        /// Named CodIzotop, not Isotope as in LIIDateModel, so a name-based copy into an LII_Date
        /// row would not fill Isotope from it.
        /// </summary>
        public string CodIzotop { get; set; }
        public bool Activ { get; set; }
    }

    // One row of table GetZona.
    public class WRMZZonaModel
    {
        public string Zona { get; set; }
        public bool Extern { get; set; }
    }

    // One row of table GetBTCLocationList.
    public class BTCLocationModel
    {
        /// <summary>
        /// BatchNo is an int here, as it is in LIIHeaderModel and LIIDateModel.
        /// </summary>
        public int BatchNo { get; set; }
        public string BatchPrefix { get; set; }
        public string BatchLocationCode { get; set; }
    }
}
