/*
 * Wraps the CompteRendu web API routes in static calls that block until the server answers. Each
 * method builds its URL from the inherited WebApiUrl, sends the request through the shared
 * CurrentHttpClient and waits on .Result. Failures are not thrown: they are logged with the
 * numeric status code and reason phrase, and reported through a sentinel return value.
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

namespace TorlaVex.Gestion.Tools.Winform.Proxy;

public class CompteRenduProxy : SI.Tools.Winform.Proxy.ClientProxy
{
    static readonly ILog log = LogManager.GetLogger(MethodBase.GetCurrentMethod().DeclaringType);

    /// <summary>
    /// Reads the JSON array into a List, or returns null on a non-success status, so callers must
    /// test for null before enumerating.
    /// </summary>
    public static List<CompteRendu> get_list_comptes_rendu()
    {
        var url = WebApiUrl + "/CompteRendu/";
        var response = CurrentHttpClient.GetAsync(url).Result;
        if (response != null && response.IsSuccessStatusCode)
        {
            return response.Content.ReadFromJsonAsync<IEnumerable<CompteRendu>>().Result.ToList();
        }
        log.ErrorFormat("{0} ({1})", (int)response.StatusCode, response.ReasonPhrase);
        return null;
    }

    /// <summary>
    /// Serializes the whole object with Json.NET and returns 1 on any 2xx status or -1 otherwise;
    /// the response body is never read, so nothing the server generates comes back.
    /// </summary>
    public static int insert_compte_rendu(CompteRendu cr)
    {
        var content = new StringContent(JsonConvert.SerializeObject(cr), Encoding.UTF8, "application/json");
        var url = WebApiUrl + "/CompteRendu/Insert";
        var response = CurrentHttpClient.PostAsync(url, content).Result;
        if (response != null && response.IsSuccessStatusCode)
        {
            return 1;
        }
        log.ErrorFormat("{0} ({1})", (int)response.StatusCode, response.ReasonPhrase);
        return -1;
    }

    /// <summary>
    /// Follows the same 1 / -1 contract as insert, posted to the Update route.
    /// </summary>
    public static int update_compte_rendu(CompteRendu cr)
    {
        var content = new StringContent(JsonConvert.SerializeObject(cr), Encoding.UTF8, "application/json");
        var url = WebApiUrl + "/CompteRendu/Update";
        var response = CurrentHttpClient.PostAsync(url, content).Result;
        if (response != null && response.IsSuccessStatusCode)
        {
            return 1;
        }
        log.ErrorFormat("{0} ({1})", (int)response.StatusCode, response.ReasonPhrase);
        return -1;
    }
}
