using System;
using System.Collections.Generic;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Resources;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using TorlaVex.SI.Tools.Winform.Managers.Configurations;
using BrariTia.Models.Simulation;
using TorlaVex.SI.Tools.Winform.Managers.Database;
using TorlaVex.SI.Tools.Winform.Managers.Simulation;
using TorlaVex.SI.Tools.Winform.Proxy;
using Newtonsoft.Json;
using BrariTia.Models.Referentiel;
using DevExpress.Utils.Svg;
using DevExpress.Utils;
using DevExpress.XtraEditors.Filtering;

namespace TorlaVex.SI.Tools.Winform.Forms.Simulation
{
    public partial class SimulateurForm : XtraForm
    {
        private void gridView1_DoubleClick(object sender, EventArgs e)
        {
            try
            {
                 DevExpress.XtraGrid.Views.Grid.GridView View = sender as DevExpress.XtraGrid.Views.Grid.GridView;
                 id_simulation = (int)View.GetFocusedRowCellValue("IdSimulation");
                 var detailSimulation = ((List<DetailSimulation>)gridControl1.DataSource).FirstOrDefault(s => s.IdSimulation == id_simulation);
                 var ca =detailSimulation.TJM * detailSimulation.NbreJours * 0.92M -  75;
                 chiffreAffaireNetLabel.Text = "Chiffre d'affaire net : " + ca.ToString("### ###.##");
                 prenomText.Text = detailSimulation.PrenomCandidat;
                 nomText.Text = detailSimulation.NomCandidat;
                 emailText.Text = detailSimulation.EmailCandidat;
                 telText.Text = detailSimulation.TelCandidat;
                 provenanceText.Text = detailSimulation.Provenance;
                 copieContratServiceCheckEdit.Checked = detailSimulation.EnCopieContratService;
                 notesMmemoEdit.Text = detailSimulation.Notes;
                 comboBoxEdit1.Text = detailSimulation.Suivi;
                 tjmText.Text = detailSimulation.TJM.ToString("######.##");
                 joursText.Text = detailSimulation.NbreJours.ToString("######.##");
                 hs25Text.Text = detailSimulation.HS25.Value.ToString("######.##");
                 hs50Text.Text = detailSimulation.HS50.Value.ToString("######.##");
                 brutMinimumTextEdit.Text = detailSimulation.BrutMinimum.ToString("######.##");

                 dateMissionConfirmeCheckEdit.Checked = detailSimulation.DateEffetConfirme;
                 repasBrutCheckEdit.Checked = detailSimulation.RepasBrut;
                 mutuelleCheckEdit.Checked = detailSimulation.Mutuelle;
                 navigoCheckEdit.Checked = detailSimulation.Navigo;
                 nbreKmTextEdit.Text = detailSimulation.KM ==0 ? String.Empty : detailSimulation.KM.Value.ToString("######.##");
                 puissanceCVComboBoxEdit.Text = detailSimulation.Puissance == 0 ? String.Empty : detailSimulation.Puissance.Value.ToString("######.##");
                 if (detailSimulation.DateEffet.HasValue)
                 {
                     dateEffetDateEdit.DateTime = detailSimulation.DateEffet.Value;
                 }
                 if (detailSimulation.FraisRepas > 250)
                 {
                     fraisGrandDeplacementTextEdit.Text = (detailSimulation.FraisRepas / detailSimulation.NbreJours).ToString("######.##");
                 }
                 else
                 {
                     fraisGrandDeplacementTextEdit.Text = "";
                 }
                 netAvantImpotTextEdit.Text = detailSimulation.NetAvantImpot.ToString("### ###.##");
                 chargesSocialesTextEdit.Text = detailSimulation.ChargesSociales.ToString("### ###.##");
                 chargesPatronalesTextEdit.Text = detailSimulation.ChargesPatronales.ToString("### ###.##");
                 coutGlobaleTextEdit.Text = detailSimulation.CoutGlobal.ToString("### ###.##");
                 brutBaseTextEdit.Text = detailSimulation.BrutBase.ToString("### ###.##");
                 brutHSTextEdit.Text = (detailSimulation.BrutHS25 + detailSimulation.BrutHS50).ToString("### ###.##");
                 totalBrutTextEdit.Text = detailSimulation.BrutTotal.ToString("### ###.##");
                 netImposableTextEdit.Text = detailSimulation.NetImposable.ToString("### ###.##");
                 transportTextEdit.Text = detailSimulation.FraisTransport.ToString("### ###.##");
                 repasTextEdit.Text = detailSimulation.FraisRepas.ToString("### ###.##");
                 interessementLabel.Text = "Intéressement brut : " + (Math.Round((detailSimulation.BrutTotal + detailSimulation.FraisRepas) / 5, 2)).ToString("### ###.##");

            }
            catch (Exception)
            {
                
            }
        }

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

        private void SimulateurForm_Load(object sender, EventArgs e)
        {
            user = UtilisateurProxy.get_utilisateur();
            chiffreAffaireNetLabel.Text = " ";
            interessementLabel.Text = " ";
            dateEffetDateEdit.Text = "";
            nbreKmTextEdit.Enabled = false;
            puissanceCVComboBoxEdit.Enabled = false;
            id_simulation = 0;
            if(user.IdUtilisateur>2)
            {
                calculerButton.Enabled = false;
            }
            config = @"\Config\config_simulation_lanvorio.config";
            
            this.Text = this.Text + " " + DatabaseHelper.Database.Replace("DB","").ToUpper().ToString();

            reresh_grid_from_database();

            clear_form();
            if(File.Exists("C:\\LanvoRioTools\\Filtres\\filtre_simulations.xml"))
            {
                gridView1.RestoreLayoutFromXml("C:\\LanvoRioTools\\Filtres\\filtre_simulations.xml");
            }
        }

        private void SimulateurForm_FormClosing(object sender, FormClosingEventArgs e)
        {
            gridView1.SaveLayoutToXml("C:\\LanvoRioTools\\Filtres\\filtre_simulations.xml");
        }

        private void saveCandidatButton_Click(object sender, EventArgs e)
        {
            save_candidat();
            reresh_grid_from_database();
        }

        #region Code généré 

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
