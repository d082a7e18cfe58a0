/*
 * Flat data holder for one employee with no logic of its own. The five ExisteDans flags say in
 * which of the named sources the employee was present. The decimal properties carry whatever
 * amounts the filling code sets.
 */
namespace BrariTia.Models.Facturation
{
    public class SalaireSuivi
    {
        public string Employe { get; set; }
        /// <summary>
        /// Flags default to false, so a source that was never checked reads as absent.
        /// </summary>
        public bool ExisteDansSilae { get; set; }
        public bool ExisteDansPostProduction { get; set; }
        public bool ExisteDansConges { get; set; }
        public bool ExisteDansFrais { get; set; }
        public bool ExisteDansTjms { get; set; }
        public decimal TotalBrut { get; set; }
        public decimal ChargesSociales { get; set; }
        public decimal ChargesPatronales { get; set; }
        public decimal NetAvantImpot { get; set; }
        public decimal IndemniteRepas { get; set; }
        public decimal Production { get; set; }
        public decimal Facturation { get; set; }
        public decimal CP { get; set; }
        public decimal Maladie { get; set; }
        public decimal NbreKm { get; set; }
        public decimal FraisKm { get; set; }
        public decimal FraisTel { get; set; }
        public decimal TjmSuivi { get; set; }
        public decimal TjmClient { get; set; }
    }
}
