using BrariTia.Models.Referentiel;
using System;
using System.Net.Http;
using System.Net.Http.Json;

namespace TorlaVex.SI.Tools.Winform.Proxy
{
    /// <summary>
    /// Classe Prox des <see cref="Utilisateur"/> contenant les méthodes de requêtes à l'API
    /// </summary>
    public class UtilisateurProxy : ClientProxy
    {
        private static readonly log4net.ILog log = log4net.LogManager.GetLogger(System.Reflection.MethodBase.GetCurrentMethod().DeclaringType);

        /// <summary>
        /// Factue l'<see cref="Utilisateur"/> connecté (login Windows)
        /// </summary>
        /// <returns>L'<see cref="Utilisateur"/> courant</returns>
        public static Utilisateur get_utilisateur()
        {
            // Environment.UserName is the account name without the domain, so identical account
            // names from different domains resolve to the same login.
            HttpResponseMessage httpResponse = CurrentHttpClient.GetAsync(WebApiUrl + "/utilisateurs/getbylogin?login=" + Uri.EscapeDataString(Environment.UserName)).Result;
            if (httpResponse.IsSuccessStatusCode)
            {
                // A JSON "null" body also yields null here, the same as a failed request.
                return httpResponse.Content.ReadFromJsonAsync<Utilisateur>().Result;
            }
            log.ErrorFormat("{0} ({1})", (int)httpResponse.StatusCode, httpResponse.ReasonPhrase);
            return null;
        }
    }
}
