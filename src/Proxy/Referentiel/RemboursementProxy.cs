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
    /// Classe Prox des <see cref="Remboursement"/> contenant les méthodes de requêtes à l'API
    /// </summary>
    public class RemboursementProxy : ClientProxy
    {
        /// <summary>
        /// The logger is named after this class, because DeclaringType of the running static
        /// initializer is RemboursementProxy.
        /// </summary>
        private static readonly log4net.ILog log = log4net.LogManager.GetLogger(System.Reflection.MethodBase.GetCurrentMethod().DeclaringType);

        /// <summary>
        /// Insert un <see cref="Remboursement"/> en BDD
        /// </summary>
        /// <param name="r">le <see cref="Remboursement"/> à insérer</param>
        /// <returns>Flag</returns>
        public static int insert_remboursement(Remboursement r)
        {
            HttpContent contentPost = new StringContent(JsonConvert.SerializeObject(r), Encoding.UTF8, "application/json");
            // Only the status code decides the result; any body the server returns is discarded.
            HttpResponseMessage httpResponse = CurrentHttpClient.PostAsync(WebApiUrl + "/remboursements/insert", contentPost).Result;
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
        /// Met à jour un <see cref="Remboursement"/> en BDD
        /// </summary>
        /// <param name="r">le <see cref="Remboursement"/> à  mettre à jour</param>
        /// <returns>Flag</returns>
        public static int update_remboursement(Remboursement r)
        {
            HttpContent contentPost = new StringContent(JsonConvert.SerializeObject(r), Encoding.UTF8, "application/json");
            HttpResponseMessage httpResponse = CurrentHttpClient.PostAsync(WebApiUrl + "/remboursements/update", contentPost).Result;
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
        /// Factue la liste des Remboursements d'un consultant
        /// </summary>
        /// <param name="matricule">Le matricule du consultant</param>
        /// <returns>Une liste de <see cref="Remboursement"/></returns>
        public static List<Remboursement> get_list_Remboursement_by_consultant(int matricule)
        {
            // matricule is an int, so it is concatenated without escaping.
            HttpResponseMessage httpResponse = CurrentHttpClient.GetAsync(WebApiUrl + "/remboursements/getremboursements?matricule=" + matricule).Result;
            if (httpResponse.IsSuccessStatusCode)
            {
                // A JSON "null" body yields a null sequence, and ToList then throws
                // ArgumentNullException. An empty array gives an empty list, not null.
                return httpResponse.Content.ReadFromJsonAsync<IEnumerable<Remboursement>>().Result.ToList();
            }
            else
            {
                log.ErrorFormat("{0} ({1})", (int)httpResponse.StatusCode, httpResponse.ReasonPhrase);
                // Null means the request failed, which is distinct from an empty list for a
                // consultant without refunds.
                return null;
            }
        }
        /// <summary>
        /// Factue un <see cref="Remboursement"/> en fonction de son id
        /// </summary>
        /// <param name="id">L'id du Remboursement</param>
        /// <returns>Le <see cref="Remboursement"/> demandé</returns>
        public static Remboursement get_by_id(int id)
        {
            HttpResponseMessage httpResponse = CurrentHttpClient.GetAsync(WebApiUrl + "/remboursements/getbyid?id=" + id).Result;
            if (httpResponse.IsSuccessStatusCode)
            {
                return httpResponse.Content.ReadFromJsonAsync<Remboursement>().Result;
            }
            else
            {
                log.ErrorFormat("{0} ({1})", (int)httpResponse.StatusCode, httpResponse.ReasonPhrase);
                return null;
            }
        }
        /// <summary>
        /// Supprime un <see cref="Remboursement"/> en fonction de son id
        /// </summary>
        /// <param name="id">l'id du <see cref="Remboursement"/></param>
        /// <returns>Flag</returns>
        public static int delete_remboursement(int id)
        {
            // A separate HttpClient, disposed when the method ends, so defaults configured on
            // CurrentHttpClient do not apply to this call.
            using var client = new HttpClient();
            client.DefaultRequestHeaders.Accept.Add(
                new System.Net.Http.Headers.MediaTypeWithQualityHeaderValue("application/json"));
            HttpResponseMessage httpResponse = client.GetAsync(WebApiUrl + "/remboursements/delete?id=" + id.ToString()).Result;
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
        /// Vide la table <see cref="Remboursement"/>
        /// </summary>
        /// <returns>Flag</returns>
        public static int truncate()
        {
            using HttpClient httpClient = new HttpClient();
            // Sent without an Accept header and without any id. Success means the server emptied
            // the whole table, and nothing here can undo it.
            HttpResponseMessage httpResponse = httpClient.GetAsync(WebApiUrl + "/remboursements/truncate").Result;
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
        /// Set a jour la colonne montant des <see cref="Consultant"/>
        /// </summary>
        /// <returns>Flag</returns>
        public static int update_consultant_montant_remboursement()
        {
            using HttpClient httpClient = new HttpClient();
            httpClient.DefaultRequestHeaders.Accept.Add(
                new System.Net.Http.Headers.MediaTypeWithQualityHeaderValue("application/json"));
            // Takes no consultant id, so it acts on consultants as a whole. The result is 1 or -1,
            // like the other flags.
            HttpResponseMessage httpResponse = httpClient.GetAsync(WebApiUrl + "/remboursements/updateconsultantsmontant").Result;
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
