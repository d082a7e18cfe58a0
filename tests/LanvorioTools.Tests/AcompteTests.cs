/*
 * Drives the acompte screen for one seeded consultant. Amounts typed into the versement and
 * remboursement grids must be stored and must move the consultant's solde. The SEPA cell of a
 * versement row must write a pain.001.001.03 credit-transfer file into the user's Downloads
 * folder, and the XML must also be kept on the stored versement. Each assertion re-reads the
 * consultant or the lists through the proxies, so it checks what reached the database rather than
 * what the form holds.
 */
using System;
using System.ComponentModel;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using System.Xml.Linq;
using BrariTia.Models.Referentiel;
using TorlaVex.SI.Tools.Winform;
using TorlaVex.SI.Tools.Winform.Proxy.Referentiel;
using Xunit;

namespace LanvorioTools.Tests
{
    public class AcompteTests : UiTest
    {
        private static readonly XNamespace Sepa = "urn:iso:std:iso:20022:tech:xsd:pain.001.001.03";
        /// <summary>
        /// Fetched anew on each call, so Solde reflects the database after each save. The matricule
        /// 1001 used below belongs to this same consultant.
        /// </summary>
        private static Consultant Paul() => ConsultantProxy.get_consultant_by_nom_complet("Paul MARTIN");
        private static AcompteForm Open() => Ui.Show(() => new AcompteForm(Paul()));
        private static DataGridView Grid(AcompteForm form, string grid) => Ui.Grid(Ui.Field<Control>(form, grid));

        [Fact]
        public void RowsTypedInBothGridsAreSavedAndChangeTheSolde()
        {
            var form = Open();
            var solde = form.consultant.Solde;
            var versements = Grid(form, "versementGridControl");
            // RowCount - 1 is the grid's blank last row. Typing into it adds a versement, and
            // moving the selection to the row after it commits that versement, which is when the
            // solde changes.
            var row = Ui.Run(() => versements.RowCount - 1);
            Ui.Edit(versements, row, "MontantColumn", "300");
            Ui.Select(versements, row + 1);
            Assert.Equal(solde + 300, Paul().Solde);
            // The label ends with the new solde in the fr-FR currency format, right after a
            // closing parenthesis.
            Assert.EndsWith(") " + (solde + 300).ToString("C", System.Globalization.CultureInfo.GetCultureInfo("fr-FR")), Ui.Run(() => Ui.Field<Label>(form, "labelSolde").Text));

            var remboursements = Grid(form, "remboursementGridControl");
            row = Ui.Run(() => remboursements.RowCount - 1);
            Ui.Edit(remboursements, row, "MontantRemboursementColumn", "100");
            Ui.Select(remboursements, row + 1);
            // A 100 remboursement takes back part of the 300 versement, so the solde is the
            // starting value + 300 - 100.
            Assert.Equal(solde + 200, Paul().Solde);
            Assert.Contains(RemboursementProxy.get_list_Remboursement_by_consultant(1001), r => r.Montant == 100m);
            Ui.Run(form.Close);
        }

        [Fact]
        public void SepaButtonWritesTheVersementsTransferAndTheListStillLoads()
        {
            // A fresh GUID comment picks out the inserted rows among whatever the database already
            // holds.
            var commentaire = Guid.NewGuid().ToString();
            VersementProxy.insert_versement(new Versement { MatriculeConsultant = 1001, Montant = 750m, DateVersement = new DateTime(2024, 6, 3), Commentaire = commentaire });
            VersementProxy.insert_versement(new Versement { MatriculeConsultant = 1001, Montant = 80m, DateVersement = new DateTime(2024, 7, 1), Commentaire = commentaire + " sans modèle" });
            var form = Open();
            var grid = Grid(form, "versementGridControl");
            void Generer(string versement)
            {
                // The row index is the position in the bound list, which matches the grid row only
                // while the grid keeps the list's order.
                var row = Ui.Run(() => ((BindingList<Versement>)Ui.Field<DevExpress.XtraGrid.GridControl>(form, "versementGridControl").DataSource).ToList().FindIndex(v => v.Commentaire == versement));
                Ui.Select(grid, row);
                Ui.Raise(grid, "OnCellContentClick", new DataGridViewCellEventArgs(Ui.Run(() => grid.Columns["SepaColumn"].Index), row));
            }
            Generer(commentaire);

            // The file name carries the consultant's name, the year and month of the versement
            // date, and the amount. Single requires exactly one match, which is why the file is
            // deleted at the end.
            var file = new DirectoryInfo($"C:/Users/{Environment.UserName}/Downloads").GetFiles("sepa_paiement_acompte_Paul MARTIN 202406 - 750*.xml").Single();
            var transfer = XElement.Load(file.FullName).Descendants(Sepa + "CdtTrfTxInf").Single();
            // Parsing and then formatting with '0' accepts any decimal rendering of 750, such as
            // 750.00.
            Assert.Equal("750", decimal.Parse(transfer.Element(Sepa + "Amt").Element(Sepa + "InstdAmt").Value).ToString("0"));
            Assert.Equal(("Paul MARTIN", "FR7630006000011234567890189", "AGRIFRPP"), (transfer.Element(Sepa + "Cdtr").Element(Sepa + "Nm").Value, transfer.Descendants(Sepa + "IBAN").Single().Value, transfer.Descendants(Sepa + "BIC").Single().Value));
            Assert.Equal("Acompte MARTIN 202406", transfer.Element(Sepa + "RmtInf").Element(Sepa + "Ustrd").Value);

            // Without the database's SEPA template no file is written, and the user is told so
            Ui.WithoutSepaTemplate(() => Generer(commentaire + " sans modèle"));
            Assert.Contains(Ui.Dialogs, d => d.Contains("le fichier xml n'est pas généré"));
            Ui.Run(form.Close);

            // The generated document is kept on the versement itself, and its last Nm element is
            // the creditor name.
            var saved = VersementProxy.get_list_Versement_by_consultant(1001).Single(v => v.Commentaire == commentaire);
            Assert.Equal("Paul MARTIN", saved.Sepa.Descendants(Sepa + "Nm").Last().Value);
            file.Delete();
        }
    }
}
