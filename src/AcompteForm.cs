/*
 * Shows a consultant's advance payments (versements) and repayments (remboursements) in two
 * editable grids, and keeps the consultant's totals and balance in step with them. Saving a grid
 * row inserts or updates it through the matching proxy, recomputes the totals from fresh fetches,
 * stores the consultant and rebinds that grid. The balance is total versements minus total
 * remboursements and is shown in labelSolde. The SEPA button fills an XML template chosen by
 * database name from the focused versement, stores it on that versement once, and saves it to the
 * user's Downloads folder.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Windows.Forms;
using BrariTia.Models.Referentiel;
using System.ComponentModel;
using log4net;
using System.Reflection;
using System.Linq;
using System.Xml.Linq;
using TorlaVex.SI.Tools.Winform.Managers.Database;
using TorlaVex.SI.Tools.Winform.Proxy.Referentiel;
using System.Globalization;

namespace TorlaVex.SI.Tools.Winform
{
    public partial class AcompteForm : DevExpress.XtraEditors.XtraForm
    {
        //permet la gestion des logs
        private static readonly ILog log = LogManager.GetLogger(MethodBase.GetCurrentMethod().DeclaringType);
        /// <summary>
        /// Shared by every handler: calculSomme writes its AcomptePercu, AcompteRembourse and
        /// Solde, and the RowUpdated handlers persist it through ConsultantProxy.
        /// </summary>
        public Consultant consultant;

        public AcompteForm(Consultant consultant)
        {
            InitializeComponent();
            // Turns on the new-item row, which the designer places at the top of both grids; new
            // rows arrive in the RowUpdated handlers with an id of 0.
            versementGridView.OptionsBehavior.AllowAddRows = DevExpress.Utils.DefaultBoolean.True;
            remboursementGridView.OptionsBehavior.AllowAddRows = DevExpress.Utils.DefaultBoolean.True;
            // Must be set before calculSomme, because both data-source methods fetch by
            // consultant.Matricule.
            this.consultant = consultant;
            calculSomme();
            // formatSolde has to run after calculSomme, since it replaces the raw number that
            // calculSomme writes into the label.
            formatSolde();
        }

        private void versementGridView_RowUpdated(object sender, DevExpress.XtraGrid.Views.Base.RowObjectEventArgs e)
        {
            try
            {
                Versement versement = (Versement)e.Row;
                // An id of 0 marks a row typed into the new-item row; the matricule is attached
                // before insert so that the next fetch by matricule returns the row.
                if (versement.IdVersement == 0)
                {
                    versement.MatriculeConsultant = consultant.Matricule;
                    Proxy.Referentiel.VersementProxy.insert_versement(versement);
                }
                else
                    Proxy.Referentiel.VersementProxy.update_versement(versement);

                calculSomme();
                formatSolde();
                // Saves the totals that calculSomme just recomputed on the consultant.
                ConsultantProxy.update_consultant(consultant);
                // Rebinding to a fresh fetch replaces the edited objects with the stored list.
                versementGridControl.DataSource = VersementDS();
                versementGridControl.Refresh();
            }
            catch (Exception ex)
            {
                log.Error(ex);
                DevExpress.XtraEditors.XtraMessageBoxArgs args = new DevExpress.XtraEditors.XtraMessageBoxArgs();
                // The error box closes by itself after 5000 ms.
                args.AutoCloseOptions.Delay = 5000;
                args.Caption = "Erreur";
                args.Text = $"Erreur de saisie, essayer de nouveau";
                args.Buttons = new DialogResult[] { DialogResult.OK, DialogResult.Cancel };

                DevExpress.XtraEditors.XtraMessageBox.Show(args).ToString();
            }
        }

        private void remboursementGridView_RowUpdated(object sender, DevExpress.XtraGrid.Views.Base.RowObjectEventArgs e)
        {
            try
            {
                Remboursement remboursement = (Remboursement)e.Row;

                if (remboursement.IdRemboursement == 0)
                {
                    remboursement.MatriculeConsultant = consultant.Matricule;
                    Proxy.Referentiel.RemboursementProxy.insert_remboursement(remboursement);
                }
                else
                    Proxy.Referentiel.RemboursementProxy.update_remboursement(remboursement);


                calculSomme();
                formatSolde();
                ConsultantProxy.update_consultant(consultant);
                remboursementGridControl.DataSource = RemboursementDS();
                remboursementGridControl.Refresh();
            }
            catch (Exception ex)
            {
                log.Error(ex);
                DevExpress.XtraEditors.XtraMessageBoxArgs args = new DevExpress.XtraEditors.XtraMessageBoxArgs();
                args.AutoCloseOptions.Delay = 5000;
                args.Caption = "Erreur";
                args.Text = $"Erreur de saisie, essayer de nouveau";
                args.Buttons = new DialogResult[] { DialogResult.OK, DialogResult.Cancel };

                DevExpress.XtraEditors.XtraMessageBox.Show(args).ToString();
            }
        }

        private void AcompteForm_Load(object sender, System.EventArgs e)
        {
            remboursementGridControl.DataSource = RemboursementDS();
            remboursementGridControl.RefreshDataSource();
            remboursementGridControl.Refresh();

            versementGridControl.DataSource = VersementDS();
            versementGridControl.RefreshDataSource();
            versementGridControl.Refresh();
        }
        #region Methode

        //Remplis les lists de remboursement et de versement du consultant
        public BindingList<Remboursement> RemboursementDS()
        {
            List<Remboursement> remboursements = Proxy.Referentiel.RemboursementProxy.get_list_Remboursement_by_consultant(consultant.Matricule);
            if (remboursements == null)
                remboursements = new List<Remboursement>();
            return new BindingList<Remboursement>(remboursements)
            {
                AllowNew = true,
            };
        }
        public BindingList<Versement> VersementDS()
        {
            List<Versement> versements = Proxy.Referentiel.VersementProxy.get_list_Versement_by_consultant(consultant.Matricule);
            if (versements == null)
                versements = new List<Versement>();
            return new BindingList<Versement>(versements)
            {
                AllowNew = true,
            };
        }

        public void calculSomme()
        {
            // Each call fetches both lists again from the proxies. Example: versements 500 and 300
            // with one remboursement of 200 give AcomptePercu 800, AcompteRembourse 200 and Solde
            // 600; an empty list sums to 0.
            consultant.AcomptePercu = VersementDS().Sum(ver => ver.Montant);
            consultant.AcompteRembourse = RemboursementDS().Sum(rem => rem.Montant);
            consultant.Solde = consultant.AcomptePercu - consultant.AcompteRembourse;

            labelSolde.Text = consultant.Solde.ToString();
        }

        public void formatSolde()
        {
            // Uses French currency formatting whatever the machine's culture, so 600 is shown as
            // 600,00 €.
            string formattedCurrency = string.Format(CultureInfo.GetCultureInfo("fr-FR"), "{0:C}", consultant.Solde);
            labelSolde.Text = string.Format("Solde restant a rembourser (Différences entre Versements et Rembourssements) {0}", formattedCurrency);
        }

        #endregion

        private void ButtonGenererSepa_Click(object sender, System.EventArgs e)
        {
            // Returns null when no row is focused, and the click is then ignored.
            Versement versement = (Versement)versementGridView.GetFocusedRow();
            if (versement == null)
                return;

            // The XML is built only on the first click; later clicks save the stored one again. If
            // creerSepa returns null, Save throws inside sauvegarderSepa and its catch shows the
            // failure message.
            if (versement.Sepa == null)
            {
                versement.Sepa = creerSepa(versement);
                Proxy.Referentiel.VersementProxy.update_versement(versement);
            }

            sauvegarderSepa(versement);
        }

        public XElement creerSepa(Versement ver)
        {
            // The template is picked by database name. For example, "ComptaDB" becomes "compta",
            // giving Sepas/sepa_paiements_compta.config under the application folder.
            string dbName = DatabaseHelper.Database.Replace("DB", "").ToLower();
            string configPath = Application.StartupPath + $@"/Sepas/sepa_paiements_{dbName}.config";


            if (File.Exists(configPath))
            {
                XElement element = XElement.Load(configPath);
                XNamespace NS = "urn:iso:std:iso:20022:tech:xsd:pain.001.001.03";

                // Only the first CstmrCdtTrfInitn element is filled, and the whole loaded root is
                // returned. When the file or that element is missing, the method returns null.
                foreach (var ele in element.Elements(NS + "CstmrCdtTrfInitn"))
                {
                    // DateVersement must have a value, or .Value throws. It gives a compact
                    // yyyyMMdd form for identifiers and a yyyy-MM-dd form for the ISO date fields.
                    string dateVersement = ver.DateVersement.Value.Year.ToString() + ver.DateVersement.Value.Month.ToString("00") + ver.DateVersement.Value.Day.ToString("00");
                    string strDateVersement = ver.DateVersement.Value.Year.ToString() + "-" + ver.DateVersement.Value.Month.ToString("00") + "-" + ver.DateVersement.Value.Day.ToString("00");

                    ele.Element(NS + "GrpHdr").Element(NS + "MsgId").SetValue(dateVersement);
                    // The time part of the creation timestamp is a fixed literal; only the date
                    // comes from the versement.
                    ele.Element(NS + "GrpHdr").Element(NS + "CreDtTm").SetValue(strDateVersement + "T11:43:26");
                    // The en-GB culture with "0.00" forces a dot separator and two decimals, so
                    // 1250.5 is written as 1250.50 on any machine.
                    ele.Element(NS + "GrpHdr").Element(NS + "CtrlSum").SetValue(ver.Montant.ToString("0.00", CultureInfo.GetCultureInfo("en-GB")));

                    // The current time of day is appended to the date to set this payment block's
                    // id apart from others generated for the same date.
                    ele.Element(NS + "PmtInf").Element(NS + "PmtInfId").SetValue(dateVersement + "-" + DateTime.Now.Hour.ToString() + DateTime.Now.Minute.ToString() + DateTime.Now.Second.ToString());
                    ele.Element(NS + "PmtInf").Element(NS + "CtrlSum").SetValue(ver.Montant.ToString("0.00", CultureInfo.GetCultureInfo("en-GB")));
                    ele.Element(NS + "PmtInf").Element(NS + "ReqdExctnDt").SetValue(strDateVersement);
                    ele.Element(NS + "PmtInf").Element(NS + "CdtTrfTxInf").Element(NS + "PmtId").Element(NS + "EndToEndId").SetValue("Acompte " + consultant.Nom + " " + ver.DateVersement.Value.Year.ToString() + ver.DateVersement.Value.Month.ToString("00"));
                    // This amount is written from the raw value through XElement.SetValue rather
                    // than through the two-decimal string used for the control sums.
                    ele.Element(NS + "PmtInf").Element(NS + "CdtTrfTxInf").Element(NS + "Amt").Element(NS + "InstdAmt").SetValue(ver.Montant);
                    // A missing BIC or IBAN becomes an empty element instead of causing an error.
                    ele.Element(NS + "PmtInf").Element(NS + "CdtTrfTxInf").Element(NS + "CdtrAgt").Element(NS + "FinInstnId").Element(NS + "BIC").SetValue(consultant.Bic ?? "");
                    ele.Element(NS + "PmtInf").Element(NS + "CdtTrfTxInf").Element(NS + "Cdtr").Element(NS + "Nm").SetValue(consultant.NomComplet);
                    ele.Element(NS + "PmtInf").Element(NS + "CdtTrfTxInf").Element(NS + "CdtrAcct").Element(NS + "Id").Element(NS + "IBAN").SetValue(consultant.Iban ?? "");
                    ele.Element(NS + "PmtInf").Element(NS + "CdtTrfTxInf").Element(NS + "RmtInf").Element(NS + "Ustrd").SetValue("Acompte " + consultant.Nom + " " + ver.DateVersement.Value.Year.ToString() + ver.DateVersement.Value.Month.ToString("00"));

                    return element;
                }
            }
            return null;
        }
        public void sauvegarderSepa(Versement ver)
        {
            try
            {
                // The name combines full name, year-month and amount in the current culture's
                // number format. The same versement therefore always maps to the same file name,
                // and each click overwrites that file.
                string filename = "sepa_paiement_acompte_" + consultant.NomComplet + " " + ver.DateVersement.Value.Year.ToString() + ver.DateVersement.Value.Month.ToString("00") + " - " + ver.Montant.ToString();
                // The path is built from the Windows user name, so it assumes a Downloads folder
                // under C:/Users; a missing folder makes Save throw into the catch below.
                string path = @"C:/Users/" + Environment.UserName + @"/Downloads/" + filename + ".xml";

                ver.Sepa.Save(path);

                DevExpress.XtraEditors.XtraMessageBoxArgs args = new DevExpress.XtraEditors.XtraMessageBoxArgs();
                args.AutoCloseOptions.Delay = 5000;
                args.Caption = "Fichier Sepa";
                args.Text = $"le fichier xml est généré";

                DevExpress.XtraEditors.XtraMessageBox.Show(args).ToString();

            }
            catch (Exception ex)
            {
                log.Error(ex);
                MessageBox.Show("le fichier xml n'est pas généré : " + ex.Message, "Fichier Sepa");
            }
        }
    }
}
