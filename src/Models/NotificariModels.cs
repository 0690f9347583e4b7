/*
 * Shapes for notifications of material movements: a Notificare header, its GeneralLedger lines
 * linked by IdNotificare, a flattened print row, partners with addresses, and a location's active
 * holder address. Each shape mirrors a DataTable row and is copied to and from it by property
 * name, so names and types must stay in step with the dataset columns. NotificarePrintModel
 * inherits the header, so reflection over it returns header and line properties together.
 */
using System;

namespace RensaVio.Models
{
    /// <summary>
    /// The active holder and address of a location: one row of DS_Notificari.GetAdresaActivaByLocation.
    /// </summary>
    public class GetAdresaActivaByLocationModel
    {
        /// <summary>
        /// The address parts share their suffixes (Judet, Localitate, Comuna, Sat, Adresa) with the
        /// S_ and R_ address fields of NotificareModel.
        /// </summary>
        public string Holder { get; set; }
        public string Judet { get; set; }
        public string Localitate { get; set; }
        public string Comuna { get; set; }
        public string Sat { get; set; }
        public string Adresa { get; set; }
    }

    /// <summary>
    /// A movement line of a notification: one row of DS_Notificari.GeneralLedger, copied by name both ways.
    /// </summary>
    public class GeneralLedgerModel
    {
        public Guid IdGeneralLedger { get; set; }
        /// <summary>
        /// Refers to the IdNotificare of the owning Notificare header.
        /// </summary>
        public Guid IdNotificare { get; set; }
        public Guid IdRemoteUser { get; set; }
        public string Batch { get; set; }
        public string InstalatieDenumire { get; set; }
        public string InstalatieSeriaNumar { get; set; }
        public string BatchLocationCode { get; set; }
        public string MBAFrom { get; set; }
        public string MBATo { get; set; }
        public DateTime AccountingDate { get; set; }
        /// <summary>
        /// LineNumber is decimal, not int, and NotificarePrintModel keeps that type, so the print
        /// table column must be decimal too.
        /// </summary>
        public decimal LineNumber { get; set; }
        public decimal Items { get; set; }
        public string ElementCategory { get; set; }
        public decimal ElementWeight { get; set; }
        public decimal FissileWeight { get; set; }
        public string Isotope { get; set; }
        public string Document { get; set; }
        /// <summary>
        /// Iesire also appears on NotificareModel; this is the line's own value.
        /// </summary>
        public bool Iesire { get; set; }
        public string Comment { get; set; }
        /// <summary>
        /// Only ids are held here; the holder's name and address text are not part of a ledger
        /// line.
        /// </summary>
        public Guid IdHolder { get; set; }
        public Guid IdAdresa { get; set; }
    }

    /// <summary>
    /// A notification header: one row of DS_Notificari.Notificare, copied by name both ways.
    /// </summary>
    public class NotificareModel
    {
        public Guid IdNotificare { get; set; }
        public Guid IdDosar { get; set; }
        public Guid IdRemoteUser { get; set; }
        public int BatchNo { get; set; }
        public DateTime DataMiscarii { get; set; }
        public string TipMiscare { get; set; }
        public bool Iesire { get; set; }
        public bool TransferIntern { get; set; }
        public string MBAFrom { get; set; }
        public string MBATo { get; set; }
        public string DocTransport { get; set; }
        public string PVPredarePrimire { get; set; }
        public string Autorizatie { get; set; }
        public string Explicatie { get; set; }
        /// <summary>
        /// S_ fields describe the sender side and R_ fields the receiver side. Each side has its
        /// own location code, name, contact person, date, address parts, phone, fax, email, country
        /// and Extern flag.
        /// </summary>
        public string S_BatchLocationCode { get; set; }
        public string S_Nume { get; set; }
        public string S_Responsabil { get; set; }
        public DateTime S_Data { get; set; }
        public string S_Judet { get; set; }
        public string S_Localitate { get; set; }
        public string S_Comuna { get; set; }
        public string S_Sat { get; set; }
        public string S_Adresa { get; set; }
        public string S_Telefon { get; set; }
        public string S_Fax { get; set; }
        public string S_email { get; set; }
        public string S_Tara { get; set; }
        public bool S_Extern { get; set; }
        public string R_BatchLocationCode { get; set; }
        public string R_Nume { get; set; }
        public string R_Responsabil { get; set; }
        public DateTime R_Data { get; set; }
        public string R_Judet { get; set; }
        public string R_Localitate { get; set; }
        public string R_Comuna { get; set; }
        public string R_Sat { get; set; }
        public string R_Adresa { get; set; }
        public string R_Telefon { get; set; }
        public string R_Fax { get; set; }
        public string R_email { get; set; }
        public string R_Tara { get; set; }
        public bool R_Extern { get; set; }
        public bool Validat { get; set; }
    }

    /// <summary>
    /// One printed line: the Notificare header columns followed by the fields of one GeneralLedger line;
    /// one row of DS_Notificari.NotificarePrint.
    /// </summary>
    public class NotificarePrintModel : NotificareModel
    {
        /// <summary>
        /// Ledger fields whose names the header already declares (IdNotificare, IdRemoteUser,
        /// MBAFrom, MBATo, Iesire) are not redeclared, so each name maps to one column.
        /// IdGeneralLedger, IdHolder and IdAdresa are left out of the print row.
        /// </summary>
        public decimal LineNumber { get; set; }
        public string Batch { get; set; }
        public string InstalatieDenumire { get; set; }
        public string InstalatieSeriaNumar { get; set; }
        public string BatchLocationCode { get; set; }
        public DateTime AccountingDate { get; set; }
        public decimal Items { get; set; }
        public string ElementCategory { get; set; }
        public decimal ElementWeight { get; set; }
        public decimal FissileWeight { get; set; }
        public string Isotope { get; set; }
        public string Document { get; set; }
        public string Comment { get; set; }
    }

    /// <summary>
    /// A partner with its address: one row of DS_PartenerAdresa.GetPartenerAdresa, copied by name both ways.
    /// </summary>
    public class PartenerAdresaModel
    {
        public Guid IdPartenerAdresa { get; set; }
        public Guid IdRemoteUser { get; set; }
        /// <summary>
        /// MBA plus the same suffixes as the header's S_ and R_ fields (Nume, Responsabil, Judet
        /// through Tara, Extern), so a partner's values line up with either side once the prefix is
        /// added.
        /// </summary>
        public string MBA { get; set; }
        public string Nume { get; set; }
        public string Responsabil { get; set; }
        public string Judet { get; set; }
        public string Localitate { get; set; }
        public string Comuna { get; set; }
        public string Sat { get; set; }
        public string Adresa { get; set; }
        public string Telefon { get; set; }
        public string Fax { get; set; }
        public string email { get; set; }
        public string Tara { get; set; }
        public bool Extern { get; set; }
    }
}
