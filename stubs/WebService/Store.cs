// Part of the web-service stand-in (see Program.cs).
// The stand-in's data: what the seed files (seed*.json) hold, then what the client changes, kept
// in memory. Each area's calls are answered in its own file from these lists.
using System.Reflection;
using System.Text.Json;
using RensaVio.Models;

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

    public class Session
    {
        public User User { get; set; }
        public string Token { get; set; }
        public Guid RefreshToken { get; set; }
    }

    /// <summary>A location of a holder and its active address.</summary>
    public class Locatie : BTCLocationModel
    {
        public GetAdresaActivaByLocationModel Adresa { get; set; }
    }

    /// <summary>A document uploaded for a message, by folder and file name.</summary>
    public class Fisier
    {
        public string FolderName { get; set; }
        public string FileName { get; set; }
        public byte[] File { get; set; }
    }

    public partial class Store
    {
        private readonly List<Session> sessions = new List<Session>();

        public string LatestVersion { get; set; }
        public List<User> Users { get; set; } = new List<User>();
        public List<OperatieRowModel> Operatii { get; set; } = new List<OperatieRowModel>();
        public List<WRMZZonaModel> Zone { get; set; } = new List<WRMZZonaModel>();
        public List<Locatie> Locatii { get; set; } = new List<Locatie>();
        public List<GetBatchListForLiiModel> BatchList { get; set; } = new List<GetBatchListForLiiModel>();
        public List<DosarRowModel> Dosare { get; set; } = new List<DosarRowModel>();
        public List<MesajRowModel> Mesaje { get; set; } = new List<MesajRowModel>();
        public List<Fisier> Fisiere { get; set; } = new List<Fisier>();
        public List<LIIHeaderModel> LIIHeaders { get; set; } = new List<LIIHeaderModel>();
        public List<LIIDateModel> LIIDate { get; set; } = new List<LIIDateModel>();
        public List<NotificareModel> Notificari { get; set; } = new List<NotificareModel>();
        public List<GeneralLedgerModel> GeneralLedger { get; set; } = new List<GeneralLedgerModel>();
        public List<PartenerAdresaModel> Parteneri { get; set; } = new List<PartenerAdresaModel>();

        /// <summary>Reads every seed*.json of the folder, each adding to the lists.</summary>
        public static Store Load(string folder)
        {
            var options = new JsonSerializerOptions(JsonSerializerDefaults.Web);
            var store = new Store();
            foreach (var file in Directory.GetFiles(folder, "seed*.json").OrderBy(f => f))
            {
                var part = JsonSerializer.Deserialize<Store>(File.ReadAllText(file), options);
                store.LatestVersion = part.LatestVersion ?? store.LatestVersion;
                foreach (var list in typeof(Store).GetProperties().Where(p => p.PropertyType.IsGenericType))
                    ((System.Collections.IList)list.GetValue(store)).GetType().GetMethod("AddRange")
                        .Invoke(list.GetValue(store), new[] { list.GetValue(part) });
            }
            return store;
        }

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

        /// <summary>The next free dossier number of a holder.</summary>
        public int NextNrDosar(User user) =>
            Dosare.Where(d => d.IdRemoteUser == user.IdRemoteUser).Select(d => d.NrDosar).DefaultIfEmpty(0).Max() + 1;

        /// <summary>
        /// Adds a dossier opened by the holder, numbered as the next free one, with the holder's
        /// prefix, the operation's name and its reference "year.batch.number".
        /// </summary>
        public DosarRowModel OpenDosar(User user, DosarRowModel dosar)
        {
            dosar.NrDosar = NextNrDosar(user);
            dosar.IdRemoteUser = user.IdRemoteUser;
            dosar.BatchNo = user.BatchNo;
            dosar.BatchPrefix = user.BatchPrefix;
            dosar.Operatie = Operatii.FirstOrDefault(o => o.IdOperatie == dosar.IdOperatie)?.Operatie ?? "";
            dosar.RefGN = $"{dosar.DataDeschidere.Year}.{user.BatchNo:000}.{dosar.NrDosar:000}";
            Dosare.Add(dosar);
            return dosar;
        }
    }
}
