/*
 * Drives the comptes-rendus screen. The tests cover adding a row and saving it with its defaults,
 * and mailing the selected rows as a daily report grouped by assignee. They also cover a weekly
 * recap split into finished and pending subjects, the message shown when the mail server is
 * unreachable, a column width kept between openings, and the refusal to save with nothing
 * selected. Rows are inserted through CompteRenduProxy with a GUID token in the description and
 * found on screen by that description, so the tests also work on a database that holds other
 * comptes rendus. The sent mails are found through Mails.Find by the same token.
 */
using System;
using System.ComponentModel;
using System.Linq;
using System.Windows.Forms;
using BrariTia.Models.Production;
using DevExpress.XtraEditors;
using TorlaVex.Gestion.Tools.Winform.Proxy;
using TorlaVex.SI.Tools.Winform;
using Xunit;

namespace LanvorioTools.Tests
{
    public class RapportsTests : UiTest
    {
        private static RapportsForm Open() => Ui.Show(() => new RapportsForm());
        private static DataGridView Grid(RapportsForm form) => Ui.Grid(Ui.Field<Control>(form, "rapportsGridControl"));
        /// <summary>
        /// Reads the list bound to the form, so it includes rows added on screen and the ids
        /// written back after a save.
        /// </summary>
        private static BindingList<CompteRendu> Rows(RapportsForm form) => Ui.Run(() => (BindingList<CompteRendu>)Ui.Field<DevExpress.XtraGrid.GridControl>(form, "rapportsGridControl").DataSource);
        private static void Click(RapportsForm form, string button) => Ui.Run(() => Ui.Field<SimpleButton>(form, button).PerformClick());

        /// <summary>Opens the screen on these new comptes rendus, selected.</summary>
        private static RapportsForm OpenOn(params CompteRendu[] comptesRendu)
        {
            foreach (var cr in comptesRendu) CompteRenduProxy.insert_compte_rendu(cr);
            var form = Open();
            // Pairs each bound row with its index and keeps the rows whose description matches an
            // inserted compte rendu. The descriptions must therefore be unique, which the callers'
            // GUID tokens ensure.
            var rows = Rows(form).Select((r, i) => (r, i)).Where(x => comptesRendu.Any(c => c.Description == x.r.Description)).Select(x => x.i).ToArray();
            Ui.Select(Grid(form), rows);
            return form;
        }

        [Fact]
        public void NewRowGetsItsDefaultsAndIsInsertedBySauvegarder()
        {
            var form = Open();
            var grid = Grid(form);
            var description = "Relancer le client " + Guid.NewGuid();
            var newRow = Ui.Run(() => grid.RowCount - 1);
            Ui.Edit(grid, newRow, "DescriptionColumn", description);
            // Typing into the blank last row turns it into a real row, and a new blank row
            // follows, so the count grows by one.
            Assert.Equal(newRow + 2, Ui.Run(() => grid.RowCount));

            Ui.Select(grid, newRow);
            Click(form, "saveButton");
            var saved = CompteRenduProxy.get_list_comptes_rendu().Single(c => c.Description == description);
            // Only the description was typed. The date, statut, entité and priorité come from the
            // screen's defaults.
            Assert.Equal((DateTime.Today, "Nouveau", "Lanvorio", "Normal"), (saved.Date, saved.Statut, saved.Entite, saved.Priorite));
            Assert.Contains(Ui.Dialogs, d => d.Contains("Sauvegarde terminé"));
            // The saved Id is written back into the on-screen row.
            Assert.Contains(Rows(form), c => c.Description == description && c.Id == saved.Id);
            Ui.Run(form.Close);
        }

        [Fact]
        public void CrDailyMailsTheSelectedRowsByAssignee()
        {
            var token = Guid.NewGuid().ToString("N");
            var form = OpenOn(
                new CompteRendu { Date = DateTime.Today, Description = token + " facture <client>", AffectedTo = "Nadia BERNARD", Priorite = "Urgente", Consultant = "Paul MARTIN", Statut = "Nouveau" },
                new CompteRendu { Date = DateTime.Today, Description = token + " contrat", AffectedTo = "Claire DUPONT", Priorite = "Normal", Statut = "Nouveau" });
            Click(form, "dailyButton");

            // The token narrows the search to the mail that this run sent.
            var mail = Mails.Find(m => m.Body.Contains(token));
            Assert.Equal($"Compte rendu réunion LANVORIO du {DateTime.Today:dd/MM/yyyy}", mail.Subject);
            Assert.Contains("recipient1@reports.example", mail.To);
            // Each assignee is a bold heading followed by that assignee's descriptions, and a
            // Normal-priority row is plain text.
            Assert.Contains($"<br><b>Claire DUPONT</b><br>{token} contrat <br>", mail.Body);
            // An Urgente row is red and is prefixed by its consultant in brackets. The description
            // is HTML-encoded, so '<client>' arrives as '&lt;client&gt;'.
            Assert.Contains($"<br><b>Nadia BERNARD</b><br><span style='color:red'>[Paul MARTIN] {token} facture &lt;client&gt; </span><br>", mail.Body);
            // The assignee whose name sorts first alphabetically comes first.
            Assert.True(mail.Body.IndexOf("Claire DUPONT") < mail.Body.IndexOf("Nadia BERNARD"));
            Ui.Run(form.Close);
        }

        [Fact]
        public void CrWeeklyListsTheFinishedSubjectsFirst()
        {
            var token = Guid.NewGuid().ToString("N");
            var form = OpenOn(
                new CompteRendu { Date = DateTime.Today.AddDays(-2), Description = token + " en cours", Entite = "Torlavex", Statut = "En Cours" },
                new CompteRendu { Date = DateTime.Today.AddDays(-1), Description = token + " termine", Entite = "Lanvorio", Statut = "Terminé" },
                new CompteRendu { Date = DateTime.Today.AddDays(-3), Description = token + " sans statut", Entite = "Torlavex" });
            Click(form, "weeklyButton");

            var mail = Mails.Find(m => m.Body.Contains(token));
            // The subject carries yesterday's date, which is also the latest date among the three
            // selected rows.
            Assert.Equal($"Récapitulatif des comptes rendu des réunion LANVORIO du {DateTime.Today.AddDays(-1):dd/MM/yyyy}", mail.Subject);
            var terminés = mail.Body.IndexOf("<span style='color:green'>" + token + " termine");
            var autres = mail.Body.IndexOf("Les sujets qui n’ont pas encore");
            // The finished row sits between its entity's green heading and the sentence that opens
            // the pending section.
            Assert.InRange(terminés, mail.Body.IndexOf("<b><span style='color:green'>Lanvorio</span></b>"), autres);
            // Rows with the status 'En Cours' and rows with no status both land after that
            // sentence, in red.
            Assert.True(mail.Body.IndexOf("<span style='color:red'>" + token + " en cours") > autres);
            Assert.True(mail.Body.IndexOf("<span style='color:red'>" + token + " sans statut") > autres);
            Ui.Run(form.Close);
        }

        [Fact]
        public void CrDailyAndWeeklyTellAMailThatCannotBeSent()
        {
            var token = Guid.NewGuid().ToString("N");
            var form = OpenOn(new CompteRendu { Date = DateTime.Today, Description = token, AffectedTo = "Claire DUPONT", Statut = "Nouveau" });
            Ui.WithoutMailServer(() =>
            {
                Click(form, "dailyButton");
                Click(form, "weeklyButton");
            });
            // Neither button may report success: none of the messages contains 'envoyé', and
            // exactly one message per button is expected.
            Assert.DoesNotContain(Ui.Dialogs, d => d.Contains("envoyé"));
            Assert.Equal(2, Ui.Dialogs.Count);
            Ui.Run(form.Close);
        }

        [Fact]
        public void GridLayoutIsKeptFromOneOpeningToTheNext()
        {
            var form = Open();
            // The width set before closing must come back when the form is opened again.
            Ui.Run(() => Grid(form).Columns["CommentaireColumn"].Width = 123);
            Ui.Run(form.Close);
            form = Open();
            Assert.Equal(123, Ui.Run(() => Grid(form).Columns["CommentaireColumn"].Width));
            Ui.Run(form.Close);
        }

        [Fact]
        public void SauvegarderWithoutSelectedRowSaysSoAndSavesNothing()
        {
            var form = Open();
            var grid = Grid(form);
            var description = Guid.NewGuid().ToString();
            Ui.Edit(grid, Ui.Run(() => grid.RowCount - 1), "DescriptionColumn", description);
            // The typed row is deselected before saving, so the save must refuse and the
            // description must stay out of the database.
            Ui.Select(grid);
            Click(form, "saveButton");
            Assert.Contains(Ui.Dialogs, d => d.Contains("Veuillez selectionner au moins une ligne"));
            Assert.DoesNotContain(CompteRenduProxy.get_list_comptes_rendu(), c => c.Description == description);
            Ui.Run(form.Close);
        }
    }
}
