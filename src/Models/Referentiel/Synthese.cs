/*
 * Data holder for one entry of a consultant, placed in time by Mois and Annee, with an optional
 * Date and free-text fields.
 */
using System;

namespace BrariTia.Models.Referentiel
{
    public class Synthese
    {
        public int IdConsultant { get; set; }
        public int Mois { get; set; }
        public int Annee { get; set; }
        public DateTime? Date { get; set; }
        public string Source { get; set; }
        public string Description { get; set; }
        public string Commentaire { get; set; }
    }
}
