namespace TorlaVex.SI.Tools.Winform.Forms.Referentiel
{
    partial class SyntheseForm
    {
        private System.ComponentModel.IContainer components = null;


        private DevExpress.XtraLayout.LayoutControl layoutControl1;
        private DevExpress.XtraLayout.LayoutControlGroup Root;
        private DevExpress.XtraGrid.GridControl SyntheseGridControl;
        private DevExpress.XtraGrid.Views.Grid.GridView SyntheseGridView;
        private DevExpress.XtraGrid.Columns.GridColumn IdConsultantColumn;
        private DevExpress.XtraGrid.Columns.GridColumn MoisColumn;
        private DevExpress.XtraGrid.Columns.GridColumn AnneeColumn;
        private DevExpress.XtraGrid.Columns.GridColumn DateColumn;
        private DevExpress.XtraGrid.Columns.GridColumn SourceColumn;
        private DevExpress.XtraGrid.Columns.GridColumn DescriptionColumn;
        private DevExpress.XtraGrid.Columns.GridColumn CommentaireColumn;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem1;
        /// <summary> 
        /// Nettoyage des ressources utilisées.
        /// </summary>
        /// <param name="disposing">true si les ressources managées doivent être supprimées ; sinon, false.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Code généré par le Concepteur Windows Form

        /// <summary>
        /// Méthode requise pour la prise en charge du concepteur - ne modifiez pas
        /// le contenu de cette méthode avec l'éditeur de code.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(TorlaVex.SI.Tools.Winform.Forms.Referentiel.SyntheseForm));
            layoutControl1 = new DevExpress.XtraLayout.LayoutControl();
            SyntheseGridControl = new DevExpress.XtraGrid.GridControl();
            SyntheseGridView = new DevExpress.XtraGrid.Views.Grid.GridView();
            IdConsultantColumn = new DevExpress.XtraGrid.Columns.GridColumn();
            MoisColumn = new DevExpress.XtraGrid.Columns.GridColumn();
            AnneeColumn = new DevExpress.XtraGrid.Columns.GridColumn();
            DateColumn = new DevExpress.XtraGrid.Columns.GridColumn();
            SourceColumn = new DevExpress.XtraGrid.Columns.GridColumn();
            DescriptionColumn = new DevExpress.XtraGrid.Columns.GridColumn();
            CommentaireColumn = new DevExpress.XtraGrid.Columns.GridColumn();
            Root = new DevExpress.XtraLayout.LayoutControlGroup();
            layoutControlItem1 = new DevExpress.XtraLayout.LayoutControlItem();
            ((System.ComponentModel.ISupportInitialize)layoutControl1).BeginInit();
            layoutControl1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)SyntheseGridControl).BeginInit();
            ((System.ComponentModel.ISupportInitialize)SyntheseGridView).BeginInit();
            ((System.ComponentModel.ISupportInitialize)Root).BeginInit();
            ((System.ComponentModel.ISupportInitialize)layoutControlItem1).BeginInit();
            SuspendLayout();
            // 
            // layoutControl1
            // 
            layoutControl1.Controls.Add(SyntheseGridControl);
            layoutControl1.Dock = System.Windows.Forms.DockStyle.Fill;
            layoutControl1.Location = new System.Drawing.Point(0, 0);
            layoutControl1.Margin = new System.Windows.Forms.Padding(6);
            layoutControl1.Name = "layoutControl1";
            layoutControl1.Root = Root;
            layoutControl1.Size = new System.Drawing.Size(2554, 1081);
            layoutControl1.TabIndex = 0;
            layoutControl1.Text = "layoutControl1";
            // 
            // SyntheseGridControl
            // 
            SyntheseGridControl.EmbeddedNavigator.Margin = new System.Windows.Forms.Padding(12);
            SyntheseGridControl.Location = new System.Drawing.Point(12, 12);
            SyntheseGridControl.MainView = SyntheseGridView;
            SyntheseGridControl.Margin = new System.Windows.Forms.Padding(6);
            SyntheseGridControl.Name = "SyntheseGridControl";
            SyntheseGridControl.Size = new System.Drawing.Size(2530, 1057);
            SyntheseGridControl.TabIndex = 4;
            SyntheseGridControl.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] { SyntheseGridView });
            // 
            // SyntheseGridView
            // 
            SyntheseGridView.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] { IdConsultantColumn, MoisColumn, AnneeColumn, DateColumn, SourceColumn, DescriptionColumn, CommentaireColumn });
            SyntheseGridView.DetailHeight = 673;
            SyntheseGridView.FixedLineWidth = 4;
            SyntheseGridView.GridControl = SyntheseGridControl;
            SyntheseGridView.Name = "SyntheseGridView";
            // 
            // IdConsultantColumn
            // 
            IdConsultantColumn.Caption = "Id Consultant";
            IdConsultantColumn.FieldName = "IdConsultant";
            IdConsultantColumn.MinWidth = 40;
            IdConsultantColumn.Name = "IdConsultantColumn";
            IdConsultantColumn.Width = 150;
            // 
            // MoisColumn
            // 
            MoisColumn.Caption = "Mois";
            MoisColumn.FieldName = "Mois";
            MoisColumn.MinWidth = 40;
            MoisColumn.Name = "MoisColumn";
            MoisColumn.Visible = true;
            MoisColumn.VisibleIndex = 1;
            MoisColumn.Width = 158;
            // 
            // AnneeColumn
            // 
            AnneeColumn.Caption = "Année";
            AnneeColumn.FieldName = "Annee";
            AnneeColumn.MinWidth = 40;
            AnneeColumn.Name = "AnneeColumn";
            AnneeColumn.Visible = true;
            AnneeColumn.VisibleIndex = 0;
            AnneeColumn.Width = 132;
            // 
            // DateColumn
            // 
            DateColumn.Caption = "Date";
            DateColumn.FieldName = "Date";
            DateColumn.MinWidth = 40;
            DateColumn.Name = "DateColumn";
            DateColumn.Visible = true;
            DateColumn.VisibleIndex = 2;
            DateColumn.Width = 176;
            // 
            // SourceColumn
            // 
            SourceColumn.Caption = "Source";
            SourceColumn.FieldName = "Source";
            SourceColumn.MinWidth = 40;
            SourceColumn.Name = "SourceColumn";
            SourceColumn.Visible = true;
            SourceColumn.VisibleIndex = 3;
            SourceColumn.Width = 218;
            // 
            // DescriptionColumn
            // 
            DescriptionColumn.Caption = "Description";
            DescriptionColumn.FieldName = "Description";
            DescriptionColumn.MinWidth = 40;
            DescriptionColumn.Name = "DescriptionColumn";
            DescriptionColumn.Visible = true;
            DescriptionColumn.VisibleIndex = 4;
            DescriptionColumn.Width = 891;
            // 
            // CommentaireColumn
            // 
            CommentaireColumn.Caption = "Commentaire";
            CommentaireColumn.FieldName = "Commentaire";
            CommentaireColumn.MinWidth = 40;
            CommentaireColumn.Name = "CommentaireColumn";
            CommentaireColumn.Visible = true;
            CommentaireColumn.VisibleIndex = 5;
            CommentaireColumn.Width = 905;
            // 
            // Root
            // 
            Root.EnableIndentsWithoutBorders = DevExpress.Utils.DefaultBoolean.False;
            Root.GroupBordersVisible = false;
            Root.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] { layoutControlItem1 });
            Root.Name = "Root";
            Root.Size = new System.Drawing.Size(2554, 1081);
            Root.TextVisible = false;
            // 
            // layoutControlItem1
            // 
            layoutControlItem1.Control = SyntheseGridControl;
            layoutControlItem1.Location = new System.Drawing.Point(0, 0);
            layoutControlItem1.Name = "layoutControlItem1";
            layoutControlItem1.Size = new System.Drawing.Size(2534, 1061);
            layoutControlItem1.TextSize = new System.Drawing.Size(0, 0);
            layoutControlItem1.TextVisible = false;
            // 
            // SyntheseForm
            // 
            AutoScaleDimensions = new System.Drawing.SizeF(12F, 25F);
            AutoScaleMode = System.Windows.Forms.AutoScaleMode.Dpi;
            ClientSize = new System.Drawing.Size(2554, 1081);
            Controls.Add(layoutControl1);
            IconOptions.SvgImage = (DevExpress.Utils.Svg.SvgImage)resources.GetObject("SyntheseForm.IconOptions.SvgImage");
            Margin = new System.Windows.Forms.Padding(6);
            Name = "SyntheseForm";
            Text = "Synthese par consultant";
            Load += SyntheseForm_Load;
            ((System.ComponentModel.ISupportInitialize)layoutControl1).EndInit();
            layoutControl1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)SyntheseGridControl).EndInit();
            ((System.ComponentModel.ISupportInitialize)SyntheseGridView).EndInit();
            ((System.ComponentModel.ISupportInitialize)Root).EndInit();
            ((System.ComponentModel.ISupportInitialize)layoutControlItem1).EndInit();
            ResumeLayout(false);

        }

        #endregion
    }
}
