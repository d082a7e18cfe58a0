/*
 * Shows a grid of meeting-report rows loaded through CompteRenduProxy, lets the user edit or add
 * rows, and persists them back through that proxy. Load fills the grid and restores a saved grid
 * layout from a fixed folder, and FormClosing writes that layout back to the same file. The save,
 * daily and weekly buttons share one pattern: take the checked rows, insert those whose Id is 0
 * and update the rest. The daily and weekly buttons then mail the same rows to the recipient list.
 * Editing a row also pushes an update on its own through RowUpdated.
 */
using BrariTia.Models.Production;
using log4net;
using TorlaVex.Gestion.Tools.Winform.Proxy;
using TorlaVex.SI.Tools.Winform.Models;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid.Views.Grid;
using System.IO;
using DevExpress.XtraLayout;

namespace TorlaVex.SI.Tools.Winform
{
    public partial class RapportsForm : DevExpress.XtraEditors.XtraForm
    {
        private static readonly ILog log = LogManager.GetLogger(MethodBase.GetCurrentMethod().DeclaringType);
        /// <summary>
        /// Recipients for both the daily and the weekly mail; each send passes them as a new array.
        /// </summary>
        private List<string> emails = new List<string>() { "recipient1@reports.example", "recipient2@reports.example", "recipient3@reports.example", "recipient4@reports.example"};
        public RapportsForm()
        {
            InitializeComponent();
        }

        /// <summary>
        /// The folder is created first so that the layout file saved on closing always has a
        /// directory to land in. The data source is set before the saved layout is restored, and
        /// the restore only runs when the file exists, so a first run keeps the designer layout.
        /// </summary>
        private void RapportsForm_Load(object sender, EventArgs e)
        {
            if (!Directory.Exists(@"C:/LanvorioTools/Filtres"))
            {
                Directory.CreateDirectory(@"C:/LanvorioTools/Filtres");
            }

            rapportsGridControl.DataSource = ComptesRenduDS();
            if (File.Exists(@"C:/LanvorioTools/Filtres/filter_rapports.xml"))
            {
                rapportsGridView.RestoreLayoutFromXml(@"C:/LanvorioTools/Filtres/filter_rapports.xml");
            }

            rapportsGridView.RefreshData();
        }

        /// <summary>
        /// Called on load, after a daily send and after a save; each call builds a new list, so
        /// replacing the grid's data source shows what the proxy returns at that moment. A null
        /// result from the proxy becomes an empty list, so the grid never binds to null. AllowNew
        /// lets the grid's new-item row at the bottom add entries. The label records when this
        /// fetch ran, not when the data last changed.
        /// </summary>
        public BindingList<CompteRendu> ComptesRenduDS()
        {
            var comptesRendu = CompteRenduProxy.get_list_comptes_rendu();

            if (comptesRendu == null)
            {
                comptesRendu = new List<CompteRendu>();
            }

            var comptesRenduBindingList = new BindingList<CompteRendu>(comptesRendu);
            comptesRenduBindingList.AllowNew = true;
            lastTimeUpdateMailsLabel.Text = "Dernière mise à jour le : " + DateTime.Now.ToString("dd/MM/yyyy HH:mm:ss");
            return comptesRenduBindingList;
        }

        /// <summary>
        /// Date is always set to today, whatever the new row holds. Statut, Entite and Priorite are
        /// filled only when still null or empty, so any value already there is kept.
        /// </summary>
        private void rapportsGridView_InitNewRow(object sender, InitNewRowEventArgs e)
        {
            GridView view = sender as GridView;
            view.SetRowCellValue(e.RowHandle, view.Columns["Date"], DateTime.Today);
            if (string.IsNullOrEmpty((string)view.GetRowCellValue(e.RowHandle, view.Columns["Statut"])))
            {
                view.SetRowCellValue(e.RowHandle, view.Columns["Statut"], "Nouveau");
            }
            if (string.IsNullOrEmpty((string)view.GetRowCellValue(e.RowHandle, view.Columns["Entite"])))
            {
                view.SetRowCellValue(e.RowHandle, view.Columns["Entite"], "Lanvorio");
            }
            if (string.IsNullOrEmpty((string)view.GetRowCellValue(e.RowHandle, view.Columns["Priorite"])))
            {
                view.SetRowCellValue(e.RowHandle, view.Columns["Priorite"], "Normal");
            }
        }

        /// <summary>
        /// Only cells of the Statut column are coloured, and only for four values; any other
        /// status, such as "En Attente", keeps the default look. The interpolated string turns a
        /// null cell into an empty string, which the IsNullOrEmpty test then skips.
        /// </summary>
        private void rapportsGridView_RowCellStyle(object sender, RowCellStyleEventArgs e)
        {
            var view = sender as GridView;
            var cell = $"{view.GetRowCellValue(e.RowHandle, "Statut")}";

            if (e.Column.FieldName.Equals("Statut") && !string.IsNullOrEmpty(cell))
            {
                if (cell.Equals("Nouveau"))
                {
                    e.Appearance.BackColor = System.Drawing.Color.Red;
                }
                else if (cell.Equals("Affecté"))
                {
                    e.Appearance.BackColor = System.Drawing.Color.LightBlue;
                }
                else if (cell.Equals("En Cours"))
                {
                    e.Appearance.BackColor = System.Drawing.Color.CadetBlue;
                }
                else if (cell.Equals("Terminé"))
                {
                    e.Appearance.BackColor = System.Drawing.Color.Green;
                }
            }
        }

        private void rapportsGridView_RowStyle(object sender, RowStyleEventArgs e)
        {
        }

        /// <summary>
        /// Saves the checked rows, mails them as the daily report whose subject carries today's
        /// date, then reloads the grid. Any exception from the proxy or the mail helper stops the
        /// flow and its message is shown, so rows saved before the failure stay saved, but no mail
        /// is sent.
        /// </summary>
        private void dailyButton_Click(object sender, EventArgs e)
        {
            try
            {
                var selectedCompteRendu = new List<CompteRendu>();

                int[] selectedRows = rapportsGridView.GetSelectedRows();
                if (selectedRows.Length == 0)
                {
                    MessageBox.Show("Veuillez selectionner au moins une ligne");
                    return;
                }
                for (int i = 0; i < selectedRows.Length; i++)
                {
                    int rowHandle = selectedRows[i];
                    // Negative handles, such as group rows, are skipped, so they are neither saved
                    // nor mailed.
                    if (rowHandle >= 0)
                    {
                        var row = (CompteRendu)rapportsGridView.GetRow(rowHandle);
                        selectedCompteRendu.Add(row);
                        // An Id of 0 marks a row not yet stored, so it is inserted; every other Id
                        // is updated.
                        if (row.Id is 0)
                        {
                            CompteRenduProxy.insert_compte_rendu(row);
                        }
                        else
                        {
                            CompteRenduProxy.update_compte_rendu(row);
                        }
                    }
                }

                MailHelper.SendDailyCompteRenduMail(emails.ToArray(), $"Compte rendu réunion LANVORIO du {DateTime.Now.Date.ToString("dd/MM/yyyy")}", selectedCompteRendu);

                rapportsGridControl.DataSource = ComptesRenduDS();
                MessageBox.Show("Compte rendu envoyé");
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message);
            }
        }

        /// <summary>
        /// Rebuilds a CompteRendu from the edited row's cells and sends it as an update each time
        /// the grid commits a row edit. The null check skips handles for which the view returns no
        /// Id value.
        /// </summary>
        private void rapportsGridView_RowUpdated(object sender, DevExpress.XtraGrid.Views.Base.RowObjectEventArgs e)
        {
            GridView view = sender as GridView;
            if (view.GetRowCellValue(e.RowHandle, "Id") is not null)
            {
                CompteRenduProxy.update_compte_rendu(new CompteRendu()
                {
                    Id = (int)view.GetRowCellValue(e.RowHandle, "Id"),
                    Date = (DateTime)view.GetRowCellValue(e.RowHandle, "Date"),
                    Statut = (string)view.GetRowCellValue(e.RowHandle, "Statut"),
                    Societe = (string)view.GetRowCellValue(e.RowHandle, "Societe"),
                    Consultant = (string)view.GetRowCellValue(e.RowHandle, "Consultant"),
                    Commentaire = (string)view.GetRowCellValue(e.RowHandle, "Commentaire"),
                    Description = (string)view.GetRowCellValue(e.RowHandle, "Description"),
                    AffectedTo = (string)view.GetRowCellValue(e.RowHandle, "AffectedTo"),
                    Entite = (string)view.GetRowCellValue(e.RowHandle, "Entite"),
                    Priorite = (string)view.GetRowCellValue(e.RowHandle, "Priorite")
                });
            }
        }

        /// <summary>
        /// Same insert-or-update loop as the mail buttons, without sending anything; the grid is
        /// then reloaded from the proxy.
        /// </summary>
        private void saveButton_Click(object sender, EventArgs e)
        {
            try
            {
                int[] selectedRows = rapportsGridView.GetSelectedRows();
                if (selectedRows.Length == 0)
                {
                    MessageBox.Show("Veuillez selectionner au moins une ligne");
                    return;
                }
                for (int i = 0; i < selectedRows.Length; i++)
                {
                    int rowHandle = selectedRows[i];
                    if (rowHandle >= 0)
                    {
                        var row = (CompteRendu)rapportsGridView.GetRow(rowHandle);
                        if (row.Id is 0)
                        {
                            CompteRenduProxy.insert_compte_rendu(row);
                        }
                        else
                        {
                            CompteRenduProxy.update_compte_rendu(row);
                        }
                    }
                }

                rapportsGridControl.DataSource = ComptesRenduDS();
                MessageBox.Show("Sauvegarde terminé");

            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message);
            }
        }

        /// <summary>
        /// Unlike the daily button, this handler does not reload the grid after sending.
        /// </summary>
        private void weeklyButton_Click(object sender, EventArgs e)
        {
            try
            {
                var selectedCompteRendu = new List<CompteRendu>();

                int[] selectedRows = rapportsGridView.GetSelectedRows();
                if (selectedRows.Length == 0)
                {
                    MessageBox.Show("Veuillez selectionner au moins une ligne");
                    return;
                }
                for (int i = 0; i < selectedRows.Length; i++)
                {
                    int rowHandle = selectedRows[i];
                    if (rowHandle >= 0)
                    {
                        var row = (CompteRendu)rapportsGridView.GetRow(rowHandle);
                        selectedCompteRendu.Add(row);
                        if (row.Id is 0)
                        {
                            CompteRenduProxy.insert_compte_rendu(row);
                        }
                        else
                        {
                            CompteRenduProxy.update_compte_rendu(row);
                        }
                    }
                }

                // LINQ's OrderBy is stable, so the second sort wins and rows with the same Entite
                // keep their Statut order. For example, (B, Nouveau), (A, Terminé), (A, Affecté)
                // becomes (A, Affecté), (A, Terminé), (B, Nouveau).
                selectedCompteRendu = selectedCompteRendu.OrderBy(c1 => c1.Statut).OrderBy(c2 => c2.Entite).ToList();

                // The subject uses the latest Date among the mailed rows. If every selected handle
                // was negative, the list is empty, Max throws, and the catch shows that message
                // instead of sending.
                var maxWeekCompteRenduDate = selectedCompteRendu.Max(c => c.Date);

                MailHelper.SendWeeklyCompteRenduMail(emails.ToArray(), $"Récapitulatif des comptes rendu des réunion LANVORIO du {maxWeekCompteRenduDate.ToString("dd/MM/yyyy")}", selectedCompteRendu);

                MessageBox.Show("Récapitulatif des comptes rendu envoyé");
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message);
            }
        }

        /// <summary>
        /// Written to the same path that Load reads, so column order, widths and filters carry over
        /// to the next opening.
        /// </summary>
        private void RapportsForm_FormClosing(object sender, FormClosingEventArgs e)
        {
            rapportsGridView.SaveLayoutToXml(@"C:/LanvorioTools/Filtres/filter_rapports.xml");
        }
    }
}
