/*
 * Plain data holder pairing an employee name with two decimal totals, with no behaviour.
 */
namespace BrariTia.Models.Facturation
{
    public class DetailSuivi
    {
        public string Employe { get; set; }
        public decimal SoldeCumule { get; set; }
        public decimal TotalConge { get; set; }
    }
}
