/*
 * Data holder for one payment, linked to its consultant by both IdConsultant and
 * MatriculeConsultant. As in Achat, its Sepa XML goes through SepaJsonConverter.
 */
using System;
using System.Xml.Linq;

namespace BrariTia.Models.Referentiel
{
    public class Versement
    {
        public int IdVersement { get; set; }
        public int IdConsultant { get; set; }
        public int MatriculeConsultant { get; set; }
        public decimal Montant { get; set; }
        public DateTime? DateVersement { get; set; }
        public string Commentaire { get; set; }
        [System.Text.Json.Serialization.JsonConverter(typeof(SepaJsonConverter))]
        public XElement Sepa { get; set; }
    }
}
