/*
 * Data holder for one entry: its date, texts, the people and entities concerned, priority and
 * status. Strings stay null until set, and nothing here validates them.
 */
using System;

namespace BrariTia.Models.Production
{
    public class CompteRendu
    {
        public int Id { get; set; }
        public DateTime Date { get; set; }
        public string Description { get; set; }
        public string Commentaire { get; set; }
        public string Consultant { get; set; }
        public string Societe { get; set; }
        public string Entite { get; set; }
        public string AffectedTo { get; set; }
        public string Priorite { get; set; }
        public string Statut { get; set; }
    }
}
