using System.Configuration;
using System.Net.Http;

namespace TorlaVex.SI.Tools.Winform.Proxy
{
    /// <summary>
    /// Classe de base des Proxies : le client HTTP partagé et l'url de l'API
    /// </summary>
    public class ClientProxy
    {
        /// <summary>
        /// One HttpClient is shared by every proxy, so connections are reused rather than opened
        /// per call.
        /// </summary>
        public static HttpClient CurrentHttpClient { get; } = new HttpClient();

        /// <summary>
        /// Read once at type initialization. Routes start with "/" and are appended directly to
        /// this value.
        /// </summary>
        public static string WebApiUrl { get; } = ConfigurationManager.AppSettings["WebApiUrl"];
    }
}
