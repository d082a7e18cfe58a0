/*
 * Tests for the tracking screen that build real workbooks under fixed C: folders, open the form on
 * the shared UI thread and check its outputs. The helpers that write tracking workbooks and
 * extraction workbooks must run before the form opens and a button is clicked, because the screen
 * reads those files from disk. One test clicks the tracking button twice, first in simulation and
 * then for real. It checks the list messages, their colour, the progress bar, the timing label and
 * the March cells written. The other test checks the two ranking text files built from each
 * workbook's cumulative balance.
 */
using System;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using BrariTia.Winform;
using ClosedXML.Excel;
using DevExpress.XtraEditors;
using Xunit;

namespace LanvorioTools.Tests
{
    public class SuiviTests : UiTest
    {
        /// <summary>
        /// The order of these names fixes the rows, and the tests below find every figure by name
        /// through Ligne.
        /// </summary>
        private static readonly string[] Lignes = { "REPAS_PRIS", "REPAS_ACQUIS", "REPAS_SOLDE", "CRA_PRODUCTION", "CRA_CP", "CRA_MALADIE", "NOMBRE_KM", "FRAIS_KM",
            "ENTREES_FACTURE", "ENTREES_FACTURATION_REEL", "TOTAL_ENTREES", "SORTIES_SALAIRE_NET", "SORTIES_CHARGES_SOCIALES_PATRONALES", "SORTIES_FRAIS_KM", "SORTIES_FRAIS_TEL", "TOTAL_SORTIES", "SOLDE" };
        /// <summary>
        /// Rows start at 3, so REPAS_PRIS is row 3 and REPAS_SOLDE (index 2) is row 5.
        /// </summary>
        private static int Ligne(string nom) => Array.IndexOf(Lignes, nom) + 3;

        /// <summary>A consultant's tracking workbook: the year sheet (one named column a month, one named row a figure), Params and Synthése.</summary>
        private static void Suivi(string file, decimal soldeCumule)
        {
            // SaveAs needs the month folder to exist already.
            Directory.CreateDirectory(Path.GetDirectoryName(file));
            using (var workbook = new XLWorkbook())
            {
                var annee = workbook.AddWorksheet("2024");
                annee.Cell("C1").Value = "JANVIER";
                // The month names are scoped to the sheet. Only C1 holds text, so January is
                // column C, February is D and March is E, the column the first test reads back.
                annee.Cell("C1").AddToNamed("JANVIER", XLScope.Worksheet);
                annee.Cell("D1").AddToNamed("FEVRIER", XLScope.Worksheet);
                annee.Cell("E1").AddToNamed("MARS", XLScope.Worksheet);
                // Each figure row is named on its column B cell.
                foreach (var nom in Lignes) annee.Cell("B" + Ligne(nom)).AddToNamed(nom, XLScope.Worksheet);
                // Only February gets formulas, each chained to January. With these rows it reads
                // C5+D4-D3.
                annee.Cell("D" + Ligne("REPAS_SOLDE")).FormulaA1 = $"C{Ligne("REPAS_SOLDE")}+D{Ligne("REPAS_ACQUIS")}-D{Ligne("REPAS_PRIS")}";
                annee.Cell("D" + Ligne("TOTAL_ENTREES")).FormulaA1 = $"D{Ligne("ENTREES_FACTURE")}+D{Ligne("ENTREES_FACTURATION_REEL")}";
                // SORTIES_SALAIRE_NET is row 14 and SORTIES_FRAIS_TEL is row 17, so this writes
                // SUM(D14:D17).
                annee.Cell("D" + Ligne("TOTAL_SORTIES")).FormulaA1 = $"SUM(D{Ligne("SORTIES_SALAIRE_NET")}:D{Ligne("SORTIES_FRAIS_TEL")})";
                annee.Cell("D" + Ligne("SOLDE")).FormulaA1 = $"C{Ligne("SOLDE")}+D{Ligne("TOTAL_ENTREES")}-D{Ligne("TOTAL_SORTIES")}";
                var parametres = workbook.AddWorksheet("Params");
                // These three Params cells are the ones the expected ENTREES_FACTURE formula
                // refers to: C5 as the rate, C3 as a share taken off, and C4 subtracted.
                parametres.Cell("C3").Value = 0.1;
                parametres.Cell("C4").Value = 0;
                parametres.Cell("C5").Value = 500;
                var synthese = workbook.AddWorksheet("Synthése");
                // Synthése C3 holds the cumulative balance that the ranking test sorts on.
                synthese.Cell("C3").Value = soldeCumule;
                synthese.Cell("C4").Value = 3;
                workbook.SaveAs(file);
            }
        }

        /// <summary>
        /// Writes each named sheet from jagged rows. Index 0 becomes row or column 1, and null
        /// entries leave the cell blank.
        /// </summary>
        private static void Classeur(string file, params (string sheet, object[][] rows)[] sheets)
        {
            Directory.CreateDirectory(Path.GetDirectoryName(file));
            using (var workbook = new XLWorkbook())
            {
                foreach (var (sheet, rows) in sheets)
                {
                    var worksheet = workbook.AddWorksheet(sheet);
                    for (var r = 0; r < rows.Length; r++)
                        for (var c = 0; c < rows[r].Length; c++)
                            if (rows[r][c] != null) worksheet.Cell(r + 1, c + 1).Value = XLCellValue.FromObject(rows[r][c]);
                }
                workbook.SaveAs(file);
            }
        }

        /// <summary>
        /// Builds a row of the given length from 1-based positions, so Cells(4, (2, "x"), (4,
        /// 4000)) gives [null, "x", null, 4000]. The length must reach the largest position.
        /// </summary>
        private static object[] Cells(int column, params (int column, object value)[] values)
        {
            var row = new object[column];
            foreach (var (c, v) in values) row[c - 1] = v;
            return row;
        }

        /// <summary>
        /// Month and year are typed into the combos on the UI thread before any button is clicked.
        /// </summary>
        private static SuiviSalariesForm Open(string mois, string annee)
        {
            var form = Ui.Show(() => new SuiviSalariesForm());
            Ui.Run(() => { Ui.Field<ComboBoxEdit>(form, "monthComboBoxEdit").Text = mois; Ui.Field<ComboBoxEdit>(form, "yearComboBoxEdit").Text = annee; });
            return form;
        }

        [Fact]
        public void GenererFillsTheTrackingWorkbooksOfTheMonth()
        {
            const string extractions = "C:/LanvorioTools/Data/Extractions/2024";
            var normal = "C:/LanvorioTools/Data/Suivi/2024/03/Normal";
            // Clears the month folder so files from an earlier run cannot change the results. The
            // extraction files are simply overwritten.
            if (Directory.Exists(normal)) Directory.Delete(normal, true);
            Suivi(normal + "/Suivi Paul MARTIN.xlsx", 0);
            Suivi(normal + "/Suivi Alice DURAND.xlsx", 0);
            Suivi(normal + "/Suivi Jean DUPUIS.xlsx", 0);
            // The manuel sheet lists Jean DUPUIS, and the test later expects no message for him.
            Classeur(extractions + "/Lanvorio/params_2024-03.xlsx",
                ("tjm", new[] { new object[] { "Paul MARTIN", 480, 500 } }),
                ("sans-facturation", new[] { new object[] { "Consultant" } }),
                ("sans-production", new[] { new object[] { "Consultant" } }),
                ("production", new[] { new object[] { "Mois", "Jours" }, new object[] { 3, 20 } }),
                ("manuel", new[] { new object[] { "Consultant" }, new object[] { "Jean DUPUIS" } }));
            // Silae rows: two empty rows, then the name as "MARTIN Paul" in column C. Alice DURAND
            // is absent here, which yields her error message.
            Classeur(extractions + "/Silae/LANVORIO_RECAPITULATIF_DE_PAIE_0324.xlsx", ("Table 1", new[]
            {
                new object[0], new object[0], Cells(3, (3, "MARTIN Paul")),
                Cells(4, (2, "Salaire brut"), (4, 4000)),
                Cells(5, (2, "Total des retenues"), (4, 900.5), (5, 1700.25)),
                Cells(4, (2, "Net à payer avant impôt sur le revenu"), (4, 3100.75)),
                Cells(3, (2, "Indemnité de repas hors entreprise"), (3, 185.4)),
            }));
            // Column K holds 18 days and column M holds 9000. These come back as CRA_PRODUCTION
            // and REPAS_ACQUIS (18) and as ENTREES_FACTURATION_REEL (9000).
            Classeur(extractions + "/Boondmanager/Post Production/postproduction_2024-03.xlsx", ("Table 1", new[] { Cells(13, (6, "Paul MARTIN"), (11, 18), (13, 9000)) }));
            Classeur(extractions + "/Boondmanager/Conges/absences_2024-03.xlsx", ("Table 1", new[] { Cells(11, (2, "Paul"), (3, "MARTIN"), (8, "CP"), (11, 2)) }));
            Classeur(extractions + "/Boondmanager/Frais/frais_2024-03.xlsx", ("Table 1", new[]
            {
                Cells(19, (2, "Paul"), (3, "MARTIN"), (10, "Frais kilométrique"), (15, 45.6), (19, 120)),
                Cells(15, (2, "Paul"), (3, "MARTIN"), (10, "Tél"), (15, 20)),
            }));

            var form = Open("03", "2024");
            // These bytes are kept to prove that the first click, with simulation left as the form
            // sets it, writes nothing.
            var before = File.ReadAllBytes(normal + "/Suivi Paul MARTIN.xlsx");
            Ui.Run(() => Ui.Field<SimpleButton>(form, "suiviButton").PerformClick());
            Assert.Contains(Ui.Run(() => Ui.Field<ListBoxControl>(form, "listBoxControl1").Items.Cast<string>().ToList()), i => i.StartsWith("Traitement du consultant Paul MARTIN"));
            Assert.Equal(before, File.ReadAllBytes(normal + "/Suivi Paul MARTIN.xlsx"));

            // Unchecking simulation makes the second click write the workbooks.
            Ui.Run(() => Ui.Field<CheckEdit>(form, "simulationCheckEdit").Checked = false);
            Ui.Run(() => Ui.Field<SimpleButton>(form, "suiviButton").PerformClick());
            var items = Ui.Run(() => Ui.Field<ListBoxControl>(form, "listBoxControl1").Items.Cast<string>().ToList());
            // The two items are Paul and Alice only, so the list does not keep the first run's
            // messages.
            Assert.Equal(2, items.Count);
            Assert.StartsWith("Traitement du consultant Paul MARTIN  => [Repas : 185", items.Single(i => i.Contains("Paul MARTIN")));
            Assert.DoesNotContain("Erreur", items.Single(i => i.Contains("Paul MARTIN")));
            Assert.Equal("Erreur pour le traitement du consultant Alice DURAND : inexistant dans silae", items.Single(i => i.Contains("Alice")));
            Assert.DoesNotContain(items, i => i.Contains("DUPUIS"));
            // The error line must be drawn in red and Paul's line must not be.
            Assert.True(Rouge(form, items.FindIndex(i => i.Contains("Alice"))));
            // Every file of the month, processed, in error or excluded, steps the progress bar; the time is always shown
            Assert.Equal(3, Ui.Run(() => Ui.Field<ProgressBarControl>(form, "progressBarControl1").Value));
            Assert.Matches(@"en \d+ secondes$", Ui.Run(() => Ui.Field<LabelControl>(form, "labelControl1").Text));
            Assert.False(Rouge(form, items.FindIndex(i => i.Contains("Paul"))));

            // March is column E, as set up in Suivi.
            using (var workbook = new XLWorkbook(normal + "/Suivi Paul MARTIN.xlsx"))
            {
                var mars = workbook.Worksheet("2024").Column("E");
                decimal Valeur(string nom) => (decimal)mars.Cell(Ligne(nom)).Value.GetNumber();
                // REPAS_PRIS takes the Silae meal allowance, and CRA_CP takes the 2 days of CP
                // leave.
                Assert.Equal((185.4m, 3100.75m, 18m, 18m, 2m, 0m), (Valeur("REPAS_PRIS"), Valeur("SORTIES_SALAIRE_NET"), Valeur("CRA_PRODUCTION"), Valeur("REPAS_ACQUIS"), Valeur("CRA_CP"), Valeur("CRA_MALADIE")));
                Assert.Equal((120m, 45.6m, 45.6m, 20m, 9000m), (Valeur("NOMBRE_KM"), Valeur("FRAIS_KM"), Valeur("SORTIES_FRAIS_KM"), Valeur("SORTIES_FRAIS_TEL"), Valeur("ENTREES_FACTURATION_REEL")));
                // Employer charges are written as a formula adding the two Silae retenue columns.
                Assert.Equal("900.5+1700.25", mars.Cell(Ligne("SORTIES_CHARGES_SOCIALES_PATRONALES")).FormulaA1);
                Assert.Equal($"E{Ligne("CRA_PRODUCTION")}*Params!$C$5*(1-Params!$C$3)-Params!$C$4", mars.Cell(Ligne("ENTREES_FACTURE")).FormulaA1);
                // The March balance chains to February's column D, as the February formulas chain
                // to January.
                Assert.Equal($"D{Ligne("SOLDE")}+E{Ligne("TOTAL_ENTREES")}-E{Ligne("TOTAL_SORTIES")}", mars.Cell(Ligne("SOLDE")).FormulaA1);
                Assert.Equal($"SUM(E{Ligne("SORTIES_SALAIRE_NET")}:E{Ligne("SORTIES_FRAIS_TEL")})", mars.Cell(Ligne("TOTAL_SORTIES")).FormulaA1);
            }
            Ui.Run(form.Close);
        }

        /// <summary>Draws an item of the list as the screen does and tells whether its text is red.</summary>
        private static bool Rouge(SuiviSalariesForm form, int index) => Ui.Run(() =>
        {
            // Renders one item into a 600×20 white bitmap through the list's own drawing code. It
            // then looks for any pixel whose red is high while green and blue stay low.
            var list = Ui.Field<ListBoxControl>(form, "listBoxControl1");
            using (var bitmap = new Bitmap(600, 20))
            using (var graphics = Graphics.FromImage(bitmap))
            {
                graphics.Clear(Color.White);
                // OnDrawItem is protected, so it is called through reflection with a plain
                // DrawItemState.
                typeof(ListBoxControl).GetMethod("OnDrawItem", BindingFlags.NonPublic | BindingFlags.Instance)
                    .Invoke(list, new object[] { new DrawItemEventArgs(graphics, list.Font, new Rectangle(0, 0, 600, 20), index, DrawItemState.None) });
                return Enumerable.Range(0, 600).SelectMany(x => Enumerable.Range(0, 20).Select(y => bitmap.GetPixel(x, y))).Any(p => p.R > 150 && p.G < 100 && p.B < 100);
            }
        });

        [Fact]
        public void Top10WritesTheConsultantsInBalanceOrder()
        {
            // Three employees sit in Normal and Normal (PEE) folders, and one file sits in a
            // Forfait folder. The expected files list only the first three.
            var mois = "C:/LanvorioTools/Data/Suivi/2024/04";
            if (Directory.Exists(mois)) Directory.Delete(mois, true);
            Suivi(mois + "/Normal/Suivi Paul MARTIN.xlsx", 1500.5m);
            Suivi(mois + "/Normal/Suivi Alice DURAND.xlsx", -200m);
            Suivi(mois + "/Normal (PEE)/Suivi Jean DUPUIS.xlsx", 300m);
            Suivi(mois + "/Forfait/Forfait Luc MOREL.xlsx", 9999m);

            var form = Open("04", "2024");
            Ui.Run(() => Ui.Field<SimpleButton>(form, "topButton").PerformClick());
            // The (-) file sorts the balances ascending and the (+) file descending, tab-separated
            // with two decimals. Commas are replaced so the result does not depend on the
            // culture's decimal separator.
            Assert.Equal(new[] { "Alice DURAND\t-200.00", "Jean DUPUIS\t300.00", "Paul MARTIN\t1500.50" }, File.ReadAllLines(mois + "/Top 10 Resultat (-).txt").Select(l => l.Replace(',', '.')));
            Assert.Equal(new[] { "Paul MARTIN\t1500.50", "Jean DUPUIS\t300.00", "Alice DURAND\t-200.00" }, File.ReadAllLines(mois + "/Top 10 Resultat (+).txt").Select(l => l.Replace(',', '.')));
            Ui.Run(form.Close);
        }
    }
}
