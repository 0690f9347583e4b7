// Part of the web-service stand-in (see Program.cs).
// The calls of the notifications of material movements: headers (Notificare), their lines
// (GeneralLedger), the printed notification, the active address of a location and the holder's
// partners with their addresses. A header's Validat is its dossier's; a validated notification
// and its lines can't be changed.
using RensaVio.Models;

namespace WebService
{
    public static partial class Areas
    {
        static partial void MapNotificari(WebApplication app, Store store)
        {
            NotificareModel Header(HttpContext context, Guid id) =>
                store.Notificari.FirstOrDefault(n => n.IdNotificare == id && n.IdRemoteUser == context.CurrentUser().IdRemoteUser);
            bool Validat(NotificareModel n) => store.Dosare.FirstOrDefault(d => d.IdDosar == n.IdDosar)?.Validat ?? false;
            NotificareModel WithValidat(NotificareModel n) { n.Validat = Validat(n); return n; }
            // Refusals are plain text, as the client shows the body as it is.
            IResult Blocked(NotificareModel n) => n == null ? Refuz(404, "Notificarea nu exista")
                : Validat(n) ? Refuz(400, "Notificarea este validata si nu mai poate fi modificata") : null;

            // Headers: of one dossier when idDosar is not empty, else those moved in the interval.
            app.MapGet("/Notificari/Notificare/{idRemoteUser}/{batchNo}/{dataInitiala}/{dataFinala}/{idDosar}",
                (HttpContext context, Guid idRemoteUser, string dataInitiala, string dataFinala, Guid idDosar) =>
                store.Notificari.Where(n => n.IdRemoteUser == context.CurrentUser().IdRemoteUser && n.IdRemoteUser == idRemoteUser)
                    .Where(n => idDosar != Guid.Empty ? n.IdDosar == idDosar
                        : n.DataMiscarii.Date >= Zi(dataInitiala) && n.DataMiscarii.Date <= Zi(dataFinala))
                    .OrderBy(n => n.DataMiscarii).Select(WithValidat).ToList());

            // A list, as the client reads it; empty when the code is none of the holder's locations.
            app.MapGet("/Notificari/Notificare/GetAdresaActivaByLocation/{code}", (HttpContext context, string code) =>
                store.Locatii.Where(l => l.BatchNo == context.CurrentUser().BatchNo && l.BatchLocationCode == code).Select(l => l.Adresa).ToList());

            app.MapPost("/Notificari/Notificare", (HttpContext context, List<NotificareModel> rows) =>
            {
                var user = context.CurrentUser();
                foreach (var row in rows)
                {
                    if (!store.Dosare.Any(d => d.IdDosar == row.IdDosar && d.IdRemoteUser == user.IdRemoteUser))
                        return Refuz(400, "Dosarul notificarii nu exista");
                    if (store.Notificari.Any(n => n.IdNotificare == row.IdNotificare))
                        return Refuz(409, "Notificarea exista deja");
                }
                foreach (var row in rows)
                {
                    row.IdRemoteUser = user.IdRemoteUser;
                    row.BatchNo = user.BatchNo;
                    store.Notificari.Add(WithValidat(row));
                }
                return Results.Ok();
            });

            app.MapPut("/Notificari/Notificare", (HttpContext context, List<NotificareModel> rows) =>
            {
                foreach (var row in rows)
                {
                    var old = Header(context, row.IdNotificare);
                    var refused = Blocked(old);
                    if (refused != null)
                        return refused;
                    row.IdDosar = old.IdDosar;
                    row.IdRemoteUser = old.IdRemoteUser;
                    row.BatchNo = old.BatchNo;
                    store.Notificari[store.Notificari.IndexOf(old)] = WithValidat(row);
                }
                return Results.Ok();
            });

            app.MapDelete("/Notificari/Notificare/{id}", (HttpContext context, Guid id) =>
            {
                var old = Header(context, id);
                var refused = Blocked(old);
                if (refused != null)
                    return refused;
                store.GeneralLedger.RemoveAll(l => l.IdNotificare == id);
                store.Notificari.Remove(old);
                return Results.Ok();
            });

            // Lines of a notification booked in the interval, in line order.
            app.MapGet("/Notificari/GL/GetGeneralLedgerForNotificare/{id}/{dataInitiala}/{dataFinala}",
                (HttpContext context, Guid id, string dataInitiala, string dataFinala) =>
                Header(context, id) == null ? Refuz(404, "Notificarea nu exista")
                : Results.Json(store.GeneralLedger.Where(l => l.IdNotificare == id
                        && l.AccountingDate.Date >= Zi(dataInitiala) && l.AccountingDate.Date <= Zi(dataFinala))
                    .OrderBy(l => l.LineNumber).ToList()));

            // One line, or an internal transfer's line and its mirror.
            app.MapPost("/Notificari/GL", (HttpContext context, List<GeneralLedgerModel> rows) =>
            {
                foreach (var row in rows)
                {
                    var refused = Blocked(Header(context, row.IdNotificare));
                    if (refused != null)
                        return refused;
                    if (store.GeneralLedger.Any(l => l.IdGeneralLedger == row.IdGeneralLedger))
                        return Refuz(409, "Inregistrarea exista deja");
                }
                foreach (var row in rows)
                {
                    row.IdRemoteUser = context.CurrentUser().IdRemoteUser;
                    store.GeneralLedger.Add(row);
                }
                return Results.Ok();
            });

            app.MapPut("/Notificari/GL", (HttpContext context, List<GeneralLedgerModel> rows) =>
            {
                foreach (var row in rows)
                {
                    var old = store.GeneralLedger.FirstOrDefault(l => l.IdGeneralLedger == row.IdGeneralLedger);
                    var refused = Blocked(old == null ? null : Header(context, old.IdNotificare));
                    if (refused != null)
                        return refused;
                    row.IdNotificare = old.IdNotificare;
                    row.IdRemoteUser = old.IdRemoteUser;
                    store.GeneralLedger[store.GeneralLedger.IndexOf(old)] = row;
                }
                return Results.Ok();
            });

            app.MapDelete("/Notificari/GL/{id}", (HttpContext context, Guid id) =>
            {
                var old = store.GeneralLedger.FirstOrDefault(l => l.IdGeneralLedger == id);
                var refused = Blocked(old == null ? null : Header(context, old.IdNotificare));
                if (refused != null)
                    return refused;
                store.GeneralLedger.Remove(old);
                return Results.Ok();
            });

            // The printed notification: the header's fields on each of its lines, in line order.
            app.MapGet("/Notificari/NotificarePrint/{id}", (HttpContext context, Guid id) =>
            {
                var header = Header(context, id);
                if (header == null)
                    return Refuz(404, "Notificarea nu exista");
                WithValidat(header);
                var headerProperties = typeof(NotificareModel).GetProperties().ToDictionary(p => p.Name);
                var lineProperties = typeof(GeneralLedgerModel).GetProperties().ToDictionary(p => p.Name);
                return Results.Json(store.GeneralLedger.Where(l => l.IdNotificare == id).OrderBy(l => l.LineNumber).Select(line =>
                {
                    var print = new NotificarePrintModel();
                    foreach (var p in typeof(NotificarePrintModel).GetProperties())
                        p.SetValue(print, headerProperties.TryGetValue(p.Name, out var h) ? h.GetValue(header) : lineProperties[p.Name].GetValue(line));
                    return print;
                }).ToList());
            });

            // The holder's partners.
            app.MapGet("/Notificari/PartenerAdresa/{idRemoteUser}", (HttpContext context, Guid idRemoteUser) =>
                store.Parteneri.Where(p => p.IdRemoteUser == idRemoteUser && idRemoteUser == context.CurrentUser().IdRemoteUser)
                    .OrderBy(p => p.Nume).ToList());

            IResult SavePartener(HttpContext context, List<PartenerAdresaModel> rows, bool adaugare)
            {
                var user = context.CurrentUser();
                foreach (var row in rows)
                {
                    if (string.IsNullOrWhiteSpace(row.Nume))
                        return Refuz(400, "Numele partenerului lipseste");
                    var old = store.Parteneri.FirstOrDefault(p => p.IdPartenerAdresa == row.IdPartenerAdresa);
                    if (adaugare && old != null)
                        return Refuz(409, "Partenerul exista deja");
                    if (!adaugare && (old == null || old.IdRemoteUser != user.IdRemoteUser))
                        return Refuz(404, "Partenerul nu exista");
                }
                foreach (var row in rows)
                {
                    row.IdRemoteUser = user.IdRemoteUser;
                    if (adaugare)
                        store.Parteneri.Add(row);
                    else
                        store.Parteneri[store.Parteneri.FindIndex(p => p.IdPartenerAdresa == row.IdPartenerAdresa)] = row;
                }
                return Results.Ok();
            }

            app.MapPost("/Notificari/PartenerAdresa", (HttpContext context, List<PartenerAdresaModel> rows) => SavePartener(context, rows, true));

            app.MapPut("/Notificari/PartenerAdresa", (HttpContext context, List<PartenerAdresaModel> rows) => SavePartener(context, rows, false));

            app.MapDelete("/Notificari/PartenerAdresa/{id}", (HttpContext context, Guid id) =>
                store.Parteneri.RemoveAll(p => p.IdPartenerAdresa == id && p.IdRemoteUser == context.CurrentUser().IdRemoteUser) > 0
                    ? Results.Ok() : Refuz(404, "Partenerul nu exista"));
        }
    }
}
