using BrariTia.Models.Referentiel;
using System.Collections.Generic;
using System.Linq;
using System.Net.Http;
using System.Net.Http.Json;

namespace TorlaVex.SI.Tools.Winform.Proxy.Referentiel
{
    /// <summary>
    /// Classe Prox des <see cref="Synthese"/> contenant les méthodes de requêtes à l'API
    /// </summary>
    public class SyntheseProxy : ClientProxy
    {
        private static readonly log4net.ILog log = log4net.LogManager.GetLogger(System.Reflection.MethodBase.GetCurrentMethod().DeclaringType);

        /// <summary>
        /// Factue la liste des Syntheses d'un consultant
        /// </summary>
        /// <param name="id">L'id du consultant</param>
        /// <returns>Une liste de <see cref="Synthese"/></returns>
        public static List<Synthese> get_list_Syntheses_by_consultant(int id)
        {
            // Blocks the calling thread until the response arrives. The id is appended as-is to
            // the query string.
            HttpResponseMessage httpResponse = CurrentHttpClient.GetAsync(WebApiUrl + "/syntheses/getbyconsultant?idconsultant=" + id).Result;
            if (httpResponse.IsSuccessStatusCode)
            {
                return httpResponse.Content.ReadFromJsonAsync<IEnumerable<Synthese>>().Result.ToList();
            }
            else
            {
                // A failure returns null instead of throwing, so callers must test for null before
                // using the list.
                log.ErrorFormat("{0} ({1})", (int)httpResponse.StatusCode, httpResponse.ReasonPhrase);
                return null;
            }
        }
    }
}
