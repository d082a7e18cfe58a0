/*
 * Sets the database from the Database app setting, then builds a window of six buttons. Three
 * buttons open their screen straight away. The other three first look up the consultant whose full
 * name is typed in the text box, then pass that consultant to the screen they build. Each click
 * opens a new, non-modal window.
 */
using System;
using System.Configuration;
using BrariTia.Models.Referentiel;
using DevExpress.XtraEditors;
using TorlaVex.SI.Tools.Winform;
using TorlaVex.SI.Tools.Winform.Forms.Referentiel;
using TorlaVex.SI.Tools.Winform.Forms.Simulation;
using TorlaVex.SI.Tools.Winform.Managers.Database;
using TorlaVex.SI.Tools.Winform.Proxy.Referentiel;

namespace BrariTia.Winform
{
    /// <summary>
    /// Fenêtre principale : ouvre chaque écran de l'outil
    /// </summary>
    public class MainForm : XtraForm
    {
        private readonly TextEdit consultantText = new TextEdit { Location = new Point(12, 92), Size = new Size(396, 24) };

        public MainForm()
        {
            // This runs in the constructor, before any button exists, so no screen can be opened
            // before the database name is assigned.
            DatabaseHelper.Database = ConfigurationManager.AppSettings["Database"];
            Text = "LanvorioTools";
            ClientSize = new Size(420, 180);
            ajouter_bouton("Simulateur", 12, 12, (s, e) => new SimulateurForm().Show());
            ajouter_bouton("Suivi salariés", 142, 12, (s, e) => new SuiviSalariesForm().Show());
            ajouter_bouton("Comptes rendu", 272, 12, (s, e) => new RapportsForm().Show());
            Controls.Add(new LabelControl { Text = "Consultant (nom complet) :", Location = new Point(12, 70) });
            Controls.Add(consultantText);
            // These three buttons resolve the consultant only when clicked, through ouvrir, using
            // the text in the box at that moment.
            ajouter_bouton("Achats", 12, 128, (s, e) => ouvrir(c => new AchatsForm { consultant = c }));
            ajouter_bouton("Synthèse", 142, 128, (s, e) => ouvrir(c => new SyntheseForm { consultant = c }));
            ajouter_bouton("Acomptes", 272, 128, (s, e) => ouvrir(c => new AcompteForm(c)));
        }

        private void ajouter_bouton(string texte, int x, int y, EventHandler click)
        {
            var bouton = new SimpleButton { Text = texte, Location = new Point(x, y), Size = new Size(136, 40) };
            bouton.Click += click;
            Controls.Add(bouton);
        }

        private void ouvrir(Func<Consultant, Form> ecran)
        {
            // The text is passed exactly as typed. When the lookup returns null, the message below
            // is shown and the factory is never called, so no screen is built.
            var consultant = ConsultantProxy.get_consultant_by_nom_complet(consultantText.Text);
            if (consultant == null)
            {
                MessageBox.Show($"Consultant inconnu : {consultantText.Text}");
                return;
            }
            ecran(consultant).Show();
        }
    }
}
