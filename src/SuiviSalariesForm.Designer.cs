namespace BrariTia.Winform
{
    partial class SuiviSalariesForm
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

        #region Windows Form Designer generated code

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(SuiviSalariesForm));
            this.suiviButton = new DevExpress.XtraEditors.SimpleButton();
            this.xtraFolderBrowserDialog1 = new DevExpress.XtraEditors.XtraFolderBrowserDialog(this.components);
            this.listBoxControl1 = new DevExpress.XtraEditors.ListBoxControl();
            this.labelControl1 = new DevExpress.XtraEditors.LabelControl();
            this.yearComboBoxEdit = new DevExpress.XtraEditors.ComboBoxEdit();
            this.labelControl2 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl3 = new DevExpress.XtraEditors.LabelControl();
            this.monthComboBoxEdit = new DevExpress.XtraEditors.ComboBoxEdit();
            this.progressBarControl1 = new DevExpress.XtraEditors.ProgressBarControl();
            this.simulationCheckEdit = new DevExpress.XtraEditors.CheckEdit();
            this.topButton = new DevExpress.XtraEditors.SimpleButton();
            ((System.ComponentModel.ISupportInitialize)(this.listBoxControl1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.yearComboBoxEdit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.monthComboBoxEdit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.progressBarControl1.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.simulationCheckEdit.Properties)).BeginInit();
            this.SuspendLayout();
            // 
            // suiviButton
            // 
            this.suiviButton.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("suiviButton.ImageOptions.SvgImage")));
            this.suiviButton.ImageOptions.SvgImageSize = new System.Drawing.Size(16, 16);
            this.suiviButton.Location = new System.Drawing.Point(1518, 975);
            this.suiviButton.Margin = new System.Windows.Forms.Padding(4);
            this.suiviButton.Name = "suiviButton";
            this.suiviButton.Size = new System.Drawing.Size(150, 53);
            this.suiviButton.TabIndex = 8;
            this.suiviButton.Text = "Générer";
            this.suiviButton.Click += new System.EventHandler(this.genererSuiviButton_Click);
            // 
            // xtraFolderBrowserDialog1
            // 
            this.xtraFolderBrowserDialog1.SelectedPath = "xtraFolderBrowserDialog1";
            // 
            // listBoxControl1
            // 
            this.listBoxControl1.Location = new System.Drawing.Point(22, 55);
            this.listBoxControl1.Margin = new System.Windows.Forms.Padding(6);
            this.listBoxControl1.Name = "listBoxControl1";
            this.listBoxControl1.Size = new System.Drawing.Size(1823, 859);
            this.listBoxControl1.TabIndex = 9;
            this.listBoxControl1.DrawItem += new DevExpress.XtraEditors.ListBoxDrawItemEventHandler(this.listBoxControl1_DrawItem);
            // 
            // labelControl1
            // 
            this.labelControl1.Appearance.ForeColor = System.Drawing.Color.Maroon;
            this.labelControl1.Appearance.Options.UseForeColor = true;
            this.labelControl1.Location = new System.Drawing.Point(22, 990);
            this.labelControl1.Margin = new System.Windows.Forms.Padding(6);
            this.labelControl1.MinimumSize = new System.Drawing.Size(1000, 0);
            this.labelControl1.Name = "labelControl1";
            this.labelControl1.Size = new System.Drawing.Size(1000, 25);
            this.labelControl1.TabIndex = 10;
            // 
            // yearComboBoxEdit
            // 
            this.yearComboBoxEdit.EditValue = "2021";
            this.yearComboBoxEdit.Location = new System.Drawing.Point(454, 4);
            this.yearComboBoxEdit.Name = "yearComboBoxEdit";
            this.yearComboBoxEdit.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.yearComboBoxEdit.Size = new System.Drawing.Size(200, 40);
            this.yearComboBoxEdit.TabIndex = 11;
            // 
            // labelControl2
            // 
            this.labelControl2.Location = new System.Drawing.Point(354, 11);
            this.labelControl2.Name = "labelControl2";
            this.labelControl2.Size = new System.Drawing.Size(59, 25);
            this.labelControl2.TabIndex = 12;
            this.labelControl2.Text = "Année";
            // 
            // labelControl3
            // 
            this.labelControl3.Location = new System.Drawing.Point(26, 12);
            this.labelControl3.Name = "labelControl3";
            this.labelControl3.Size = new System.Drawing.Size(41, 25);
            this.labelControl3.TabIndex = 13;
            this.labelControl3.Text = "Mois";
            // 
            // monthComboBoxEdit
            // 
            this.monthComboBoxEdit.EditValue = "02";
            this.monthComboBoxEdit.Location = new System.Drawing.Point(98, 5);
            this.monthComboBoxEdit.Name = "monthComboBoxEdit";
            this.monthComboBoxEdit.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.monthComboBoxEdit.Size = new System.Drawing.Size(200, 40);
            this.monthComboBoxEdit.TabIndex = 14;
            // 
            // progressBarControl1
            // 
            this.progressBarControl1.Location = new System.Drawing.Point(22, 923);
            this.progressBarControl1.Name = "progressBarControl1";
            this.progressBarControl1.Size = new System.Drawing.Size(1823, 36);
            this.progressBarControl1.TabIndex = 17;
            // 
            // simulationCheckEdit
            // 
            this.simulationCheckEdit.EditValue = true;
            this.simulationCheckEdit.Location = new System.Drawing.Point(714, 3);
            this.simulationCheckEdit.Name = "simulationCheckEdit";
            this.simulationCheckEdit.Properties.Caption = "Mode simulation ?";
            this.simulationCheckEdit.Size = new System.Drawing.Size(238, 40);
            this.simulationCheckEdit.TabIndex = 18;
            // 
            // topButton
            // 
            this.topButton.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("topButton.ImageOptions.SvgImage")));
            this.topButton.ImageOptions.SvgImageSize = new System.Drawing.Size(16, 16);
            this.topButton.Location = new System.Drawing.Point(1695, 975);
            this.topButton.Margin = new System.Windows.Forms.Padding(4);
            this.topButton.Name = "topButton";
            this.topButton.Size = new System.Drawing.Size(150, 53);
            this.topButton.TabIndex = 21;
            this.topButton.Text = "Top 10";
            this.topButton.Click += new System.EventHandler(this.topButton_Click);
            // 
            // SuiviSalariesForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(12F, 25F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(1860, 1041);
            this.Controls.Add(this.topButton);
            this.Controls.Add(this.simulationCheckEdit);
            this.Controls.Add(this.progressBarControl1);
            this.Controls.Add(this.monthComboBoxEdit);
            this.Controls.Add(this.labelControl3);
            this.Controls.Add(this.labelControl2);
            this.Controls.Add(this.yearComboBoxEdit);
            this.Controls.Add(this.labelControl1);
            this.Controls.Add(this.listBoxControl1);
            this.Controls.Add(this.suiviButton);
            this.IconOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("SuiviSalariesForm.IconOptions.SvgImage")));
            this.Margin = new System.Windows.Forms.Padding(6);
            this.MaximizeBox = false;
            this.Name = "SuiviSalariesForm";
            this.Text = "Suivi des salariés";
            this.Load += new System.EventHandler(this.SuiviSalariesForm_Load);
            ((System.ComponentModel.ISupportInitialize)(this.listBoxControl1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.yearComboBoxEdit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.monthComboBoxEdit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.progressBarControl1.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.simulationCheckEdit.Properties)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        #endregion

        private DevExpress.XtraEditors.SimpleButton suiviButton;
        private DevExpress.XtraEditors.XtraFolderBrowserDialog xtraFolderBrowserDialog1;
        private DevExpress.XtraEditors.ListBoxControl listBoxControl1;
        private DevExpress.XtraEditors.LabelControl labelControl1;
        private DevExpress.XtraEditors.ComboBoxEdit yearComboBoxEdit;
        private DevExpress.XtraEditors.LabelControl labelControl2;
        private DevExpress.XtraEditors.LabelControl labelControl3;
        private DevExpress.XtraEditors.ComboBoxEdit monthComboBoxEdit;
        private DevExpress.XtraEditors.ProgressBarControl progressBarControl1;
        private DevExpress.XtraEditors.CheckEdit simulationCheckEdit;
        private DevExpress.XtraEditors.SimpleButton topButton;
    }
}
