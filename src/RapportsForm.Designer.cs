namespace TorlaVex.SI.Tools.Winform {
    partial class RapportsForm {
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing) {
            if (disposing && (components != null)) {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code
        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent() {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(RapportsForm));
            this.rapportsGridControl = new DevExpress.XtraGrid.GridControl();
            this.rapportsGridView = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.idColumn = new DevExpress.XtraGrid.Columns.GridColumn();
            this.DateColumn = new DevExpress.XtraGrid.Columns.GridColumn();
            this.DescriptionColumn = new DevExpress.XtraGrid.Columns.GridColumn();
            this.CommentaireColumn = new DevExpress.XtraGrid.Columns.GridColumn();
            this.salarieColumn = new DevExpress.XtraGrid.Columns.GridColumn();
            this.societeColumn = new DevExpress.XtraGrid.Columns.GridColumn();
            this.EntiteColumn = new DevExpress.XtraGrid.Columns.GridColumn();
            this.entiteComboBox = new DevExpress.XtraEditors.Repository.RepositoryItemComboBox();
            this.AffecteColumn = new DevExpress.XtraGrid.Columns.GridColumn();
            this.affectedCheckedComboBox = new DevExpress.XtraEditors.Repository.RepositoryItemCheckedComboBoxEdit();
            this.prioriteColumn = new DevExpress.XtraGrid.Columns.GridColumn();
            this.prioriteComboBox = new DevExpress.XtraEditors.Repository.RepositoryItemComboBox();
            this.StatutColumn = new DevExpress.XtraGrid.Columns.GridColumn();
            this.statutComboBox = new DevExpress.XtraEditors.Repository.RepositoryItemComboBox();
            this.layoutControl1 = new DevExpress.XtraLayout.LayoutControl();
            this.saveButton = new DevExpress.XtraEditors.SimpleButton();
            this.lastTimeUpdateMailsLabel = new DevExpress.XtraEditors.LabelControl();
            this.weeklyButton = new DevExpress.XtraEditors.SimpleButton();
            this.dailyButton = new DevExpress.XtraEditors.SimpleButton();
            this.Root = new DevExpress.XtraLayout.LayoutControlGroup();
            this.layoutControlItem1 = new DevExpress.XtraLayout.LayoutControlItem();
            this.emptySpaceItem1 = new DevExpress.XtraLayout.EmptySpaceItem();
            this.layoutControlItem2 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem3 = new DevExpress.XtraLayout.LayoutControlItem();
            this.emptySpaceItem2 = new DevExpress.XtraLayout.EmptySpaceItem();
            this.layoutControlItem4 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem5 = new DevExpress.XtraLayout.LayoutControlItem();
            this.emptySpaceItem3 = new DevExpress.XtraLayout.EmptySpaceItem();
            ((System.ComponentModel.ISupportInitialize)(this.rapportsGridControl)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.rapportsGridView)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.entiteComboBox)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.affectedCheckedComboBox)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.prioriteComboBox)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.statutComboBox)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControl1)).BeginInit();
            this.layoutControl1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.Root)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem4)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem5)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem3)).BeginInit();
            this.SuspendLayout();
            // 
            // rapportsGridControl
            // 
            this.rapportsGridControl.Location = new System.Drawing.Point(12, 72);
            this.rapportsGridControl.MainView = this.rapportsGridView;
            this.rapportsGridControl.Name = "rapportsGridControl";
            this.rapportsGridControl.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] {
            this.statutComboBox,
            this.entiteComboBox,
            this.affectedCheckedComboBox,
            this.prioriteComboBox});
            this.rapportsGridControl.Size = new System.Drawing.Size(2802, 1060);
            this.rapportsGridControl.TabIndex = 0;
            this.rapportsGridControl.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.rapportsGridView});
            // 
            // rapportsGridView
            // 
            this.rapportsGridView.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.idColumn,
            this.DateColumn,
            this.DescriptionColumn,
            this.CommentaireColumn,
            this.salarieColumn,
            this.societeColumn,
            this.EntiteColumn,
            this.AffecteColumn,
            this.prioriteColumn,
            this.StatutColumn});
            this.rapportsGridView.GridControl = this.rapportsGridControl;
            this.rapportsGridView.Name = "rapportsGridView";
            this.rapportsGridView.OptionsBehavior.AllowAddRows = DevExpress.Utils.DefaultBoolean.True;
            this.rapportsGridView.OptionsSelection.MultiSelect = true;
            this.rapportsGridView.OptionsSelection.MultiSelectMode = DevExpress.XtraGrid.Views.Grid.GridMultiSelectMode.CheckBoxRowSelect;
            this.rapportsGridView.OptionsView.NewItemRowPosition = DevExpress.XtraGrid.Views.Grid.NewItemRowPosition.Bottom;
            this.rapportsGridView.RowCellStyle += new DevExpress.XtraGrid.Views.Grid.RowCellStyleEventHandler(this.rapportsGridView_RowCellStyle);
            this.rapportsGridView.RowStyle += new DevExpress.XtraGrid.Views.Grid.RowStyleEventHandler(this.rapportsGridView_RowStyle);
            this.rapportsGridView.InitNewRow += new DevExpress.XtraGrid.Views.Grid.InitNewRowEventHandler(this.rapportsGridView_InitNewRow);
            this.rapportsGridView.RowUpdated += new DevExpress.XtraGrid.Views.Base.RowObjectEventHandler(this.rapportsGridView_RowUpdated);
            // 
            // idColumn
            // 
            this.idColumn.Caption = "Id";
            this.idColumn.FieldName = "Id";
            this.idColumn.MinWidth = 40;
            this.idColumn.Name = "idColumn";
            this.idColumn.Width = 150;
            // 
            // DateColumn
            // 
            this.DateColumn.Caption = "Date";
            this.DateColumn.FieldName = "Date";
            this.DateColumn.MinWidth = 40;
            this.DateColumn.Name = "DateColumn";
            this.DateColumn.Visible = true;
            this.DateColumn.VisibleIndex = 1;
            this.DateColumn.Width = 160;
            // 
            // DescriptionColumn
            // 
            this.DescriptionColumn.Caption = "Description";
            this.DescriptionColumn.FieldName = "Description";
            this.DescriptionColumn.MinWidth = 40;
            this.DescriptionColumn.Name = "DescriptionColumn";
            this.DescriptionColumn.Visible = true;
            this.DescriptionColumn.VisibleIndex = 2;
            this.DescriptionColumn.Width = 685;
            // 
            // CommentaireColumn
            // 
            this.CommentaireColumn.Caption = "Commentaire";
            this.CommentaireColumn.FieldName = "Commentaire";
            this.CommentaireColumn.MinWidth = 40;
            this.CommentaireColumn.Name = "CommentaireColumn";
            this.CommentaireColumn.Visible = true;
            this.CommentaireColumn.VisibleIndex = 3;
            this.CommentaireColumn.Width = 808;
            // 
            // salarieColumn
            // 
            this.salarieColumn.Caption = "Salarié";
            this.salarieColumn.FieldName = "Consultant";
            this.salarieColumn.MinWidth = 40;
            this.salarieColumn.Name = "salarieColumn";
            this.salarieColumn.Visible = true;
            this.salarieColumn.VisibleIndex = 4;
            this.salarieColumn.Width = 216;
            // 
            // societeColumn
            // 
            this.societeColumn.Caption = "Société";
            this.societeColumn.FieldName = "Societe";
            this.societeColumn.MinWidth = 40;
            this.societeColumn.Name = "societeColumn";
            this.societeColumn.Visible = true;
            this.societeColumn.VisibleIndex = 5;
            this.societeColumn.Width = 202;
            // 
            // EntiteColumn
            // 
            this.EntiteColumn.Caption = "Entité";
            this.EntiteColumn.ColumnEdit = this.entiteComboBox;
            this.EntiteColumn.FieldName = "Entite";
            this.EntiteColumn.MinWidth = 40;
            this.EntiteColumn.Name = "EntiteColumn";
            this.EntiteColumn.Visible = true;
            this.EntiteColumn.VisibleIndex = 6;
            this.EntiteColumn.Width = 188;
            // 
            // entiteComboBox
            // 
            this.entiteComboBox.AutoHeight = false;
            this.entiteComboBox.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.entiteComboBox.Items.AddRange(new object[] {
            "LanvoRio",
            "Torlavex"});
            this.entiteComboBox.Name = "entiteComboBox";
            // 
            // AffecteColumn
            // 
            this.AffecteColumn.Caption = "Affecté";
            this.AffecteColumn.ColumnEdit = this.affectedCheckedComboBox;
            this.AffecteColumn.FieldName = "AffectedTo";
            this.AffecteColumn.MinWidth = 40;
            this.AffecteColumn.Name = "AffecteColumn";
            this.AffecteColumn.Visible = true;
            this.AffecteColumn.VisibleIndex = 7;
            this.AffecteColumn.Width = 205;
            // 
            // affectedCheckedComboBox
            // 
            this.affectedCheckedComboBox.AutoHeight = false;
            this.affectedCheckedComboBox.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.affectedCheckedComboBox.Items.AddRange(new DevExpress.XtraEditors.Controls.CheckedListBoxItem[] {
            new DevExpress.XtraEditors.Controls.CheckedListBoxItem("Claire DUPONT", "Claire DUPONT", System.Windows.Forms.CheckState.Unchecked),
            new DevExpress.XtraEditors.Controls.CheckedListBoxItem("Nadia BERNARD", "Nadia BERNARD", System.Windows.Forms.CheckState.Unchecked),
            new DevExpress.XtraEditors.Controls.CheckedListBoxItem("Sophie LAMBERT", "Sophie LAMBERT", System.Windows.Forms.CheckState.Unchecked),
            new DevExpress.XtraEditors.Controls.CheckedListBoxItem("Julie MOREAU", "Julie MOREAU", System.Windows.Forms.CheckState.Unchecked),
            new DevExpress.XtraEditors.Controls.CheckedListBoxItem("Lina PETIT", "Lina PETIT", System.Windows.Forms.CheckState.Unchecked),
            new DevExpress.XtraEditors.Controls.CheckedListBoxItem("Emma ROUX", "Emma ROUX", System.Windows.Forms.CheckState.Unchecked),
            new DevExpress.XtraEditors.Controls.CheckedListBoxItem("Hugo FAURE", "Hugo FAURE", System.Windows.Forms.CheckState.Unchecked),
            new DevExpress.XtraEditors.Controls.CheckedListBoxItem("Louis GIRARD", "Louis GIRARD", System.Windows.Forms.CheckState.Unchecked)});
            this.affectedCheckedComboBox.Name = "affectedCheckedComboBox";
            // 
            // prioriteColumn
            // 
            this.prioriteColumn.Caption = "Priorité";
            this.prioriteColumn.ColumnEdit = this.prioriteComboBox;
            this.prioriteColumn.FieldName = "Priorite";
            this.prioriteColumn.MinWidth = 40;
            this.prioriteColumn.Name = "prioriteColumn";
            this.prioriteColumn.Visible = true;
            this.prioriteColumn.VisibleIndex = 8;
            this.prioriteColumn.Width = 111;
            // 
            // prioriteComboBox
            // 
            this.prioriteComboBox.AutoHeight = false;
            this.prioriteComboBox.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.prioriteComboBox.Items.AddRange(new object[] {
            "Normal",
            "Urgente"});
            this.prioriteComboBox.Name = "prioriteComboBox";
            // 
            // StatutColumn
            // 
            this.StatutColumn.Caption = "Statut";
            this.StatutColumn.ColumnEdit = this.statutComboBox;
            this.StatutColumn.FieldName = "Statut";
            this.StatutColumn.MinWidth = 40;
            this.StatutColumn.Name = "StatutColumn";
            this.StatutColumn.Visible = true;
            this.StatutColumn.VisibleIndex = 9;
            this.StatutColumn.Width = 102;
            // 
            // statutComboBox
            // 
            this.statutComboBox.AutoHeight = false;
            this.statutComboBox.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.statutComboBox.Items.AddRange(new object[] {
            "Nouveau",
            "Affecté",
            "En Cours",
            "En Attente",
            "Terminé"});
            this.statutComboBox.Name = "statutComboBox";
            // 
            // layoutControl1
            // 
            this.layoutControl1.Controls.Add(this.saveButton);
            this.layoutControl1.Controls.Add(this.lastTimeUpdateMailsLabel);
            this.layoutControl1.Controls.Add(this.weeklyButton);
            this.layoutControl1.Controls.Add(this.dailyButton);
            this.layoutControl1.Controls.Add(this.rapportsGridControl);
            this.layoutControl1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.layoutControl1.Location = new System.Drawing.Point(0, 0);
            this.layoutControl1.Name = "layoutControl1";
            this.layoutControl1.OptionsCustomizationForm.DesignTimeCustomizationFormPositionAndSize = new System.Drawing.Rectangle(732, 396, 1300, 800);
            this.layoutControl1.Root = this.Root;
            this.layoutControl1.Size = new System.Drawing.Size(2826, 1144);
            this.layoutControl1.TabIndex = 1;
            this.layoutControl1.Text = "layoutControl1";
            // 
            // saveButton
            // 
            this.saveButton.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("saveButton.ImageOptions.SvgImage")));
            this.saveButton.ImageOptions.SvgImageSize = new System.Drawing.Size(24, 24);
            this.saveButton.Location = new System.Drawing.Point(2096, 12);
            this.saveButton.Name = "saveButton";
            this.saveButton.Size = new System.Drawing.Size(203, 56);
            this.saveButton.StyleController = this.layoutControl1;
            this.saveButton.TabIndex = 7;
            this.saveButton.Text = "Sauvegarder";
            this.saveButton.Click += new System.EventHandler(this.saveButton_Click);
            // 
            // lastTimeUpdateMailsLabel
            // 
            this.lastTimeUpdateMailsLabel.Appearance.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(192)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            this.lastTimeUpdateMailsLabel.Appearance.Options.UseForeColor = true;
            this.lastTimeUpdateMailsLabel.Location = new System.Drawing.Point(1671, 12);
            this.lastTimeUpdateMailsLabel.Name = "lastTimeUpdateMailsLabel";
            this.lastTimeUpdateMailsLabel.Size = new System.Drawing.Size(421, 56);
            this.lastTimeUpdateMailsLabel.StyleController = this.layoutControl1;
            this.lastTimeUpdateMailsLabel.TabIndex = 6;
            this.lastTimeUpdateMailsLabel.Text = "Dernière mise à jour le 19/10/2021 09:12:25";
            // 
            // weeklyButton
            // 
            this.weeklyButton.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("weeklyButton.ImageOptions.SvgImage")));
            this.weeklyButton.ImageOptions.SvgImageSize = new System.Drawing.Size(24, 24);
            this.weeklyButton.Location = new System.Drawing.Point(2336, 12);
            this.weeklyButton.Name = "weeklyButton";
            this.weeklyButton.Size = new System.Drawing.Size(232, 56);
            this.weeklyButton.StyleController = this.layoutControl1;
            this.weeklyButton.TabIndex = 5;
            this.weeklyButton.Text = "CR Weekly";
            this.weeklyButton.Click += new System.EventHandler(this.weeklyButton_Click);
            // 
            // dailyButton
            // 
            this.dailyButton.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("dailyButton.ImageOptions.SvgImage")));
            this.dailyButton.ImageOptions.SvgImageSize = new System.Drawing.Size(24, 24);
            this.dailyButton.Location = new System.Drawing.Point(2610, 12);
            this.dailyButton.Name = "dailyButton";
            this.dailyButton.Size = new System.Drawing.Size(204, 56);
            this.dailyButton.StyleController = this.layoutControl1;
            this.dailyButton.TabIndex = 4;
            this.dailyButton.Text = "CR Daily";
            this.dailyButton.Click += new System.EventHandler(this.dailyButton_Click);
            // 
            // Root
            // 
            this.Root.EnableIndentsWithoutBorders = DevExpress.Utils.DefaultBoolean.False;
            this.Root.GroupBordersVisible = false;
            this.Root.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.layoutControlItem1,
            this.emptySpaceItem1,
            this.layoutControlItem2,
            this.layoutControlItem3,
            this.emptySpaceItem2,
            this.layoutControlItem4,
            this.layoutControlItem5,
            this.emptySpaceItem3});
            this.Root.Name = "Root";
            this.Root.Size = new System.Drawing.Size(2826, 1144);
            this.Root.TextVisible = false;
            // 
            // layoutControlItem1
            // 
            this.layoutControlItem1.Control = this.rapportsGridControl;
            this.layoutControlItem1.Location = new System.Drawing.Point(0, 60);
            this.layoutControlItem1.Name = "layoutControlItem1";
            this.layoutControlItem1.Size = new System.Drawing.Size(2806, 1064);
            this.layoutControlItem1.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem1.TextVisible = false;
            // 
            // emptySpaceItem1
            // 
            this.emptySpaceItem1.AllowHotTrack = false;
            this.emptySpaceItem1.Location = new System.Drawing.Point(0, 0);
            this.emptySpaceItem1.Name = "emptySpaceItem1";
            this.emptySpaceItem1.Size = new System.Drawing.Size(1659, 60);
            this.emptySpaceItem1.TextSize = new System.Drawing.Size(0, 0);
            // 
            // layoutControlItem2
            // 
            this.layoutControlItem2.Control = this.dailyButton;
            this.layoutControlItem2.Location = new System.Drawing.Point(2598, 0);
            this.layoutControlItem2.Name = "layoutControlItem2";
            this.layoutControlItem2.Size = new System.Drawing.Size(208, 60);
            this.layoutControlItem2.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem2.TextVisible = false;
            // 
            // layoutControlItem3
            // 
            this.layoutControlItem3.Control = this.weeklyButton;
            this.layoutControlItem3.Location = new System.Drawing.Point(2324, 0);
            this.layoutControlItem3.Name = "layoutControlItem3";
            this.layoutControlItem3.Size = new System.Drawing.Size(236, 60);
            this.layoutControlItem3.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem3.TextVisible = false;
            // 
            // emptySpaceItem2
            // 
            this.emptySpaceItem2.AllowHotTrack = false;
            this.emptySpaceItem2.Location = new System.Drawing.Point(2560, 0);
            this.emptySpaceItem2.Name = "emptySpaceItem2";
            this.emptySpaceItem2.Size = new System.Drawing.Size(38, 60);
            this.emptySpaceItem2.TextSize = new System.Drawing.Size(0, 0);
            // 
            // layoutControlItem4
            // 
            this.layoutControlItem4.Control = this.lastTimeUpdateMailsLabel;
            this.layoutControlItem4.Location = new System.Drawing.Point(1659, 0);
            this.layoutControlItem4.MinSize = new System.Drawing.Size(126, 29);
            this.layoutControlItem4.Name = "layoutControlItem4";
            this.layoutControlItem4.Size = new System.Drawing.Size(425, 60);
            this.layoutControlItem4.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.layoutControlItem4.TextLocation = DevExpress.Utils.Locations.Right;
            this.layoutControlItem4.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem4.TextVisible = false;
            // 
            // layoutControlItem5
            // 
            this.layoutControlItem5.Control = this.saveButton;
            this.layoutControlItem5.Location = new System.Drawing.Point(2084, 0);
            this.layoutControlItem5.Name = "layoutControlItem5";
            this.layoutControlItem5.Size = new System.Drawing.Size(207, 60);
            this.layoutControlItem5.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem5.TextVisible = false;
            // 
            // emptySpaceItem3
            // 
            this.emptySpaceItem3.AllowHotTrack = false;
            this.emptySpaceItem3.Location = new System.Drawing.Point(2291, 0);
            this.emptySpaceItem3.MaxSize = new System.Drawing.Size(33, 0);
            this.emptySpaceItem3.MinSize = new System.Drawing.Size(33, 10);
            this.emptySpaceItem3.Name = "emptySpaceItem3";
            this.emptySpaceItem3.Size = new System.Drawing.Size(33, 60);
            this.emptySpaceItem3.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.emptySpaceItem3.TextSize = new System.Drawing.Size(0, 0);
            // 
            // RapportsForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(12F, 25F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(2826, 1144);
            this.Controls.Add(this.layoutControl1);
            this.Name = "RapportsForm";
            this.Text = "Comptes rendu";
            this.WindowState = System.Windows.Forms.FormWindowState.Maximized;
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.RapportsForm_FormClosing);
            this.Load += new System.EventHandler(this.RapportsForm_Load);
            ((System.ComponentModel.ISupportInitialize)(this.rapportsGridControl)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.rapportsGridView)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.entiteComboBox)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.affectedCheckedComboBox)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.prioriteComboBox)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.statutComboBox)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControl1)).EndInit();
            this.layoutControl1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.Root)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem4)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem5)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem3)).EndInit();
            this.ResumeLayout(false);
        }
        #endregion
        private DevExpress.XtraGrid.GridControl rapportsGridControl;
        private DevExpress.XtraGrid.Views.Grid.GridView rapportsGridView;
        private DevExpress.XtraGrid.Columns.GridColumn DateColumn;
        private DevExpress.XtraGrid.Columns.GridColumn DescriptionColumn;
        private DevExpress.XtraGrid.Columns.GridColumn CommentaireColumn;
        private DevExpress.XtraGrid.Columns.GridColumn EntiteColumn;
        private DevExpress.XtraGrid.Columns.GridColumn AffecteColumn;
        private DevExpress.XtraGrid.Columns.GridColumn StatutColumn;
        private DevExpress.XtraLayout.LayoutControl layoutControl1;
        private DevExpress.XtraLayout.LayoutControlGroup Root;
        private DevExpress.XtraEditors.SimpleButton dailyButton;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem1;
        private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem1;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem2;
        private DevExpress.XtraEditors.LabelControl lastTimeUpdateMailsLabel;
        private DevExpress.XtraEditors.SimpleButton weeklyButton;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem3;
        private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem2;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem4;
        private DevExpress.XtraEditors.Repository.RepositoryItemComboBox entiteComboBox;
        private DevExpress.XtraEditors.Repository.RepositoryItemComboBox statutComboBox;
        private DevExpress.XtraEditors.Repository.RepositoryItemCheckedComboBoxEdit affectedCheckedComboBox;
        private DevExpress.XtraGrid.Columns.GridColumn salarieColumn;
        private DevExpress.XtraGrid.Columns.GridColumn societeColumn;
        private DevExpress.XtraGrid.Columns.GridColumn prioriteColumn;
        private DevExpress.XtraEditors.Repository.RepositoryItemComboBox prioriteComboBox;
        private DevExpress.XtraGrid.Columns.GridColumn idColumn;
        private DevExpress.XtraEditors.SimpleButton saveButton;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem5;
        private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem3;
    }
}
