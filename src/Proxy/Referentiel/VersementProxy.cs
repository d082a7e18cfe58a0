using BrariTia.Models.Referentiel;
using Newtonsoft.Json;
using System.Collections.Generic;
using System.Linq;
using System.Net.Http;
using System.Net.Http.Json;
using System.Text;

namespace TorlaVex.SI.Tools.Winform.Proxy.Referentiel
{
    /// <summary>
    /// Classe Prox des <see cref="Versement"/> contenant les méthodes de requêtes à l'API
    /// </summary>
    public class VersementProxy : ClientProxy
    {
        private static readonly log4net.ILog log = log4net.LogManager.GetLogger(System.Reflection.MethodBase.GetCurrentMethod().DeclaringType);

        /// <summary>
        /// Insert un <see cref="Versement"/> en BDD
        /// </summary>
        /// <param name="v">le <see cref="Versement"/> à insérer</param>
        /// <returns>Flag</returns>
        public static int insert_versement(Versement v)
        {
            // Request bodies use Newtonsoft.Json, while reads use System.Net.Http.Json. A naming
            // attribute on Versement affects only one of the two serializers.
            HttpContent contentPost = new StringContent(JsonConvert.SerializeObject(v), Encoding.UTF8, "application/json");
            HttpResponseMessage httpResponse = CurrentHttpClient.PostAsync(WebApiUrl + "/versements/insert", contentPost).Result;
            // Return contract: 1 on any success status, -1 otherwise. The response body is
            // ignored.
            if (httpResponse.IsSuccessStatusCode)
            {
                return 1;
            }
            else
            {
                // Only the status code and reason are logged. Callers get just -1 and cannot tell
                // failures apart.
                log.ErrorFormat("{0} ({1})", (int)httpResponse.StatusCode, httpResponse.ReasonPhrase);
                return -1;
            }
        }
        /// <summary>
        /// Met à jour un <see cref="Versement"/> en BDD
        /// </summary>
        /// <param name="v">le <see cref="Versement"/> à  mettre à jour</param>
        /// <returns>Flag</returns>
        public static int update_versement(Versement v)
        {
            HttpContent contentPost = new StringContent(JsonConvert.SerializeObject(v), Encoding.UTF8, "application/json");
            // Same 1/-1 contract as insert_versement; only the endpoint differs.
            HttpResponseMessage httpResponse = CurrentHttpClient.PostAsync(WebApiUrl + "/versements/update", contentPost).Result;
            if (httpResponse.IsSuccessStatusCode)
            {
                return 1;
            }
            else
            {
                log.ErrorFormat("{0} ({1})", (int)httpResponse.StatusCode, httpResponse.ReasonPhrase);
                return -1;
            }
        }
        /// <summary>
        /// Factue la liste des Versements d'un consultant
        /// </summary>
        /// <param name="matricule">Le matricule du consultant</param>
        /// <returns>Une liste de <see cref="Versement"/></returns>
        public static List<Versement> get_list_Versement_by_consultant(int matricule)
        {
            // Filters on the consultant's matricule, not on a Versement id as get_by_id does.
            HttpResponseMessage httpResponse = CurrentHttpClient.GetAsync(WebApiUrl + "/versements/getversements?matricule=" + matricule).Result;
            if (httpResponse.IsSuccessStatusCode)
            {
                return httpResponse.Content.ReadFromJsonAsync<IEnumerable<Versement>>().Result.ToList();
            }
            else
            {
                // A failure returns null rather than an empty list, so callers must check before
                // iterating.
                log.ErrorFormat("{0} ({1})", (int)httpResponse.StatusCode, httpResponse.ReasonPhrase);
                return null;
            }
        }
        /// <summary>
        /// Factue un <see cref="Versement"/> en fonction de son id
        /// </summary>
        /// <param name="id">L'id du Versement</param>
        /// <returns>Le <see cref="Versement"/> demandé</returns>
        public static Versement get_by_id(int id)
        {
            HttpResponseMessage httpResponse = CurrentHttpClient.GetAsync(WebApiUrl + "/versements/getbyid?id=" + id).Result;
            if (httpResponse.IsSuccessStatusCode)
            {
                // A single object is read here, not a collection. Failure also yields null.
                return httpResponse.Content.ReadFromJsonAsync<Versement>().Result;
            }
            else
            {
                log.ErrorFormat("{0} ({1})", (int)httpResponse.StatusCode, httpResponse.ReasonPhrase);
                return null;
            }
        }
        /// <summary>
        /// Supprime un <see cref="Versement"/> en fonction de son id
        /// </summary>
        /// <param name="id">l'id du <see cref="Versement"/></param>
        /// <returns>Flag</returns>
        public static int delete_versement(int id)
        {
            // Sent as a GET with the id in the query string, like the other calls in this class.
            HttpResponseMessage httpResponse = CurrentHttpClient.GetAsync(WebApiUrl + "/versements/delete?id=" + id).Result;
            if (httpResponse.IsSuccessStatusCode)
            {
                return 1;
            }
            else
            {
                log.ErrorFormat("{0} ({1})", (int)httpResponse.StatusCode, httpResponse.ReasonPhrase);
                return -1;
            }
        }

        /// <summary>
        /// Vide la table <see cref="Versement"/>
        /// </summary>
        /// <returns>Flag</returns>
        public static int truncate()
        {
            // Empties the whole table in one call. No filter or id is sent, so it cannot be
            // scoped.
            HttpResponseMessage httpResponse = CurrentHttpClient.GetAsync(WebApiUrl + "/versements/truncate").Result;
            if (httpResponse.IsSuccessStatusCode)
            {
                return 1;
            }
            else
            {
                log.ErrorFormat("{0} ({1})", (int)httpResponse.StatusCode, httpResponse.ReasonPhrase);
                return -1;
            }
        }

        /// <summary>
        /// Set a jour la colonne montantVesrsement des <see cref="Consultant"/>
        /// </summary>
        /// <returns>Flag</returns>
        public static int update_consultant_montant_versement()
        {
            // No identifier is sent, so the update applies to every consultant at once.
            HttpResponseMessage httpResponse = CurrentHttpClient.GetAsync(WebApiUrl + "/versements/updateconsultantsmontant").Result;
            if (httpResponse.IsSuccessStatusCode)
            {
                return 1;
            }
            else
            {
                log.ErrorFormat("{0} ({1})", (int)httpResponse.StatusCode, httpResponse.ReasonPhrase);
                return -1;
            }
        }
    }
}
