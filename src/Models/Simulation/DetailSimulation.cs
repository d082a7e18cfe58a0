/*
 * Carries one simulation: the candidate's contact data, the calculation inputs (TJM, NbreJours,
 * optional HS25/HS50, BrutMinimum, options), the resulting amounts, and the workflow state with
 * audit fields. Only NomCompletCandidat is computed here. Every other value is stored as set, so
 * the amount fields match the inputs only if the code that fills them makes them match.
 */
using System;

namespace BrariTia.Models.Simulation
{
    public class DetailSimulation
    {
        public int IdSimulation { get; set; }
        public string PrenomCandidat { get; set; }
        public string NomCandidat { get; set; }
        /// <summary>
        /// Joins first and last name with a space and then trims, so a missing part leaves no stray
        /// space. A null first name with DURAND gives "DURAND", and both null give an empty string.
        /// </summary>
        public string NomCompletCandidat => $"{PrenomCandidat} {NomCandidat}".Trim();
        public string EmailCandidat { get; set; }
        public string TelCandidat { get; set; }
        public string Provenance { get; set; }
        public bool EnCopieContratService { get; set; }
        public string Notes { get; set; }
        public string Suivi { get; set; }

        public decimal TJM { get; set; }
        public decimal NbreJours { get; set; }
        /// <summary>
        /// The overtime inputs and KM/Puissance are nullable, so "not given" stays distinct from
        /// zero.
        /// </summary>
        public decimal? HS25 { get; set; }
        public decimal? HS50 { get; set; }
        public decimal BrutMinimum { get; set; }
        public DateTime? DateEffet { get; set; }
        public bool DateEffetConfirme { get; set; }
        public bool RepasBrut { get; set; }
        public bool Mutuelle { get; set; }
        public bool Navigo { get; set; }
        public decimal? KM { get; set; }
        public decimal? Puissance { get; set; }

        public decimal BrutBase { get; set; }
        public decimal BrutHS25 { get; set; }
        public decimal BrutHS50 { get; set; }
        public decimal BrutTotal { get; set; }
        public decimal ChargesSociales { get; set; }
        public decimal ChargesPatronales { get; set; }
        public decimal NetAvantImpot { get; set; }
        public decimal NetImposable { get; set; }
        public decimal CoutGlobal { get; set; }
        public decimal FraisTransport { get; set; }
        public decimal FraisRepas { get; set; }

        public string Etat { get; set; }
        public bool Envoye { get; set; }
        public bool Initie { get; set; }
        public bool Traite { get; set; }
        public DateTime? DateCreation { get; set; }
        public string UtilisateurCreation { get; set; }
        public DateTime? DateModification { get; set; }
        public string UtilisateurModification { get; set; }
    }
}
