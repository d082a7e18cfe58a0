using BrariTia.Models.Referentiel;
using Newtonsoft.Json;
using System;
using System.Net.Http;
using System.Net.Http.Json;
using System.Text;

namespace TorlaVex.SI.Tools.Winform.Proxy.Referentiel
{
    /// <summary>
    /// Classe Prox des <see cref="Consultant"/> contenant les méthodes de requêtes à l'API
    /// </summary>
    public class ConsultantProxy : ClientProxy
    {
        private static readonly log4net.ILog log = log4net.LogManager.GetLogger(System.Reflection.MethodBase.GetCurrentMethod().DeclaringType);

        /// <summary>
        /// Factue un <see cref="Consultant"/> en fonction de son nom complet
        /// </summary>
        /// <param name="nomComplet">Le nom complet du consultant</param>
        /// <returns>Le <see cref="Consultant"/> demandé</returns>
        public static Consultant get_consultant_by_nom_complet(string nomComplet)
        {
            // A null nomComplet throws in EscapeDataString before any request is sent. A name
            // containing "&" is sent as "%26" instead of starting a new parameter.
            HttpResponseMessage httpResponse = CurrentHttpClient.GetAsync(WebApiUrl + "/consultants/getbynomcomplet?nomcomplet=" + Uri.EscapeDataString(nomComplet)).Result;
            if (httpResponse.IsSuccessStatusCode)
            {
                return httpResponse.Content.ReadFromJsonAsync<Consultant>().Result;
            }
            log.ErrorFormat("{0} ({1})", (int)httpResponse.StatusCode, httpResponse.ReasonPhrase);
            return null;
        }

        /// <summary>
        /// Met à jour un <see cref="Consultant"/> en BDD
        /// </summary>
        /// <returns>Flag</returns>
        public static int update_consultant(Consultant c)
        {
            // The body is written with Newtonsoft.Json while responses are read with
            // System.Text.Json, so property naming on Consultant has to suit both serializers.
            HttpContent contentPost = new StringContent(JsonConvert.SerializeObject(c), Encoding.UTF8, "application/json");
            return flag(CurrentHttpClient.PostAsync(WebApiUrl + "/consultants/update", contentPost).Result);
        }

        /// <summary>
        /// Met à jour le montant des achats d'un <see cref="Consultant"/>
        /// </summary>
        /// <param name="id">L'id du consultant</param>
        /// <returns>Flag</returns>
        public static int update_achat_consultant(int id)
        {
            return flag(CurrentHttpClient.GetAsync(WebApiUrl + "/consultants/updateachat?idconsultant=" + id).Result);
        }

        /// <summary>
        /// Shared result mapping: any 2xx gives 1, anything else is logged with status and reason
        /// and gives -1. It never returns 0, and the body is ignored.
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
