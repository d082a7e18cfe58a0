namespace TorlaVex.SI.Tools.Winform.Forms.Referentiel
{
    partial class AchatsForm
    {
        private System.ComponentModel.IContainer components = null;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            DevExpress.XtraEditors.Controls.EditorButtonImageOptions editorButtonImageOptions1 = new DevExpress.XtraEditors.Controls.EditorButtonImageOptions();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(AchatsForm));
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject1 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject2 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject3 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject4 = new DevExpress.Utils.SerializableAppearanceObject();
            this.layoutControl1 = new DevExpress.XtraLayout.LayoutControl();
            this.AchatGridControl = new DevExpress.XtraGrid.GridControl();
            this.AchatGridView = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.IdColumn = new DevExpress.XtraGrid.Columns.GridColumn();
            this.IdConsultantColumn = new DevExpress.XtraGrid.Columns.GridColumn();
            this.DateAchatColumn = new DevExpress.XtraGrid.Columns.GridColumn();
            this.LibelleColumn = new DevExpress.XtraGrid.Columns.GridColumn();
            this.CategorieColumn = new DevExpress.XtraGrid.Columns.GridColumn();
            this.achatCategorieComboBox = new DevExpress.XtraEditors.Repository.RepositoryItemComboBox();
            this.StatusColumn = new DevExpress.XtraGrid.Columns.GridColumn();
            this.achatStatusComboBox = new DevExpress.XtraEditors.Repository.RepositoryItemComboBox();
            this.CommentaireColumn = new DevExpress.XtraGrid.Columns.GridColumn();
            this.MontantAchat = new DevExpress.XtraGrid.Columns.GridColumn();
            this.SepaColumn = new DevExpress.XtraGrid.Columns.GridColumn();
            this.achatSepaButton = new DevExpress.XtraEditors.Repository.RepositoryItemButtonEdit();
            this.SupprimerButton = new DevExpress.XtraEditors.SimpleButton();
            this.SauvegarderButton = new DevExpress.XtraEditors.SimpleButton();
            this.RefreshButton = new DevExpress.XtraEditors.SimpleButton();
            this.Root = new DevExpress.XtraLayout.LayoutControlGroup();
            this.layoutControlItem1 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem3 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem2 = new DevExpress.XtraLayout.LayoutControlItem();
            this.emptySpaceItem2 = new DevExpress.XtraLayout.EmptySpaceItem();
            this.emptySpaceItem3 = new DevExpress.XtraLayout.EmptySpaceItem();
            this.emptySpaceItem4 = new DevExpress.XtraLayout.EmptySpaceItem();
            this.lastTimeUpdatedLabel = new DevExpress.XtraLayout.SimpleLabelItem();
            this.emptySpaceItem5 = new DevExpress.XtraLayout.EmptySpaceItem();
            this.layoutControlItem4 = new DevExpress.XtraLayout.LayoutControlItem();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControl1)).BeginInit();
            this.layoutControl1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.AchatGridControl)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.AchatGridView)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.achatCategorieComboBox)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.achatStatusComboBox)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.achatSepaButton)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.Root)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem4)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lastTimeUpdatedLabel)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem5)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem4)).BeginInit();
            this.SuspendLayout();
            // 
            // layoutControl1
            // 
            this.layoutControl1.Controls.Add(this.AchatGridControl);
            this.layoutControl1.Controls.Add(this.SupprimerButton);
            this.layoutControl1.Controls.Add(this.SauvegarderButton);
            this.layoutControl1.Controls.Add(this.RefreshButton);
            this.layoutControl1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.layoutControl1.Location = new System.Drawing.Point(0, 0);
            this.layoutControl1.Margin = new System.Windows.Forms.Padding(6, 6, 6, 6);
            this.layoutControl1.Name = "layoutControl1";
            this.layoutControl1.OptionsCustomizationForm.DesignTimeCustomizationFormPositionAndSize = new System.Drawing.Rectangle(1225, 279, 650, 400);
            this.layoutControl1.Root = this.Root;
            this.layoutControl1.Size = new System.Drawing.Size(1944, 1038);
            this.layoutControl1.TabIndex = 0;
            this.layoutControl1.Text = "layoutControl1";
            // 
            // AchatGridControl
            // 
            this.AchatGridControl.EmbeddedNavigator.Margin = new System.Windows.Forms.Padding(12, 12, 12, 12);
            this.AchatGridControl.Location = new System.Drawing.Point(24, 87);
            this.AchatGridControl.MainView = this.AchatGridView;
            this.AchatGridControl.Margin = new System.Windows.Forms.Padding(6, 6, 6, 6);
            this.AchatGridControl.Name = "AchatGridControl";
            this.AchatGridControl.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] {
            this.achatSepaButton,
            this.achatStatusComboBox,
            this.achatCategorieComboBox});
            this.AchatGridControl.Size = new System.Drawing.Size(1896, 928);
            this.AchatGridControl.TabIndex = 4;
            this.AchatGridControl.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.AchatGridView});
            // 
            // AchatGridView
            // 
            this.AchatGridView.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.IdColumn,
            this.IdConsultantColumn,
            this.DateAchatColumn,
            this.LibelleColumn,
            this.CategorieColumn,
            this.StatusColumn,
            this.CommentaireColumn,
            this.MontantAchat,
            this.SepaColumn});
            this.AchatGridView.DetailHeight = 673;
            this.AchatGridView.FixedLineWidth = 4;
            this.AchatGridView.GridControl = this.AchatGridControl;
            this.AchatGridView.Name = "AchatGridView";
            this.AchatGridView.OptionsView.NewItemRowPosition = DevExpress.XtraGrid.Views.Grid.NewItemRowPosition.Top;
            this.AchatGridView.OptionsView.ShowFooter = true;
            this.AchatGridView.OptionsView.ShowGroupPanel = false;
            this.AchatGridView.RowUpdated += new DevExpress.XtraGrid.Views.Base.RowObjectEventHandler(this.AchatGridView_RowUpdated);
            // 
            // IdColumn
            // 
            this.IdColumn.Caption = "Id";
            this.IdColumn.FieldName = "Id";
            this.IdColumn.MinWidth = 40;
            this.IdColumn.Name = "IdColumn";
            this.IdColumn.Width = 150;
            // 
            // IdConsultantColumn
            // 
            this.IdConsultantColumn.Caption = "Id Consultant";
            this.IdConsultantColumn.FieldName = "IdConsultant";
            this.IdConsultantColumn.MinWidth = 40;
            this.IdConsultantColumn.Name = "IdConsultantColumn";
            this.IdConsultantColumn.Width = 150;
            // 
            // DateAchatColumn
            // 
            this.DateAchatColumn.Caption = "Date Achat";
            this.DateAchatColumn.FieldName = "DateAchat";
            this.DateAchatColumn.MinWidth = 40;
            this.DateAchatColumn.Name = "DateAchatColumn";
            this.DateAchatColumn.Visible = true;
            this.DateAchatColumn.VisibleIndex = 0;
            this.DateAchatColumn.Width = 150;
            // 
            // LibelleColumn
            // 
            this.LibelleColumn.Caption = "Libellé";
            this.LibelleColumn.FieldName = "Libelle";
            this.LibelleColumn.MinWidth = 40;
            this.LibelleColumn.Name = "LibelleColumn";
            this.LibelleColumn.Visible = true;
            this.LibelleColumn.VisibleIndex = 1;
            this.LibelleColumn.Width = 150;
            // 
            // CategorieColumn
            // 
            this.CategorieColumn.Caption = "Catégorie";
            this.CategorieColumn.ColumnEdit = this.achatCategorieComboBox;
            this.CategorieColumn.FieldName = "Categorie";
            this.CategorieColumn.MinWidth = 40;
            this.CategorieColumn.Name = "CategorieColumn";
            this.CategorieColumn.Visible = true;
            this.CategorieColumn.VisibleIndex = 2;
            this.CategorieColumn.Width = 150;
            // 
            // achatCategorieComboBox
            // 
            this.achatCategorieComboBox.AutoHeight = false;
            this.achatCategorieComboBox.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.achatCategorieComboBox.Name = "achatCategorieComboBox";
            // 
            // StatusColumn
            // 
            this.StatusColumn.Caption = "Status";
            this.StatusColumn.ColumnEdit = this.achatStatusComboBox;
            this.StatusColumn.FieldName = "Status";
            this.StatusColumn.MinWidth = 40;
            this.StatusColumn.Name = "StatusColumn";
            this.StatusColumn.Visible = true;
            this.StatusColumn.VisibleIndex = 3;
            this.StatusColumn.Width = 150;
            // 
            // achatStatusComboBox
            // 
            this.achatStatusComboBox.AutoHeight = false;
            this.achatStatusComboBox.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.achatStatusComboBox.Name = "achatStatusComboBox";
            // 
            // CommentaireColumn
            // 
            this.CommentaireColumn.Caption = "Commentaire";
            this.CommentaireColumn.FieldName = "Commentaire";
            this.CommentaireColumn.MinWidth = 40;
            this.CommentaireColumn.Name = "CommentaireColumn";
            this.CommentaireColumn.Visible = true;
            this.CommentaireColumn.VisibleIndex = 4;
            this.CommentaireColumn.Width = 150;
            // 
            // MontantAchat
            // 
            this.MontantAchat.Caption = "Montant Achat";
            this.MontantAchat.FieldName = "Montant";
            this.MontantAchat.MinWidth = 40;
            this.MontantAchat.Name = "MontantAchat";
            this.MontantAchat.Summary.AddRange(new DevExpress.XtraGrid.GridSummaryItem[] {
            new DevExpress.XtraGrid.GridColumnSummaryItem(DevExpress.Data.SummaryItemType.Sum, "Montant", "SUM={0:0.##}")});
            this.MontantAchat.Visible = true;
            this.MontantAchat.VisibleIndex = 5;
            this.MontantAchat.Width = 150;
            // 
            // SepaColumn
            // 
            this.SepaColumn.ColumnEdit = this.achatSepaButton;
            this.SepaColumn.MaxWidth = 80;
            this.SepaColumn.MinWidth = 80;
            this.SepaColumn.Name = "SepaColumn";
            this.SepaColumn.Visible = true;
            this.SepaColumn.VisibleIndex = 6;
            this.SepaColumn.Width = 80;
            // 
            // achatSepaButton
            // 
            this.achatSepaButton.AutoHeight = false;
            editorButtonImageOptions1.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("editorButtonImageOptions1.SvgImage")));
            serializableAppearanceObject1.Options.UseImage = true;
            this.achatSepaButton.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Glyph, "", -1, true, false, false, editorButtonImageOptions1, new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.None), serializableAppearanceObject1, serializableAppearanceObject2, serializableAppearanceObject3, serializableAppearanceObject4, "", null, null, DevExpress.Utils.ToolTipAnchor.Default)});
            this.achatSepaButton.ContextImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("achatSepaButton.ContextImageOptions.SvgImage")));
            this.achatSepaButton.ContextImageOptions.SvgImageSize = new System.Drawing.Size(20, 20);
            this.achatSepaButton.Name = "achatSepaButton";
            this.achatSepaButton.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            this.achatSepaButton.Click += new System.EventHandler(this.achatSepaButton_Click);
            // 
            // SupprimerButton
            // 
            this.SupprimerButton.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("SupprimerButton.ImageOptions.SvgImage")));
            this.SupprimerButton.ImageOptions.SvgImageSize = new System.Drawing.Size(24, 24);
            this.SupprimerButton.Location = new System.Drawing.Point(1737, 23);
            this.SupprimerButton.Margin = new System.Windows.Forms.Padding(6, 6, 6, 6);
            this.SupprimerButton.Name = "SupprimerButton";
            this.SupprimerButton.Size = new System.Drawing.Size(183, 56);
            this.SupprimerButton.StyleController = this.layoutControl1;
            this.SupprimerButton.TabIndex = 3;
            this.SupprimerButton.Text = "Supprimer";
            this.SupprimerButton.Click += new System.EventHandler(this.SupprimerButton_Click);
            // 
            // SauvegarderButton
            // 
            this.SauvegarderButton.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("SauvegarderButton.ImageOptions.SvgImage")));
            this.SauvegarderButton.ImageOptions.SvgImageSize = new System.Drawing.Size(24, 24);
            this.SauvegarderButton.Location = new System.Drawing.Point(1515, 23);
            this.SauvegarderButton.Margin = new System.Windows.Forms.Padding(6, 6, 6, 6);
            this.SauvegarderButton.Name = "SauvegarderButton";
            this.SauvegarderButton.Size = new System.Drawing.Size(192, 56);
            this.SauvegarderButton.StyleController = this.layoutControl1;
            this.SauvegarderButton.TabIndex = 2;
            this.SauvegarderButton.Text = "Sauvegarder";
            this.SauvegarderButton.Click += new System.EventHandler(this.SauvegarderButton_Click);
            // 
            // RefreshButton
            // 
            this.RefreshButton.Enabled = false;
            this.RefreshButton.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("RefreshButton.ImageOptions.SvgImage")));
            this.RefreshButton.ImageOptions.SvgImageSize = new System.Drawing.Size(24, 24);
            this.RefreshButton.Location = new System.Drawing.Point(1293, 23);
            this.RefreshButton.Margin = new System.Windows.Forms.Padding(6, 6, 6, 6);
            this.RefreshButton.Name = "RefreshButton";
            this.RefreshButton.Size = new System.Drawing.Size(194, 56);
            this.RefreshButton.StyleController = this.layoutControl1;
            this.RefreshButton.TabIndex = 0;
            this.RefreshButton.Text = "Refresh";
            this.RefreshButton.Click += new System.EventHandler(this.RefreshButton_Click);
            // 
            // Root
            // 
            this.Root.EnableIndentsWithoutBorders = DevExpress.Utils.DefaultBoolean.True;
            this.Root.GroupBordersVisible = false;
            this.Root.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.layoutControlItem1,
            this.layoutControlItem3,
            this.layoutControlItem2,
            this.emptySpaceItem2,
            this.emptySpaceItem3,
            this.emptySpaceItem4,
            this.lastTimeUpdatedLabel,
            this.emptySpaceItem5,
            this.layoutControlItem4});
            this.Root.Name = "Root";
            this.Root.Size = new System.Drawing.Size(1944, 1038);
            this.Root.TextVisible = false;
            // 
            // layoutControlItem1
            // 
            this.layoutControlItem1.Control = this.RefreshButton;
            this.layoutControlItem1.Location = new System.Drawing.Point(1269, 0);
            this.layoutControlItem1.Name = "layoutControlItem1";
            this.layoutControlItem1.Size = new System.Drawing.Size(202, 64);
            this.layoutControlItem1.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem1.TextVisible = false;
            // 
            // layoutControlItem3
            // 
            this.layoutControlItem3.Control = this.SupprimerButton;
            this.layoutControlItem3.Location = new System.Drawing.Point(1713, 0);
            this.layoutControlItem3.Name = "layoutControlItem3";
            this.layoutControlItem3.Size = new System.Drawing.Size(191, 64);
            this.layoutControlItem3.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem3.TextVisible = false;
            // 
            // layoutControlItem2
            // 
            this.layoutControlItem2.Control = this.SauvegarderButton;
            this.layoutControlItem2.Location = new System.Drawing.Point(1491, 0);
            this.layoutControlItem2.Name = "layoutControlItem2";
            this.layoutControlItem2.Size = new System.Drawing.Size(200, 64);
            this.layoutControlItem2.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem2.TextVisible = false;
            // 
            // emptySpaceItem2
            // 
            this.emptySpaceItem2.AllowHotTrack = false;
            this.emptySpaceItem2.Location = new System.Drawing.Point(1691, 0);
            this.emptySpaceItem2.Name = "emptySpaceItem2";
            this.emptySpaceItem2.Size = new System.Drawing.Size(22, 64);
            this.emptySpaceItem2.TextSize = new System.Drawing.Size(0, 0);
            // 
            // emptySpaceItem3
            // 
            this.emptySpaceItem3.AllowHotTrack = false;
            this.emptySpaceItem3.Location = new System.Drawing.Point(1471, 0);
            this.emptySpaceItem3.Name = "emptySpaceItem3";
            this.emptySpaceItem3.Size = new System.Drawing.Size(20, 64);
            this.emptySpaceItem3.TextSize = new System.Drawing.Size(0, 0);
            // 
            // emptySpaceItem4
            // 
            this.emptySpaceItem4.AllowHotTrack = false;
            this.emptySpaceItem4.Location = new System.Drawing.Point(1239, 0);
            this.emptySpaceItem4.Name = "emptySpaceItem4";
            this.emptySpaceItem4.Size = new System.Drawing.Size(30, 64);
            this.emptySpaceItem4.TextSize = new System.Drawing.Size(0, 0);
            // 
            // lastTimeUpdatedLabel
            // 
            this.lastTimeUpdatedLabel.AllowHotTrack = false;
            this.lastTimeUpdatedLabel.AppearanceItemCaption.ForeColor = System.Drawing.Color.Red;
            this.lastTimeUpdatedLabel.AppearanceItemCaption.Options.UseForeColor = true;
            this.lastTimeUpdatedLabel.Location = new System.Drawing.Point(790, 0);
            this.lastTimeUpdatedLabel.Name = "lastTimeUpdatedLabel";
            this.lastTimeUpdatedLabel.Size = new System.Drawing.Size(449, 64);
            this.lastTimeUpdatedLabel.Text = "Dernière mise à jour le 19/10/2021 09:12:25";
            this.lastTimeUpdatedLabel.TextSize = new System.Drawing.Size(413, 25);
            // 
            // emptySpaceItem5
            // 
            this.emptySpaceItem5.AllowHotTrack = false;
            this.emptySpaceItem5.Location = new System.Drawing.Point(0, 0);
            this.emptySpaceItem5.Name = "emptySpaceItem5";
            this.emptySpaceItem5.Size = new System.Drawing.Size(790, 64);
            this.emptySpaceItem5.TextSize = new System.Drawing.Size(0, 0);
            // 
            // layoutControlItem4
            // 
            this.layoutControlItem4.Control = this.AchatGridControl;
            this.layoutControlItem4.Location = new System.Drawing.Point(0, 64);
            this.layoutControlItem4.Name = "layoutControlItem4";
            this.layoutControlItem4.Size = new System.Drawing.Size(1904, 936);
            this.layoutControlItem4.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem4.TextVisible = false;
            // 
            // AchatsForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(12F, 25F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(1944, 1038);
            this.Controls.Add(this.layoutControl1);
            this.IconOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("AchatsForm.IconOptions.SvgImage")));
            this.Margin = new System.Windows.Forms.Padding(6, 6, 6, 6);
            this.Name = "AchatsForm";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Achats";
            this.TopMost = true;
            this.Load += new System.EventHandler(this.AchatsForm_Load);
            ((System.ComponentModel.ISupportInitialize)(this.layoutControl1)).EndInit();
            this.layoutControl1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.AchatGridControl)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.AchatGridView)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.achatCategorieComboBox)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.achatStatusComboBox)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.achatSepaButton)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.Root)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem4)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lastTimeUpdatedLabel)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem5)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem4)).EndInit();
            this.ResumeLayout(false);
        }

        private DevExpress.XtraLayout.LayoutControl layoutControl1;
        private DevExpress.XtraLayout.LayoutControlGroup Root;
        private DevExpress.XtraEditors.SimpleButton RefreshButton;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem1;
        private DevExpress.XtraEditors.SimpleButton SupprimerButton;
        private DevExpress.XtraEditors.SimpleButton SauvegarderButton;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem2;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem3;
        private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem2;
        private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem3;
        private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem4;
        private DevExpress.XtraLayout.SimpleLabelItem lastTimeUpdatedLabel;
        private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem5;
        private DevExpress.XtraGrid.GridControl AchatGridControl;
        private DevExpress.XtraGrid.Views.Grid.GridView AchatGridView;
        private DevExpress.XtraGrid.Columns.GridColumn IdColumn;
        private DevExpress.XtraGrid.Columns.GridColumn IdConsultantColumn;
        private DevExpress.XtraGrid.Columns.GridColumn DateAchatColumn;
        private DevExpress.XtraGrid.Columns.GridColumn LibelleColumn;
        private DevExpress.XtraGrid.Columns.GridColumn CommentaireColumn;
        private DevExpress.XtraGrid.Columns.GridColumn MontantAchat;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem4;
        private DevExpress.XtraGrid.Columns.GridColumn CategorieColumn;
        private DevExpress.XtraGrid.Columns.GridColumn StatusColumn;
        private DevExpress.XtraGrid.Columns.GridColumn SepaColumn;
        private DevExpress.XtraEditors.Repository.RepositoryItemButtonEdit achatSepaButton;
        private DevExpress.XtraEditors.Repository.RepositoryItemComboBox achatCategorieComboBox;
        private DevExpress.XtraEditors.Repository.RepositoryItemComboBox achatStatusComboBox;
    }
}
