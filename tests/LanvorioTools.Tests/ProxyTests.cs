/*
 * Calls the Versement, Remboursement and eMail proxy methods directly and checks their return
 * codes. A write that took effect returns 1, and a delete or update of an id that no longer exists
 * returns -1. get_by_id returns null after a delete, and get_last_email_id returns 0 for an
 * unknown mailbox. The recompute calls are checked by comparing the consultant's stored totals
 * with sums over the rows.
 */
using System;
using System.Linq;
using BrariTia.Models.Production;
using BrariTia.Models.Referentiel;
using TorlaVex.Gestion.Tools.Winform.Proxy;
using TorlaVex.SI.Tools.Winform.Proxy.Referentiel;
using Xunit;

namespace LanvorioTools.Tests
{
    /// <summary>The proxies' calls that no screen of this part makes, answered by the Web API.</summary>
    public class ProxyTests : UiTest
    {
        /// <summary>
        /// Re-read on every call, so each assertion sees the totals the last recompute stored. The
        /// assertions pair this consultant with matricule 1002.
        /// </summary>
        private static Consultant Alice() => ConsultantProxy.get_consultant_by_nom_complet("Alice DURAND");

        [Fact]
        public void VersementProxyCalls()
        {
            var commentaire = Guid.NewGuid().ToString();
            // No DateVersement is set, so the row goes in with DateTime's default value.
            Assert.Equal(1, VersementProxy.insert_versement(new Versement { MatriculeConsultant = 1002, Montant = 150m, Commentaire = commentaire }));
            var versement = VersementProxy.get_list_Versement_by_consultant(1002).Single(v => v.Commentaire == commentaire);
            Assert.Equal(150m, VersementProxy.get_by_id(versement.IdVersement).Montant);

            // After the recompute, AcomptePercu must equal the sum of the consultant's versements.
            // Solde must equal AcomptePercu - AcompteRembourse, so 150 received and 40 repaid
            // would give 110.
            Assert.Equal(1, VersementProxy.update_consultant_montant_versement());
            var sum = VersementProxy.get_list_Versement_by_consultant(1002).Sum(v => v.Montant);
            Assert.Equal(sum, Alice().AcomptePercu);
            Assert.Equal(Alice().AcomptePercu - Alice().AcompteRembourse, Alice().Solde);

            Assert.Equal(1, VersementProxy.delete_versement(versement.IdVersement));
            Assert.Null(VersementProxy.get_by_id(versement.IdVersement));
            // A second delete of the same id reports -1 instead of 1.
            Assert.Equal(-1, VersementProxy.delete_versement(versement.IdVersement));

            // truncate is checked only through this consultant's list being empty afterwards.
            Assert.Equal(1, VersementProxy.truncate());
            Assert.Empty(VersementProxy.get_list_Versement_by_consultant(1002));
        }

        [Fact]
        public void RemboursementProxyCalls()
        {
            Assert.Equal(1, RemboursementProxy.insert_remboursement(new Remboursement { MatriculeConsultant = 1002, Montant = 40m }));
            // Last() relies on the list returning the newest remboursement at its end.
            var remboursement = RemboursementProxy.get_list_Remboursement_by_consultant(1002).Last();
            remboursement.Montant = 60m;
            Assert.Equal(1, RemboursementProxy.update_remboursement(remboursement));
            Assert.Equal(60m, RemboursementProxy.get_by_id(remboursement.IdRemboursement).Montant);

            Assert.Equal(1, RemboursementProxy.update_consultant_montant_remboursement());
            Assert.Equal(RemboursementProxy.get_list_Remboursement_by_consultant(1002).Sum(r => r.Montant), Alice().AcompteRembourse);
            Assert.Equal(Alice().AcomptePercu - Alice().AcompteRembourse, Alice().Solde);

            Assert.Equal(1, RemboursementProxy.delete_remboursement(remboursement.IdRemboursement));
            Assert.Null(RemboursementProxy.get_by_id(remboursement.IdRemboursement));
            // Updating the row that was just deleted reports -1.
            Assert.Equal(-1, RemboursementProxy.update_remboursement(remboursement));
            Assert.Equal(1, RemboursementProxy.truncate());
            Assert.Empty(RemboursementProxy.get_list_Remboursement_by_consultant(1002));
        }

        [Fact]
        public void EMailProxyCalls()
        {
            var boite = Guid.NewGuid().ToString();
            // A fresh GUID mailbox holds no mails, and for that the last id is 0.
            Assert.Equal(0, eMailProxy.get_last_email_id(boite));
            Assert.Equal(1, eMailProxy.insert_email(new eMail { Boite = boite, Uidl = "u1", Header = "h1" }));
            Assert.Equal(1, eMailProxy.insert_email(new eMail { Boite = boite, Uidl = "u2", Header = "h2" }));
            var last = eMailProxy.get_last_email_id(boite);
            Assert.Equal(eMailProxy.get_list_emails().Where(m => m.Boite == boite).Max(m => m.Id), last);

            // Each partial update touches one column only. The 'ignored' values must not land: the
            // read-back shows h3 and u3, with the mailbox unchanged.
            Assert.Equal(1, eMailProxy.update_email_header(new eMail { Id = last, Header = "h3", Uidl = "ignored" }));
            Assert.Equal(1, eMailProxy.update_email_uidl(new eMail { Id = last, Uidl = "u3", Header = "ignored" }));
            var mail = eMailProxy.get_list_emails().Single(m => m.Id == last);
            Assert.Equal(("h3", "u3", boite), (mail.Header, mail.Uidl, mail.Boite));

            Assert.Equal(1, eMailProxy.update_email(new eMail { Id = last, Boite = boite, Uidl = "u4", Header = "h4" }));
            Assert.Equal("u4", eMailProxy.get_list_emails().Single(m => m.Id == last).Uidl);
            Assert.Equal(-1, eMailProxy.update_email(new eMail { Id = 999999 }));
        }
    }
}
