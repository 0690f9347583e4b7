// Part of the web-service stand-in (see Program.cs).
// The Dosare area: the holder's dossiers and their messages, the documents attached to messages,
// the next numbers, the monthly report (Informare lunara) and the correspondence register.
using RensaVio.Models;

namespace WebService
{
    public static partial class Areas
    {
        /// <summary>"0", "1" or "null" (no filter) against a flag.</summary>
        static bool Potrivit(string filter, bool value) => filter == "null" || (filter == "1") == value;

        static partial void MapDosare(WebApplication app, Store store)
        {
            DosarRowModel DosarOf(User user, Guid idDosar) =>
                store.Dosare.FirstOrDefault(d => d.IdDosar == idDosar && d.IdRemoteUser == user.IdRemoteUser);

            MesajRowModel MesajOf(User user, Guid idMesaj)
            {
                var mesaj = store.Mesaje.FirstOrDefault(m => m.IdMesaj == idMesaj);
                return mesaj != null && DosarOf(user, mesaj.IdDosar) != null ? mesaj : null;
            }

            // The list of the holder's dossiers, by validation and take-over flags, or one dossier.
            app.MapGet("/Dosar/{batchNo}/{validat}/{preluatWRMZ}/{nrDosar}/{idDosar:guid}",
                (HttpContext context, string validat, string preluatWRMZ, Guid idDosar) =>
            {
                var user = context.CurrentUser();
                var rows = store.Dosare.Where(d => d.IdRemoteUser == user.IdRemoteUser
                        && (idDosar == Guid.Empty || d.IdDosar == idDosar)
                        && Potrivit(validat, d.Validat) && Potrivit(preluatWRMZ, d.PreluatWRMZ))
                    .OrderBy(d => d.NrDosar).ToList();
                return Results.Json(new DosarTableModel { Target = "DosarFilteredRemote", Filter = "", KeyColumn = "IdDosar", DosarRows = rows });
            });

            app.MapGet("/Dosar/GetNextNrDosar/{id}/{filter}", (HttpContext context) =>
                Results.Json(store.NextNrDosar(context.CurrentUser())));

            app.MapGet("/Dosar/GetNextNrMesaj/{idDosar:guid}/{filter}", (HttpContext context, Guid idDosar) =>
            {
                if (DosarOf(context.CurrentUser(), idDosar) == null)
                    return Refuz(404, "Dosarul nu exista");
                return Results.Json(store.Mesaje.Where(m => m.IdDosar == idDosar).Select(m => m.NrMesaj).DefaultIfEmpty(0).Max() + 1);
            });

            app.MapPost("/Dosar", (HttpContext context, DosarTableModel body) =>
            {
                var user = context.CurrentUser();
                foreach (var row in body.DosarRows)
                {
                    row.IdRemoteUser = user.IdRemoteUser;
                    store.Dosare.Add(row);
                }
                return Results.Ok();
            });

            app.MapPut("/Dosar", (HttpContext context, DosarTableModel body) =>
            {
                var user = context.CurrentUser();
                foreach (var row in body.DosarRows)
                {
                    var dosar = DosarOf(user, row.IdDosar);
                    if (dosar == null)
                        return Refuz(404, "Dosarul nu exista");
                    if (dosar.PreluatWRMZ)
                        return Refuz(400, "Acest dosar a fost inchis, nu mai poate fi modificat !");
                    row.IdRemoteUser = user.IdRemoteUser;
                    store.Dosare[store.Dosare.IndexOf(dosar)] = row;
                }
                return Results.Ok();
            });

            app.MapDelete("/Dosar/{idDosar:guid}", (HttpContext context, Guid idDosar) =>
            {
                var dosar = DosarOf(context.CurrentUser(), idDosar);
                if (dosar == null)
                    return Refuz(404, "Dosarul nu exista");
                if (dosar.ServerIssued)
                    return Refuz(400, "Poate fi sters doar un Dosar deschis de utilizatorul local!");
                if (store.Mesaje.Any(m => m.IdDosar == idDosar))
                    return Refuz(400, "Dosarul are mesaje si nu poate fi sters!");
                store.Dosare.Remove(dosar);
                return Results.Ok();
            });

            app.MapGet("/Mesaj/{idDosar:guid}", (HttpContext context, Guid idDosar) =>
            {
                if (DosarOf(context.CurrentUser(), idDosar) == null)
                    return Refuz(404, "Dosarul nu exista");
                var rows = store.Mesaje.Where(m => m.IdDosar == idDosar).OrderBy(m => m.NrMesaj).ToList();
                return Results.Json(new MesajTableModel { Target = "Mesaj", Filter = "", KeyColumn = "IdMesaj", MesajRows = rows });
            });

            // A message the holder sends (RemoteIssued true) to one of its dossiers.
            app.MapPost("/Mesaj", (HttpContext context, MesajTableModel body) =>
            {
                var user = context.CurrentUser();
                foreach (var row in body.MesajRows)
                {
                    var dosar = DosarOf(user, row.IdDosar);
                    if (dosar == null)
                        return Refuz(404, "Dosarul nu exista");
                    if (dosar.PreluatWRMZ)
                        return Refuz(400, "Dosarul a fost preluat, nu mai primeste mesaje");
                    if (string.IsNullOrWhiteSpace(row.Mesaj))
                        return Refuz(400, "Textul mesajului lipseste");
                    row.RemoteIssued = true;
                    row.UploadFileName ??= "";
                    store.Mesaje.Add(row);
                }
                return Results.Ok();
            });

            // The holder's own messages change whole; of a message the service sent, the holder
            // records only when it read it and the document it attached.
            app.MapPut("/Mesaj", (HttpContext context, MesajTableModel body) =>
            {
                var user = context.CurrentUser();
                foreach (var row in body.MesajRows)
                {
                    var mesaj = MesajOf(user, row.IdMesaj);
                    if (mesaj == null)
                        return Refuz(404, "Mesajul nu exista");
                    if (mesaj.RemoteIssued)
                    {
                        if (string.IsNullOrWhiteSpace(row.Mesaj))
                            return Refuz(400, "Textul mesajului lipseste");
                        mesaj.NrMesaj = row.NrMesaj;
                        mesaj.Mesaj = row.Mesaj;
                        mesaj.DataMesaj = row.DataMesaj;
                    }
                    mesaj.DataVizualizarii = row.DataVizualizarii;
                    mesaj.UploadFileName = row.UploadFileName ?? "";
                }
                return Results.Ok();
            });

            app.MapDelete("/Mesaj/{idMesaj:guid}", (HttpContext context, Guid idMesaj) =>
            {
                var mesaj = MesajOf(context.CurrentUser(), idMesaj);
                if (mesaj == null)
                    return Refuz(404, "Mesajul nu exista");
                if (!mesaj.RemoteIssued)
                    return Refuz(400, "Poate fi sters doar un mesaj emis de utilizatorul local!");
                if (mesaj.UploadFileName.Trim().Length > 0)
                    return Refuz(400, "Acest mesaj are un fisier atasat si nu poate fi sters!");
                store.Mesaje.Remove(mesaj);
                return Results.Ok();
            });

            app.MapPost("/Upload", (FileUploadInputModel body) =>
            {
                if (string.IsNullOrWhiteSpace(body.FileName) || string.IsNullOrWhiteSpace(body.FolderName) || body.File == null || body.File.Length == 0)
                    return Refuz(400, "Fisierul sau numele lui lipseste");
                store.Fisiere.RemoveAll(f => f.FolderName == body.FolderName && f.FileName == body.FileName);
                store.Fisiere.Add(new Fisier { FolderName = body.FolderName, FileName = body.FileName, File = body.File });
                return Results.Ok();
            });

            app.MapGet("/Upload/{folderName}/{fileName}", (string folderName, string fileName) =>
            {
                var fisier = store.Fisiere.FirstOrDefault(f => f.FolderName == folderName && f.FileName == fileName);
                if (fisier == null)
                    return Refuz(404, "Fisierul nu exista");
                return Results.Json(new FileUploadInputModel { FolderName = fisier.FolderName, FileName = fisier.FileName, File = fisier.File });
            });

            // The monthly report: every movement line of the holder's notifications dated in the
            // period whose batch is of the kind asked (COMPUS CHIMIC or INSTALATII).
            app.MapGet("/Notificari/InformarePrint/{idRemoteUser}/{from}/{to}/{tipMN}",
                (HttpContext context, string from, string to, string tipMN) =>
            {
                var user = context.CurrentUser();
                DateTime first = Zi(from), last = Zi(to);
                var rows =
                    from line in store.GeneralLedger
                    where line.IdRemoteUser == user.IdRemoteUser
                    join header in store.Notificari on line.IdNotificare equals header.IdNotificare
                    where header.DataMiscarii.Date >= first && header.DataMiscarii.Date <= last
                    join batch in store.BatchList.Where(b => b.BatchNo == user.BatchNo) on line.Batch equals batch.Batch
                    where batch.TipMN.Trim() == tipMN.Trim()
                    orderby header.DataMiscarii, line.LineNumber
                    select new InformarePrintModel
                    {
                        DataMiscarii = header.DataMiscarii, TipMiscare = header.TipMiscare ?? "", Iesire = header.Iesire,
                        S_Nume = header.S_Nume ?? "", R_Nume = header.R_Nume ?? "",
                        MBAFrom = line.MBAFrom ?? "", MBATo = line.MBATo ?? "", Batch = line.Batch,
                        InstalatieDenumire = line.InstalatieDenumire ?? "", InstalatieSeriaNumar = line.InstalatieSeriaNumar ?? "",
                        ElementCategory = line.ElementCategory ?? "", Isotope = line.Isotope ?? "", Items = line.Items,
                        ElementWeight = line.ElementWeight, FissileWeight = line.FissileWeight, Document = line.Document ?? ""
                    };
                return Results.Json(rows.ToList());
            });

            // The correspondence register: every message of the holder's dossiers dated in the
            // period, in date order.
            app.MapGet("/Mesaj/Registru/{idRemoteUser}/{from}/{to}", (HttpContext context, string from, string to) =>
            {
                var user = context.CurrentUser();
                DateTime first = Zi(from), last = Zi(to);
                var rows =
                    from mesaj in store.Mesaje
                    join dosar in store.Dosare.Where(d => d.IdRemoteUser == user.IdRemoteUser) on mesaj.IdDosar equals dosar.IdDosar
                    where mesaj.DataMesaj.Date >= first && mesaj.DataMesaj.Date <= last
                    orderby mesaj.DataMesaj, dosar.NrDosar, mesaj.NrMesaj
                    select new RegistruPrintModel
                    {
                        RefGN = dosar.RefGN ?? "", Operatie = dosar.Operatie ?? "", NrMesaj = mesaj.NrMesaj, DataMesaj = mesaj.DataMesaj,
                        RemoteIssued = mesaj.RemoteIssued, Mesaj = mesaj.Mesaj ?? "", UploadFileName = mesaj.UploadFileName ?? "",
                        DataVizualizarii = mesaj.DataVizualizarii
                    };
                return Results.Json(rows.ToList());
            });
        }
    }
}
