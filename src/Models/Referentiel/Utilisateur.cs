/*
 * Data holder for one user: id, login, display name and email.
 */
namespace BrariTia.Models.Referentiel
{
    public class Utilisateur
    {
        public int IdUtilisateur { get; set; }
        public string Login { get; set; }
        public string Nom { get; set; }
        public string Email { get; set; }
    }
}
