using System;
using System.Net.Http;
using System.Net.Http.Json;

namespace TorlaVex.SI.Tools.Winform.Proxy.Referentiel
{
    /// <summary>
    /// Classe Prox de la configuration contenant les méthodes de requêtes à l'API
    /// </summary>
    public class ConfigurationProxy : ClientProxy
    {
        private static readonly log4net.ILog log = log4net.LogManager.GetLogger(System.Reflection.MethodBase.GetCurrentMethod().DeclaringType);

        /// <summary>
        /// Factue la valeur d'une clé de configuration
        /// </summary>
        /// <param name="section">La section</param>
        /// <param name="key">La clé</param>
        /// <returns>La valeur</returns>
        public static string Value(string section, string key)
        {
            // Blocks until the response arrives, and a network failure surfaces as an
            // AggregateException from Result. EscapeDataString keeps "&" or "=" in section or key
            // from splitting the query, and throws on null.
            HttpResponseMessage httpResponse = CurrentHttpClient.GetAsync(WebApiUrl + "/configurations/value?section=" + Uri.EscapeDataString(section) + "&key=" + Uri.EscapeDataString(key)).Result;
            if (httpResponse.IsSuccessStatusCode)
            {
                // The body must be a quoted JSON string; a bare text body fails to parse.
                return httpResponse.Content.ReadFromJsonAsync<string>().Result;
            }
            log.ErrorFormat("{0} ({1})", (int)httpResponse.StatusCode, httpResponse.ReasonPhrase);
            return null;
        }
    }
}
