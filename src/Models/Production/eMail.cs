/*
 * Data holder for one message record: a mailbox name, a UIDL and header text.
 */
namespace BrariTia.Models.Production
{
    public class eMail
    {
        public int Id { get; set; }
        public string Boite { get; set; }
        public string Uidl { get; set; }
        public string Header { get; set; }
    }
}
