using System;
using System.Collections.Generic;

namespace RensaVio.Models
{
    /// <summary>
    /// Envelope of the Dosar endpoints: a list of DosarFilteredRemote rows.
    /// </summary>
    public class DosarTableModel
    {
        public string Target { get; set; }
        public string Filter { get; set; }
        public string KeyColumn { get; set; }
        public List<DosarRowModel> DosarRows { get; set; }
    }

    public class DosarRowModel
    {
        public Guid IdDosar { get; set; }
        public int NrDosar { get; set; }
        public Guid IdOperatie { get; set; }
        public Guid IdRemoteUser { get; set; }
        public int BatchNo { get; set; }
        public string BatchPrefix { get; set; }
        public DateTime DataDeschidere { get; set; }
        public DateTime DataInchidere { get; set; }
        public DateTime DataValidare { get; set; }
        public bool Validat { get; set; }
        public bool PreluatWRMZ { get; set; }
        public bool ServerIssued { get; set; }
        public string Operatie { get; set; }
        public string RefGN { get; set; }
        public bool CompletatEronat { get; set; }
    }

    /// <summary>
    /// Envelope of the Mesaj endpoints: a list of Mesaj rows.
    /// </summary>
    public class MesajTableModel
    {
        public string Target { get; set; }
        public string Filter { get; set; }
        public string KeyColumn { get; set; }
        public List<MesajRowModel> MesajRows { get; set; }
    }

    public class MesajRowModel
    {
        public Guid IdMesaj { get; set; }
        public Guid IdDosar { get; set; }
        public int NrMesaj { get; set; }
        public string Mesaj { get; set; }
        public DateTime DataMesaj { get; set; }
        public DateTime DataVizualizarii { get; set; }
        public bool RemoteIssued { get; set; }
        public string UploadFileName { get; set; }
    }

    /// <summary>
    /// A document attached to a message; File travels as base64 in JSON.
    /// </summary>
    public class FileUploadInputModel
    {
        public string FileName { get; set; }
        public string FolderName { get; set; }
        public byte[] File { get; set; }
    }

    /// <summary>
    /// One movement line of the monthly report. It is copied by reflection into the
    /// DS_Informare.InformarePrint table, so every property must be a column of that table with
    /// the same type. The first five come from the notification header (S_Nume and R_Nume are its
    /// sender and receiver), the rest from its line.
    /// </summary>
    public class InformarePrintModel
    {
        public DateTime DataMiscarii { get; set; }
        public string TipMiscare { get; set; }
        public bool Iesire { get; set; }
        public string S_Nume { get; set; }
        public string R_Nume { get; set; }
        public string MBAFrom { get; set; }
        public string MBATo { get; set; }
        public string Batch { get; set; }
        public string InstalatieDenumire { get; set; }
        public string InstalatieSeriaNumar { get; set; }
        public string ElementCategory { get; set; }
        public string Isotope { get; set; }
        public decimal Items { get; set; }
        public decimal ElementWeight { get; set; }
        public decimal FissileWeight { get; set; }
        public string Document { get; set; }
    }

    /// <summary>
    /// One message of the correspondence register (Mesaj/Registru), with its dossier's RefGN and
    /// operation. It is copied by reflection into the DS_Registru.RegistruPrint table, so every
    /// property must be a column of that table with the same type. RemoteIssued is true for a
    /// message the holder sent, false for one the service sent.
    /// </summary>
    public class RegistruPrintModel
    {
        public string RefGN { get; set; }
        public string Operatie { get; set; }
        public int NrMesaj { get; set; }
        public DateTime DataMesaj { get; set; }
        public bool RemoteIssued { get; set; }
        public string Mesaj { get; set; }
        public string UploadFileName { get; set; }
        public DateTime DataVizualizarii { get; set; }
    }

    /// <summary>
    /// Envelope of Dosar/GetOperatieLista: the list of operations.
    /// </summary>
    public class OperatieTableModel
    {
        public string Target { get; set; }
        public string Filter { get; set; }
        public List<OperatieRowModel> OperatieRows { get; set; }
    }

    public class OperatieRowModel
    {
        public Guid IdOperatie { get; set; }
        public string Operatie { get; set; }
    }

    /// <summary>
    /// Answer of Dosar/GetBatchNoAndPrefix.
    /// </summary>
    public class BatchNoPrefixModel
    {
        public Guid IdRemoteUser { get; set; }
        public int BatchNo { get; set; }
        public string BatchPrefix { get; set; }
    }
}
