// Stand-in for the client shell's service point: the signed-in user, the settings and the
// application-server connection. The user and the settings come from the program's appSettings.
using System.Collections.Generic;
using System.Configuration;

namespace Ixvonix.Client.PresentationService
{
    public static class Srv
    {
        public static readonly Settings Configuration = new Settings();
        public static readonly User OnlineUser = new User();
        public static readonly AppServer bcf = new AppServer();
    }

    public class Settings
    {
        private readonly Dictionary<string, string> values = new Dictionary<string, string>();

        public Settings()
        {
            foreach (string key in ConfigurationManager.AppSettings.AllKeys)
                values[key] = ConfigurationManager.AppSettings[key];
        }

        /// <summary>A missing key reads as null.</summary>
        public string this[string key]
        {
            get { string v; return values.TryGetValue(key, out v) ? v : null; }
            set { values[key] = value; }
        }
    }

    /// <summary>The signed-in user, as the shell's sign-in would leave it.</summary>
    public class User
    {
        public string StationCode { get; set; } = Srv.Configuration["StationCode"];
        public string UserName { get; set; } = Srv.Configuration["UserName"];
        public string Gwmc { get; set; } = Srv.Configuration["Gwmc"];
        public string bb { get; set; } = Srv.Configuration["bb"];
    }
}
