/*
 * UI tests of the purchases form. Each test opens the form for the test consultant, drives its
 * grid and buttons through the Ui helper, then reads the server's rows back through AchatProxy and
 * ConsultantProxy. They check saving then deleting a new row, the SEPA file written to the user's
 * Downloads folder with and without the template, and importing purchases from the Excel file that
 * AppSettings names.
 */
using System;
using System.ComponentModel;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using System.Xml.Linq;
using BrariTia.Models.Referentiel;
using ClosedXML.Excel;
using DevExpress.XtraEditors;
using TorlaVex.SI.Tools.Winform.Forms.Referentiel;
using TorlaVex.SI.Tools.Winform.Proxy.Referentiel;
using Xunit;

namespace LanvorioTools.Tests
{
    public class AchatsTests : UiTest
    {
        /// <summary>
        /// Namespace of the pain.001.001.03 transfer XML. Every lookup is qualified with it,
        /// because unqualified names match no element in these files.
        /// </summary>
        private static readonly XNamespace Sepa = "urn:iso:std:iso:20022:tech:xsd:pain.001.001.03";
        private static Consultant Alice() => ConsultantProxy.get_consultant_by_nom_complet("Alice DURAND");
        private static AchatsForm Open() => Ui.Show(() => new AchatsForm { consultant = Alice() });
        /// <summary>
        /// Reaches AchatGridControl by field name through Ui.Field, so renaming that field breaks
        /// these tests.
        /// </summary>
        private static DataGridView Grid(AchatsForm form) => Ui.Grid(Ui.Field<Control>(form, "AchatGridControl"));
        /// <summary>
        /// Reads the grid's DataSource inside Ui.Run; the cast throws if the form binds anything
        /// other than a BindingList&lt;Achat&gt;.
        /// </summary>
        private static BindingList<Achat> Rows(AchatsForm form) => Ui.Run(() => (BindingList<Achat>)Ui.Field<DevExpress.XtraGrid.GridControl>(form, "AchatGridControl").DataSource);
        private static void Click(AchatsForm form, string button) => Ui.Run(() => Ui.Field<SimpleButton>(form, button).PerformClick());
        private static int Row(AchatsForm form, string libelle) => Rows(form).ToList().FindIndex(a => a.Libelle == libelle);

        /// <summary>The SEPA file of the downloads folder whose name starts so, newest first.</summary>
        private static XElement Downloaded(string prefix) => XElement.Load(new DirectoryInfo($"C:/Users/{Environment.UserName}/Downloads")
            .GetFiles(prefix + "*.xml").OrderByDescending(f => f.LastWriteTimeUtc).First().FullName);

        [Fact]
        public void SauvegarderSavesANewPurchaseAndSupprimerDeletesIt()
        {
            var form = Open();
            var grid = Grid(form);
            // A random eight-hex suffix keeps this row apart from rows left by earlier runs, so
            // Single below finds exactly one.
            var libelle = "Ecran " + Guid.NewGuid().ToString("N").Substring(0, 8);
            var row = Ui.Run(() => grid.RowCount - 1);
            Ui.Edit(grid, row, "LibelleColumn", libelle);
            Ui.Edit(grid, row, "MontantAchat", "189.90");
            Ui.Select(grid, row);
            Click(form, "SauvegarderButton");
            var achat = AchatProxy.get_list_by_consultant(Alice().Id).Single(a => a.Libelle == libelle);
            // The tuple compares amount and consultant in one assertion. Decimal equality ignores
            // scale, so 189.90m equals a stored 189.9m.
            Assert.Equal((189.90m, Alice().Id), (achat.Montant, achat.IdConsultant));
            Assert.Equal(achat.Id, Rows(form).Single(a => a.Libelle == libelle).Id);

            Ui.Select(Grid(form), Row(form, libelle));
            Click(form, "SupprimerButton");
            Assert.DoesNotContain(AchatProxy.get_list_by_consultant(Alice().Id), a => a.Libelle == libelle);
            Assert.Equal(-1, Row(form, libelle));
            Ui.Run(form.Close);
        }

        [Fact]
        public void SepaButtonWritesThePurchasesTransferAndTheListStillLoads()
        {
            var libelle = "Clavier " + Guid.NewGuid().ToString("N").Substring(0, 6);
            // The test expects the year and month of DateAchat, as yyyyMM, to end both the file
            // name prefix and the remittance text checked below.
            AchatProxy.insert_achat(new Achat { IdConsultant = Alice().Id, DateAchat = new DateTime(2024, 3, 12), Libelle = libelle, Montant = 49.90m });
            var form = Open();
            var grid = Grid(form);
            var row = Row(form, libelle);
            Ui.Select(grid, row);
            Ui.Raise(grid, "OnCellContentClick", new DataGridViewCellEventArgs(Ui.Run(() => grid.Columns["SepaColumn"].Index), row));

            // Downloaded takes the newest file with this prefix, so an older file from an earlier
            // run is passed over. Single then requires exactly one transfer in it.
            var transfer = Downloaded("sepa_paiement_frais_Alice DURAND 202403").Descendants(Sepa + "CdtTrfTxInf").Single();
            // Compared as text, so the file must keep the decimal's two places: 49.90m must appear
            // as "49.90".
            Assert.Equal("49.90", transfer.Element(Sepa + "Amt").Element(Sepa + "InstdAmt").Value);
            Assert.Equal("Alice DURAND", transfer.Element(Sepa + "Cdtr").Element(Sepa + "Nm").Value);
            Assert.Equal(("FR7610107001011234567890129", "BREDFRPP"), (transfer.Descendants(Sepa + "IBAN").Single().Value, transfer.Descendants(Sepa + "BIC").Single().Value));
            Assert.Equal($"REMB {libelle} DURAND 202403", transfer.Element(Sepa + "RmtInf").Element(Sepa + "Ustrd").Value);

            // Without the database's SEPA template no file is written, and the user is told so
            AchatProxy.insert_achat(new Achat { IdConsultant = Alice().Id, DateAchat = new DateTime(2024, 5, 2), Libelle = libelle + " sans modèle", Montant = 12m });
            // Rebinds the grid to a fresh AchatDS() so that the purchase inserted after the form
            // opened appears in it.
            Ui.Run(() => Ui.Field<DevExpress.XtraGrid.GridControl>(form, "AchatGridControl").DataSource = form.AchatDS());
            row = Row(form, libelle + " sans modèle");
            Ui.Select(grid, row);
            // WithoutSepaTemplate wraps only this click, so the template is missing for it alone.
            Ui.WithoutSepaTemplate(() => Ui.Raise(grid, "OnCellContentClick", new DataGridViewCellEventArgs(Ui.Run(() => grid.Columns["SepaColumn"].Index), row)));
            Assert.Contains(Ui.Dialogs, d => d.Contains("le fichier xml n'est pas généré"));
            Ui.Run(form.Close);

            form = Open();
            var saved = Rows(form).Single(a => a.Libelle == libelle);
            Assert.Equal("49.90", saved.Sepa.Descendants(Sepa + "InstdAmt").Single().Value);
            Ui.Run(form.Close);
        }

        /// <summary>Writes the purchases file that Refresh imports, one row for each of these consultants.</summary>
        private static void WriteAchatsFile(string libelle, params string[] consultants)
        {
            var file = System.Configuration.ConfigurationManager.AppSettings["AchatsInputFile"];
            Directory.CreateDirectory(Path.GetDirectoryName(file));
            using (var workbook = new XLWorkbook())
            {
                var sheet = workbook.AddWorksheet("NomFeuille");
                sheet.Cell(1, 1).Value = "Consultant";
                // row runs from 2 to Length + 1 and reads consultants[row - 2]: with two names,
                // sheet rows 2 and 3 take indexes 0 and 1, below the header in row 1.
                for (var row = 2; row < consultants.Length + 2; row++)
                {
                    sheet.Cell(row, 1).Value = consultants[row - 2];
                    sheet.Cell(row, 2).Value = new DateTime(2024, 4, 2);
                    sheet.Cell(row, 3).Value = libelle;
                    sheet.Cell(row, 4).Value = "Acheté";
                    sheet.Cell(row, 5).Value = "Téléphone";
                    sheet.Cell(row, 6).Value = "Remplacement";
                    // Written as the double 320.5. The import is expected to store it as 320.5m
                    // and to write InstdAmt as "320.50".
                    sheet.Cell(row, 7).Value = 320.5;
                }
                workbook.SaveAs(file);
            }
        }

        [Fact]
        public void RefreshImportsThePurchasesOfTheExcelFile()
        {
            var libelle = "Téléphone " + Guid.NewGuid().ToString("N").Substring(0, 6);
            WriteAchatsFile(libelle, "Alice DURAND", "Paul MARTIN");
            // This earlier purchase must be gone after the import, since Single below allows only
            // the imported row.
            AchatProxy.insert_achat(new Achat { IdConsultant = Alice().Id, Libelle = "avant l'import" });
            var form = Open();
            Ui.Run(() => Ui.Call(form, "RefreshButton_Click", form, EventArgs.Empty));

            var achat = AchatProxy.get_list_by_consultant(Alice().Id).Single();
            Assert.Equal((libelle, "Acheté", "Téléphone", "Remplacement", 320.5m, new DateTime(2024, 4, 2)), (achat.Libelle, achat.Status, achat.Categorie, achat.Commentaire, achat.Montant, achat.DateAchat));
            Assert.Equal("320.50", achat.Sepa.Descendants(Sepa + "InstdAmt").Single().Value);
            Assert.Equal(libelle, Rows(form).First().Libelle);
            var paul = ConsultantProxy.get_consultant_by_nom_complet("Paul MARTIN");
            var transfer = AchatProxy.get_list_by_consultant(paul.Id).Single().Sepa.Descendants(Sepa + "CdtTrfTxInf").Single();
            // XElement.Value joins all descendant text, so this equals the name only while Cdtr
            // holds no other text.
            Assert.Equal(("Paul MARTIN", paul.Iban), (transfer.Element(Sepa + "Cdtr").Value, transfer.Descendants(Sepa + "IBAN").Single().Value));

            // A row of an unknown consultant stops the import, said to the user, before anything is deleted
            WriteAchatsFile("inconnu", "Personne INCONNUE");
            // Cleared while holding its lock, so the checks below see only messages from this
            // second import.
            lock (Ui.Dialogs) Ui.Dialogs.Clear();
            Ui.Run(() => Ui.Call(form, "RefreshButton_Click", form, EventArgs.Empty));
            Assert.Equal(libelle, AchatProxy.get_list_by_consultant(Alice().Id).Single().Libelle);
            // No success message may appear, yet at least one message must tell the user why the
            // import stopped.
            Assert.DoesNotContain(Ui.Dialogs, d => d.Contains("Sauvegarde terminé"));
            Assert.NotEmpty(Ui.Dialogs);
            Ui.Run(form.Close);
        }
    }
}
