/*
 * Wraps the email web API routes in static calls on the inherited CurrentHttpClient, each waiting
 * on .Result so the calling thread is held until the server replies. Reads return deserialized
 * data, with null for the list and -1 for the last id when the request fails. Writes serialize the
 * entire eMail with Json.NET and return 1 on a 2xx status or -1 otherwise, logging the status code
 * and reason phrase. The three update methods differ only in the route they post to, and each
 * sends the full object.
 */
using BrariTia.Models.Production;
using log4net;
using Newtonsoft.Json;
using System.Collections.Generic;
using System.Linq;
using System.Net.Http;
using System.Net.Http.Json;
using System.Reflection;
using System.Text;

namespace TorlaVex.Gestion.Tools.Winform.Proxy
{
    public class eMailProxy : SI.Tools.Winform.Proxy.ClientProxy
    {
        static readonly ILog log = LogManager.GetLogger(MethodBase.GetCurrentMethod().DeclaringType);

        /// <summary>
        /// Returns null on failure; an empty JSON array yields an empty list rather than null.
        /// </summary>
        public static List<eMail> get_list_emails()
        {
            var url = WebApiUrl + "/emails/";
            var response = CurrentHttpClient.GetAsync(url).Result;
            if (response != null && response.IsSuccessStatusCode)
            {
                return response.Content.ReadFromJsonAsync<IEnumerable<eMail>>().Result.ToList();
            }
            log.ErrorFormat("{0} ({1})", (int)response.StatusCode, response.ReasonPhrase);
            return null;
        }

        /// <summary>
        /// The box name is appended to the query string as given, so "inbox" yields
        /// .../emails?boite=inbox. A -1 result means the request failed, and a caller cannot tell
        /// it apart from a server that itself answers -1.
        /// </summary>
        public static int get_last_email_id(string boite)
        {
            var url = WebApiUrl + "/emails?boite=" + boite;
            var response = CurrentHttpClient.GetAsync(url).Result;
            if (response != null && response.IsSuccessStatusCode)
            {
                return response.Content.ReadFromJsonAsync<int>().Result;
            }
            log.ErrorFormat("{0} ({1})", (int)response.StatusCode, response.ReasonPhrase);
            return -1;
        }

        /// <summary>
        /// Only the status code is checked; the response body is ignored, so any id assigned by the
        /// server is not returned.
        /// </summary>
        public static int insert_email(eMail em)
        {
            var content = new StringContent(JsonConvert.SerializeObject(em), Encoding.UTF8, "application/json");
            var url = WebApiUrl + "/emails/insert";
            var response = CurrentHttpClient.PostAsync(url, content).Result;
            if (response != null && response.IsSuccessStatusCode)
            {
                return 1;
            }
            log.ErrorFormat("{0} ({1})", (int)response.StatusCode, response.ReasonPhrase);
            return -1;
        }

        /// <summary>
        /// Posts the full object to the general update route with the same 1 / -1 result as insert.
        /// </summary>
        public static int update_email(eMail em)
        {
            var content = new StringContent(JsonConvert.SerializeObject(em), Encoding.UTF8, "application/json");
            var url = WebApiUrl + "/emails/update";
            var response = CurrentHttpClient.PostAsync(url, content).Result;
            if (response != null && response.IsSuccessStatusCode)
            {
                return 1;
            }
            log.ErrorFormat("{0} ({1})", (int)response.StatusCode, response.ReasonPhrase);
            return -1;
        }

        /// <summary>
        /// Same call as update_email except for the route.
        /// </summary>
        public static int update_email_header(eMail em)
        {
            var content = new StringContent(JsonConvert.SerializeObject(em), Encoding.UTF8, "application/json");
            var url = WebApiUrl + "/emails/updateemailheader";
            var response = CurrentHttpClient.PostAsync(url, content).Result;
            if (response != null && response.IsSuccessStatusCode)
            {
                return 1;
            }
            log.ErrorFormat("{0} ({1})", (int)response.StatusCode, response.ReasonPhrase);
            return -1;
        }
        
        /// <summary>
        /// Same call as update_email except for the route; the full object is still serialized, not
        /// just its identifier field.
        /// </summary>
        public static int update_email_uidl(eMail em)
        {
            var content = new StringContent(JsonConvert.SerializeObject(em), Encoding.UTF8, "application/json");
            var url = WebApiUrl + "/emails/updateemailuidl";
            var response = CurrentHttpClient.PostAsync(url, content).Result;
            if (response != null && response.IsSuccessStatusCode)
            {
                return 1;
            }
            log.ErrorFormat("{0} ({1})", (int)response.StatusCode, response.ReasonPhrase);
            return -1;
        }
    }
}
