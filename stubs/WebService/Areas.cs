// Part of the web-service stand-in (see Program.cs).
// Each area of the client has its calls answered in a file of its own, which implements its
// Map method here.
namespace WebService
{
    public static partial class Areas
    {
        public static void Map(WebApplication app, Store store)
        {
            MapDosare(app, store);
            MapLII(app, store);
            MapNotificari(app, store);
        }

        /// <summary>The signed-in user of the request, set by the bearer token check.</summary>
        public static User CurrentUser(this HttpContext context) => (User)context.Items["user"];

        /// <summary>A refusal: the status and a short text, which the client shows.</summary>
        public static IResult Refuz(int status, string text) => Results.Text(text, "text/plain; charset=utf-8", null, status);

        /// <summary>A date of a path, written yyyy.MM.dd.</summary>
        public static DateTime Zi(string text) => DateTime.ParseExact(text, "yyyy.MM.dd", System.Globalization.CultureInfo.InvariantCulture);

        static partial void MapDosare(WebApplication app, Store store);

        static partial void MapLII(WebApplication app, Store store);

        static partial void MapNotificari(WebApplication app, Store store);
    }
}
