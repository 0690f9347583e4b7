// Stand-in for the web service that RensaVio signs in to (not available here). It keeps its data
// in memory, seeded from the seed*.json files beside it, answers every call the client makes by computing
// the answer from what it holds, issues a bearer token and a refresh token at Login and refuses
// every other call without a valid bearer token. It also serves the update feed.
// Start: dotnet WebService.dll --urls http://127.0.0.1:5057
using System.Text.Json;
using RensaVio.Models;
using WebService;

var builder = WebApplication.CreateBuilder(args);
builder.Logging.SetMinimumLevel(LogLevel.Warning);
var app = builder.Build();

var store = Store.Load(AppContext.BaseDirectory);
var gate = new SemaphoreSlim(1);

// One request at a time, so the handlers never see the data change under them; then the bearer
// token check for everything but signing in and the update feed.
app.Use(async (context, next) =>
{
    await gate.WaitAsync();
    try
    {
        var path = context.Request.Path.Value ?? "";
        if (!path.StartsWith("/Login", StringComparison.OrdinalIgnoreCase)
            && !path.StartsWith("/Update", StringComparison.OrdinalIgnoreCase))
        {
            var user = store.UserForBearer(context.Request.Headers.Authorization.ToString());
            if (user == null)
            {
                context.Response.StatusCode = StatusCodes.Status401Unauthorized;
                await context.Response.WriteAsync("Token absent sau expirat");
                return;
            }
            context.Items["user"] = user;
        }
        await next();
    }
    finally
    {
        gate.Release();
    }
});

app.MapPost("/Login", async (HttpRequest request, HttpResponse response) =>
{
    using var body = await JsonDocument.ParseAsync(request.Body);
    var user = store.Users.FirstOrDefault(u =>
        u.UserName == body.RootElement.GetProperty("username").GetString()
        && u.Password == body.RootElement.GetProperty("password").GetString());
    if (user == null)
        return Results.NotFound("Username sau parola incorecte");

    var session = store.OpenSession(user);
    response.Headers.Authorization = session.Token;
    return Results.Json(new
    {
        idRemoteUser = user.IdRemoteUser,
        getHolderForBatchNoResult = new[] { new { batchNo = user.BatchNo, holder = user.Holder, batchPrefix = user.BatchPrefix } },
        refreshToken = new { refreshToken = session.RefreshToken }
    });
});

app.MapPost("/Login/RefreshToken", async (HttpRequest request) =>
{
    var refreshToken = await JsonSerializer.DeserializeAsync<Guid>(request.Body);
    var session = store.Refresh(refreshToken);
    if (session == null)
        return Results.Unauthorized();
    return Results.Json(new { token = session.Token, refreshToken = new { refreshToken = session.RefreshToken } });
});

app.MapPut("/User", async (HttpContext context) =>
{
    var body = await JsonSerializer.DeserializeAsync<Dictionary<string, string>>(context.Request.Body);
    if (!body.TryGetValue("oldPassword", out var oldPassword) || oldPassword != context.CurrentUser().Password)
        return Areas.Refuz(StatusCodes.Status400BadRequest, "Parola veche incorecta");
    if (!body.TryGetValue("newPassword", out var password) || string.IsNullOrWhiteSpace(password))
        return Results.BadRequest("Parola noua lipseste");
    context.CurrentUser().Password = password;
    return Results.Ok();
});

app.MapGet("/Dosar/GetOperatieLista/{idRemoteUser}/{filter}", () =>
    Results.Json(new { Target = "Operatie", Filter = "", OperatieRows = store.Operatii }));

// The holder's own lists: zones, locations and the batch list of codes.
app.MapGet("/LII/Zona", () => store.Zone);

app.MapGet("/BTCLocation/{idRemoteUser}", (HttpContext context) =>
{
    var user = context.CurrentUser();
    return store.Locatii.Where(l => l.BatchNo == user.BatchNo)
        .Select(l => new BTCLocationModel { BatchNo = l.BatchNo, BatchPrefix = l.BatchPrefix, BatchLocationCode = l.BatchLocationCode });
});

app.MapGet("/LII/GetBatchListForLii/{idRemoteUser}", (HttpContext context) =>
    store.BatchList.Where(b => b.BatchNo == context.CurrentUser().BatchNo));

// Opens the dossier of an inventory or a notification and answers with its number.
app.MapPost("/Dosar/AutoNr", (HttpContext context, List<DosarRowAutoNrModel> rows) =>
{
    var row = rows.Single();
    var dosar = store.OpenDosar(context.CurrentUser(), new DosarRowModel
    {
        IdDosar = row.IdDosar, IdOperatie = row.IdOperatie, DataDeschidere = row.DataDeschidere.Date,
        DataInchidere = row.DataInchidere, DataValidare = row.DataValidare, Validat = row.Validat,
        PreluatWRMZ = row.PreluatWRMZ, ServerIssued = row.ServerIssued, CompletatEronat = row.CompletatEronat
    });
    return Results.Json(dosar.NrDosar);
});

Areas.Map(app, store);

app.MapGet("/Update/RensaVio.xml", (HttpRequest request) =>
    Results.Content($"<?xml version=\"1.0\" encoding=\"UTF-8\"?>\n<item>\n  <version>{store.LatestVersion}</version>\n" +
                    $"  <url>{request.Scheme}://{request.Host}/Update/RensaVio.zip</url>\n  <mandatory>true</mandatory>\n</item>\n",
                    "application/xml"));

app.Run();
