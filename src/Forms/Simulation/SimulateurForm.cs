/*
 * Builds a monthly payroll simulation from a daily rate, day count, overtime hours and meal,
 * transport, mutual-insurance and remote-work options typed into the form, and lists saved
 * simulations in a grid. calculer_salaire_net reads most inputs straight from the controls, not
 * only from its arguments. It loads contribution rates and mileage scales from an XML file on
 * every call. It returns a new DetailSimulation that holds only the computed amounts.
 * lire_simulation and lire_candidat copy the input fields onto a DetailSimulation. save_candidat
 * finds the grid row whose IdSimulation equals id_simulation and persists it through
 * SimulationProxy, so the grid must be loaded before saving.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using TorlaVex.SI.Tools.Winform.Managers.Database;
using TorlaVex.SI.Tools.Winform.Proxy;
using BrariTia.Models.Simulation;
using System.Xml;
using DevExpress.XtraEditors.Controls;
using BrariTia.Models.Referentiel;
using TorlaVex.SI.Tools.Winform.Forms;
using DevExpress.XtraGrid.Columns;

namespace TorlaVex.SI.Tools.Winform.Forms.Simulation {
	public partial class SimulateurForm : XtraForm {
		/// <summary>
		/// Ceiling used as a threshold throughout: contribution lines capped at it, the excess
		/// above it, and the fixed pieces of the average contribution rate.
		/// </summary>
		decimal pmss = 3925m; //Actualisation en Janvier 2024
		/// <summary>
		/// Multiplied by pmss to give a fixed monthly amount, 3925 × 0.01345 = 52.79125, added both
		/// to the CSG base and to the taxable net.
		/// </summary>
		decimal taux_mutuelle = 0.01345m;
		decimal taux_horaire_smic = 11.88m;
		/// <summary>
		/// Hourly figure behind the "2.5" and "3.5" minimum thresholds in the XML loop of
		/// calculer_salaire_net.
		/// </summary>
		decimal taux_horaire_smic_For_AM_N2 = 11.65m; //Actualisation en Janvier 2024
		decimal taux_atmp = 0.66m;
		/// <summary>
		/// Per-day meal allowance, e.g. 20 days × 10.30 = 206, used unless a grand-déplacement
		/// amount is typed in.
		/// </summary>
		decimal frais_repas_petit_deplacement = 10.30m;
		/// <summary>
		/// Id of the simulation currently loaded in the form; save_candidat looks it up in the
		/// grid, and clear_form resets it to 0.
		/// </summary>
		int id_simulation = 0;

		Utilisateur user;

		/// <summary>
		/// Appended to Application.StartupPath to build the path of the XML parameter file read by
		/// both calculation methods; the file is re-read on each call, so edits apply to the next
		/// calculation.
		/// </summary>
		private string config = "";        

		public SimulateurForm() {			
			InitializeComponent();
		}

		/// <summary>
		/// Replaces the grid's data source wholesale; save_candidat casts DataSource back to
		/// List&lt;DetailSimulation&gt;, so whatever is bound here must be that type.
		/// </summary>
		private void refresh_grid_from_database() {
			var list = SimulationProxy.get_list_simulation();
			
			gridControl1.DataSource = list;
			gridControl1.RefreshDataSource();
			gridView1.BestFitColumns();

		}

		/// <summary>
		/// Returns true only when sim matches every parsed input and at least one grid entry
		/// matches them too; candidate fields, dates and computed amounts are not compared.
		/// </summary>
		private bool is_same_simulation(DetailSimulation sim, List<DetailSimulation> simulations_in_grid) {
			bool r = false;

			// TJM, days and minimum gross have no blank fallback, so empty or non-numeric text
			// throws FormatException from Convert.ToDecimal.
			decimal tjm = Convert.ToDecimal(tjmText.Text);
			decimal jours = Convert.ToDecimal(joursText.Text);
			// Blank optional fields count as 0, the same rule lire_simulation applies, so a stored
			// simulation compares equal to a form holding the same inputs.
			decimal hs_25 = string.IsNullOrWhiteSpace(hs25Text.Text) ? 0m : Convert.ToDecimal(hs25Text.Text);
			decimal hs_50 = string.IsNullOrWhiteSpace(hs50Text.Text) ? 0m : Convert.ToDecimal(hs50Text.Text);
			decimal brut_minimum = Convert.ToDecimal(brutMinimumTextEdit.Text);
			bool repas_brut = repasBrutCheckEdit.Checked;
			bool mutuelle = mutuelleCheckEdit.Checked;
			bool navigo = navigoCheckEdit.Checked;
			decimal nbre_km = string.IsNullOrWhiteSpace(nbreKmTextEdit.Text) ? 0m : Convert.ToDecimal(nbreKmTextEdit.Text);
			decimal puissance = string.IsNullOrWhiteSpace(puissanceCVComboBoxEdit.Text) ? 0m : Convert.ToDecimal(puissanceCVComboBoxEdit.Text);

			if (sim.TJM == tjm && sim.NbreJours == jours && sim.HS25 == hs_25 && sim.HS50 == hs_50 && sim.BrutMinimum == brut_minimum && sim.RepasBrut == repas_brut && sim.Mutuelle == mutuelle && sim.Navigo == navigo && sim.KM == nbre_km && sim.Puissance == puissance) {
				r = true;
			}
			else r = false;

			bool exists = simulations_in_grid.Where(s => s.TJM == tjm && s.NbreJours == jours && s.HS25 == hs_25 && s.HS50 == hs_50 && s.BrutMinimum == brut_minimum && s.RepasBrut == repas_brut && s.Mutuelle == mutuelle && s.Navigo == navigo && s.KM == nbre_km && s.Puissance == puissance).Count() > 0;
			return r && exists;
		}

		private void save_candidat() {
			// A null data source short-circuits to null through ?., which takes the same
			// no-simulation branch as a missing id.
			var simulation = ((List<DetailSimulation>)gridControl1.DataSource)?.FirstOrDefault(s => s.IdSimulation == id_simulation);
			if (simulation == null) {
				afficher_message("Candidat", "Aucune simulation chargée : double-cliquez sur une simulation ou calculez-en une");
				return;
			}
			// Only candidate fields are copied; the simulation's inputs and computed amounts stay
			// as they were in the grid row.
			lire_candidat(simulation);
			sauvegarder(simulation);
		}

		/// <summary>
		/// Stamps the modification date and user before the update, so user must be set beforehand
		/// or user.Nom throws NullReferenceException.
		/// </summary>
		private void sauvegarder(DetailSimulation simulation) {
			simulation.DateModification = DateTime.Now;
			simulation.UtilisateurModification = user.Nom;
			SimulationProxy.update_simulation(simulation);
		}

		private void lire_candidat(DetailSimulation s) {
			s.PrenomCandidat = prenomText.Text;
			s.NomCandidat = nomText.Text;
			s.EmailCandidat = emailText.Text;
			s.TelCandidat = telText.Text;
			s.Provenance = provenanceText.Text;
			s.EnCopieContratService = copieContratServiceCheckEdit.Checked;
			s.Notes = notesMemoEdit.Text;
			s.Suivi = comboBoxEdit1.Text;
		}

		/// <summary>
		/// Copies candidate fields first, then the numeric inputs, using the same blank-to-zero
		/// rules as is_same_simulation so both stay aligned.
		/// </summary>
		private void lire_simulation(DetailSimulation s) {
			lire_candidat(s);
			s.TJM = Convert.ToDecimal(tjmText.Text);
			s.NbreJours = Convert.ToDecimal(joursText.Text);
			s.HS25 = string.IsNullOrWhiteSpace(hs25Text.Text) ? 0m : Convert.ToDecimal(hs25Text.Text);
			s.HS50 = string.IsNullOrWhiteSpace(hs50Text.Text) ? 0m : Convert.ToDecimal(hs50Text.Text);
			s.BrutMinimum = Convert.ToDecimal(brutMinimumTextEdit.Text);
			// An empty date editor stores null instead of the editor's DateTime value.
			s.DateEffet = string.IsNullOrEmpty(dateEffetDateEdit.Text) ? null : dateEffetDateEdit.DateTime;
			s.DateEffetConfirme = dateMissionConfirmeCheckEdit.Checked;
			s.RepasBrut = repasBrutCheckEdit.Checked;
			s.Mutuelle = mutuelleCheckEdit.Checked;
			s.Navigo = navigoCheckEdit.Checked;
			s.KM = string.IsNullOrWhiteSpace(nbreKmTextEdit.Text) ? 0m : Convert.ToDecimal(nbreKmTextEdit.Text);
			s.Puissance = string.IsNullOrWhiteSpace(puissanceCVComboBoxEdit.Text) ? 0m : Convert.ToDecimal(puissanceCVComboBoxEdit.Text);
		}

		/// <summary>
		/// Label/value pairs in display order; nullable inputs default to 0, and overtime is shown
		/// as one sum of BrutHS25 and BrutHS50.
		/// </summary>
		private List<(string, decimal)> valeurs_simulation(DetailSimulation s) => new List<(string, decimal)> {
			("TJM", s.TJM), ("Jours", s.NbreJours), ("HS 25%", s.HS25 ?? 0), ("HS 50%", s.HS50 ?? 0), ("Brut minimum", s.BrutMinimum),
			("Nombre de km", s.KM ?? 0), ("Puissance (CV)", s.Puissance ?? 0), ("Brut de base", s.BrutBase), ("Brut heures supp", s.BrutHS25 + s.BrutHS50),
			("Total brut", s.BrutTotal), ("Charges sociales", s.ChargesSociales), ("Charges patronales", s.ChargesPatronales), ("Net avant impôt", s.NetAvantImpot),
			("Net imposable", s.NetImposable), ("Frais de transport", s.FraisTransport), ("Frais de repas", s.FraisRepas), ("Coût global", s.CoutGlobal)
		};

		/// <summary>
		/// The space in "### ##0.##" is a literal, so 3980.5 renders as "3 980" followed by the
		/// culture's decimal separator and "5"; each pair ends with "&lt;br&gt;" for HTML line
		/// breaks.
		/// </summary>
		private string detail_simulation(DetailSimulation s) =>
			string.Concat(valeurs_simulation(s).Select(v => $"{v.Item1} : {v.Item2:### ##0.##} <br>"));

		/// <summary>
		/// Restores the default inputs (32 h at 25%, 6 h at 50%, minimum gross 2500, meals in
		/// gross, mutual insurance and Navigo checked) and empties grand-déplacement and
		/// remote-work amounts, so the next calculation uses the per-day meal allowance.
		/// </summary>
		private void clear_form() {
			id_simulation = 0;

			prenomText.Text = string.Empty;
			nomText.Text = string.Empty;
			emailText.Text = string.Empty;
			telText.Text = string.Empty;
			provenanceText.Text = string.Empty;
			notesMemoEdit.Text = string.Empty;
			// The status combo is reset to its "Suivi" text, not to an empty string.
			comboBoxEdit1.Text = "Suivi";

			tjmText.Text = string.Empty;
			joursText.Text = string.Empty;
			hs25Text.Text = "32";
			hs50Text.Text = "6";
			brutMinimumTextEdit.Text = "2500";
			repasBrutCheckEdit.Checked = true;
			mutuelleCheckEdit.Checked = true;
			nbreKmTextEdit.Text = string.Empty;
			puissanceCVComboBoxEdit.Text = string.Empty;
			dateEffetDateEdit.Text = string.Empty;
			dateMissionConfirmeCheckEdit.Checked = false;
			navigoCheckEdit.Checked = true;
			fraisTeleTravailTextEdit.Text= string.Empty;
			fraisGrandDeplacementTextEdit.Text= string.Empty;

			
			// Result fields are cleared last so a reset form shows no stale amounts.
			clear_result();
		}

		private void clear_result() {
			netAvantImpotTextEdit.Text = string.Empty;
			chargesSocialesTextEdit.Text = string.Empty;
			chargesPatronalesTextEdit.Text = string.Empty;
			coutGlobaleTextEdit.Text = string.Empty;

			brutBaseTextEdit.Text = string.Empty;
			brutHSTextEdit.Text = string.Empty;
			totalBrutTextEdit.Text = string.Empty;
			netImposableTextEdit.Text = string.Empty;
			transportTextEdit.Text = string.Empty;
			repasTextEdit.Text = string.Empty;

			chiffreAffaireNetLabel.Text = " ";
			interessementLabel.Text = " ";
		}

		/// <summary>
		/// With fraiskm, returns a monthly mileage allowance. Example: 30 km × 20 days = 600 km a
		/// month, 7200 a year, which falls in the 5000–20000 band. That gives 600 × superieur5000km
		/// + fixe / 12. Without fraiskm, it ignores its arguments and returns a flat monthly
		/// amount.
		/// </summary>
		private decimal calculer_frais_transport(int nbcv, decimal nbkm, decimal nbjours, bool fraiskm) 
		{
			decimal kmMois = nbkm * nbjours; 
			// The band is chosen on the annual figure, but the rate is always applied to the
			// monthly kilometres.
			decimal kmAnnee = kmMois * 12;
			decimal frais = 0;

			if (fraiskm) {
				XmlDocument xmlDoc = new XmlDocument();
				xmlDoc.Load(Application.StartupPath + config);
				System.Xml.XmlNodeList nodes = xmlDoc.SelectNodes("//configuration/params-frais-km");
				// The scale row is the child whose text equals the horsepower; if none matches,
				// the result is 0, and if several match, the last one wins.
				foreach (XmlNode node in nodes) {
					XmlNodeList childnodes = node.ChildNodes;
					foreach (XmlNode childnode in childnodes) {
						if (childnode.InnerText.Equals(nbcv.ToString())) {

							if (kmAnnee <= 5000) {
								// Rates are parsed with en-GB number format, so the XML must use
								// "." as decimal separator; a missing attribute yields a null
								// string, which Convert.ToDecimal turns into 0.
								frais = kmMois * Convert.ToDecimal(childnode.Attributes["moins5000km"]?.InnerText, System.Globalization.CultureInfo.GetCultureInfo("en-GB").NumberFormat);
							} else if (kmAnnee > 5000 && kmAnnee <= 20000) {
								frais = kmMois * Convert.ToDecimal(childnode.Attributes["superieur5000km"]?.InnerText, System.Globalization.CultureInfo.GetCultureInfo("en-GB").NumberFormat) + (Convert.ToDecimal(childnode.Attributes["fixe"]?.InnerText, System.Globalization.CultureInfo.GetCultureInfo("en-GB").NumberFormat) / 12);
							} else if (kmAnnee > 20000) {
								frais = kmMois * Convert.ToDecimal(childnode.Attributes["superieur20000km"]?.InnerText, System.Globalization.CultureInfo.GetCultureInfo("en-GB").NumberFormat);
							}
						}
					}
				}
				return frais;
			}

			//Frais NO KM
			return 88.80m;
		}

		/// <summary>
		/// brutTotal and totalHeures are the base gross and base hours before overtime. Example:
		/// 3000 over 150 h gives 20 an hour, hence 25 for 25% and 30 for 50% overtime. With the
		/// default 32 and 6 hours that adds 800 + 180 = 980. A totalHeures of 0 throws
		/// DivideByZeroException at the first division.
		/// </summary>
		private DetailSimulation calculer_salaire_net(decimal brutTotal, decimal totalHeures, decimal nbreJours) {

			decimal chargesSociales = 0m;
			decimal chargesPatronales = 0m;

			// Overtime hours are read from the form again instead of being passed in, so the
			// caller's hours and these fields must agree.
			decimal hs25s = string.IsNullOrEmpty(hs25Text.Text) ? 0m : Convert.ToDecimal(hs25Text.Text);
			decimal hs50s = string.IsNullOrEmpty(hs50Text.Text) ? 0m : Convert.ToDecimal(hs50Text.Text);

			decimal tauxHoraireBrut = brutTotal / totalHeures;
			decimal tauxHoraireHS25 = tauxHoraireBrut * 1.25m;
			decimal tauxHoraireHS50 = (tauxHoraireBrut * 1.5m);

			decimal brut_hs_25s = (tauxHoraireHS25 * hs25s);
			decimal brut_hs_50s = (tauxHoraireHS50 * hs50s);

			decimal brutBase = brutTotal;
			decimal fraisTransport = 0m;
			decimal fraisTeleTravail = 0m;

			//Frais de repas en petit déplacement ou frais de grand déplacement
			decimal indemnite = nbreJours * frais_repas_petit_deplacement;
			// A grand-déplacement amount replaces the per-day meal rate; it is still multiplied by
			// the number of days.
			if (!string.IsNullOrEmpty(fraisGrandDeplacementTextEdit.Text)) {
				indemnite = nbreJours * Convert.ToDecimal(fraisGrandDeplacementTextEdit.Text);
			}

			if(!string.IsNullOrEmpty(fraisTeleTravailTextEdit.Text)) {
				fraisTeleTravail = Convert.ToDecimal(fraisTeleTravailTextEdit.Text);
			}

			// Navigo checked takes the flat non-mileage amount. Otherwise, mileage is used only
			// when both km and horsepower are filled in, and transport stays 0 if either is blank.
			if (navigoCheckEdit.Checked) {
				fraisTransport = calculer_frais_transport(0, 0, 0, false);
			}
			if (!navigoCheckEdit.Checked && !string.IsNullOrEmpty(nbreKmTextEdit.Text) && !string.IsNullOrEmpty(puissanceCVComboBoxEdit.Text)) {
				// Days are rounded with Math.Round's default to-even rule, so 20.5 becomes 20
				// before the mileage scale is applied.
				fraisTransport = calculer_frais_transport(Convert.ToInt32(puissanceCVComboBoxEdit.Text), Convert.ToDecimal(nbreKmTextEdit.Text), Math.Round(Convert.ToDecimal(joursText.Text)), true);
			}

			// From here on, brutTotal and totalHeures include overtime; the overtime threshold
			// computations and the CSG base below rely on these totals.
			totalHeures += hs25s + hs50s;
			brutTotal += brut_hs_25s + brut_hs_50s;

			// The meal allowance goes into gross, and so bears contributions, only when
			// meals-in-gross is checked and there is no grand-déplacement amount; the exact
			// opposite test further down adds it to net instead, so it lands in one place only.
			if (repasBrutCheckEdit.Checked && string.IsNullOrEmpty(fraisGrandDeplacementTextEdit.Text)) {
				brutTotal += indemnite;
			}

			// Parcourir le fichier XML en mappant les données liés aux paramètres de charges
			XmlDocument xmlDoc = new XmlDocument();
			xmlDoc.Load(Application.StartupPath + config);
			System.Xml.XmlNodeList nodes = xmlDoc.SelectNodes("//configuration/params-paie");
			decimal complInvalSante = 0m;
			decimal prefTaux = 0m;
			decimal montantCotMutuelle = (pmss * taux_mutuelle);
			decimal csg = 0m;
			decimal brutComplInvalideDeces = 0m;
			// Each child of params-paie is one contribution line with percent rates "sociale" and
			// "patronale" and thresholds "seuil-min" and "seuil-max". The two thresholds are read
			// without ?., so a child missing either one throws NullReferenceException.
			foreach (XmlNode node in nodes) {
				XmlNodeList childnodes = node.ChildNodes;
				foreach (XmlNode childnode in childnodes) {
					decimal montant = brutTotal;
					decimal tauxSocialeVie = Convert.ToDecimal(childnode.Attributes["sociale"]?.InnerText, System.Globalization.CultureInfo.GetCultureInfo("en-GB").NumberFormat);
					decimal tauxPatronale = Convert.ToDecimal(childnode.Attributes["patronale"]?.InnerText, System.Globalization.CultureInfo.GetCultureInfo("en-GB").NumberFormat);

					decimal seuilMin = childnode.Attributes["seuil-min"].InnerText.Equals("pmss") ? pmss : Convert.ToDecimal(childnode.Attributes["seuil-min"].InnerText, System.Globalization.CultureInfo.GetCultureInfo("en-GB").NumberFormat);
					decimal seuilMax = childnode.Attributes["seuil-max"].InnerText.Equals("pmss") ? pmss : Convert.ToDecimal(childnode.Attributes["seuil-max"].InnerText, System.Globalization.CultureInfo.GetCultureInfo("en-GB").NumberFormat);

					// Base selection: a line capped at pmss uses pmss itself as its base. A line
					// starting at pmss uses the excess, e.g. 3980 − 3925 = 55, or 0 when gross is
					// at or below pmss. Any other line uses full gross.
					if (seuilMax == pmss) {
						montant = pmss;
					}
					else if (seuilMin == pmss && (brutTotal > pmss && seuilMax != pmss)) {
						montant = brutTotal - pmss;
					}
					else if (seuilMin == pmss && (brutTotal <= pmss && seuilMax != pmss)) {
						montant = 0m;
					}

					// These running totals feed later lines, so in the XML the invalidity-death
					// and health lines must come before the line summing them and before the CSG
					// lines.
					if (childnode.Name == "compl-invalidite-deces-1" || childnode.Name == "compl-invalidite-deces-2") {
						complInvalSante += montant * (tauxPatronale / 100);
					}
					if (childnode.Name == "compl-sante-axa" && mutuelleCheckEdit.Checked) {
						prefTaux = montant * (tauxPatronale / 100);
					}

					if (childnode.InnerText.Equals("min = compl-invalidite-deces (patronale) + compl-sante-axa (patronale)")) {
						montant = complInvalSante + prefTaux;
					}

					// Threshold is hours including overtime × 11.65 × 2.5, e.g. 188 × 11.65 × 2.5
					// = 5475.5; a base below it makes the line contribute nothing.
					if (childnode.InnerText.Equals("min = 2.5 taux horaire smic")) {
						seuilMin = totalHeures * taux_horaire_smic_For_AM_N2 * 2.5m; //Départ 01/01/2024 11,65 euros de l'heure
						if (montant < seuilMin) {
							montant = 0;
						}
					}
					if (childnode.InnerText.Equals("min = 3.5 taux horaire smic")) {
						seuilMin = totalHeures * taux_horaire_smic_For_AM_N2 * 3.5m; //Départ 01/01/2024 11,65 euros de l'heure
						if (montant < seuilMin) {
							montant = 0;
						}
					}

					// The non-deductible CSG employee rate is kept for the taxable-net formula
					// after the loop.
					if (childnode.Name == "csg-non-deductible") {
						csg = tauxSocialeVie;
					}
					// Both CSG lines share a base built from gross, one fifth of gross, the
					// mutual-insurance amount and the accumulated invalidity-death employer
					// amount, e.g. 3980 × 0.9825 + 796 + 52.79125 + complInvalSante; that base is
					// also kept for the taxable net.
					if (childnode.Name == "csg-deductible" || childnode.Name == "csg-non-deductible") {
						//solde = brut * 0.9825 + (brut/5) + montant_prep_sante + montant_compl_invalide_deces 
						montant = (brutTotal * 0.9825m) + (brutTotal / 5m) + montantCotMutuelle + complInvalSante;
						brutComplInvalideDeces = montant;
					}

					// Rates are zeroed only after the base was computed, so with mutual insurance
					// unchecked this line adds nothing and prefTaux stays 0.
					if (childnode.Name == "compl-sante-axa" && !mutuelleCheckEdit.Checked) {
						tauxSocialeVie = 0.0m;
						tauxPatronale = 0.0m;						
					}

					chargesSociales += montant * (tauxSocialeVie / 100);
					chargesPatronales += montant * (tauxPatronale / 100);
				}
			}

			// The rate is computed on gross including overtime and any meal allowance. Example:
			// 980 of overtime at 11.29% gives 110.642 taken off employee charges.
			decimal taux_moyen_effectif_cotisations = calculer_taux_moyen_effectif_cotisations(brutTotal);
			decimal fraisImpot = ((brut_hs_25s + brut_hs_50s) * taux_moyen_effectif_cotisations / 100);

			chargesSociales -= fraisImpot;

			//Frais gestion d'entreprise			
			chargesSociales -= 20.0m;
			decimal abattement = (brutTotal / 5.0m);
			decimal plafond = 0;

			// Employer charges are reduced by 1.5 per overtime hour, e.g. 38 h gives 57, except
			// for the one database name tested on the next line, where the reduction is 0.
			plafond = (hs25s + hs50s) * 1.5m;
			if (DatabaseHelper.Database == "TorlaVexDB") plafond = 0.0m;
			//Calcul du net à percevoir mensuellement			
			DetailSimulation simulation = new DetailSimulation();
			simulation.ChargesSociales = Math.Round(chargesSociales, 2);
			simulation.ChargesPatronales = Math.Round(chargesPatronales - plafond, 2);
			// Unrounded chargesSociales is used here while the stored value is rounded, so net
			// minus stored charges can differ from gross by a cent.
			simulation.NetAvantImpot = Math.Round(brutTotal - chargesSociales + abattement + fraisTransport, 2);

			if (!repasBrutCheckEdit.Checked || !string.IsNullOrEmpty(fraisGrandDeplacementTextEdit.Text)) {
				simulation.NetAvantImpot += indemnite; //Soit le montant des frais de repas en petit déplacement, soit le montant des frais de repas/hôtels sur un grand déplacement et qui sont encodés pas le user
			}

			if (!string.IsNullOrEmpty(fraisTeleTravailTextEdit.Text)) {				
				simulation.NetAvantImpot += fraisTeleTravail;
			}

			//Coût global = net avant impôt + charges sociales + charges patronales
			simulation.CoutGlobal = Math.Round(simulation.NetAvantImpot + simulation.ChargesSociales + simulation.ChargesPatronales, 2);
			// Subtracting brutTotal − brutBase removes overtime, and meals when they were put in
			// gross, from the taxable amount.
			simulation.NetImposable = Math.Round(
				brutTotal +
				(brutTotal / 5.0m) +
				montantCotMutuelle +
				(brutComplInvalideDeces * csg / 100) -
				chargesSociales -
				(brutTotal - brutBase), 2
				);

			simulation.BrutBase = Math.Round(brutBase, 2);
			simulation.BrutHS25 = Math.Round(brut_hs_25s, 2);
			simulation.BrutHS50 = Math.Round(brut_hs_50s, 2);

			simulation.FraisRepas = Math.Round(indemnite, 2);//On prend le montant de l'indémnité variable dépendant des jours du mois de la mission du freelance

			// Recomputed from the rounded parts and excludes any meal allowance added to gross
			// during the calculation.
			simulation.BrutTotal = Math.Round(simulation.BrutBase + simulation.BrutHS25 + simulation.BrutHS50, 2);
			simulation.FraisTransport = Math.Round(fraisTransport, 2);

			//Simulation/etat de la simulation
			simulation.Etat = "Brouillon";
			return simulation;
		}

		/// <summary>
		/// Sums fixed pieces on pmss, pieces on gross and pieces on the excess over pmss, divides
		/// by gross, and caps the result. Example: gross 3980 gives a sum of 449.4835, rounded to
		/// 449.48; 449.48 / 3980 × 100 rounds to 11.29, below the cap. A gross of 0 throws
		/// DivideByZeroException.
		/// </summary>
		private decimal calculer_taux_moyen_effectif_cotisations(decimal brutTotal) 
		{
			decimal vieillessePlafonnee = (pmss * 0.069m);
			decimal vieillesseDeplafonnee = (brutTotal * 0.004m);
			decimal retraiteT1 = (pmss * 0.0315m);
			decimal cegT1 = (pmss * 0.0086m);
			decimal retraiteT2 = ((brutTotal - pmss) * 0.0864m);
			decimal cegT2 = ((brutTotal - pmss) * 0.0108m);

			// Below pmss the excess would be negative, so the upper-band pieces are forced to 0
			// instead of reducing the sum.
			if (brutTotal < pmss) {
				retraiteT2 = 0m;
				cegT2 = 0m;
			}

			decimal taux = Math.Round(Math.Round(vieillesseDeplafonnee + vieillessePlafonnee + retraiteT1 + cegT1 + retraiteT2 + cegT2, 2) / Math.Round(brutTotal, 2) * 100, 2);
			if (taux > 11.31m) { //taux previs : 11.31
				taux = 11.31m;
			}

			return taux;
		}

		private System.ComponentModel.IContainer components;
		private DevExpress.XtraLayout.LayoutControl layoutControl1;
		private DevExpress.XtraLayout.LayoutControlGroup Root;
		private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem4;
		private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem6;
		private DevExpress.XtraEditors.GroupControl groupControl1;
		private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem7;
		private DevExpress.XtraLayout.LayoutControlItem layoutControlItem9;
		private DevExpress.XtraLayout.LayoutControl layoutControl2;
		private DevExpress.XtraEditors.TextEdit prenomText;
		private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroup1;
		private DevExpress.XtraLayout.LayoutControlItem layoutControlItem10;
		private DevExpress.XtraEditors.GroupControl groupControl2;
		private DevExpress.XtraLayout.LayoutControl layoutControl3;
		private DevExpress.XtraEditors.TextEdit joursText;
		private DevExpress.XtraEditors.TextEdit tjmText;
		private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroup2;
		private DevExpress.XtraLayout.LayoutControlItem layoutControlItem1;
		private DevExpress.XtraLayout.LayoutControlItem layoutControlItem12;
		private DevExpress.XtraEditors.TextEdit provenanceText;
		private DevExpress.XtraEditors.TextEdit telText;
		private DevExpress.XtraEditors.TextEdit emailText;
		private DevExpress.XtraEditors.TextEdit nomText;
		private DevExpress.XtraLayout.LayoutControlItem layoutControlItem5;
		private DevExpress.XtraLayout.LayoutControlItem layoutControlItem11;
		private DevExpress.XtraLayout.LayoutControlItem layoutControlItem6;
		private DevExpress.XtraLayout.LayoutControlItem layoutControlItem7;
		private DevExpress.XtraLayout.LayoutControlItem layoutControlItem8;
		private DevExpress.XtraEditors.GroupControl groupControl4;
		private DevExpress.XtraLayout.LayoutControlItem layoutControlItem3;
		/// <summary>
		/// Grid listing the saved simulations; its DataSource is replaced by
		/// refresh_grid_from_database and read back by save_candidat.
		/// </summary>
		private DevExpress.XtraGrid.GridControl gridControl1;
		private DevExpress.XtraGrid.Views.Grid.GridView gridView1;
		private DevExpress.XtraLayout.LayoutControlItem layoutControlItem4;
		private DevExpress.XtraGrid.Columns.GridColumn NomCompletCol;
		private DevExpress.XtraGrid.Columns.GridColumn EmailCol;
		private DevExpress.XtraGrid.Columns.GridColumn ProvenanceCol;
		private DevExpress.XtraGrid.Columns.GridColumn NotesCol;
		private DevExpress.XtraGrid.Columns.GridColumn BrutCol;
		private DevExpress.XtraGrid.Columns.GridColumn HS25Col;
		private DevExpress.XtraGrid.Columns.GridColumn HS50Col;
		private DevExpress.XtraGrid.Columns.GridColumn ChargesSocialesCol;
		private DevExpress.XtraGrid.Columns.GridColumn ChargesPatronalesCol;
		private DevExpress.XtraGrid.Columns.GridColumn NetAvantImpotCol;
		private DevExpress.XtraGrid.Columns.GridColumn CoutGlobalCol;
		private DevExpress.XtraGrid.Columns.GridColumn TJMCol;
		private DevExpress.XtraGrid.Columns.GridColumn NbreJoursCol;
		private DevExpress.XtraGrid.Columns.GridColumn EtatCol;
		private DevExpress.XtraEditors.TextEdit hs25Text;
		private DevExpress.XtraLayout.LayoutControlItem layoutControlItem2;
		private DevExpress.XtraEditors.TextEdit hs50Text;
		private DevExpress.XtraLayout.LayoutControlItem layoutControlItem13;
		private DevExpress.XtraEditors.SimpleButton calculerButton;
		private DevExpress.XtraLayout.LayoutControlItem layoutControlItem14;
		private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem1;
		private DevExpress.XtraLayout.LayoutControl layoutControl4;
		private DevExpress.XtraEditors.LabelControl labelControl4;
		private DevExpress.XtraEditors.LabelControl labelControl3;
		private DevExpress.XtraEditors.LabelControl labelControl2;
		private DevExpress.XtraEditors.LabelControl labelControl1;
		private DevExpress.XtraLayout.LayoutControlItem layoutControlItem24;
		private DevExpress.XtraLayout.LayoutControlItem layoutControlItem23;
		private DevExpress.XtraLayout.LayoutControlItem layoutControlItem22;
		private DevExpress.XtraLayout.LayoutControlItem layoutControlItem21;
		private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroup3;
		private DevExpress.XtraEditors.TextEdit chargesSocialesTextEdit;
		private DevExpress.XtraEditors.TextEdit chargesPatronalesTextEdit;
		private DevExpress.XtraEditors.TextEdit coutGlobaleTextEdit;
		private DevExpress.XtraLayout.LayoutControlItem layoutControlItem25;
		private DevExpress.XtraLayout.LayoutControlItem layoutControlItem17;
		private DevExpress.XtraLayout.LayoutControlItem layoutControlItem18;
		private DevExpress.XtraEditors.TextEdit netAvantImpotTextEdit;
		private DevExpress.XtraLayout.LayoutControlItem layoutControlItem16;
		private DevExpress.XtraEditors.TextEdit brutBaseTextEdit;
		private DevExpress.XtraEditors.TextEdit brutHSTextEdit;
		private DevExpress.XtraEditors.TextEdit totalBrutTextEdit;
		private DevExpress.XtraEditors.TextEdit netImposableTextEdit;
		private DevExpress.XtraEditors.TextEdit transportTextEdit;
		private DevExpress.XtraLayout.LayoutControlItem layoutControlItem32;
		private DevExpress.XtraLayout.LayoutControlItem layoutControlItem33;
		private DevExpress.XtraLayout.LayoutControlItem layoutControlItem31;
		private DevExpress.XtraLayout.LayoutControlItem layoutControlItem34;
		private DevExpress.XtraLayout.LayoutControlItem layoutControlItem35;
		private DevExpress.XtraEditors.CheckEdit repasBrutCheckEdit;
		private DevExpress.XtraEditors.CheckEdit mutuelleCheckEdit;
		private DevExpress.XtraEditors.TextEdit nbreKmTextEdit;
		private DevExpress.XtraEditors.ComboBoxEdit puissanceCVComboBoxEdit;
		private DevExpress.XtraEditors.TextEdit brutMinimumTextEdit;
		private DevExpress.XtraLayout.LayoutControlItem layoutControlItem20;
		private DevExpress.XtraLayout.LayoutControlItem layoutControlItem26;
		private DevExpress.XtraLayout.LayoutControlItem layoutControlItem28;
		private DevExpress.XtraLayout.LayoutControlItem layoutControlItem29;
		private DevExpress.XtraLayout.LayoutControlItem layoutControlItem30;
		private DevExpress.XtraEditors.MemoEdit notesMemoEdit;
		private DevExpress.XtraLayout.LayoutControlItem layoutControlItem27;
		private DevExpress.XtraEditors.SimpleButton envoyerButton;
		private DevExpress.XtraLayout.LayoutControlItem layoutControlItem19;
		private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem5;
		private DevExpress.XtraGrid.Columns.GridColumn MutuelleCol;
		private DevExpress.XtraGrid.Columns.GridColumn NavigoCol;
		private DevExpress.XtraGrid.Columns.GridColumn NbreKMCol;
		private DevExpress.XtraGrid.Columns.GridColumn PuissanceCol;
		private DevExpress.XtraGrid.Columns.GridColumn TransportCol;
		private DevExpress.XtraGrid.Columns.GridColumn RepasCol;
		private DevExpress.XtraEditors.DateEdit dateEffetDateEdit;
		private DevExpress.XtraLayout.LayoutControlItem layoutControlItem36;
		private DevExpress.XtraGrid.Columns.GridColumn IdSimulationCol;
		/// <summary>
		/// When checked, transport is the flat monthly amount and the km and horsepower fields are
		/// ignored.
		/// </summary>
		private DevExpress.XtraEditors.CheckEdit navigoCheckEdit;
		private DevExpress.XtraLayout.LayoutControlItem layoutControlItem37;
		private DevExpress.XtraLayout.EmptySpaceItem interessementLabel;
		private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem9;
		private DevExpress.XtraGrid.Columns.GridColumn DateEffetCol;
		private DevExpress.XtraEditors.TextEdit repasTextEdit;
		private DevExpress.XtraLayout.LayoutControlItem layoutControlItem38;
		private DevExpress.XtraEditors.Repository.RepositoryItemComboBox etatsRepositoryItemComboBox;
		private DevExpress.XtraEditors.SimpleButton initierButton;
		private DevExpress.XtraEditors.SimpleButton traiterButton;
		private DevExpress.XtraLayout.LayoutControlItem layoutControlItem39;
		private DevExpress.XtraLayout.LayoutControlItem layoutControlItem40;
		private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem10;
		private DevExpress.XtraGrid.Columns.GridColumn EnvoyeCol;
		private DevExpress.XtraGrid.Columns.GridColumn InitieCol;
		private DevExpress.XtraGrid.Columns.GridColumn TraiteColumn;
		private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem12;
		private DevExpress.XtraEditors.ComboBoxEdit banqueComboBoxEdit;
		private DevExpress.XtraLayout.LayoutControlItem layoutControlItem41;
		private DevExpress.XtraEditors.SimpleButton clearButton;
		private DevExpress.XtraLayout.LayoutControlItem layoutControlItem15;
		private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem11;
		private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem13;
		private DevExpress.XtraEditors.CheckEdit copieContratServiceCheckEdit;
		private DevExpress.XtraLayout.LayoutControlItem layoutControlItem42;
		private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem15;
		private DevExpress.XtraEditors.ComboBoxEdit comboBoxEdit1;
		private DevExpress.XtraLayout.LayoutControlItem layoutControlItem44;
		private DevExpress.XtraEditors.CheckEdit dateMissionConfirmeCheckEdit;
		private DevExpress.XtraLayout.LayoutControlItem layoutControlItem45;
		private DevExpress.Utils.SvgImageCollection svgImageCollection1;
		private DevExpress.XtraEditors.SimpleButton genererButton;
		private DevExpress.XtraLayout.LayoutControlItem layoutControlItem43;
		private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem14;
		/// <summary>
		/// Non-empty text switches the meal allowance to this per-day amount and moves it from
		/// gross to net.
		/// </summary>
		private DevExpress.XtraEditors.TextEdit fraisGrandDeplacementTextEdit;
		private DevExpress.XtraLayout.LayoutControlItem layoutControlItem46;
		private DevExpress.XtraEditors.CheckEdit testCheckEdit;
		private DevExpress.XtraLayout.LayoutControlItem layoutControlItem47;
		private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem2;
		private DevExpress.XtraEditors.SimpleButton saveCandidatButton;
		private DevExpress.XtraLayout.LayoutControlItem layoutControlItem48;
		private DevExpress.XtraLayout.SimpleLabelItem chiffreAffaireNetLabel;
		private DevExpress.XtraGrid.Columns.GridColumn DateCreationColumn;
		private DevExpress.XtraGrid.Columns.GridColumn UtilisateurCreationColumn;
		private DevExpress.XtraGrid.Columns.GridColumn DateModificationColumn;
		private DevExpress.XtraGrid.Columns.GridColumn UtilisateurModificationColumn;
		/// <summary>
		/// Flat monthly amount added to net before tax only, never to gross or charges.
		/// </summary>
		private DevExpress.XtraEditors.TextEdit fraisTeleTravailTextEdit;
		private DevExpress.XtraLayout.LayoutControlItem layoutControlItem49;
		private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem3;
		private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem8;
		private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem17;
		private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem18;
		private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem16;
		private DevExpress.XtraEditors.CheckEdit fraisFixe75CheckEdit;
		private DevExpress.XtraLayout.LayoutControlItem layoutControlItem50;
	}
}
