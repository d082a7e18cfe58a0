/*
 * Builds a bare DevExpress grid over three salary transfers and selects two of them.
 * SepaManager.WriteXML then writes those two as one file and the remaining transfer as another,
 * and the test checks the paths, the group totals and each transfer's fields. The output folder is
 * the SepaOutputFolder app setting plus year and month. Its Input twin is derived by replacing
 * 'Output' with 'Input', so that setting must contain 'Output'.
 */
using System;
using System.ComponentModel;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using System.Xml.Linq;
using BrariTia.Winform.Managers.Paie;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Grid;
using Xunit;

namespace LanvorioTools.Tests
{
    public class SepaManagerTests : UiTest
    {
        /// <summary>
        /// The grid columns are bound by these property names.
        /// </summary>
        public class Virement
        {
            public string Reference { get; set; }
            public decimal Montant { get; set; }
            public string BIC { get; set; }
            public string Employe { get; set; }
            public string IBAN { get; set; }
            public string Libelle { get; set; }
        }

        [Fact]
        public void WriteXmlWritesTheSelectedTransfersThenTheRest()
        {
            var output = System.Configuration.ConfigurationManager.AppSettings["SepaOutputFolder"] + "/2024/05/";
            // The month folder is emptied first, so that leftovers cannot clash with the 'Partie
            // 1.xml' name the test expects.
            if (Directory.Exists(output)) Directory.Delete(output, true);
            Directory.CreateDirectory(output);
            Directory.CreateDirectory(output.Replace("Output", "Input"));

            var (form, view) = Ui.Run(() =>
            {
                var control = new GridControl { Dock = DockStyle.Fill };
                var gridView = new GridView();
                control.MainView = gridView;
                gridView.OptionsSelection.MultiSelect = true;
                gridView.Columns.AddRange(new[] { "Reference", "Montant", "BIC", "Employe", "IBAN", "Libelle" }.Select((f, i) => new GridColumn { FieldName = f, Name = f, Visible = true, VisibleIndex = i }).ToArray());
                // The amounts are 1000 × i + 0.5, giving 1000.5, 2000.5 and 3000.5 for SAL-1 to
                // SAL-3. AllowNew = false keeps the grid from offering a blank row.
                control.DataSource = new BindingList<Virement>(Enumerable.Range(1, 3).Select(i => new Virement
                {
                    Reference = "SAL-" + i, Montant = 1000m * i + 0.5m, BIC = "BIC" + i, Employe = "EMPLOYE " + i, IBAN = "FR76" + i, Libelle = "Salaire mai " + i
                }).ToList()) { AllowNew = false };
                var f = new Form();
                f.Controls.Add(control);
                f.Show();
                return (f, gridView);
            });
            Ui.Select(Ui.Grid(view.GridControl), 0, 2);

            // The first call passes true with 4001, the sum of the two selected rows (1000.5 +
            // 3000.5), and its file lands in the Output folder. The second call passes false with
            // 2000.5, the amount of the one row left, and its file lands in the Input folder as
            // Reste.xml.
            var partie = Ui.Run(() => SepaManager.WriteXML(view, 4001m, true, 2024, 5));
            var reste = Ui.Run(() => SepaManager.WriteXML(view, 2000.5m, false, 2024, 5));

            Assert.Equal(output + "Partie 1.xml", partie);
            // The descendant lookups use names without a namespace, while the root name is
            // compared with the pain.001.001.02 namespace. So in this file only the root carries
            // that namespace.
            var document = XElement.Load(Path.GetFullPath(partie));
            XNamespace ns = "urn:iso:std:iso:20022:tech:xsd:pain.001.001.02";
            Assert.Equal(("2", "4001"), (document.Descendants("NbOfTxs").Single().Value, document.Descendants("CtrlSum").Single().Value));
            var transfers = document.Descendants("CdtTrfTxInf").ToList();
            Assert.Equal(new[] { "SAL-1", "SAL-3" }, transfers.Select(t => t.Descendants("EndToEndId").Single().Value));
            Assert.Equal(new[] { "1000.5", "3000.5" }, transfers.Select(t => t.Descendants("InstdAmt").Single().Value));
            // Cdtr, CdtrAcct, CdtrAgt and RmtInf are compared by their whole text content, which
            // is just the name, IBAN, BIC and label.
            Assert.Equal(("EMPLOYE 3", "FR763", "BIC3", "Salaire mai 3"), (transfers[1].Element("Cdtr").Value, transfers[1].Element("CdtrAcct").Value, transfers[1].Element("CdtrAgt").Value, transfers[1].Element("RmtInf").Value));
            Assert.Equal(ns + "Document", document.Name);

            Assert.Equal(output.Replace("Output", "Input") + "Reste.xml", reste);
            var rest = XElement.Load(Path.GetFullPath(reste)).Descendants("CdtTrfTxInf").Single();
            Assert.Equal(("SAL-2", "EMPLOYE 2"), (rest.Descendants("EndToEndId").Single().Value, rest.Element("Cdtr").Value));
            Ui.Run(form.Close);

            // GetUpperText keeps the upper-case words of a full name, and the result is trimmed
            // before comparing.
            Assert.Equal("DE LA TOUR", SepaManager.GetUpperText("Marie DE LA TOUR").Trim());
        }
    }
}
