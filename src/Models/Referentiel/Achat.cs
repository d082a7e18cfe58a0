/*
 * Data holder for one purchase of the consultant named by IdConsultant.
 */
using System;
using System.Xml.Linq;

namespace BrariTia.Models.Referentiel
{
    public class Achat
    {
        public int Id { get; set; }
        public int IdConsultant { get; set; }
        public DateTime DateAchat { get; set; }
        public string Libelle { get; set; }
        public string Categorie { get; set; }
        public string Status { get; set; }
        public string Commentaire { get; set; }
        public decimal Montant { get; set; }
        /// <summary>
        /// Newtonsoft ignores this System.Text.Json attribute, so the converter applies only to
        /// System.Text.Json reads and writes, such as ReadFromJsonAsync in the proxies.
        /// </summary>
        [System.Text.Json.Serialization.JsonConverter(typeof(SepaJsonConverter))]
        public XElement Sepa { get; set; }
    }
}
