/*
 * Data holder for one repayment of a consultant; DateRemboursement may be null.
 */
using System;

namespace BrariTia.Models.Referentiel
{
    public class Remboursement
    {
        public int IdRemboursement { get; set; }
        public int IdConsultant { get; set; }
        public int MatriculeConsultant { get; set; }
        public decimal Montant { get; set; }
        public DateTime? DateRemboursement { get; set; }
    }
}
