/*
 * Data holder for one consultant with bank details and three decimal amounts. Nothing here keeps
 * Solde equal to AcomptePercu minus AcompteRembourse.
 */
namespace BrariTia.Models.Referentiel
{
    public class Consultant
    {
        public int Id { get; set; }
        public int Matricule { get; set; }
        public string Nom { get; set; }
        public string NomComplet { get; set; }
        public string Iban { get; set; }
        public string Bic { get; set; }
        public decimal AcomptePercu { get; set; }
        public decimal AcompteRembourse { get; set; }
        public decimal Solde { get; set; }
    }
}
