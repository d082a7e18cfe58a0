/*
 * Opens the main window and clicks its buttons by caption. Each click must open the matching
 * screen, and the consultant-based screens must receive the consultant named in the main window's
 * text box, or report an unknown name. A second test opens the synthesis screen for a seeded
 * consultant and counts its rows.
 */
using System.Linq;
using System.Windows.Forms;
using BrariTia.Winform;
using DevExpress.XtraEditors;
using TorlaVex.SI.Tools.Winform;
using TorlaVex.SI.Tools.Winform.Forms.Referentiel;
using TorlaVex.SI.Tools.Winform.Forms.Simulation;
using TorlaVex.SI.Tools.Winform.Proxy.Referentiel;
using Xunit;

namespace LanvorioTools.Tests
{
    public class StartTests : UiTest
    {
        /// <summary>
        /// Looks only among the form's direct child controls, and Single requires exactly one
        /// button with that caption.
        /// </summary>
        private static void Click(Form form, string text) =>
            Ui.Run(() => form.Controls.OfType<SimpleButton>().Single(b => b.Text == text).PerformClick());

        [Fact]
        public void MainWindowOpensEveryScreen()
        {
            var main = Ui.Show(() => new MainForm());
            Click(main, "Simulateur");
            Click(main, "Suivi salariés");
            Click(main, "Comptes rendu");
            // The screens opened after this point take the consultant from this single text box.
            Ui.Run(() => main.Controls.OfType<TextEdit>().Single().Text = "Paul MARTIN");
            Click(main, "Achats");
            Click(main, "Synthèse");
            Click(main, "Acomptes");

            var open = Ui.Run(() => Application.OpenForms.Cast<Form>().ToList());
            Assert.Contains(open, f => f is SimulateurForm);
            Assert.Contains(open, f => f is SuiviSalariesForm);
            Assert.Contains(open, f => f is RapportsForm);
            Assert.Contains(open, f => f is AchatsForm a && a.consultant.NomComplet == "Paul MARTIN");
            Assert.Contains(open, f => f is SyntheseForm s && s.consultant.Id == 1);
            Assert.Contains(open, f => f is AcompteForm a && a.consultant.Matricule == 1001);
            // Every opened screen except the main window is closed before the unknown-name check.
            Ui.Run(() => { foreach (var f in open.Where(f => f != main)) f.Close(); });

            Ui.Run(() => main.Controls.OfType<TextEdit>().Single().Text = "Inconnu");
            Click(main, "Achats");
            Assert.Contains(Ui.Dialogs, d => d.Contains("Consultant inconnu : Inconnu"));
            Ui.Run(() => main.Close());
        }

        [Fact]
        public void SyntheseScreenListsTheConsultantsSyntheses()
        {
            var form = Ui.Show(() => new SyntheseForm { consultant = ConsultantProxy.get_consultant_by_nom_complet("Paul MARTIN") });
            var syntheses = Ui.Run(() => Ui.Field<DevExpress.XtraGrid.Views.Grid.GridView>(form, "SyntheseGridView").DataRowCount);
            Assert.Equal(3, syntheses);
            // The grid view reports 3 data rows, and the second count subtracts one row for the
            // grid's blank entry row.
            Assert.Equal(3, Ui.Run(() => Ui.Grid(Ui.Field<DevExpress.XtraGrid.GridControl>(form, "SyntheseGridControl")).Rows.Count) - 1);
            Ui.Run(form.Close);
        }
    }
}
