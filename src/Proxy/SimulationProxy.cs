using BrariTia.Models.Simulation;
using Newtonsoft.Json;
using System.Collections.Generic;
using System.Linq;
using System.Net.Http;
using System.Net.Http.Json;
using System.Text;

namespace TorlaVex.SI.Tools.Winform.Proxy
{
    /// <summary>
    /// Classe Prox des <see cref="DetailSimulation"/> contenant les méthodes de requêtes à l'API
    /// </summary>
    public class SimulationProxy : ClientProxy
    {
        private static readonly log4net.ILog log = log4net.LogManager.GetLogger(System.Reflection.MethodBase.GetCurrentMethod().DeclaringType);

        /// <summary>
        /// Factue la liste des simulations
        /// </summary>
        /// <returns>Une liste de <see cref="DetailSimulation"/></returns>
        public static List<DetailSimulation> get_list_simulation()
        {
            // The trailing slash is part of the requested route.
            HttpResponseMessage httpResponse = CurrentHttpClient.GetAsync(WebApiUrl + "/simulations/").Result;
            if (httpResponse.IsSuccessStatusCode)
            {
                // A JSON "null" body makes ToList throw ArgumentNullException; an empty array
                // yields an empty list.
                return httpResponse.Content.ReadFromJsonAsync<IEnumerable<DetailSimulation>>().Result.ToList();
            }
            log.ErrorFormat("{0} ({1})", (int)httpResponse.StatusCode, httpResponse.ReasonPhrase);
            // Null means the request failed, not that no simulations exist.
            return null;
        }

        /// <summary>
        /// Insert une <see cref="DetailSimulation"/> en BDD
        /// </summary>
        /// <returns>L'id de la nouvelle simulation, -1 en cas d'erreur</returns>
        public static int insert_simulation(DetailSimulation s)
        {
            HttpContent contentPost = new StringContent(JsonConvert.SerializeObject(s), Encoding.UTF8, "application/json");
            HttpResponseMessage httpResponse = CurrentHttpClient.PostAsync(WebApiUrl + "/simulations/insert", contentPost).Result;
            if (httpResponse.IsSuccessStatusCode)
            {
                // The body must be a bare JSON number, for example 42 gives id 42. A quoted "42"
                // or an object fails to parse.
                return httpResponse.Content.ReadFromJsonAsync<int>().Result;
            }
            log.ErrorFormat("{0} ({1})", (int)httpResponse.StatusCode, httpResponse.ReasonPhrase);
            // -1 doubles as the error value, so callers must not read it as an id.
            return -1;
        }

        /// <summary>
        /// Met à jour une <see cref="DetailSimulation"/> en BDD
        /// </summary>
        /// <returns>Flag</returns>
        public static int update_simulation(DetailSimulation s)
        {
            HttpContent contentPost = new StringContent(JsonConvert.SerializeObject(s), Encoding.UTF8, "application/json");
            HttpResponseMessage httpResponse = CurrentHttpClient.PostAsync(WebApiUrl + "/simulations/update", contentPost).Result;
            if (httpResponse.IsSuccessStatusCode)
            {
                // Unlike insert, success returns a fixed 1 and the body is not read.
                return 1;
            }
            log.ErrorFormat("{0} ({1})", (int)httpResponse.StatusCode, httpResponse.ReasonPhrase);
            return -1;
        }
    }
}
