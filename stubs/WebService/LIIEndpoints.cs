// Part of the web-service stand-in (see Program.cs).
// The inventories (LII): headers and lines of the signed-in holder's inventories. The holder's
// lookups (zones, locations, batch list) and Dosar/AutoNr are answered in Program.cs.
using RensaVio.Models;

namespace WebService
{
    public static partial class Areas
    {
        static partial void MapLII(WebApplication app, Store store)
        {
            // The holder's header, with HasRecords from its lines and Validat from its dossier.
            LIIHeaderModel Header(HttpContext context, Guid id)
            {
                var header = store.LIIHeaders.FirstOrDefault(h => h.IdLII_Header == id && h.IdRemoteUser == context.CurrentUser().IdRemoteUser);
                if (header != null)
                {
                    header.HasRecords = store.LIIDate.Any(d => d.IdLII_Header == id);
                    header.Validat = store.Dosare.FirstOrDefault(d => d.IdDosar == header.IdDosar)?.Validat ?? false;
                }
                return header;
            }

            // Why the lines of a header can't be changed, or null when they can.
            IResult Refused(LIIHeaderModel header) =>
                header == null ? Refuz(404, "Inventarul nu exista")
                : header.Validat ? Refuz(409, "Inventarul este validat si nu poate fi modificat")
                : null;

            app.MapGet("/LII/Header/{idRemoteUser}/{batchNo:int}/{dataInitiala}/{dataFinala}/{idDosar}",
                (HttpContext context, string dataInitiala, string dataFinala, Guid idDosar) =>
                {
                    DateTime from = Zi(dataInitiala), to = Zi(dataFinala);
                    return store.LIIHeaders
                        .Where(h => h.IdRemoteUser == context.CurrentUser().IdRemoteUser && h.Data.Date >= from && h.Data.Date <= to
                                    && (idDosar == Guid.Empty || h.IdDosar == idDosar))
                        .OrderBy(h => h.Data)
                        .Select(h => Header(context, h.IdLII_Header)).ToList();
                });

            app.MapPost("/LII/Header", (HttpContext context, List<LIIHeaderModel> rows) =>
            {
                var user = context.CurrentUser();
                foreach (var row in rows)
                {
                    if (!store.Dosare.Any(d => d.IdDosar == row.IdDosar && d.IdRemoteUser == user.IdRemoteUser))
                        return Refuz(400, "Dosarul inventarului nu exista");
                    row.IdRemoteUser = user.IdRemoteUser;
                    row.BatchNo = user.BatchNo;
                    row.Holder = user.Holder;
                    store.LIIHeaders.Add(row);
                }
                return Results.Ok();
            });

            // Only the date, PIL and the person in charge change; the flags are the service's.
            app.MapPut("/LII/Header", (HttpContext context, List<LIIHeaderModel> rows) =>
            {
                foreach (var row in rows)
                {
                    var header = Header(context, row.IdLII_Header);
                    if (Refused(header) is IResult refused)
                        return refused;
                    header.Data = row.Data;
                    header.PIT = row.PIT;
                    header.Responsabil = row.Responsabil ?? "";
                }
                return Results.Ok();
            });

            app.MapDelete("/LII/Header/{id}", (HttpContext context, Guid id) =>
            {
                var header = Header(context, id);
                if (header == null)
                    return Refuz(404, "Inventarul nu exista");
                if (header.Validat || header.PreluatWRMZ)
                    return Refuz(409, "NU se poate sterge un inventar validat");
                store.LIIDate.RemoveAll(d => d.IdLII_Header == id);
                store.LIIHeaders.Remove(header);
                return Results.Ok();
            });

            app.MapGet("/LII/Date/{id}", (HttpContext context, Guid id) =>
                Header(context, id) == null
                    ? Refuz(404, "Inventarul nu exista")
                    : Results.Json(store.LIIDate.Where(d => d.IdLII_Header == id).OrderBy(d => d.NrCrt).ToList()));

            app.MapPost("/LII/Date", (HttpContext context, List<LIIDateModel> rows) =>
            {
                foreach (var row in rows)
                {
                    if (Refused(Header(context, row.IdLII_Header)) is IResult refused)
                        return refused;
                    store.LIIDate.Add(row);
                }
                return Results.Ok();
            });

            app.MapPut("/LII/Date", (HttpContext context, List<LIIDateModel> rows) =>
            {
                foreach (var row in rows)
                {
                    int index = store.LIIDate.FindIndex(d => d.IdLII_Date == row.IdLII_Date);
                    if (index < 0)
                        return Refuz(404, "Linia de inventar nu exista");
                    if (Refused(Header(context, store.LIIDate[index].IdLII_Header)) is IResult refused)
                        return refused;
                    row.IdLII_Header = store.LIIDate[index].IdLII_Header;
                    store.LIIDate[index] = row;
                }
                return Results.Ok();
            });

            app.MapDelete("/LII/Date/{id}", (HttpContext context, Guid id) =>
            {
                var line = store.LIIDate.FirstOrDefault(d => d.IdLII_Date == id);
                if (line == null)
                    return Refuz(404, "Linia de inventar nu exista");
                if (Refused(Header(context, line.IdLII_Header)) is IResult refused)
                    return refused;
                store.LIIDate.Remove(line);
                return Results.Ok();
            });

            // Replaces the inventory's lines with a copy of those of the holder's previous
            // inventory (the latest one dated before it), under new ids.
            app.MapGet("/LII/Date/ImportDate/{id}", (HttpContext context, Guid id) =>
            {
                var header = Header(context, id);
                if (Refused(header) is IResult refused)
                    return refused;
                var previous = store.LIIHeaders
                    .Where(h => h.IdRemoteUser == header.IdRemoteUser && h.Data < header.Data)
                    .OrderByDescending(h => h.Data).FirstOrDefault();
                if (previous == null)
                    return Refuz(404, "Nu exista un inventar precedent");
                var copies = store.LIIDate.Where(d => d.IdLII_Header == previous.IdLII_Header).Select(d =>
                {
                    var copy = System.Text.Json.JsonSerializer.Deserialize<LIIDateModel>(System.Text.Json.JsonSerializer.Serialize(d));
                    copy.IdLII_Date = Guid.NewGuid();
                    copy.IdLII_Header = id;
                    return copy;
                }).ToList();
                store.LIIDate.RemoveAll(d => d.IdLII_Header == id);
                store.LIIDate.AddRange(copies);
                return Results.Ok();
            });
        }
    }
}
