/*
 * Event handlers for a salary-simulation form. A grid lists saved simulations, and double-clicking
 * a row copies its inputs and results into the editors. The compute button searches for the gross
 * salary whose total cost matches the net revenue derived from the daily rate and day count, then
 * saves the result by updating the loaded row or inserting a new one. Other buttons act on the
 * focused row: they mail it to the candidate or a management address, mark it handled, or write it
 * to an Excel sheet. The handlers share the fields id_simulation, which ties the editors to a grid
 * row, and user, loaded in the form's Load handler, and the grid is reloaded from the database
 * after each save.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Resources;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using BrariTia.Models.Simulation;
using TorlaVex.SI.Tools.Winform.Managers.Database;
using TorlaVex.SI.Tools.Winform.Proxy;
using Newtonsoft.Json;
using BrariTia.Models.Referentiel;
using TorlaVex.SI.Tools.Winform.Models;
using SpreadsheetLight;
using System.Net;
using DevExpress.Utils.Svg;
using DevExpress.Utils;

namespace TorlaVex.SI.Tools.Winform.Forms.Simulation
{
    public partial class SimulateurForm : XtraForm
    {
        /// <summary>
        /// Copies the double-clicked row into the editors. The whole body sits in a try with an
        /// empty catch, so any exception (a missing row, a failed cast) stops the copy silently and
        /// leaves the editors filled up to that point.
        /// </summary>
        private void gridView1_DoubleClick(object sender, EventArgs e)
        {
            try
            {
                 DevExpress.XtraGrid.Views.Grid.GridView View = sender as DevExpress.XtraGrid.Views.Grid.GridView;
                 // id_simulation is set first, so a later compute in calculerButton_Click can
                 // match and update this same row.
                 id_simulation = (int)View.GetFocusedRowCellValue("IdSimulation");
                 var detailSimulation = ((List<DetailSimulation>)gridControl1.DataSource).FirstOrDefault(s => s.IdSimulation == id_simulation);
                 // Net revenue is rate × days × 0.92 minus 75, e.g. 500 × 20 × 0.92 − 75 = 9125;
                 // here the 75 is always subtracted, whereas calculerButton_Click subtracts it
                 // only when fraisFixe75CheckEdit is checked.
                 var ca =detailSimulation.TJM * detailSimulation.NbreJours * 0.92M -  75;
                 // The custom format groups with a literal space, so 9125 shows as "9 125" and
                 // zero decimals are dropped.
                 chiffreAffaireNetLabel.Text = "Chiffre d'affaire net : " + ca.ToString("### ###.##");
                 prenomText.Text = detailSimulation.PrenomCandidat;
                 nomText.Text = detailSimulation.NomCandidat;
                 emailText.Text = detailSimulation.EmailCandidat;
                 telText.Text = detailSimulation.TelCandidat;
                 provenanceText.Text = detailSimulation.Provenance;
                 copieContratServiceCheckEdit.Checked = detailSimulation.EnCopieContratService;
                 notesMemoEdit.Text = detailSimulation.Notes;
                 comboBoxEdit1.Text = detailSimulation.Suivi;
                 // With only # placeholders, a zero value formats to an empty string, and 12.50
                 // shows as "12.5".
                 tjmText.Text = detailSimulation.TJM.ToString("######.##");
                 joursText.Text = detailSimulation.NbreJours.ToString("######.##");
                 hs25Text.Text = detailSimulation.HS25?.ToString("######.##");
                 hs50Text.Text = detailSimulation.HS50?.ToString("######.##");
                 brutMinimumTextEdit.Text = detailSimulation.BrutMinimum.ToString("######.##");

                 dateMissionConfirmeCheckEdit.Checked = detailSimulation.DateEffetConfirme;
                 repasBrutCheckEdit.Checked = detailSimulation.RepasBrut;
                 mutuelleCheckEdit.Checked = detailSimulation.Mutuelle;
                 navigoCheckEdit.Checked = detailSimulation.Navigo;
                 // A zero or null mileage or horsepower leaves the field blank rather than showing
                 // 0.
                 nbreKmTextEdit.Text = detailSimulation.KM ==0 ? String.Empty : detailSimulation.KM?.ToString("######.##");
                 puissanceCVComboBoxEdit.Text = detailSimulation.Puissance == 0 ? String.Empty : detailSimulation.Puissance?.ToString("######.##");
                 if (detailSimulation.DateEffet.HasValue)
                 {
                     dateEffetDateEdit.DateTime = detailSimulation.DateEffet.Value;
                 }
                 // Meal costs above 250 are shown as a per-day long-distance allowance, e.g. 600
                 // over 20 days shows 30; at or below 250 the field is cleared.
                 if (detailSimulation.FraisRepas > 250)
                 {
                     fraisGrandDeplacementTextEdit.Text = (detailSimulation.FraisRepas / detailSimulation.NbreJours).ToString("######.##");
                 }
                 else
                 {
                     fraisGrandDeplacementTextEdit.Text = "";
                 }
                 afficher_resultat(detailSimulation);

            }
            catch (Exception)
            {
                
            }
        }

        /// <summary>
        /// Writes a simulation's computed amounts into the result editors; shared by the
        /// row-loading and compute paths, so both display identically.
        /// </summary>
        private void afficher_resultat(DetailSimulation detailSimulation)
        {
            netAvantImpotTextEdit.Text = detailSimulation.NetAvantImpot.ToString("### ###.##");
            chargesSocialesTextEdit.Text = detailSimulation.ChargesSociales.ToString("### ###.##");
            chargesPatronalesTextEdit.Text = detailSimulation.ChargesPatronales.ToString("### ###.##");
            coutGlobaleTextEdit.Text = detailSimulation.CoutGlobal.ToString("### ###.##");
            brutBaseTextEdit.Text = detailSimulation.BrutBase.ToString("### ###.##");
            // The overtime field shows the 25% and 50% overtime gross amounts summed.
            brutHSTextEdit.Text = (detailSimulation.BrutHS25 + detailSimulation.BrutHS50).ToString("### ###.##");
            totalBrutTextEdit.Text = detailSimulation.BrutTotal.ToString("### ###.##");
            netImposableTextEdit.Text = detailSimulation.NetImposable.ToString("### ###.##");
            transportTextEdit.Text = detailSimulation.FraisTransport.ToString("### ###.##");
            repasTextEdit.Text = detailSimulation.FraisRepas.ToString("### ###.##");
            // Profit-sharing is one fifth of total gross plus meal costs, rounded to 2 decimals,
            // e.g. (3000 + 200) / 5 = 640.
            interessementLabel.Text = "Intéressement brut : " + (Math.Round((detailSimulation.BrutTotal + detailSimulation.FraisRepas) / 5, 2)).ToString("### ###.##");
        }

        /// <summary>
        /// Makes the transport pass and mileage inputs exclusive: checking disables and clears
        /// mileage and horsepower, and unchecking re-enables them without restoring previous
        /// values.
        /// </summary>
        private void navigoCheckEdit_CheckedChanged(object sender, EventArgs e)
        {
            if (navigoCheckEdit.Checked)
            {
                nbreKmTextEdit.Enabled = false;
                puissanceCVComboBoxEdit.Enabled =false;
                nbreKmTextEdit.Text = string.Empty;
                puissanceCVComboBoxEdit.Text = string.Empty;
            }
            else
            {
                nbreKmTextEdit.Enabled = true;
                puissanceCVComboBoxEdit.Enabled = true;

            }
        }

        /// <summary>
        /// Computes a simulation from the editors, shows it, then saves it as an update of the
        /// loaded row or as a new record.
        /// </summary>
        private void calculerButton_Click(object sender, EventArgs e)
        {
            // Both rate and day count are required; other numeric editors are parsed inside the
            // try, so bad input there surfaces as the error message.
            if (string.IsNullOrWhiteSpace(tjmText.Text) || string.IsNullOrWhiteSpace(joursText.Text))
            {
                afficher_message("Simulation", "Veuillez renseigner le TJM et le nombre de jours");
                return;
            }
            try
            {
                decimal jours = Convert.ToDecimal(joursText.Text);
                // Example: rate 500, 20 days, fixed-fee box checked gives 500 × 20 × 0.92 − 75 =
                // 9125; unchecked gives 9200.
                var ca = Convert.ToDecimal(tjmText.Text) * jours * 0.92M - (fraisFixe75CheckEdit.Checked ? 75 : 0);
                //Recherche par dichotomie du brut dont le coût global est égal au chiffre d'affaire net
                decimal brutMin = Convert.ToDecimal(brutMinimumTextEdit.Text), brutMax = ca;
                // The minimum gross from its editor is the lower bound and the first candidate;
                // the revenue itself is the upper bound.
                var simulation = calculer_salaire_net(brutMin, 151.67m, jours);
                // If the minimum gross already costs at least the revenue, the loop never runs and
                // that result is kept. Otherwise each pass halves the interval and keeps the last
                // trial whose cost did not exceed the revenue, stopping once the interval is under
                // 0.00001.
                while (simulation.CoutGlobal < ca && brutMax - brutMin > 0.00001m)
                {
                    var brut = (brutMin + brutMax) / 2;
                    var essai = calculer_salaire_net(brut, 151.67m, jours);
                    if (essai.CoutGlobal > ca) brutMax = brut;
                    else { brutMin = brut; simulation = essai; }
                }

                chiffreAffaireNetLabel.Text = "Chiffre d'affaire net : " + ca.ToString("### ###.##");
                afficher_resultat(simulation);

                // The result is passed to lire_simulation before it is matched against the grid
                // rows and stored.
                lire_simulation(simulation);
                // With no data source yet, an empty list makes the lookup fail, so the result is
                // inserted.
                var simulations = (List<DetailSimulation>)gridControl1.DataSource ?? new List<DetailSimulation>();
                var chargee = simulations.FirstOrDefault(s => s.IdSimulation == id_simulation);
                // Updating carries over the stored row's id, state, sent, initiated and handled
                // flags, and creation data, so recomputing does not reset a row's workflow status.
                if (chargee != null && is_same_simulation(chargee, simulations))
                {
                    simulation.IdSimulation = chargee.IdSimulation;
                    simulation.Etat = chargee.Etat;
                    simulation.Envoye = chargee.Envoye;
                    simulation.Initie = chargee.Initie;
                    simulation.Traite = chargee.Traite;
                    simulation.DateCreation = chargee.DateCreation;
                    simulation.UtilisateurCreation = chargee.UtilisateurCreation;
                    sauvegarder(simulation);
                }
                else
                {
                    // A new record gets the current time and user, and id_simulation takes the
                    // returned id so the next compute can target it.
                    simulation.DateCreation = DateTime.Now;
                    simulation.UtilisateurCreation = user.Nom;
                    id_simulation = SimulationProxy.insert_simulation(simulation);
                }
                // Reloads the grid so the saved or inserted row and its computed values appear.
                refresh_grid_from_database();
            }
            catch (Exception ex)
            {
                // Failures are logged and shown; nothing is saved once an exception occurs.
                log.Error(ex);
                afficher_message("Erreur", ex.Message);
            }
        }

        private void clearButton_Click(object sender, EventArgs e)
        {
            clear_form();
        }

        /// <summary>
        /// Cell edits made directly in the grid are saved as soon as the row is committed.
        /// </summary>
        private void gridView1_RowUpdated(object sender, DevExpress.XtraGrid.Views.Base.RowObjectEventArgs e)
        {
            sauvegarder((DetailSimulation)e.Row);
        }

        /// <summary>
        /// Colours only the Etat column by its value; unrecognised states keep the default look.
        /// The interpolation turns a null state into an empty string, so the comparisons never see
        /// null.
        /// </summary>
        private void gridView1_RowCellStyle(object sender, DevExpress.XtraGrid.Views.Grid.RowCellStyleEventArgs e)
        {
            var etat = $"{gridView1.GetRowCellValue(e.RowHandle, "Etat")}";
            if (e.Column.FieldName.Equals("Etat"))
            {
                if (etat.Equals("Brouillon"))
                {
                    e.Appearance.BackColor = Color.LightGray;
                }
                else if (etat.Equals("Classé"))
                {
                    e.Appearance.BackColor = Color.LightBlue;
                }
                else if (etat.Equals("Validé"))
                {
                    e.Appearance.BackColor = Color.Green;
                }
                else if (etat.Equals("Annulé"))
                {
                    e.Appearance.BackColor = Color.Red;
                }
            }
        }

        private void gridView1_SelectionChanged(object sender, DevExpress.Data.SelectionChangedEventArgs e)
        {
        }

        private void gridView1_FocusedRowChanged(object sender, DevExpress.XtraGrid.Views.Base.FocusedRowChangedEventArgs e)
        {
        }

        /// <summary>
        /// Mails the focused row's results to the candidate, or to the current user when the test
        /// box is checked.
        /// </summary>
        private void envoyerButton_Click(object sender, EventArgs e)
        {
            var simulation = (DetailSimulation)gridView1.GetFocusedRow();
            if (simulation == null)
            {
                afficher_message("Simulation", "Veuillez selectionner une simulation");
                return;
            }
            var adresses = new[] { testCheckEdit.Checked ? user.Email : simulation.EmailCandidat };
            // User-supplied names are HTML-encoded because the body is HTML; detail_simulation
            // supplies the figures.
            var message = $"Bonjour {WebUtility.HtmlEncode(simulation.PrenomCandidat)}, <br><br>Voici la simulation de votre salaire mensuel : <br>" + detail_simulation(simulation)
                + "<br>Cordialement <br>L'équipe Lanvorio <br>";
            try
            {
                // If sending fails, the message is shown and the row is not marked as sent.
                MailHelper.SendMail(adresses, "Simulation de salaire Lanvorio", message);
            }
            catch (Exception ex)
            {
                afficher_message("Erreur", ex.Message);
                return;
            }
            // Test sends leave the Envoye flag unchanged, so the row's status reflects only real
            // sends.
            if (!testCheckEdit.Checked)
            {
                simulation.Envoye = true;
                sauvegarder(simulation);
            }
            refresh_grid_from_database();
            afficher_message("Simulation", "Simulation envoyée à " + string.Join(", ", adresses));
        }

        private void initierButton_Click(object sender, EventArgs e)
        {
            var simulation = (DetailSimulation)gridView1.GetFocusedRow();
            if (simulation == null)
            {
                afficher_message("Contrat de service", "Veuillez selectionner une simulation");
                return;
            }
            // Sends a service-contract request to a fixed management address, or only to the user
            // in test mode.
            var adresses = new List<string> { testCheckEdit.Checked ? user.Email : "gestion@mailer.example" };
            // The candidate is copied only when the copy box is checked and not in test mode; the
            // box reflects the editor, which row loading sets from the row.
            if (copieContratServiceCheckEdit.Checked && !testCheckEdit.Checked)
            {
                adresses.Add(simulation.EmailCandidat);
            }
            // A null effective date formats as empty text in the interpolation.
            var message = $"Bonjour, <br><br>Merci d'initier le contrat de service de {WebUtility.HtmlEncode(simulation.NomCompletCandidat)} ({WebUtility.HtmlEncode(simulation.EmailCandidat)}, {WebUtility.HtmlEncode(simulation.TelCandidat)})"
                + $", date d'effet {simulation.DateEffet:dd/MM/yyyy}, avec la banque {WebUtility.HtmlEncode(banqueComboBoxEdit.Text)}. <br>" + detail_simulation(simulation)
                + $"<br>Cordialement <br>{WebUtility.HtmlEncode(user.Nom)} <br>";
            try
            {
                MailHelper.SendMail(adresses.ToArray(), "Demande de contrat de service - " + simulation.NomCompletCandidat, message);
            }
            catch (Exception ex)
            {
                afficher_message("Erreur", ex.Message);
                return;
            }
            // As with sending, only a real request sets the Initie flag.
            if (!testCheckEdit.Checked)
            {
                simulation.Initie = true;
                sauvegarder(simulation);
            }
            refresh_grid_from_database();
            afficher_message("Contrat de service", "Demande envoyée à " + string.Join(", ", adresses));
        }

        /// <summary>
        /// Marks the focused row as handled and saves it immediately.
        /// </summary>
        private void traiterButton_Click(object sender, EventArgs e)
        {
            var simulation = (DetailSimulation)gridView1.GetFocusedRow();
            if (simulation == null)
            {
                afficher_message("Simulation", "Veuillez selectionner une simulation");
                return;
            }
            simulation.Traite = true;
            sauvegarder(simulation);
            refresh_grid_from_database();
        }

        /// <summary>
        /// Writes the focused row into a new workbook: a header in A1:B1, then one label/value pair
        /// per row from row 2.
        /// </summary>
        private void genererButton_Click(object sender, EventArgs e)
        {
            var simulation = (DetailSimulation)gridView1.GetFocusedRow();
            if (simulation == null)
            {
                afficher_message("Fichier Excel", "Veuillez selectionner une simulation");
                return;
            }
            SLDocument doc = new SLDocument();
            doc.SetCellValue("A1", "Simulation");
            doc.SetCellValue("B1", simulation.NomCompletCandidat);
            var ligne = 2;
            foreach (var (libelle, valeur) in valeurs_simulation(simulation))
            {
                doc.SetCellValue("A" + ligne, libelle);
                doc.SetCellValue("B" + ligne, valeur);
                ligne++;
            }
            // The file lands in the Windows user's Downloads folder as "simulation_<name>
            // <id>.xlsx", so regenerating the same row overwrites the earlier file.
            var fichier = @"C:/Users/" + Environment.UserName + @"/Downloads/simulation_" + simulation.NomCompletCandidat + " " + simulation.IdSimulation + ".xlsx";
            doc.SaveAs(fichier);
            afficher_message("Fichier Excel", "Le fichier est généré : " + fichier);
        }

        /// <summary>
        /// Shows a single-button message box that closes itself after 5000 ms; the Showing hook
        /// adds icons to its buttons.
        /// </summary>
        private void afficher_message(string caption, string text)
        {
            XtraMessageBoxArgs args = new XtraMessageBoxArgs();
            args.AutoCloseOptions.Delay = 5000;
            args.Caption = caption;
            args.Text = text;
            args.Buttons = new DialogResult[] { DialogResult.OK };
            args.Showing += args_buttons_showing;
            XtraMessageBox.Show(args);
        }

        /// <summary>
        /// Gives each button a 16×16 SVG icon chosen by its result name: OK uses image 0, Cancel 1
        /// and Retry 2; other buttons keep no icon.
        /// </summary>
        private void args_buttons_showing(object sender, XtraMessageShowingArgs e)
        {
            foreach (Control control in e.Form.Controls)
            {
                if (control is SimpleButton)
                {
                    SimpleButton button = control as SimpleButton;
                    button.ImageOptions.SvgImageSize = new Size(16, 16);
                    switch (button.DialogResult.ToString())
                    {
                        case "OK":
                            button.ImageOptions.SvgImage = svgImageCollection1[0];
                            break;
                        case "Cancel":
                            button.ImageOptions.SvgImage = svgImageCollection1[1];
                            break;
                        case "Retry":
                            button.ImageOptions.SvgImage = svgImageCollection1[2];
                            break;
                    }
                }
            }
        }

        /// <summary>
        /// Loads the user first, because the permission check and later handlers read user.
        /// </summary>
        private void SimulateurForm_Load(object sender, EventArgs e)
        {
            user = UtilisateurProxy.get_utilisateur();
            chiffreAffaireNetLabel.Text = " ";
            interessementLabel.Text = " ";
            dateEffetDateEdit.Text = "";
            nbreKmTextEdit.Enabled = false;
            puissanceCVComboBoxEdit.Enabled = false;
            id_simulation = 0;
            // Users with an id above 2 cannot compute, but they can still load, send and export
            // rows.
            if(user.IdUtilisateur>2)
            {
                calculerButton.Enabled = false;
            }
            config = @"/Config/config_simulation_lanvorio.config";
            
            // The title shows the database name with "DB" removed and upper-cased.
            this.Text = this.Text + " " + DatabaseHelper.Database.Replace("DB","").ToUpper().ToString();

            // The grid is filled before clear_form resets the editors; the saved grid layout, if
            // present, is then restored over the default columns and filters.
            refresh_grid_from_database();

            clear_form();
            if(File.Exists("C:/LanvorioTools/Filtres/filtre_simulations.xml"))
            {
                gridView1.RestoreLayoutFromXml("C:/LanvorioTools/Filtres/filtre_simulations.xml");
            }
        }

        private void SimulateurForm_FormClosing(object sender, FormClosingEventArgs e)
        {
            // Saves the grid layout on close so the Load handler can restore it next time.
            gridView1.SaveLayoutToXml("C:/LanvorioTools/Filtres/filtre_simulations.xml");
        }

        /// <summary>
        /// Saves the candidate fields and reloads the grid so the changes show.
        /// </summary>
        private void saveCandidatButton_Click(object sender, EventArgs e)
        {
            save_candidat();
            refresh_grid_from_database();
        }

        #region Code généré 

        /// <summary>
        /// Disposes the designer's component container before the base form is disposed.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #endregion
    }
}
