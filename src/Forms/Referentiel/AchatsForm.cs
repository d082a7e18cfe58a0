/*
 * Lists, edits, deletes and reloads purchases for one consultant, and builds SEPA payment XML
 * files from a per-database template. The public consultant field must be set before the form
 * loads, because every grid reload goes through AchatDS, which filters by that consultant's Id.
 * Save and Delete act on the grid's selected rows through AchatProxy and then rebind the grid to a
 * freshly fetched list. The row button reuses or creates the SEPA document for the focused
 * purchase and writes it to the user's Downloads folder. Refresh replaces the whole purchase table
 * with rows read from a spreadsheet.
 */
using BrariTia.Models.Referentiel;
using System.Xml.Linq;
using TorlaVex.SI.Tools.Winform.Proxy.Referentiel;
using SpreadsheetLight;
using System.ComponentModel;
using TorlaVex.SI.Tools.Winform.Managers.Database;

namespace TorlaVex.SI.Tools.Winform.Forms.Referentiel
{
    public partial class AchatsForm : DevExpress.XtraEditors.XtraForm
    {
        /// <summary>
        /// Read by Load, Save and the SEPA button, so it has to be assigned before the form is
        /// shown; a null value makes AchatDS throw on load.
        /// </summary>
        public Consultant consultant;
        private static readonly log4net.ILog log = log4net.LogManager.GetLogger(System.Reflection.MethodBase.GetCurrentMethod().DeclaringType);

        public AchatsForm()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Stamps the refresh label with the current time, fills both combo editors' choices and
        /// binds the grid to this consultant's purchases.
        /// </summary>
        private void AchatsForm_Load(object sender, EventArgs e)
        {
            lastTimeUpdatedLabel.Text = "Dernière mise à jour le : " + DateTime.Now.ToString("dd/MM/yyyy HH:mm:ss");
            achatCategorieComboBox.Items.AddRange(new string[] { "PC", "Téléphone", "Ecran" });
            achatStatusComboBox.Items.AddRange(new string[] { "Acheté", "Reglé" });
            AchatGridControl.DataSource = AchatDS();
        }

        private void achatSepaButton_Click(object sender, EventArgs e)
        {
            // With no focused row the cast yields null and the click does nothing.
            var achat = (Achat)AchatGridView.GetFocusedRow();
            if (achat == null)
                return;
            // A stored SEPA document is reused, so it is built and persisted only once per
            // purchase; later clicks just write the file again.
            if (achat.Sepa == null)
            {
                achat.Sepa = creerSepa(achat, consultant);
                AchatProxy.update_achat(achat);
            }
            sauvegarderSepa(achat);
        }

        private void AchatGridView_RowUpdated(object sender, DevExpress.XtraGrid.Views.Base.RowObjectEventArgs e)
        {
        }

        /// <summary>
        /// If the spreadsheet import throws, its message is shown and the grid keeps its old data.
        /// </summary>
        private void RefreshButton_Click(object sender, EventArgs e)
        {
            try
            {
                initFromExcel();
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message);
                return;
            }
            AchatGridControl.DataSource = AchatDS();
            AchatGridControl.Refresh();
            AchatGridView.BestFitColumns();
            DevExpress.XtraEditors.XtraMessageBoxArgs args = new DevExpress.XtraEditors.XtraMessageBoxArgs();
            args.AutoCloseOptions.Delay = 5000;
            args.Caption = "initialisation à partir d'excel";
            args.Text = "Sauvegarde terminé";
            args.Buttons = new DialogResult[] { DialogResult.OK };
            DevExpress.XtraEditors.XtraMessageBox.Show(args).ToString();
        }

        /// <summary>
        /// Handles both new rows and edited rows; the caption of the single closing message
        /// reflects whichever kind the last processed row was.
        /// </summary>
        private void SauvegarderButton_Click(object sender, EventArgs e)
        {
            DevExpress.XtraEditors.XtraMessageBoxArgs args = new DevExpress.XtraEditors.XtraMessageBoxArgs();
            args.AutoCloseOptions.Delay = 5000;
            args.Buttons = new DialogResult[] { DialogResult.OK };
            args.Text = "Sauvegarde terminé";
            try
            {
                int[] selectedRows = AchatGridView.GetSelectedRows();
                if (selectedRows.Length == 0)
                {
                    MessageBox.Show("Veuillez selectionner au moins une ligne");
                    return;
                }
                for (int row_position = 0; row_position < selectedRows.Length; row_position++)
                {
                    int row = selectedRows[row_position];
                    // Negative handles (group rows, the new-item row) carry no purchase object and
                    // are skipped.
                    if (row >= 0)
                    {
                        var achat = (Achat)AchatGridView.GetRow(row);
                        // An Id of 0 marks a row added through the grid and not yet stored, so it
                        // is given the form's consultant and inserted instead of updated.
                        if (achat.Id == 0)
                        {
                            achat.IdConsultant = consultant.Id;
                            AchatProxy.insert_achat(achat);
                            ConsultantProxy.update_achat_consultant(consultant.Id);
                            args.Caption = "Achat ajouté !";
                        }
                        else
                        {
                            AchatProxy.update_achat(achat);
                            ConsultantProxy.update_achat_consultant(consultant.Id);
                            args.Caption = "Achat modifié !";
                        }
                    }
                }
                DevExpress.XtraEditors.XtraMessageBox.Show(args).ToString();
                AchatGridControl.DataSource = AchatDS();
            }
            catch (Exception ex)
            {
                // Rows processed before an exception stay saved, but the grid is not rebound in
                // this path.
                MessageBox.Show(ex.Message);
            }
        }

        /// <summary>
        /// Deletes each selected purchase by Id and confirms every deletion with its own
        /// auto-closing message, then rebinds once at the end.
        /// </summary>
        private void SupprimerButton_Click(object sender, EventArgs e)
        {
            try
            {
                int[] selectedRows = AchatGridView.GetSelectedRows();
                if (selectedRows.Length == 0)
                {
                    MessageBox.Show("Veuillez selectionner au moins une ligne");
                    return;
                }
                for (int row_position = 0; row_position < selectedRows.Length; row_position++)
                {
                    int row = selectedRows[row_position];
                    if (row >= 0)
                    {
                        var achat = (Achat)AchatGridView.GetRow(row);
                        AchatProxy.delete_achat(achat.Id);
                        DevExpress.XtraEditors.XtraMessageBoxArgs args = new DevExpress.XtraEditors.XtraMessageBoxArgs();
                        args.AutoCloseOptions.Delay = 5000;
                        args.Buttons = new DialogResult[] { DialogResult.OK };
                        args.Text = $"Achat supprimé ";
                        args.Caption = "Achat supprimé !";
                        DevExpress.XtraEditors.XtraMessageBox.Show(args).ToString();
                    }
                }

                AchatGridControl.DataSource = AchatDS();
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message);
            }
        }

        /// <summary>
        /// Wraps the proxy result in a BindingList with AllowNew set, so the grid's top new-item
        /// row can create Achat objects; a null result becomes an empty list.
        /// </summary>
        public BindingList<Achat> AchatDS()
        {
            var achats = AchatProxy.get_list_by_consultant(consultant.Id);
            if (achats == null) { achats = new(); }
            BindingList<Achat> blist = new(achats) { AllowNew = true };
            return blist;
        }

        /// <summary>
        /// Loads the template again on each call, so every purchase is filled into a fresh copy.
        /// Returns the whole root after filling the first CstmrCdtTrfInitn element, or null when
        /// the template file is missing or holds no such element.
        /// </summary>
        public XElement creerSepa(Achat a, Consultant consultant)
        {
            // The database name minus "DB", in lower case, picks the template: a database named
            // "ProdDB" maps to sepa_paiements_prod.config under Sepas.
            var nomBase = DatabaseHelper.Database.Replace("DB", "").ToLower();
            var cheminConfig = System.Windows.Forms.Application.StartupPath
                + string.Format("/Sepas/sepa_paiements_{0}.config", nomBase);
            if (File.Exists(cheminConfig))
            {
                var root = XElement.Load(cheminConfig);
                // Every lookup below must use this namespace, as the pain.001 template elements
                // are qualified by it; without it Element returns null.
                XNamespace ns = "urn:iso:std:iso:20022:tech:xsd:pain.001.001.03";
                IEnumerable<XElement> factures =
                    from item in root.Elements(ns + "CstmrCdtTrfInitn")
                    select item;
                foreach (XElement el in factures)
                {
                    //premiere partie
                    var dateAchat = a.DateAchat.Year.ToString() + a.DateAchat.Month.ToString("00") + a.DateAchat.Day.ToString("00");
                    // Two forms of the purchase date: compact yyyyMMdd for the message Id and
                    // dashed yyyy-MM-dd for the date fields.
                    var strDateAchat = a.DateAchat.Year.ToString() + "-" + a.DateAchat.Month.ToString("00") + "-" + a.DateAchat.Day.ToString("00");
                    el.Element(ns + "GrpHdr").Element(ns + "MsgId").SetValue(dateAchat);
                    el.Element(ns + "GrpHdr").Element(ns + "CreDtTm").SetValue(strDateAchat + "T11:43:26");
                    // Amounts are written with the en-GB culture so the decimal separator is
                    // always a dot, e.g. 12.5 becomes "12.50" whatever the machine's locale.
                    el.Element(ns + "GrpHdr").Element(ns + "CtrlSum").SetValue(a.Montant.ToString("0.00", System.Globalization.CultureInfo.GetCultureInfo("en-GB")));
                    // Hour, minute and second are not padded, so 9:05:07 gives the suffix "957".
                    el.Element(ns + "PmtInf").Element(ns + "PmtInfId").SetValue(dateAchat + "-" + DateTime.Now.Hour.ToString() + DateTime.Now.Minute.ToString() + DateTime.Now.Second.ToString());
                    el.Element(ns + "PmtInf").Element(ns + "CtrlSum").SetValue(a.Montant.ToString("0.00", System.Globalization.CultureInfo.GetCultureInfo("en-GB")));
                    el.Element(ns + "PmtInf").Element(ns + "ReqdExctnDt").SetValue(strDateAchat);

                    //deuxieme partie
                    el.Element(ns + "PmtInf")
                        .Element(ns + "CdtTrfTxInf")
                        .Element(ns + "Amt").Element(ns + "InstdAmt")
                        .SetValue(a.Montant.ToString("0.00", System.Globalization.CultureInfo.GetCultureInfo("en-GB")));

                    // Missing BIC or IBAN are written as empty strings instead of failing.
                    el.Element(ns + "PmtInf")
                        .Element(ns + "CdtTrfTxInf")
                        .Element(ns + "CdtrAgt").Element(ns + "FinInstnId").Element(ns + "BIC")
                        .SetValue(consultant.Bic ?? "");

                    el.Element(ns + "PmtInf")
                        .Element(ns + "CdtTrfTxInf")
                        .Element(ns + "Cdtr").Element(ns + "Nm")
                        .SetValue(consultant.NomComplet);

                    el.Element(ns + "PmtInf")
                        .Element(ns + "CdtTrfTxInf")
                        .Element(ns + "CdtrAcct").Element(ns + "Id").Element(ns + "IBAN")
                        .SetValue(consultant.Iban ?? "");

                    var str_remittance_info = "REMB " + a.Libelle + " " + consultant.Nom + " " + a.DateAchat.Year.ToString() + a.DateAchat.Month.ToString("00");
                    // Cut to at most 35 characters; shorter text, such as "REMB Ecran ABC 202103"
                    // (21 characters), stays whole. The same text fills EndToEndId.
                    str_remittance_info = str_remittance_info.Substring(0, Math.Min(str_remittance_info.Length, 35));

                    el.Element(ns + "PmtInf")
                        .Element(ns + "CdtTrfTxInf")
                        .Element(ns + "RmtInf")
                        .Element(ns + "Ustrd")
                        .SetValue(str_remittance_info);

                    el.Element(ns + "PmtInf")
                        .Element(ns + "CdtTrfTxInf")
                        .Element(ns + "PmtId")
                        .Element(ns + "EndToEndId")
                        .SetValue(str_remittance_info);

                    return root;
                }
            }
            return null;
        }

        /// <summary>
        /// Writes the purchase's stored SEPA document as an XML file named after the consultant,
        /// the year and month, and the amount. If Sepa is null, Save throws and the catch logs and
        /// reports it.
        /// </summary>
        public void sauvegarderSepa(Achat a)
        {
            try
            {
                string nomFichier = "sepa_paiement_frais_" + consultant.NomComplet + " " + a.DateAchat.Year.ToString() + a.DateAchat.Month.ToString("00") + " - " + a.Montant.ToString();
                // The path is built from the Windows user name, so the file lands in that user's
                // Downloads folder.
                var fichier = @"C:/Users/" + Environment.UserName + @"/Downloads/" + nomFichier + @".xml";
                a.Sepa.Save(fichier);
                DevExpress.XtraEditors.XtraMessageBoxArgs args = new DevExpress.XtraEditors.XtraMessageBoxArgs();
                args.AutoCloseOptions.Delay = 5000;
                args.Caption = "Fichier Sepa";
                args.Text = "le fichier xml est généré";

                DevExpress.XtraEditors.XtraMessageBox.Show(args).ToString();
            }
            catch (Exception ex)
            {
                log.Error(ex);
                MessageBox.Show("le fichier xml n'est pas généré : " + ex.Message, "Fichier Sepa");
            }
        }

        /// <summary>
        /// Rebuilds the purchase table from the sheet "NomFeuille" of the workbook named by the
        /// AchatsInputFile app setting.
        /// </summary>
        public void initFromExcel()
        {
            RefreshButton.Enabled = false;
            SLDocument sl = new(System.Configuration.ConfigurationManager.AppSettings["AchatsInputFile"], "NomFeuille");
            SLWorksheetStatistics stats = sl.GetWorksheetStatistics();
            var achats = new List<Achat>();
            // Row 1 is a header; data runs from row 2 to the last used row. Columns 1 to 7 hold
            // consultant full name, date, label, status, category, comment and amount.
            for (int rows = 2; rows <= stats.EndRowIndex; rows++)
            {
                Achat achat = new();
                // Each row's consultant is looked up by full name and also used to build that
                // row's SEPA document.
                var consultantAchat = ConsultantProxy.get_consultant_by_nom_complet(sl.GetCellValueAsString(rows, 1));
                achat.IdConsultant = consultantAchat.Id;
                // An empty date cell leaves DateAchat at its default value.
                if (!(sl.GetCellValueAsString(rows, 2) == null || String.IsNullOrEmpty(sl.GetCellValueAsString(rows, 2))))
                {
                    achat.DateAchat = sl.GetCellValueAsDateTime(rows, 2);
                }
                achat.Libelle = sl.GetCellValueAsString(rows, 3);
                achat.Status = sl.GetCellValueAsString(rows, 4);
                achat.Categorie = sl.GetCellValueAsString(rows, 5);
                achat.Commentaire = sl.GetCellValueAsString(rows, 6);
                achat.Montant = sl.GetCellValueAsDecimal(rows, 7);
                achat.Sepa = creerSepa(achat, consultantAchat);

                achats.Add(achat);
            }
            // Truncation happens only after every row has been parsed, so a failure while reading
            // leaves the stored purchases untouched.
            truncateAchatDB();
            achats.ForEach(a => AchatProxy.insert_achat(a));
            RefreshButton.Enabled = true;
        }

        public void truncateAchatDB()
        {
            AchatProxy.truncate();
        }
    }
}
