// The stand-in's data: what seed.json holds, then what the client changes, kept in memory.
using System.Text.Json;

namespace WebService
{
    public class User
    {
        public string UserName { get; set; }
        public string Password { get; set; }
        public Guid IdRemoteUser { get; set; }
        public int BatchNo { get; set; }
        public string BatchPrefix { get; set; }
        public string Holder { get; set; }
    }

    public class OperatieRow
    {
        public Guid IdOperatie { get; set; }
        public string Operatie { get; set; }
    }

    public class Session
    {
        public User User { get; set; }
        public string Token { get; set; }
        public Guid RefreshToken { get; set; }
    }

    public partial class Store
    {
        private readonly List<Session> sessions = new List<Session>();

        public string LatestVersion { get; set; }
        public List<User> Users { get; set; } = new List<User>();
        public List<OperatieRow> Operatii { get; set; } = new List<OperatieRow>();

        public static Store Load(string path) =>
            JsonSerializer.Deserialize<Store>(File.ReadAllText(path), new JsonSerializerOptions(JsonSerializerDefaults.Web));

        public Session OpenSession(User user)
        {
            var session = new Session { User = user, Token = Guid.NewGuid().ToString("N"), RefreshToken = Guid.NewGuid() };
            sessions.Add(session);
            return session;
        }

        /// <summary>A refresh token works once: it gives a new bearer and a new refresh token.</summary>
        public Session Refresh(Guid refreshToken)
        {
            var old = sessions.FirstOrDefault(s => s.RefreshToken == refreshToken);
            if (old == null)
                return null;
            sessions.Remove(old);
            return OpenSession(old.User);
        }

        public User UserForBearer(string authorization)
        {
            const string scheme = "Bearer ";
            if (!authorization.StartsWith(scheme))
                return null;
            var token = authorization.Substring(scheme.Length).Trim();
            return sessions.FirstOrDefault(s => s.Token == token)?.User;
        }
    }
}
