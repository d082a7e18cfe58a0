/*
 * Shows one consultant's synthesis records in a grid: on Load, SyntheseDS fetches them through
 * SyntheseProxy by consultant Id and binds them, then columns are fitted to their content.
 */
using BrariTia.Models.Referentiel;
using TorlaVex.SI.Tools.Winform.Proxy.Referentiel;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Reflection;

namespace TorlaVex.SI.Tools.Winform.Forms.Referentiel
{
    public partial class SyntheseForm : DevExpress.XtraEditors.XtraForm
    {
        private static readonly log4net.ILog log = log4net.LogManager.GetLogger(MethodBase.GetCurrentMethod().DeclaringType);
        /// <summary>
        /// Must be set before the form loads, since SyntheseDS reads its Id without a null check.
        /// </summary>
        public Consultant consultant;
        public SyntheseForm()
        {
            InitializeComponent();
        }

        private void SyntheseForm_Load(object sender, EventArgs e)
        {
            SyntheseGridControl.DataSource = SyntheseDS();

            SyntheseGridView.BestFitColumns();
        }

        public BindingList<Synthese> SyntheseDS()
        {
            List<Synthese> synthese = SyntheseProxy.get_list_Syntheses_by_consultant(consultant.Id);
            // A null result becomes an empty list, so the grid binds with zero rows.
            if (synthese == null) synthese = new List<Synthese> { };
            // AllowNew lets the bound list accept added rows.
            return new BindingList<Synthese>(synthese) { AllowNew = true };
        }
    }
}
