namespace TorlaVex.SI.Tools.Winform
{
    partial class AcompteForm : DevExpress.XtraEditors.XtraForm
    {

        /// <summary>
        ///  Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        private DevExpress.XtraGrid.Views.Grid.GridView versementGridView;
        private DevExpress.XtraGrid.Columns.GridColumn IdColumn;
        private DevExpress.XtraGrid.Columns.GridColumn IdConsultant;
        private DevExpress.XtraGrid.Columns.GridColumn MontantColumn;
        private DevExpress.XtraGrid.Columns.GridColumn DateVersementColumn;
        private DevExpress.XtraGrid.Columns.GridColumn CommentaireColumn;
        public DevExpress.XtraGrid.GridControl versementGridControl;
        private DevExpress.XtraGrid.Views.Grid.GridView remboursementGridView;
        private DevExpress.XtraGrid.Columns.GridColumn IdRemboursementColumn;
        private DevExpress.XtraGrid.Columns.GridColumn id_consultant_rem;
        private DevExpress.XtraGrid.Columns.GridColumn MontantRemboursementColumn;
        private DevExpress.XtraGrid.Columns.GridColumn DateRemboursmentColumn;
        public DevExpress.XtraGrid.GridControl remboursementGridControl;
        private DevExpress.XtraEditors.LabelControl labelSolde;
        private DevExpress.XtraGrid.Columns.GridColumn SepaColumn;
        private DevExpress.XtraEditors.Repository.RepositoryItemButtonEdit ButtonGenererSepa;

        /// <summary>
        ///  Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        /// <summary>
        ///  Required method for Designer support - do not modify
        ///  the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(AcompteForm));
            DevExpress.XtraEditors.Controls.EditorButtonImageOptions editorButtonImageOptions1 = new DevExpress.XtraEditors.Controls.EditorButtonImageOptions();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject14 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject15 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject16 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject17 = new DevExpress.Utils.SerializableAppearanceObject();
            versementGridView = new DevExpress.XtraGrid.Views.Grid.GridView();
            IdColumn = new DevExpress.XtraGrid.Columns.GridColumn();
            IdConsultant = new DevExpress.XtraGrid.Columns.GridColumn();
            MontantColumn = new DevExpress.XtraGrid.Columns.GridColumn();
            DateVersementColumn = new DevExpress.XtraGrid.Columns.GridColumn();
            CommentaireColumn = new DevExpress.XtraGrid.Columns.GridColumn();
            SepaColumn = new DevExpress.XtraGrid.Columns.GridColumn();
            ButtonGenererSepa = new DevExpress.XtraEditors.Repository.RepositoryItemButtonEdit();
            versementGridControl = new DevExpress.XtraGrid.GridControl();
            remboursementGridView = new DevExpress.XtraGrid.Views.Grid.GridView();
            IdRemboursementColumn = new DevExpress.XtraGrid.Columns.GridColumn();
            id_consultant_rem = new DevExpress.XtraGrid.Columns.GridColumn();
            MontantRemboursementColumn = new DevExpress.XtraGrid.Columns.GridColumn();
            DateRemboursmentColumn = new DevExpress.XtraGrid.Columns.GridColumn();
            remboursementGridControl = new DevExpress.XtraGrid.GridControl();
            labelSolde = new DevExpress.XtraEditors.LabelControl();
            ((System.ComponentModel.ISupportInitialize)versementGridView).BeginInit();
            ((System.ComponentModel.ISupportInitialize)ButtonGenererSepa).BeginInit();
            ((System.ComponentModel.ISupportInitialize)versementGridControl).BeginInit();
            ((System.ComponentModel.ISupportInitialize)remboursementGridView).BeginInit();
            ((System.ComponentModel.ISupportInitialize)remboursementGridControl).BeginInit();
            SuspendLayout();
            // 
            // versementGridView
            // 
            versementGridView.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] { IdColumn, IdConsultant, MontantColumn, DateVersementColumn, CommentaireColumn, SepaColumn });
            versementGridView.CustomizationFormBounds = new System.Drawing.Rectangle(1060, 330, 252, 464);
            versementGridView.GridControl = versementGridControl;
            versementGridView.LevelIndent = 0;
            versementGridView.Name = "versementGridView";
            versementGridView.OptionsSelection.MultiSelectMode = DevExpress.XtraGrid.Views.Grid.GridMultiSelectMode.CheckBoxRowSelect;
            versementGridView.OptionsView.NewItemRowPosition = DevExpress.XtraGrid.Views.Grid.NewItemRowPosition.Top;
            versementGridView.OptionsView.ShowFooter = true;
            versementGridView.OptionsView.ShowGroupPanel = false;
            versementGridView.PreviewIndent = 0;
            versementGridView.RowUpdated += versementGridView_RowUpdated;
            // 
            // IdColumn
            // 
            IdColumn.Caption = "ID";
            IdColumn.FieldName = "IdVersement";
            IdColumn.Name = "IdColumn";
            IdColumn.OptionsColumn.AllowEdit = false;
            // 
            // IdConsultant
            // 
            IdConsultant.Caption = "IdConsultant";
            IdConsultant.FieldName = "IdConsultant";
            IdConsultant.Name = "IdConsultant";
            // 
            // MontantColumn
            // 
            MontantColumn.Caption = "Montant";
            MontantColumn.FieldName = "Montant";
            MontantColumn.Name = "MontantColumn";
            MontantColumn.Summary.AddRange(new DevExpress.XtraGrid.GridSummaryItem[] { new DevExpress.XtraGrid.GridColumnSummaryItem(DevExpress.Data.SummaryItemType.Sum, "Montant", "{0:0.##}") });
            MontantColumn.Visible = true;
            MontantColumn.VisibleIndex = 0;
            MontantColumn.Width = 100;
            // 
            // DateVersementColumn
            // 
            DateVersementColumn.Caption = "Date de versement";
            DateVersementColumn.FieldName = "DateVersement";
            DateVersementColumn.Name = "DateVersementColumn";
            DateVersementColumn.Visible = true;
            DateVersementColumn.VisibleIndex = 1;
            DateVersementColumn.Width = 154;
            // 
            // CommentaireColumn
            // 
            CommentaireColumn.Caption = "Commentaire";
            CommentaireColumn.FieldName = "Commentaire";
            CommentaireColumn.Name = "CommentaireColumn";
            CommentaireColumn.Visible = true;
            CommentaireColumn.VisibleIndex = 2;
            CommentaireColumn.Width = 438;
            // 
            // SepaColumn
            // 
            SepaColumn.ColumnEdit = ButtonGenererSepa;
            SepaColumn.MaxWidth = 35;
            SepaColumn.MinWidth = 35;
            SepaColumn.Name = "SepaColumn";
            SepaColumn.Visible = true;
            SepaColumn.VisibleIndex = 3;
            SepaColumn.Width = 35;
            // 
            // ButtonGenererSepa
            // 
            ButtonGenererSepa.Appearance.Options.UseImage = true;
            ButtonGenererSepa.AutoHeight = false;
            editorButtonImageOptions1.SvgImage = (DevExpress.Utils.Svg.SvgImage)resources.GetObject("editorButtonImageOptions1.SvgImage");
            ButtonGenererSepa.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] { new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Glyph, "", -1, true, false, false, editorButtonImageOptions1, new DevExpress.Utils.KeyShortcut((System.Windows.Forms.Keys)(0)), serializableAppearanceObject14, serializableAppearanceObject15, serializableAppearanceObject16, serializableAppearanceObject17, "", null, null, DevExpress.Utils.ToolTipAnchor.Default) });
            ButtonGenererSepa.ContextImageOptions.SvgImage = (DevExpress.Utils.Svg.SvgImage)resources.GetObject("ButtonGenererSepa.ContextImageOptions.SvgImage");
            ButtonGenererSepa.ContextImageOptions.SvgImageSize = new System.Drawing.Size(20, 20);
            ButtonGenererSepa.Name = "ButtonGenererSepa";
            ButtonGenererSepa.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            ButtonGenererSepa.Click += ButtonGenererSepa_Click;
            // 
            // versementGridControl
            // 
            versementGridControl.Location = new System.Drawing.Point(8, 12);
            versementGridControl.MainView = versementGridView;
            versementGridControl.Name = "versementGridControl";
            versementGridControl.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] { ButtonGenererSepa });
            versementGridControl.Size = new System.Drawing.Size(717, 216);
            versementGridControl.TabIndex = 2;
            versementGridControl.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] { versementGridView });
            // 
            // remboursementGridView
            // 
            remboursementGridView.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] { IdRemboursementColumn, id_consultant_rem, MontantRemboursementColumn, DateRemboursmentColumn });
            remboursementGridView.GridControl = remboursementGridControl;
            remboursementGridView.LevelIndent = 0;
            remboursementGridView.Name = "remboursementGridView";
            remboursementGridView.OptionsSelection.MultiSelectMode = DevExpress.XtraGrid.Views.Grid.GridMultiSelectMode.CheckBoxRowSelect;
            remboursementGridView.OptionsView.NewItemRowPosition = DevExpress.XtraGrid.Views.Grid.NewItemRowPosition.Top;
            remboursementGridView.OptionsView.ShowFooter = true;
            remboursementGridView.OptionsView.ShowGroupPanel = false;
            remboursementGridView.PreviewIndent = 0;
            remboursementGridView.RowUpdated += remboursementGridView_RowUpdated;
            // 
            // IdRemboursementColumn
            // 
            IdRemboursementColumn.Caption = "ID";
            IdRemboursementColumn.FieldName = "IdRemboursement";
            IdRemboursementColumn.Name = "IdRemboursementColumn";
            IdRemboursementColumn.OptionsColumn.AllowEdit = false;
            // 
            // id_consultant_rem
            // 
            id_consultant_rem.Caption = "Id Consultant";
            id_consultant_rem.FieldName = "IdConsultant";
            id_consultant_rem.Name = "id_consultant_rem";
            // 
            // MontantRemboursementColumn
            // 
            MontantRemboursementColumn.Caption = "Montant";
            MontantRemboursementColumn.FieldName = "Montant";
            MontantRemboursementColumn.Name = "MontantRemboursementColumn";
            MontantRemboursementColumn.Summary.AddRange(new DevExpress.XtraGrid.GridSummaryItem[] { new DevExpress.XtraGrid.GridColumnSummaryItem(DevExpress.Data.SummaryItemType.Sum, "Montant", "{0:0.##}") });
            MontantRemboursementColumn.Visible = true;
            MontantRemboursementColumn.VisibleIndex = 0;
            MontantRemboursementColumn.Width = 100;
            // 
            // DateRemboursmentColumn
            // 
            DateRemboursmentColumn.Caption = "Date de remboursement";
            DateRemboursmentColumn.FieldName = "DateRemboursement";
            DateRemboursmentColumn.Name = "DateRemboursmentColumn";
            DateRemboursmentColumn.Visible = true;
            DateRemboursmentColumn.VisibleIndex = 1;
            DateRemboursmentColumn.Width = 592;
            // 
            // remboursementGridControl
            // 
            remboursementGridControl.Location = new System.Drawing.Point(8, 234);
            remboursementGridControl.MainView = remboursementGridView;
            remboursementGridControl.Name = "remboursementGridControl";
            remboursementGridControl.Size = new System.Drawing.Size(717, 224);
            remboursementGridControl.TabIndex = 3;
            remboursementGridControl.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] { remboursementGridView });
            // 
            // labelSolde
            // 
            labelSolde.Appearance.BackColor = System.Drawing.Color.Transparent;
            labelSolde.Appearance.ForeColor = System.Drawing.Color.Maroon;
            labelSolde.Appearance.Options.UseBackColor = true;
            labelSolde.Appearance.Options.UseForeColor = true;
            labelSolde.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            labelSolde.Location = new System.Drawing.Point(8, 464);
            labelSolde.Name = "labelSolde";
            labelSolde.Size = new System.Drawing.Size(6, 13);
            labelSolde.TabIndex = 7;
            labelSolde.Text = "0";
            // 
            // AcompteForm
            // 
            AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            ClientSize = new System.Drawing.Size(734, 490);
            Controls.Add(labelSolde);
            Controls.Add(remboursementGridControl);
            Controls.Add(versementGridControl);
            IconOptions.SvgImage = (DevExpress.Utils.Svg.SvgImage)resources.GetObject("AcompteForm.IconOptions.SvgImage");
            Name = "AcompteForm";
            Text = "Acompte du Consultant: ...";
            TopMost = true;
            Load += AcompteForm_Load;
            ((System.ComponentModel.ISupportInitialize)versementGridView).EndInit();
            ((System.ComponentModel.ISupportInitialize)ButtonGenererSepa).EndInit();
            ((System.ComponentModel.ISupportInitialize)versementGridControl).EndInit();
            ((System.ComponentModel.ISupportInitialize)remboursementGridView).EndInit();
            ((System.ComponentModel.ISupportInitialize)remboursementGridControl).EndInit();
            ResumeLayout(false);
            PerformLayout();
        }

        #endregion
    }
}
