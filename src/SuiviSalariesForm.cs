/*
 * Fills each consultant's monthly follow-up workbook for the selected month and year, and
 * separately ranks those workbooks by cumulative balance. On Générer, genererSuiviButton_Click
 * first loads the period's parameter lists (excluded consultants, consultants without production
 * or invoicing, expected production). It then walks the files of the month's Normal folder, finds
 * the month column and the named rows in each year worksheet, and fills them from spreadsheet
 * extractions for payroll, post production, absences and expenses. Each extraction is searched by
 * matching the consultant name taken from the file name. The private fields carry the parameter
 * lists from the click into the per-file helpers, so they must be loaded before any file is
 * handled. Each file's result goes to the list box, the totals and elapsed time go to the label,
 * and a workbook is saved only when simulation mode is off.
 */
using DevExpress.XtraEditors;
using log4net;
using SpreadsheetLight;
using System;
using System.Collections.Generic;
using System.Data;
using System.Diagnostics;
using System.Drawing;
using System.Globalization;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using BrariTia.Models.Facturation;
using System.Configuration;
using TorlaVex.SI.Tools.Winform.Managers.Database;
using BrariTia.Winform.Extensions;
using TorlaVex.SI.Tools.Winform.Proxy.Referentiel;

namespace BrariTia.Winform
{
    public partial class SuiviSalariesForm : XtraForm
    {
        /// <summary>
        /// Logger shared by all instances and keyed to the declaring type; period headers,
        /// consultant values and errors are written both here and to the list box.
        /// </summary>
        private static readonly ILog log = LogManager.GetLogger(System.Reflection.MethodBase.GetCurrentMethod().DeclaringType);

        /// <summary>
        /// Expected production for the chosen month, read once per click. Each consultant's
        /// production plus paid leave plus sick leave is compared with it. It is -1 when the month
        /// is missing from the parameter sheet, and then every consultant with production is
        /// reported as incoherent.
        /// </summary>
        private int production = 0;
        /// <summary>
        /// Lower-cased names of consultants whose production cells are neither written nor checked.
        /// CheckCellules also reads it, so it must be loaded by the click before that runs.
        /// </summary>
        private List<string> consultantsSansProduction;
        /// <summary>
        /// Lower-cased names of consultants left out of the invoicing check at the end of each
        /// file.
        /// </summary>
        private List<string> consultantsSansFacturation;
        /// <summary>
        /// Lower-cased names whose files are skipped entirely, without being counted as processed
        /// or in error.
        /// </summary>
        private List<string> consultantsExclus;
        /// <summary>
        /// Maps a month number to the upper-case French month name used as the defined name of each
        /// month column, so month 2 gives FEVRIER. The field is static, so it is shared by every
        /// form instance and filled only once.
        /// </summary>
        private static readonly Dictionary<int, string> months = new Dictionary<int, string>();

        /// <summary>
        /// Only builds the controls; the month table and the default period are set in the Load
        /// handler.
        /// </summary>
        public SuiviSalariesForm()
        {
            InitializeComponent();
        }

        /// <summary>
        /// True when the text holds any digit. Cell addresses are built as a column letter plus a
        /// row number, and a missing named row yields only the letter (for example "F"). The caller
        /// uses this test to skip cells whose row is undefined.
        /// </summary>
        private bool isDigitPresent(string input) => 
            input.Any(c => char.IsDigit(c));

        private void SuiviSalariesForm_Load(object sender, EventArgs e)
        {
            // The dictionary is static and survives closing the form; filling it only when empty
            // keeps a second opening from calling Add on existing keys, which would throw.
            if (months.Count() == 0)
            {
                months.Add(1, "JANVIER");
                months.Add(2, "FEVRIER");
                months.Add(3, "MARS");
                months.Add(4, "AVRIL");
                months.Add(5, "MAI");
                months.Add(6, "JUIN");
                months.Add(7, "JUILLET");
                months.Add(8, "AOUT");
                months.Add(9, "SEPTEMBRE");
                months.Add(10, "OCTOBRE");
                months.Add(11, "NOVEMBRE");
                months.Add(12, "DECEMBRE");
            }

            // The default period is the previous month: in January 2022 this gives month 12 and
            // year 2021, since AddMonths also rolls the year back.
            var month = DateTime.Now.AddMonths(-1).Month;
            var year = DateTime.Now.AddMonths(-1).Year;

            // Months are zero-padded to two digits (3 becomes "03") because this text is used as
            // is in folder names and extraction file names.
            monthComboBoxEdit.Text = ((month < 10 ? "0" : "") + month.ToString());
            yearComboBoxEdit.Text = year.ToString();
        }
        #region Events

        /// <summary>
        /// Handles every file of the month's Normal folder. Each workbook is filled in a fixed
        /// order: payroll values, production, leave, expenses, copy of running totals from the
        /// previous column, invoicing formula and real invoicing, then the invoicing and production
        /// checks. An exception in one file is caught, so the remaining files still run.
        /// </summary>
        private void genererSuiviButton_Click(object sender, EventArgs e)
        {
            // Measures the whole run; only whole seconds are shown in the final summary.
            Stopwatch stopWatch = new Stopwatch();
            stopWatch.Start();
            var fichiersTraites = 0;
            var fichiersEnErreur = 0;
            // Clears the previous run's output. Refresh forces an immediate repaint because the
            // whole loop runs on the UI thread, and the form would otherwise not redraw until the
            // handler returns.
            listBoxControl1.Items.Clear();
            listBoxControl1.Refresh();
            labelControl1.Text = "";
            labelControl1.Refresh();
            progressBarControl1.EditValue = 0;
            progressBarControl1.Refresh();
            var year = yearComboBoxEdit.Text;
            // Turns the padded month text into its name, e.g. "02" gives 2, which gives FEVRIER. A
            // non-numeric value or one outside 1 to 12 throws here, before any file is touched.
            var monthText = months[Convert.ToInt32(monthComboBoxEdit.Text)];

            // Each of these four reads opens the period's params workbook on a different sheet.
            // They must come before the loop, which relies on the fields they fill.
            consultantsSansFacturation = GetConsultantsSansFacturationFromSociete(monthComboBoxEdit.Text, yearComboBoxEdit.Text);
            consultantsSansProduction = GetConsultantsSansProductionFromSociete(monthComboBoxEdit.Text, yearComboBoxEdit.Text);
            consultantsExclus = GetConsultantsExclusFromSociete(monthComboBoxEdit.Text, yearComboBoxEdit.Text);
            production = GetProductionFromTorlavex(monthComboBoxEdit.Text, yearComboBoxEdit.Text);
            // Lists only the files directly inside the Normal folder, not subfolders; the call
            // throws if the folder does not exist.
            var files = Directory.GetFiles($"{ConfigurationProxy.Value("Main", "ToolsFolder")}/Data/Suivi/{year}/{monthComboBoxEdit.Text}/Normal");

            log.Info($"====== Traitement de la période {Convert.ToInt32(monthComboBoxEdit.Text)}/{year} ======");

            // The bar counts one step per listed file, skipped files included, so the skip, error
            // and success paths each call PerformStep.
            progressBarControl1.Properties.Step = 1;
            progressBarControl1.Properties.PercentView = true;
            progressBarControl1.Properties.Maximum = files.Count();
            progressBarControl1.Properties.Minimum = 0;

            foreach (var file in files)
            {
                FileInfo fileInfo = new FileInfo(file);
                var employe = GetEmployeFromFileName(file);
                // Non-workbook files and excluded consultants are skipped before the try block, so
                // they count neither as processed nor as errors.
                if (!file.Contains(".xlsx") || consultantsExclus.Contains(employe.ToLower()))
                {
                    progressBarControl1.PerformStep();
                    continue;
                }
                 
                try
                {
                    // Opens the worksheet named after the year, e.g. "2021". Its defined names
                    // hold both the month columns and the named rows.
                    SLDocument doc = new SLDocument(file, year);

                    List<SLDefinedName> definedNames = doc.GetDefinedNames();
                    // Finds the month column. An empty result means the workbook has no defined
                    // name for this month and year; the file is then reported as an error and is
                    // not saved.
                    var colName = GetColName(definedNames, monthText, year);
                    if (string.IsNullOrEmpty(colName))
                    {
                        listBoxControl1.Items.Add($"Erreur pour le traitement du consultant {employe} : cellules nommés inexistantes");
                        log.Error($"==> Erreur pour le traitement du consultant {employe} : cellules nommés inexistantes");
                        fichiersEnErreur = fichiersEnErreur + 1;
                        progressBarControl1.PerformStep();
                        progressBarControl1.Update();
                        listBoxControl1.Refresh();
                    }
                    else
                    {
                        // Each address is the month column plus a named row, e.g. "F" and "12"
                        // give "F12".
                        string repas_pris = colName + GetRowNumber(definedNames, "REPAS_PRIS");
                        string sortie_salaire_net = colName + GetRowNumber(definedNames, "SORTIES_SALAIRE_NET");
                        string sortie_charges = colName + GetRowNumber(definedNames, "SORTIES_CHARGES_SOCIALES_PATRONALES");
                        #region Salaire
                        // The payroll extraction's file name uses a two-digit year: "2021" gives
                        // "21", so the February 2021 file name ends in 0221.
                        var salaire = GetSalaireNetFromSilae(employe, monthComboBoxEdit.Text, year.Substring(2, 2));
                        // A consultant missing from payroll ends this file here with continue, so
                        // nothing is filled or saved.
                        if (!salaire.ExisteDansSilae)
                        {
                            listBoxControl1.Items.Add($"Erreur pour le traitement du consultant {employe} : inexistant dans silae");
                            log.Error($"==> Erreur pour le traitement du consultant {employe} : inexistant dans silae");
                            fichiersEnErreur = fichiersEnErreur + 1;
                            progressBarControl1.PerformStep();
                            listBoxControl1.Refresh();
                            continue;
                        }
                        log.Info($"==> Traitement du consultant {employe}");
                        log.Info($"Indemnite Repas : {salaire.IndemniteRepas}");
                        log.Info($"Net Avant Impot : {salaire.NetAvantImpot}");

                        // Files whose name contains Forfait leave out the social and employer
                        // charges, both in the log and in the sheet.
                        if (!file.Contains("Forfait"))
                        {
                            log.Info($"Charges Sociales : {salaire.ChargesSociales}");
                            log.Info($"Charges Patronales : {salaire.ChargesPatronales}");
                        }

                        // Unlike most cells below, these two are written without the digit check.
                        // CheckCellules later reports REPAS_PRIS or SORTIES_SALAIRE_NET when
                        // either is undefined.
                        doc.SetCellValue(repas_pris, salaire.IndemniteRepas);
                        doc.SetCellValue(sortie_salaire_net, salaire.NetAvantImpot);
                        if (!file.Contains("Forfait") && isDigitPresent(sortie_charges))
                        {
                            // Written as a formula that adds the two amounts. Commas become dots
                            // because ToString follows the current culture: under a French culture
                            // 1234,5 and 567,25 give =1234.5+567.25.
                            doc.SetCellValue(sortie_charges, $"={salaire.ChargesSociales.ToString().Trim().Replace(",", ".")}+{salaire.ChargesPatronales.ToString().Trim().Replace(",", ".")}");
                        }
                        // PEE files also get profit-sharing and matching rows. With a gross total
                        // of 3000, the base is 600, split into 541.80 net (90.3 %) and 58.20 CSG
                        // CRDS (9.7 %). Matching is a tenth of that net cell, 54.18, split the
                        // same way, and the fee cell is 2 % of the two net cells, about 11.81.
                        if (file.Contains("(PEE)"))
                        {
                            var sorties_interessement_net = colName + GetRowNumber(definedNames, "SORTIES_INTERESSEMENT_NET");
                            var sorties_interessement_csg_crds = colName + GetRowNumber(definedNames, "SORTIES_INTERESSEMENT_CSG_CRDS");
                            var sorties_abondement_net = colName + GetRowNumber(definedNames, "SORTIES_ABONDEMENT_NET");
                            var sorties_abondement_csg_crds = colName + GetRowNumber(definedNames, "SORTIES_ABONDEMENT_CSG_CRDS");
                            var sorties_frais_pee_amundi = colName + GetRowNumber(definedNames, "SORTIES_FRAIS_PEE_AMUNDI");

                            if (isDigitPresent(sorties_interessement_net))
                            {
                                // The cell's existing style is read, only its font colour is set
                                // to black, and the style is written back, so the cell keeps its
                                // other formatting.
                                doc.SetCellValue(sorties_interessement_net, $"=({salaire.TotalBrut.ToString().Trim().Replace(",", ".")}/5)*(1-9.7%)");
                                SLStyle style = doc.GetCellStyle(sorties_interessement_net);
                                style.SetFontColor(Color.Black);
                                doc.SetCellStyle(sorties_interessement_net, style);
                            }
                            if (isDigitPresent(sorties_interessement_csg_crds))
                            {
                                doc.SetCellValue(sorties_interessement_csg_crds, $"=({salaire.TotalBrut.ToString().Trim().Replace(",", ".")}/5)*9.7%");
                            }

                            if (isDigitPresent(sorties_abondement_net))
                            {
                                // The formula refers to the net profit-sharing cell by its
                                // address, so the sheet recomputes matching whenever that cell
                                // changes.
                                doc.SetCellValue(sorties_abondement_net, $"=({sorties_interessement_net}/10)*(1-9.7%)");
                                SLStyle style = doc.GetCellStyle(sorties_abondement_net);
                                style.SetFontColor(Color.Black);
                                doc.SetCellStyle(sorties_abondement_net, style);
                            }
                            if (isDigitPresent(sorties_abondement_csg_crds))
                            {
                                doc.SetCellValue(sorties_abondement_csg_crds, $"=({sorties_interessement_net}/10)*9.7%");
                            }

                            if (isDigitPresent(sorties_frais_pee_amundi))
                            {
                                doc.SetCellValue(sorties_frais_pee_amundi, $"=({sorties_interessement_net}+{sorties_abondement_net})*0.02");
                            }
                        }
                        #endregion

                        #region Production
                        // Production and invoicing come from the first matching row of the
                        // post-production extraction. The variable is reassigned because each
                        // helper returns the instance it updated.
                        salaire = GetProductionFromBoondmanager(salaire, employe, monthComboBoxEdit.Text, year);
                        var production_CRA = colName + GetRowNumber(definedNames, "CRA_PRODUCTION");
                        var production_realise = colName + GetRowNumber(definedNames, "REPAS_ACQUIS");
                        
                        // Consultants listed without production skip both these cells and the
                        // missing-row error.
                        if (!consultantsSansProduction.Contains(employe.ToLower()))
                        {
                            // A consultant absent from post production is counted as an error but
                            // processing goes on, so the same file is also counted as processed at
                            // the end.
                            if (!salaire.ExisteDansPostProduction)
                            {
                                listBoxControl1.Items.Add($"Erreur pour le traitement du consultant {employe} : inexistant dans post production");
                                log.Error($"==> Erreur pour le traitement du consultant {employe} : inexistant dans post production");
                                fichiersEnErreur = fichiersEnErreur + 1;
                                listBoxControl1.Refresh();
                            }
                            else
                            {
                                if (isDigitPresent(production_CRA))
                                {
                                    doc.SetCellValue(production_CRA, salaire.Production);
                                }
                                if (isDigitPresent(production_realise))
                                {
                                    // The acquired-meals row gets the production rounded to a
                                    // whole number with banker's rounding: 20.5 gives 20 and 21.5
                                    // gives 22.
                                    doc.SetCellValue(production_realise, Math.Round(salaire.Production, 0, MidpointRounding.ToEven));
                                }
                            }
                        }
                        #endregion

                        #region Conges
                        // Leave days are summed over every matching row of the absences
                        // extraction. The cells are written only when at least one row matched;
                        // otherwise they keep their current content.
                        salaire = GetCongesFromBoondmanager(salaire, employe, monthComboBoxEdit.Text, year);

                        var conge_CRA = colName + GetRowNumber(definedNames, "CRA_CP");
                        var maladie_CRA = colName + GetRowNumber(definedNames, "CRA_MALADIE");
                        var sans_solde_CRA = colName + GetRowNumber(definedNames, "CRA_SANS_SOLDE");

                        if (salaire.ExisteDansConges)
                        {
                            if (isDigitPresent(conge_CRA))
                            {
                                doc.SetCellValue(conge_CRA, salaire.CP);
                            }
                            if (isDigitPresent(maladie_CRA))
                            {
                                doc.SetCellValue(maladie_CRA, salaire.Maladie);
                            }
                        }

                        #endregion Conges

                        #region Frais
                        // Expense amounts are summed over every matching row of the expenses
                        // extraction. With no matching row the helper leaves the amounts
                        // unchanged.
                        salaire = GetFraisFromBoondmanager(salaire, employe, monthComboBoxEdit.Text, year);

                        var production_KM = colName + GetRowNumber(definedNames, "NOMBRE_KM");
                        var frais_KM = colName + GetRowNumber(definedNames, "FRAIS_KM");
                        var sorties_frais_km = colName + GetRowNumber(definedNames, "SORTIES_FRAIS_KM");
                        var sorties_frais_tel = colName + GetRowNumber(definedNames, "SORTIES_FRAIS_TEL");
                        if (isDigitPresent(production_KM))
                        {
                            doc.SetCellValue(production_KM, salaire.NbreKm);
                        }
                        if (isDigitPresent(frais_KM))
                        {
                            doc.SetCellValue(frais_KM, salaire.FraisKm);
                        }
                        if (isDigitPresent(sorties_frais_km))
                        {
                            // The same kilometre amount is written to both the FRAIS_KM row and
                            // the SORTIES_FRAIS_KM row.
                            doc.SetCellValue(sorties_frais_km, salaire.FraisKm);
                        }
                        if (isDigitPresent(sorties_frais_tel))
                        {
                            doc.SetCellValue(sorties_frais_tel, salaire.FraisTel);
                        }
                        #endregion Frais

                        #region Copy Precedent Month
                        // These are bare row numbers, not full addresses, so the emptiness tests
                        // below replace the digit check used elsewhere.
                        var total_entree = GetRowNumber(definedNames, "TOTAL_ENTREES");
                        var total_sortie = GetRowNumber(definedNames, "TOTAL_SORTIES");
                        var repas_solde = GetRowNumber(definedNames, "REPAS_SOLDE");
                        var solde = GetRowNumber(definedNames, "SOLDE");
                        var entree_facture = GetRowNumber(definedNames, "ENTREES_FACTURE");

                        // Copies each running-total cell from the previous month's column into the
                        // current one, e.g. F30 into G30. For column C the previous column is C
                        // itself, so the first month copies onto itself.
                        if (!string.IsNullOrEmpty(repas_solde))
                            doc.CopyCell(GetPrecedentColName(colName) + repas_solde, colName + repas_solde);
                        if (!string.IsNullOrEmpty(total_entree))
                            doc.CopyCell(GetPrecedentColName(colName) + total_entree, colName + total_entree);
                        if (!string.IsNullOrEmpty(total_sortie))
                            doc.CopyCell(GetPrecedentColName(colName) + total_sortie, colName + total_sortie);
                        if (!string.IsNullOrEmpty(solde))
                            doc.CopyCell(GetPrecedentColName(colName) + solde, colName + solde);
                        if (!string.IsNullOrEmpty(entree_facture))
                            doc.CopyCell(GetPrecedentColName(colName) + entree_facture, colName + entree_facture);
                        #endregion

                        // Builds the same ENTREES_FACTURE address again and overwrites the copy
                        // just made with the invoicing formula from the Params sheet and the
                        // production cell.
                        var facturation = colName + GetRowNumber(definedNames, "ENTREES_FACTURE");
                        if (isDigitPresent(facturation))
                        {
                            doc.SetCellValue(facturation, GetFacturationFormula(file, production_CRA));
                        }
                        var facturationReel = colName + GetRowNumber(definedNames, "ENTREES_FACTURATION_REEL");
                        if (isDigitPresent(facturationReel))
                        {
                            // Real invoicing from post production; when the consultant was not
                            // found there, it holds whatever the helper left.
                            doc.SetCellValue(facturationReel, salaire.Facturation);
                        }

                        // Runs only for files not starting with Forfait and for consultants in
                        // neither list. Short-circuit evaluation means the params and tjm files
                        // are opened only when those tests pass. A mismatch only adds a message
                        // and is not counted as an error.
                        if (!fileInfo.Name.StartsWith("Forfait") 
                            && !consultantsSansProduction.Contains(employe.ToLower()) 
                            && !consultantsSansFacturation.Contains(employe.ToLower()) 
                            && !IsCheckedFacturation(file, salaire, employe, monthComboBoxEdit.Text, year))
                        {
                            listBoxControl1.Items.Add($"Erreur pour le traitement du consultant {employe} : différence de facturation du au paramétrage ou une astreinte");
                        }

                        // Simulation mode is checked by default in the designer. In that mode
                        // every value is computed and reported, but the workbook on disk is left
                        // unchanged.
                        if (!simulationCheckEdit.Checked)
                        {
                            doc.Save();
                        }
                        
                        fichiersTraites++;

                        progressBarControl1.PerformStep();
                        progressBarControl1.Update();
                        var erreursCellules = "";
                        // Summary of the values read; Congés is paid leave plus sick leave.
                        var messages = $" => [Repas : {salaire.IndemniteRepas},Production : {salaire.Production},Congés : {salaire.CP + salaire.Maladie},Salaire Net : {salaire.NetAvantImpot}]";
                        // Production plus leave must equal the month's expected production. E.g.
                        // 18 production, 2 CP and 1 sick day pass against 21, but are flagged
                        // against 20.
                        if (!consultantsSansProduction.Contains(salaire.Employe.ToLower()) && salaire.Production + salaire.CP + salaire.Maladie != production)
                        {
                            messages = $"{messages} Erreur production incohérente";
                        }
                        // The named-cell check runs only for files whose name starts with Suivi.
                        if (fileInfo.Name.StartsWith("Suivi"))
                        {

                            erreursCellules = CheckCellules(definedNames, salaire);
                        }

                        // The DrawItem handler draws in red any line holding "Erreur", including
                        // this success line when a check failed.
                        listBoxControl1.Items.Add($"Traitement du consultant {employe} {messages} {erreursCellules}");
                        listBoxControl1.Refresh();
                    }
                }
                catch (Exception ex)
                {
                    // Any failure in the file lands here, such as a missing extraction workbook or
                    // a number that will not parse. It is logged with the exception and listed as
                    // "autres".
                    log.Error(ex);
                    listBoxControl1.Items.Add($"Erreur pour le traitement du consultant {employe} : autres");
                    log.Error($"==> Erreur pour le traitement du consultant {employe} : autres");
                    labelControl1.Text = ex.Message;
                    fichiersEnErreur = fichiersEnErreur + 1;
                    progressBarControl1.PerformStep();
                    progressBarControl1.Update();
                    listBoxControl1.Refresh();
                }
            }
            // The summary replaces the label text. Seconds are whole because ElapsedMilliseconds /
            // 1000 is integer division, so 2999 ms shows as 2.
            labelControl1.Text = $"{fichiersTraites} fichiers traités";
            if (fichiersEnErreur != 0)
            {
                labelControl1.Text += $", {fichiersEnErreur} fichiers en erreurs";
            }
            stopWatch.Stop();
            var seconds = stopWatch.ElapsedMilliseconds / 1000;
            labelControl1.Text += $" en {seconds.ToString("##0")} secondes";
        }

        /// <summary>
        /// Strips the kind prefixes, the suffixes and the extension wherever they appear: "Suivi
        /// Name Surname (PEE).xlsx" gives "Name Surname".
        /// </summary>
        private string GetEmployeFromFileName(string file) =>
            new FileInfo(file).Name.Replace("Suivi ", "").Replace("Forfait ", "").Replace("Fiche ", "").Replace(" (STC)", "").Replace(" (PEE)", "").Replace(".xlsx", "");

        /// <summary>
        /// Builds a formula that multiplies the production cell by column C of the Params sheet's
        /// last used row, reduces it by the fraction in C3 and subtracts C4. With last row 8 and
        /// production cell F12 it gives =F12*Params!$C$8*(1-Params!$C$3)-Params!$C$4.
        /// </summary>
        private string GetFacturationFormula(string file, string production)
        {
            SLDocument doc = new SLDocument(file, "Params");
            SLWorksheetStatistics stats = doc.GetWorksheetStatistics();

            return $"={production}*Params!$C${stats.EndRowIndex}*(1-Params!$C$3)-Params!$C$4";
        }

        /// <summary>
        /// Compares real invoicing with daily rate times production using exact decimal equality.
        /// The rate is the client rate from the tjm sheet when the consultant is listed there.
        /// Otherwise it is column C of the Params sheet's last used row, the same cell the
        /// invoicing formula uses. E.g. rate 500 and 19 days must give exactly 9500.
        /// </summary>
        private bool IsCheckedFacturation(string file, SalaireSuivi salaire, string employe, string month, string year)
        {
            SLDocument doc = new SLDocument(file, "Params");
            SLWorksheetStatistics stats = doc.GetWorksheetStatistics();

            var tjm = doc.GetCellValueAsDecimal($"C{stats.EndRowIndex}");
            salaire = GetTjmsFromTorlavex(salaire, employe, month, year);

            if (!salaire.ExisteDansTjms)
            {
                return tjm * salaire.Production == salaire.Facturation;
            }
            else
            {
                return (salaire.TjmClient * salaire.Production == salaire.Facturation);
            }
        }

        /// <summary>
        /// Right-pads the name with spaces to the length of the longest employee name derived from
        /// the given files, so the names line up in fixed-width text. The longest name comes back
        /// unchanged.
        /// </summary>
        private string FormatEmploye(string[] files, string employe)
        {
            var max = employe.Length;
            foreach (var file in files)
            {
                var nom = GetEmployeFromFileName(file);
                if (nom.Length > max)
                    max = nom.Length;
            }
            var diff = max - employe.Length;
            for (int i = 0; i < diff; i++)
            {
                employe += " ";
            }
            return employe;
        }

        /// <summary>
        /// Lists the required named rows missing from the year sheet. ENTREES_FACTURE is required
        /// only for consultants with production, and each expense row only when its amount is
        /// non-zero. It reads consultantsSansProduction, so the click must have loaded that list.
        /// Returns an empty string when nothing is missing.
        /// </summary>
        private string CheckCellules(List<SLDefinedName> names, SalaireSuivi sal)
        {
            var message = string.Empty;

            if (string.IsNullOrEmpty(GetRowNumber(names, "REPAS_PRIS")))
            {
                message += "REPAS_PRIS, ";
            }
            if (string.IsNullOrEmpty(GetRowNumber(names, "REPAS_ACQUIS")))
            {
                message += "REPAS_ACQUIS, ";
            }
            if (string.IsNullOrEmpty(GetRowNumber(names, "SORTIES_SALAIRE_NET")))
            {
                message += "SORTIES_SALAIRE_NET, ";
            }
            if (string.IsNullOrEmpty(GetRowNumber(names, "SORTIES_CHARGES_SOCIALES_PATRONALES")))
            {
                message += "SORTIES_CHARGES_SOCIALES_PATRONALES, ";
            }
            if (string.IsNullOrEmpty(GetRowNumber(names, "CRA_PRODUCTION")))
            {
                message += "CRA_PRODUCTION, ";
            }
            if (!consultantsSansProduction.Contains(sal.Employe.ToLower()) && string.IsNullOrEmpty(GetRowNumber(names, "ENTREES_FACTURE")))
            {
                message += "ENTREES_FACTURE, ";
            }
            if (sal.FraisKm != decimal.Zero && string.IsNullOrEmpty(GetRowNumber(names, "SORTIES_FRAIS_KM")))
            {
                message += "SORTIES_FRAIS_KM, ";
            }
            if (sal.FraisTel != decimal.Zero && string.IsNullOrEmpty(GetRowNumber(names, "SORTIES_FRAIS_TEL")))
            {
                message += "SORTIES_FRAIS_TEL, ";
            }

            if (!string.IsNullOrEmpty(message))
            {
                // Drops the trailing ", " left by the last entry: "REPAS_PRIS, CRA_PRODUCTION, "
                // becomes "REPAS_PRIS, CRA_PRODUCTION".
                message = "Erreur pour la/les cellule(s) : "+ message.TrimEnd(' ').TrimEnd(',');
            }

            return message;
        }

        /// <summary>
        /// Returns the column letter before the given one, e.g. G gives F. C, A, lower-case letters
        /// and anything not in the single-letter list, such as a two-letter column, come back
        /// unchanged.
        /// </summary>
        private string GetPrecedentColName(string letter)
        {
            if (letter.ToUpper() == "C")
                return letter;

            var letters = "A,B,C,D,E,F,G,H,I,J,K,L,M,N,O,P,Q,R,S,T,U,V,W,X,Y,Z".Split(',');
            for (int i = 1; i < letters.Length; i++)
            {
                if(letter == letters[i])
                    return letters[(i - 1)];
            }

            return letter;
        }

        /// <summary>
        /// The month column comes from the defined name equal to the month name (e.g. FEVRIER)
        /// whose reference contains the year. The part of that reference between dollar signs is
        /// returned as the column letter. The first such name wins; with none, an empty string is
        /// returned.
        /// </summary>
        private string GetColName(List<SLDefinedName> names, string month, string year)
        {
            foreach (var n in names)
            {
                if (n.Name.Equals(month) && n.Text.Contains(year))
                {
                    return n.Text.Substring("$", "$");
                }
            }

            return string.Empty;
        }

        /// <summary>
        /// Returns the row part of a defined name that belongs to the selected year's sheet. For
        /// the reference "'2021'!$A$12" it takes everything after the last dollar sign, "12". Names
        /// on other sheets are ignored, and if none matches an empty string is returned.
        /// </summary>
        private string GetRowNumber(List<SLDefinedName> names, string value)
        {
            foreach (var n in names)
            {
                if (n.Text.StartsWith($"'{yearComboBoxEdit.Text}'") && n.Name.Equals(value))
                {
                    var index = n.Text.LastIndexOf("$");
                    return n.Text.Substring(index + 1, n.Text.Length - index - 1);
                }
            }

            return string.Empty;
        }

        /// <summary>
        /// Reads one consultant's pay from the period's payroll recap extraction, sheet Table 1.
        /// Consultants sit in blocks three columns wide, with names in row 3 at columns 3, 6, 9 and
        /// so on. A match needs every space-separated part of the name to appear in the cell,
        /// ignoring case.
        /// </summary>
        private SalaireSuivi GetSalaireNetFromSilae(string employe, string month, string year)
        {
            SLDocument doc = new SLDocument($"{ConfigurationProxy.Value("Main", "ToolsFolder")}/Data/Extractions/{yearComboBoxEdit.Text}/Silae/{DatabaseHelper.Database.Replace("DB","").ToUpper()}_RECAPITULATIF_DE_PAIE_{month}{year}.xlsx", "Table 1");
            SLWorksheetStatistics stats = doc.GetWorksheetStatistics();

            bool trouve = false;
            var startCol = 0;
            var startRow = 3;

            for (int i = 3; i <= stats.EndColumnIndex; i += 3)
            {
                var employeTrouve = doc.GetCellValueAsString((startRow), i).ToLower();
                foreach (var part in employe.ToLower().Split(' '))
                {
                    // The first part missing from the cell resets the flag and leaves the inner
                    // loop, so trouve ends true only when all parts matched.
                    if (employeTrouve.Contains(part.ToLower()))
                    {
                        trouve = true;
                    } else
                    {
                        trouve = false;
                        break;
                    }
                }

                if (trouve)
                {
                    startCol = i;
                    startRow = 3;
                    break;
                }
            }

            // For an unmatched consultant only the flag is set, and the caller reads nothing else
            // from the result.
            if (!trouve)
            {
                return new SalaireSuivi
                {
                    ExisteDansSilae = false
                };
            }

            var employeSilae = new SalaireSuivi
            {
                ExisteDansSilae = true
            };

            // Row number of each label, where 0 means not seen yet; only the first occurrence is
            // kept.
            int totalDesRetenues = 0;
            int salaireBrut = 0;
            int netAvantRevenu = 0;
            int indemniteRepas = 0;
            int indemniteRepas2 = 0;
            int indemniteRepas3 = 0;

            // Labels are searched in column 2 over the 119 rows below the name row, rows 4 to 122;
            // anything further down is not seen.
            for (int i = startRow + 1; i < startRow + 120; i++)
            {
                var libelle = doc.GetCellValueAsString((i), 2).ToLower();
                if (libelle.ToLower().Equals("salaire brut") && salaireBrut == 0)
                {
                    salaireBrut = i;
                }

                if (libelle.ToLower().Equals("total des retenues") && totalDesRetenues == 0)
                {
                    totalDesRetenues = i;
                }

                if (libelle.ToLower().Equals("net à payer avant impôt sur le revenu") && netAvantRevenu == 0)
                {
                    netAvantRevenu = i;
                }

                if (libelle.ToLower().Equals("indemnité de repas hors entreprise") && indemniteRepas == 0)
                {
                    indemniteRepas = i;
                }

                if (libelle.ToLower().Equals("indemnité de repas (non imposable)") && indemniteRepas2 == 0)
                {
                    indemniteRepas2 = i;
                }

                if (libelle.ToLower().Contains("indemnité de repas / dépl. professionnels") && indemniteRepas3 == 0)
                {
                    indemniteRepas3 = i;
                }
            }

            employeSilae.Employe = employe;
            // Amounts sit in the column after the name column. Spaces are removed and the text is
            // parsed with en-GB, so "1 234.56" becomes 1234.56. A label that was not found leaves
            // its property untouched.
            if (salaireBrut != 0)
                employeSilae.TotalBrut = Convert.ToDecimal(doc.GetCellValueAsString((salaireBrut), (startCol + 1)).Replace(" ", ""), CultureInfo.GetCultureInfo("en-GB"));

            if (totalDesRetenues != 0)
            {
                employeSilae.ChargesSociales = Convert.ToDecimal(doc.GetCellValueAsString((totalDesRetenues), (startCol + 1)).Replace(" ", ""), CultureInfo.GetCultureInfo("en-GB"));
                // The deductions row holds the employee charges in the first value column and the
                // employer charges in the second.
                employeSilae.ChargesPatronales = Convert.ToDecimal(doc.GetCellValueAsString((totalDesRetenues), (startCol + 2)).Replace(" ", ""), CultureInfo.GetCultureInfo("en-GB"));
            }

            if (netAvantRevenu != 0)
                employeSilae.NetAvantImpot = Convert.ToDecimal(doc.GetCellValueAsString((netAvantRevenu), (startCol + 1)).Replace(" ", ""), CultureInfo.GetCultureInfo("en-GB"));

            // The meal allowance is read from the name column itself. The three labels are tried
            // in order, and the first one with a non-empty cell is used.
            if (indemniteRepas != 0 && !string.IsNullOrEmpty(doc.GetCellValueAsString((indemniteRepas), (startCol))))
                employeSilae.IndemniteRepas = Convert.ToDecimal(doc.GetCellValueAsString((indemniteRepas), (startCol)).Replace(" ", ""), CultureInfo.GetCultureInfo("en-GB"));
            else if (indemniteRepas2 != 0 && !string.IsNullOrEmpty(doc.GetCellValueAsString((indemniteRepas2), (startCol))))
                employeSilae.IndemniteRepas = Convert.ToDecimal(doc.GetCellValueAsString((indemniteRepas2), (startCol)).Replace(" ", ""), CultureInfo.GetCultureInfo("en-GB"));
            else if (indemniteRepas3 != 0 && !string.IsNullOrEmpty(doc.GetCellValueAsString((indemniteRepas3), (startCol))))
                employeSilae.IndemniteRepas = Convert.ToDecimal(doc.GetCellValueAsString((indemniteRepas3), (startCol)).Replace(" ", ""), CultureInfo.GetCultureInfo("en-GB"));

            return employeSilae;
        }

        /// <summary>
        /// Matches the name against column 6 of the year-month post-production extraction (e.g.
        /// postproduction_2021-02.xlsx). Production is read from K and invoicing from M of the
        /// first matching row.
        /// </summary>
        private SalaireSuivi GetProductionFromBoondmanager(SalaireSuivi sal, string employe, string month, string year)
        {
            SLDocument doc = new SLDocument($"{ConfigurationProxy.Value("Main", "ToolsFolder")}/Data/Extractions/{yearComboBoxEdit.Text}/Boondmanager/Post Production/postproduction_{year}-{month}.xlsx", "Table 1");
            SLWorksheetStatistics stats = doc.GetWorksheetStatistics();

            bool trouve = false;
            var rowIndex = 0;

            for (int i = 1; i <= stats.EndRowIndex; i++)
            {
                // Same all-parts name match as in the payroll lookup, but row by row down one
                // column.
                var employeTrouve = doc.GetCellValueAsString((i), 6).ToLower();
                foreach (var part in employe.ToLower().Split(' '))
                {
                    if (employeTrouve.Contains(part.ToLower()))
                    {
                        trouve = true;
                    }
                    else
                    {
                        trouve = false;
                        break;
                    }
                }

                if (trouve)
                {
                    rowIndex = i;
                    break;
                }
            }

            if (!trouve)
            {
                sal.ExisteDansPostProduction = false;
                return sal;
            }

            sal.ExisteDansPostProduction = true;
            sal.Production = Convert.ToDecimal(doc.GetCellValueAsString("K" + rowIndex.ToString()).Replace(" ", ""), CultureInfo.GetCultureInfo("en-GB"));
            sal.Facturation = Convert.ToDecimal(doc.GetCellValueAsString("M" + rowIndex.ToString()).Replace(" ", ""), CultureInfo.GetCultureInfo("en-GB"));

            return sal;
        }

        /// <summary>
        /// Scans every row of the expenses extraction, matching against columns 2 and 3 joined by a
        /// space, and accumulates by the type in column J. Kilometre and regularisation amounts
        /// from O go to FraisKm, kilometres from S go to NbreKm, and phone amounts from O go to
        /// FraisTel. Amounts add to whatever the object already held.
        /// </summary>
        private SalaireSuivi GetFraisFromBoondmanager(SalaireSuivi sal, string employe, string month, string year)
        {
            SLDocument doc = new SLDocument($"{ConfigurationProxy.Value("Main", "ToolsFolder")}/Data/Extractions/{yearComboBoxEdit.Text}/Boondmanager/Frais/frais_{year}-{month}.xlsx", "Table 1");
            SLWorksheetStatistics stats = doc.GetWorksheetStatistics();

            bool trouve = false;

            for (int i = 1; i <= stats.EndRowIndex; i++)
            {
                var employeTrouve = doc.GetCellValueAsString((i), 2).ToLower() + " " + doc.GetCellValueAsString((i), 3).ToLower();
                foreach (var part in employe.ToLower().Split(' '))
                {
                    if (employeTrouve.Contains(part.ToLower()))
                    {
                        trouve = true;
                    }
                    else
                    {
                        trouve = false;
                        break;
                    }
                }

                if (trouve)
                {
                    sal.ExisteDansFrais = true;
                    // Regularisation rows add to the kilometre amount but not to the kilometre
                    // count.
                    if (doc.GetCellValueAsString("J" + i.ToString()).Equals("Frais kilométrique") || doc.GetCellValueAsString("J" + i.ToString()).Equals("Régularisation"))
                    {
                        sal.FraisKm = sal.FraisKm + Convert.ToDecimal(doc.GetCellValueAsString("O" + i.ToString()).Replace(" ", ""), CultureInfo.GetCultureInfo("en-GB"));
                    }
                    if (doc.GetCellValueAsString("J" + i.ToString()).Equals("Frais kilométrique"))
                    {
                        sal.NbreKm = sal.NbreKm + Convert.ToDecimal(doc.GetCellValueAsString("S" + i.ToString()).Replace(" ", ""), CultureInfo.GetCultureInfo("en-GB"));
                    }
                    if (doc.GetCellValueAsString("J" + i.ToString()).Equals("Tél"))
                    {
                        sal.FraisTel = sal.FraisTel + Convert.ToDecimal(doc.GetCellValueAsString("O" + i.ToString()).Replace(" ", ""), CultureInfo.GetCultureInfo("en-GB"));
                    }
                }
            }

            return sal;
        }

        /// <summary>
        /// Same scan over the absences extraction. Days in column K are added to CP or Maladie
        /// according to the type in column H; a row of another type only sets the found flag.
        /// </summary>
        private SalaireSuivi GetCongesFromBoondmanager(SalaireSuivi sal, string employe, string month, string year)
        {
            SLDocument doc = new SLDocument($"{ConfigurationProxy.Value("Main", "ToolsFolder")}/Data/Extractions/{yearComboBoxEdit.Text}/Boondmanager/Conges/absences_{year}-{month}.xlsx", "Table 1");
            SLWorksheetStatistics stats = doc.GetWorksheetStatistics();

            bool trouve = false;

            for (int i = 1; i <= stats.EndRowIndex; i++)
            {
                var employeTrouve = doc.GetCellValueAsString((i), 2).ToLower() + " " + doc.GetCellValueAsString((i), 3).ToLower();
                foreach (var part in employe.ToLower().Split(' '))
                {
                    if (employeTrouve.Contains(part.ToLower()))
                    {
                        trouve = true;
                    }
                    else
                    {
                        trouve = false;
                        break;
                    }
                }

                if (trouve)
                {
                    sal.ExisteDansConges = true;
                    if (doc.GetCellValueAsString("H" + i.ToString()).Equals("CP"))
                    {
                        sal.CP = sal.CP + Convert.ToDecimal(doc.GetCellValueAsString("K" + i.ToString()).Replace(" ", ""), CultureInfo.GetCultureInfo("en-GB"));
                    }
                    if (doc.GetCellValueAsString("H" + i.ToString()).Equals("Maladie"))
                    {
                        sal.Maladie = sal.Maladie + Convert.ToDecimal(doc.GetCellValueAsString("K" + i.ToString()).Replace(" ", ""), CultureInfo.GetCultureInfo("en-GB"));
                    }
                }
            }

            return sal;
        }

        /// <summary>
        /// Looks the consultant up in column 1 of the tjm sheet of the period's params workbook and
        /// reads the pair of rates from columns B and C of the first match; IsCheckedFacturation
        /// uses only the client rate from C.
        /// </summary>
        private SalaireSuivi GetTjmsFromTorlavex(SalaireSuivi sal, string employe, string month, string year)
        {
            SLDocument doc = new SLDocument($"{ConfigurationProxy.Value("Main", "ToolsFolder")}/Data/Extractions/{yearComboBoxEdit.Text}/{DatabaseHelper.Database.Replace("DB", "")}/params_{year}-{month}.xlsx", "tjm");
            SLWorksheetStatistics stats = doc.GetWorksheetStatistics();

            bool trouve = false;
            var rowIndex = 0;

            for (int i = 1; i <= stats.EndRowIndex; i++)
            {
                var employeTrouve = doc.GetCellValueAsString((i), 1).ToLower();
                foreach (var part in employe.ToLower().Split(' '))
                {
                    if (employeTrouve.Contains(part.ToLower()))
                    {
                        trouve = true;
                    }
                    else
                    {
                        trouve = false;
                        break;
                    }
                }

                if (trouve)
                {
                    rowIndex = i;
                    break;
                }
            }

            if (!trouve)
            {
                sal.ExisteDansTjms = false;
                return sal;
            }

            sal.ExisteDansTjms = true;
            sal.TjmSuivi = Convert.ToDecimal(doc.GetCellValueAsString("B" + rowIndex.ToString()).Replace(" ", ""), CultureInfo.GetCultureInfo("en-GB"));
            sal.TjmClient = Convert.ToDecimal(doc.GetCellValueAsString("C" + rowIndex.ToString()).Replace(" ", ""), CultureInfo.GetCultureInfo("en-GB"));
            
            return sal;
        }

        /// <summary>
        /// Reads column 1 of the sans-facturation sheet from row 2 down, skipping the header and
        /// blank cells. Names are lower-cased to compare with the lower-cased name from the file
        /// name.
        /// </summary>
        private List<string> GetConsultantsSansFacturationFromSociete(string month, string year)
        {
            SLDocument doc = new SLDocument($"{ConfigurationProxy.Value("Main", "ToolsFolder")}/Data/Extractions/{yearComboBoxEdit.Text}/{DatabaseHelper.Database.Replace("DB", "")}/params_{year}-{month}.xlsx", "sans-facturation");
            SLWorksheetStatistics stats = doc.GetWorksheetStatistics();

            var consultants = new List<string>();
            for (int i = 2; i <= stats.EndRowIndex; i++)
            {
                var value = doc.GetCellValueAsString((i), 1).ToLower();
                if (!string.IsNullOrEmpty(value))
                {
                    consultants.Add(value);
                }
            }

            return consultants;
        }

        /// <summary>
        /// Same reading, applied to the sans-production sheet.
        /// </summary>
        private List<string> GetConsultantsSansProductionFromSociete(string month, string year)
        {
            SLDocument doc = new SLDocument($"{ConfigurationProxy.Value("Main", "ToolsFolder")}/Data/Extractions/{yearComboBoxEdit.Text}/{DatabaseHelper.Database.Replace("DB", "")}/params_{year}-{month}.xlsx", "sans-production");
            SLWorksheetStatistics stats = doc.GetWorksheetStatistics();

            var consultants = new List<string>();
            for (int i = 2; i <= stats.EndRowIndex; i++)
            {
                var value = doc.GetCellValueAsString((i), 1).ToLower();
                if(!string.IsNullOrEmpty(value))
                {
                    consultants.Add(value);
                }
            }

            return consultants;
        }

        /// <summary>
        /// Finds the row whose column 1 equals the month number and returns its column 2 as an
        /// integer, or -1 when no row matches. A non-numeric month cell before the match throws.
        /// </summary>
        private int GetProductionFromTorlavex(string month, string year)
        {
            SLDocument doc = new SLDocument($"{ConfigurationProxy.Value("Main", "ToolsFolder")}/Data/Extractions/{yearComboBoxEdit.Text}/{DatabaseHelper.Database.Replace("DB", "")}/params_{year}-{month}.xlsx", "production");
            SLWorksheetStatistics stats = doc.GetWorksheetStatistics();

            for (int i = 2; i <= stats.EndRowIndex; i++)
            {
                var monthInt = Convert.ToInt32(doc.GetCellValueAsString((i), 1).ToLower());
                var value = doc.GetCellValueAsString((i), 2).ToLower();
                if (monthInt == Convert.ToInt32(month))
                {
                    return Convert.ToInt32(value);
                }
            }

            return -1;
        }

        /// <summary>
        /// Same reading, applied to the manuel sheet; it gives the consultants whose files the
        /// click skips.
        /// </summary>
        private List<string> GetConsultantsExclusFromSociete(string month, string year)
        {
            SLDocument doc = new SLDocument($"{ConfigurationProxy.Value("Main", "ToolsFolder")}/Data/Extractions/{yearComboBoxEdit.Text}/{DatabaseHelper.Database.Replace("DB", "")}/params_{year}-{month}.xlsx", "manuel");
            SLWorksheetStatistics stats = doc.GetWorksheetStatistics();

            var consultants = new List<string>();
            for (int i = 2; i <= stats.EndRowIndex; i++)
            {
                var value = doc.GetCellValueAsString((i), 1).ToLower();
                if (!string.IsNullOrEmpty(value))
                {
                    consultants.Add(value);
                }
            }

            return consultants;
        }

        #endregion

        /// <summary>
        /// Colours red any list line that contains "Erreur", so lines from both error branches and
        /// success lines with a failed check stand out.
        /// </summary>
        private void listBoxControl1_DrawItem(object sender, ListBoxDrawItemEventArgs e)
        {
            if (e.Item.ToString().Contains("Erreur"))
            {
                e.Appearance.ForeColor = Color.Red;
            }
        }

        /// <summary>
        /// Collects the cumulative balance and total leave from each follow-up workbook under the
        /// configured input folder for the period, subfolders included. It then writes the balances
        /// to two tab-separated text files, one in ascending and one in descending order.
        /// </summary>
        private void topButton_Click(object sender, EventArgs e)
        {
            var results = new List<DetailSuivi>();
            var year = yearComboBoxEdit.Text;
            var month = monthComboBoxEdit.Text;

            var mainFolder = string.Format("{0}/{1}/{2}", ConfigurationManager.AppSettings["SuiviInputFolder"], year, month);
            var files = Directory.GetFiles(mainFolder, "*", SearchOption.AllDirectories);

            foreach (var file in files)
            {
                // Skips paths that contain Forfait or Fiche anywhere, folder names included, and
                // files without .xlsx, so text outputs from earlier runs are not read back.
                if (file.Contains("Forfait") || file.Contains("Fiche") || !file.Contains(".xlsx"))
                    continue;

                SLDocument doc = new SLDocument(file, "Synthése");

                // The Synthése sheet holds the cumulative balance in C3 and the total leave in C4.
                var soldeCumul = doc.GetCellValueAsDecimal("C3");
                var totalConge = doc.GetCellValueAsDecimal("C4");

                // The name is everything after the first "Suivi " in the full path, minus the
                // extension.
                var employe = file.Substring((file.IndexOf("Suivi ")), file.Length - (file.IndexOf("Suivi "))).Replace("Suivi ", "").Replace(".xlsx", "");

                results.Add(new DetailSuivi
                {
                    Employe = employe,
                    SoldeCumule = soldeCumul,
                    TotalConge = totalConge
                });
            }
            // Writes every collected consultant as name, tab, balance with two decimals, one per
            // line; an existing file is overwritten.
            using (StreamWriter file = new StreamWriter(mainFolder + "/Top 10 Resultat (-).txt"))
            {
                foreach (var result in results.OrderBy(d => d.SoldeCumule))
                {
                    file.WriteLine($"{result.Employe}\t{string.Format("{0:0.00}", result.SoldeCumule)}");
                }
            }
            // Same content in descending order of balance.
            using (StreamWriter file = new StreamWriter(mainFolder + "/Top 10 Resultat (+).txt"))
            {
                foreach (var result in results.OrderByDescending(d => d.SoldeCumule))
                {
                    file.WriteLine($"{result.Employe}\t{string.Format("{0:0.00}", result.SoldeCumule)}");
                }
            }
        }
    }
}
