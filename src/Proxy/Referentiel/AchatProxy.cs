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
    /// Classe Prox des <see cref="Achat"/> contenant les méthodes de requêtes à l'API
    /// </summary>
    public class AchatProxy : ClientProxy
    {
        /// <summary>
        /// One logger for the class, named after AchatProxy.
        /// </summary>
        private static readonly log4net.ILog log = log4net.LogManager.GetLogger(System.Reflection.MethodBase.GetCurrentMethod().DeclaringType);

        /// <summary>
        /// Factue la liste des Achats d'un consultant
        /// </summary>
        /// <param name="id">L'id du consultant</param>
        /// <returns>Une liste de <see cref="Achat"/></returns>
        public static List<Achat> get_list_by_consultant(int id)
        {
            // .Result blocks the calling thread until the response arrives.
            HttpResponseMessage httpResponse = CurrentHttpClient.GetAsync(WebApiUrl + "/achats/getbyconsultant?idconsultant=" + id).Result;
            if (httpResponse.IsSuccessStatusCode)
            {
                return httpResponse.Content.ReadFromJsonAsync<IEnumerable<Achat>>().Result.ToList();
            }
            log.ErrorFormat("{0} ({1})", (int)httpResponse.StatusCode, httpResponse.ReasonPhrase);
            // Callers must handle null. Any non-success status returns null after logging, not an
            // empty list.
            return null;
        }

        /// <summary>
        /// Insert un <see cref="Achat"/> en BDD
        /// </summary>
        /// <returns>Flag</returns>
        public static int insert_achat(Achat a) => post("/achats/insert", a);

        /// <summary>
        /// Met à jour un <see cref="Achat"/> en BDD
        /// </summary>
        /// <returns>Flag</returns>
        public static int update_achat(Achat a) => post("/achats/update", a);

        /// <summary>
        /// Supprime un <see cref="Achat"/> en fonction de son id
        /// </summary>
        /// <returns>Flag</returns>
        public static int delete_achat(int id) => get("/achats/delete?id=" + id);

        /// <summary>
        /// Vide la table <see cref="Achat"/>
        /// </summary>
        /// <returns>Flag</returns>
        public static int truncate() => get("/achats/truncate");

        private static int post(string route, Achat a)
        {
            // Serialized with Newtonsoft, so Sepa goes out in the JSON form that SepaJsonConverter
            // reads back.
            HttpContent contentPost = new StringContent(JsonConvert.SerializeObject(a), Encoding.UTF8, "application/json");
            return flag(CurrentHttpClient.PostAsync(WebApiUrl + route, contentPost).Result);
        }

        private static int get(string route) => flag(CurrentHttpClient.GetAsync(WebApiUrl + route).Result);

        /// <summary>
        /// Returns 1 for any 2xx status and -1 otherwise; the response body is never read.
        /// </summary>
        private static int flag(HttpResponseMessage httpResponse)
        {
            if (httpResponse.IsSuccessStatusCode)
            {
                return 1;
            }
            log.ErrorFormat("{0} ({1})", (int)httpResponse.StatusCode, httpResponse.ReasonPhrase);
            return -1;
        }
    }
}
