/*
 * Drives the salary simulator form. Filling the inputs and pressing Calculer saves a simulation
 * and shows its figures. The private calculer_salaire_net method is called directly to check
 * transport, meals and the employer-charge thresholds. A double-click reloads a saved simulation
 * into the inputs, the Etat cell is edited and coloured, and Envoyer and Initier either mail the
 * candidate or report an error. Input fields changed within a test stay set for the later calls on
 * that same form.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using BrariTia.Models.Simulation;
using DevExpress.XtraEditors;
using TorlaVex.SI.Tools.Winform.Forms.Simulation;
using TorlaVex.SI.Tools.Winform.Proxy;
using Xunit;

namespace LanvorioTools.Tests
{
    public class SimulateurTests : UiTest
    {
        private static SimulateurForm Open() => Ui.Show(() => new SimulateurForm());

        private static void Set(SimulateurForm form, string field, string text) => Ui.Run(() => Ui.Field<Control>(form, field).Text = text);
        private static string Get(SimulateurForm form, string field) => Ui.Run(() => Ui.Field<Control>(form, field).Text);
        private static void Click(SimulateurForm form, string button) => Ui.Run(() => Ui.Field<SimpleButton>(form, button).PerformClick());
        private static List<DetailSimulation> Grid(SimulateurForm form) => Ui.Run(() => (List<DetailSimulation>)Ui.Field<DevExpress.XtraGrid.GridControl>(form, "gridControl1").DataSource);

        /// <summary>
        /// Sets the five inputs, clicks Calculer, then returns the grid row whose IdSimulation
        /// equals the form's id_simulation field, which is the row just saved or updated. The
        /// returned object is an element of the bound list itself.
        /// </summary>
        private static DetailSimulation Calculer(SimulateurForm form, string tjm, string jours, string email = "")
        {
            Set(form, "tjmText", tjm);
            Set(form, "joursText", jours);
            Set(form, "prenomText", "Jean");
            Set(form, "nomText", "CANDIDAT");
            Set(form, "emailText", email);
            Click(form, "calculerButton");
            var id = Ui.Field<int>(form, "id_simulation");
            return Grid(form).Single(s => s.IdSimulation == id);
        }

        [Fact]
        public void CalculerSavesASimulationWhoseGlobalCostIsTheNetRevenue()
        {
            var form = Open();
            var simulation = Calculer(form, "500", "20");
            // The global cost is the TJM revenue less 8% and less 75: 500 × 20 = 10 000, × 0.92 =
            // 9 200, − 75 = 9 125, which the text edit shows as '9 125'.
            Assert.Equal(500m * 20 * 0.92m - 75, simulation.CoutGlobal);
            Assert.Equal(simulation.CoutGlobal, SimulationProxy.get_list_simulation().Single(s => s.IdSimulation == simulation.IdSimulation).CoutGlobal);
            Assert.Equal("9 125", Get(form, "coutGlobaleTextEdit"));
            // The net before tax is shown with the same '### ###.##' pattern.
            Assert.Equal(simulation.NetAvantImpot.ToString("### ###.##"), Get(form, "netAvantImpotTextEdit"));
            Assert.Equal(("Brouillon", "Administrateur"), (simulation.Etat, simulation.UtilisateurCreation));
            // The gross base rises above the 2500 floor that the last test of ComputationRules
            // checks, when the revenue allows it.
            Assert.True(simulation.BrutBase > 2500m);

            // The same inputs again update the loaded simulation
            var count = Grid(form).Count;
            Calculer(form, "500", "20");
            Assert.Equal(count, Grid(form).Count);
            Ui.Run(form.Close);
        }

        [Fact]
        public void ComputationRules()
        {
            var form = Open();
            // Calls the private method with the given gross and with 151.67 and 20 as its other
            // arguments. Transport and meals still follow the form's inputs, as the assertions
            // below show.
            DetailSimulation Salaire(decimal brut) => Ui.Run(() => (DetailSimulation)Ui.Call(form, "calculer_salaire_net", brut, 151.67m, 20m));
            Set(form, "joursText", "20");

            // Transport: Navigo's flat fee, else the kilometre scale (600 km a month, 7 200 a year, 5 CV)
            Assert.Equal(88.80m, Salaire(3000m).FraisTransport);
            Ui.Run(() => Ui.Field<CheckEdit>(form, "navigoCheckEdit").Checked = false);
            Set(form, "nbreKmTextEdit", "30");
            Set(form, "puissanceCVComboBoxEdit", "5");
            // 30 km over 20 days makes the 600 km a month. 600 × 0.357 = 214.20, plus 1395 / 12 =
            // 116.25, gives 330.45.
            Assert.Equal(Math.Round(600 * 0.357m + 1395m / 12, 2), Salaire(3000m).FraisTransport);

            // Meals in the gross, or paid beside the net
            var dansLeBrut = Salaire(3000m);
            Ui.Run(() => Ui.Field<CheckEdit>(form, "repasBrutCheckEdit").Checked = false);
            var horsBrut = Salaire(3000m);
            // The meals are 20 days × 10.30 = 206.00 either way; only where they are counted
            // changes the charges and the net.
            Assert.Equal(20 * 10.30m, dansLeBrut.FraisRepas);
            Assert.True(dansLeBrut.ChargesSociales > horsBrut.ChargesSociales);
            Assert.True(horsBrut.NetAvantImpot > dansLeBrut.NetAvantImpot);

            // Employer lines that start at 2.5 and 3.5 SMIC hourly rates (no overtime: 151.67 h)
            Set(form, "hs25Text", "0");
            Set(form, "hs50Text", "0");
            // Takes the difference in employer charges between a gross 1 above and 1 below the
            // threshold, so a line that starts at the threshold shows up as a jump.
            decimal Saut(decimal seuil) => Salaire(seuil + 1).ChargesPatronales - Salaire(seuil - 1).ChargesPatronales;
            // 151.67 × 11.65 × 2.5 ≈ 4417.39, and the jump there must lie between 264 and 274. At
            // × 3.5 ≈ 6184.34 the jump must lie between 111.24 and 121.24, and around 5000 no line
            // starts.
            Assert.InRange(Saut(151.67m * 11.65m * 2.5m), 0.06m * 4400, 0.06m * 4400 + 10);
            Assert.InRange(Saut(151.67m * 11.65m * 3.5m), 0.018m * 6180, 0.018m * 6180 + 10);
            Assert.InRange(Saut(5000m), 0m, 10m);
            // A gross equal to the ceiling (PMSS) has nothing above it
            Assert.InRange(Salaire(3925m).ChargesSociales - Salaire(3924m).ChargesSociales, 0m, 1m);

            // The minimum gross stays when even it costs more than the net revenue
            var simulation = Calculer(form, "100", "5");
            // With 100 × 5, the revenue is 100 × 5 × 0.92 − 75 = 385. That is less than a 2500
            // gross costs, so BrutBase stays at 2500 and CoutGlobal exceeds 385. The unchecked
            // boxes and zero overtime set above still apply.
            Assert.Equal(2500m, simulation.BrutBase);
            Assert.True(simulation.CoutGlobal > 100m * 5 * 0.92m - 75);
            Ui.Run(form.Close);
        }

        [Fact]
        public void DoubleClickLoadsASavedSimulation()
        {
            var form = Open();
            var simulation = Calculer(form, "450", "18", "jean@candidats.example");
            Click(form, "clearButton");
            // Clear empties the inputs, so whatever the double-click puts back must come from the
            // selected row.
            Assert.Equal("", Get(form, "tjmText"));

            var grid = Ui.Grid(Ui.Field<Control>(form, "gridControl1"));
            Ui.Select(grid, Grid(form).IndexOf(simulation));
            Ui.Raise(grid, "OnDoubleClick", EventArgs.Empty);
            Assert.Equal(("450", "18", "Jean", "jean@candidats.example"), (Get(form, "tjmText"), Get(form, "joursText"), Get(form, "prenomText"), Get(form, "emailText")));
            Assert.Equal(simulation.CoutGlobal.ToString("### ###.##"), Get(form, "coutGlobaleTextEdit"));

            // A simulation saved without overtime nor kilometres loads too
            Click(form, "clearButton");
            // These properties are nulled on the very object in the bound list, and the selection
            // is still on its row. The blank hs25 text then shows that a null overtime loads as
            // empty.
            simulation.HS25 = simulation.HS50 = simulation.KM = simulation.Puissance = null;
            Ui.Raise(grid, "OnDoubleClick", EventArgs.Empty);
            Assert.Equal(("450", ""), (Get(form, "tjmText"), Get(form, "hs25Text")));
            Assert.Equal(simulation.CoutGlobal.ToString("### ###.##"), Get(form, "coutGlobaleTextEdit"));
            Ui.Run(form.Close);
        }

        [Fact]
        public void EtatEditedInTheGridIsSavedAndColoured()
        {
            var form = Open();
            Calculer(form, "300", "10");
            var simulation = Calculer(form, "310", "10");
            var grid = Ui.Grid(Ui.Field<Control>(form, "gridControl1"));
            var row = Grid(form).IndexOf(simulation);
            // Drives the cell's combo box editor. NotifyCurrentCellDirty and then EndEdit push the
            // chosen value into the cell.
            Ui.Run(() =>
            {
                grid.CurrentCell = grid.Rows[row].Cells["EtatCol"];
                grid.BeginEdit(true);
                ((ComboBox)grid.EditingControl).SelectedItem = "Validé";
                grid.NotifyCurrentCellDirty(true);
                grid.EndEdit();
            });
            // The stored Etat is checked after the selection leaves the edited row, so any row
            // other than that one is picked.
            Ui.Select(grid, row == 0 ? 1 : 0);
            Assert.Equal("Validé", SimulationProxy.get_list_simulation().Single(s => s.IdSimulation == simulation.IdSimulation).Etat);

            // The formatting event is built by hand with 'Validé' as the value, and the handler
            // must paint the cell green.
            var style = new DataGridViewCellFormattingEventArgs(Ui.Run(() => grid.Columns["EtatCol"].Index), row, "Validé", typeof(string), new DataGridViewCellStyle());
            Ui.Raise(grid, "OnCellFormatting", style);
            Assert.Equal(System.Drawing.Color.Green, style.CellStyle.BackColor);
            Ui.Run(form.Close);
        }

        [Fact]
        public void EnvoyerMailsTheFiguresToTheCandidate()
        {
            var form = Open();
            var email = Guid.NewGuid().ToString("N") + "@candidats.example";
            var simulation = Calculer(form, "520", "21", email);
            Ui.Select(Ui.Grid(Ui.Field<Control>(form, "gridControl1")), Grid(form).IndexOf(simulation));
            Click(form, "envoyerButton");

            var mail = Mails.Find(m => m.To == email);
            Assert.Equal("Simulation de salaire Lanvorio", mail.Subject);
            Assert.Contains("Bonjour Jean", mail.Body);
            // The body formats the cost with '### ##0.##', so an integer part of zero still shows
            // as 0.
            Assert.Contains($"Coût global : {simulation.CoutGlobal:### ##0.##} <br>", mail.Body);
            Assert.True(SimulationProxy.get_list_simulation().Single(s => s.IdSimulation == simulation.IdSimulation).Envoye);
            Ui.Run(form.Close);
        }

        [Fact]
        public void EnvoyerAndInitierTellAMailThatCannotBeSentAndMarkNothing()
        {
            var form = Open();
            var simulation = Calculer(form, "480", "18", Guid.NewGuid().ToString("N") + "@candidats.example");
            Ui.Select(Ui.Grid(Ui.Field<Control>(form, "gridControl1")), Grid(form).IndexOf(simulation));
            Ui.WithoutMailServer(() =>
            {
                Click(form, "envoyerButton");
                Click(form, "initierButton");
            });
            // Each message must start with 'Erreur' once spaces and '|' are trimmed from both
            // ends.
            Assert.All(Ui.Dialogs, d => Assert.StartsWith("Erreur", d.Trim(' ', '|')));
            Assert.Equal(2, Ui.Dialogs.Count);
            var saved = SimulationProxy.get_list_simulation().Single(s => s.IdSimulation == simulation.IdSimulation);
            // A failed send must leave both the Envoye and Initie flags false.
            Assert.False(saved.Envoye || saved.Initie);
            Ui.Run(form.Close);
        }

        [Fact]
        public void CalculerWithoutTjmSaysSoAndComputesNothing()
        {
            var form = Open();
            var count = Grid(form).Count;
            Set(form, "joursText", "20");
            // Only jours is filled, so the TJM check must stop the calculation: the simulation
            // count stays the same and the cost field stays empty.
            Click(form, "calculerButton");
            Assert.Contains(Ui.Dialogs, d => d.Contains("Veuillez renseigner le TJM et le nombre de jours"));
            Assert.Equal(count, SimulationProxy.get_list_simulation().Count);
            Assert.Equal("", Get(form, "coutGlobaleTextEdit"));
            Ui.Run(form.Close);
        }
    }
}
