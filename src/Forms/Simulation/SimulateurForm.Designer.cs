using DevExpress.Utils;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraLayout;
using DevExpress.XtraLayout.Utils;

namespace TorlaVex.SI.Tools.Winform.Forms.Simulation
{
    public partial class SimulateurForm
    {
        #region Code généré par le Concepteur Windows Form

        /// <summary>
        /// Méthode requise pour la prise en charge du concepteur - ne modifiez pas
        /// le contenu de cette méthode avec l'éditeur de code.
        /// </summary>
        private void InitializeComponent()
        {
            components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources =
                new System.ComponentModel.ComponentResourceManager(typeof(SimulateurForm));
            layoutControl1 = new DevExpress.XtraLayout.LayoutControl();
            calculerButton = new DevExpress.XtraEditors.SimpleButton();
            gridControl1 = new DevExpress.XtraGrid.GridControl();
            gridView1 = new DevExpress.XtraGrid.Views.Grid.GridView();
            IdSimulationCol = new DevExpress.XtraGrid.Columns.GridColumn();
            NomCompletCol = new DevExpress.XtraGrid.Columns.GridColumn();
            TJMCol = new DevExpress.XtraGrid.Columns.GridColumn();
            NbreJoursCol = new DevExpress.XtraGrid.Columns.GridColumn();
            DateEffetCol = new DevExpress.XtraGrid.Columns.GridColumn();
            MutuelleCol = new DevExpress.XtraGrid.Columns.GridColumn();
            NavigoCol = new DevExpress.XtraGrid.Columns.GridColumn();
            NbreKMCol = new DevExpress.XtraGrid.Columns.GridColumn();
            PuissanceCol = new DevExpress.XtraGrid.Columns.GridColumn();
            TransportCol = new DevExpress.XtraGrid.Columns.GridColumn();
            RepasCol = new DevExpress.XtraGrid.Columns.GridColumn();
            BrutCol = new DevExpress.XtraGrid.Columns.GridColumn();
            HS25Col = new DevExpress.XtraGrid.Columns.GridColumn();
            HS50Col = new DevExpress.XtraGrid.Columns.GridColumn();
            ChargesSocialesCol = new DevExpress.XtraGrid.Columns.GridColumn();
            ChargesPatronalesCol = new DevExpress.XtraGrid.Columns.GridColumn();
            NetAvantImpotCol = new DevExpress.XtraGrid.Columns.GridColumn();
            CoutGlobalCol = new DevExpress.XtraGrid.Columns.GridColumn();
            EnvoyeCol = new DevExpress.XtraGrid.Columns.GridColumn();
            InitieCol = new DevExpress.XtraGrid.Columns.GridColumn();
            TraiteColumn = new DevExpress.XtraGrid.Columns.GridColumn();
            EtatCol = new DevExpress.XtraGrid.Columns.GridColumn();
            etatsRepositoryItemComboBox = new DevExpress.XtraEditors.Repository.RepositoryItemComboBox();
            NotesCol = new DevExpress.XtraGrid.Columns.GridColumn();
            ProvenanceCol = new DevExpress.XtraGrid.Columns.GridColumn();
            EmailCol = new DevExpress.XtraGrid.Columns.GridColumn();
            DateCreationColumn = new DevExpress.XtraGrid.Columns.GridColumn();
            UtilisateurCreationColumn = new DevExpress.XtraGrid.Columns.GridColumn();
            DateModificationColumn = new DevExpress.XtraGrid.Columns.GridColumn();
            UtilisateurModificationColumn = new DevExpress.XtraGrid.Columns.GridColumn();
            groupControl4 = new DevExpress.XtraEditors.GroupControl();
            layoutControl4 = new DevExpress.XtraLayout.LayoutControl();
            labelControl4 = new DevExpress.XtraEditors.LabelControl();
            labelControl3 = new DevExpress.XtraEditors.LabelControl();
            labelControl2 = new DevExpress.XtraEditors.LabelControl();
            labelControl1 = new DevExpress.XtraEditors.LabelControl();
            chargesSocialesTextEdit = new DevExpress.XtraEditors.TextEdit();
            chargesPatronalesTextEdit = new DevExpress.XtraEditors.TextEdit();
            coutGlobaleTextEdit = new DevExpress.XtraEditors.TextEdit();
            netAvantImpotTextEdit = new DevExpress.XtraEditors.TextEdit();
            brutBaseTextEdit = new DevExpress.XtraEditors.TextEdit();
            brutHSTextEdit = new DevExpress.XtraEditors.TextEdit();
            totalBrutTextEdit = new DevExpress.XtraEditors.TextEdit();
            netImposableTextEdit = new DevExpress.XtraEditors.TextEdit();
            transportTextEdit = new DevExpress.XtraEditors.TextEdit();
            repasTextEdit = new DevExpress.XtraEditors.TextEdit();
            clearButton = new DevExpress.XtraEditors.SimpleButton();
            layoutControlItem24 = new DevExpress.XtraLayout.LayoutControlItem();
            layoutControlItem23 = new DevExpress.XtraLayout.LayoutControlItem();
            layoutControlItem22 = new DevExpress.XtraLayout.LayoutControlItem();
            layoutControlItem21 = new DevExpress.XtraLayout.LayoutControlItem();
            layoutControlGroup3 = new DevExpress.XtraLayout.LayoutControlGroup();
            layoutControlItem25 = new DevExpress.XtraLayout.LayoutControlItem();
            layoutControlItem18 = new DevExpress.XtraLayout.LayoutControlItem();
            layoutControlItem16 = new DevExpress.XtraLayout.LayoutControlItem();
            layoutControlItem33 = new DevExpress.XtraLayout.LayoutControlItem();
            layoutControlItem31 = new DevExpress.XtraLayout.LayoutControlItem();
            layoutControlItem34 = new DevExpress.XtraLayout.LayoutControlItem();
            layoutControlItem35 = new DevExpress.XtraLayout.LayoutControlItem();
            layoutControlItem17 = new DevExpress.XtraLayout.LayoutControlItem();
            layoutControlItem32 = new DevExpress.XtraLayout.LayoutControlItem();
            interessementLabel = new DevExpress.XtraLayout.EmptySpaceItem();
            emptySpaceItem9 = new DevExpress.XtraLayout.EmptySpaceItem();
            layoutControlItem38 = new DevExpress.XtraLayout.LayoutControlItem();
            layoutControlItem15 = new DevExpress.XtraLayout.LayoutControlItem();
            emptySpaceItem11 = new DevExpress.XtraLayout.EmptySpaceItem();
            chiffreAffaireNetLabel = new DevExpress.XtraLayout.SimpleLabelItem();
            groupControl2 = new DevExpress.XtraEditors.GroupControl();
            layoutControl3 = new DevExpress.XtraLayout.LayoutControl();
            hs50Text = new DevExpress.XtraEditors.TextEdit();
            hs25Text = new DevExpress.XtraEditors.TextEdit();
            joursText = new DevExpress.XtraEditors.TextEdit();
            tjmText = new DevExpress.XtraEditors.TextEdit();
            repasBrutCheckEdit = new DevExpress.XtraEditors.CheckEdit();
            mutuelleCheckEdit = new DevExpress.XtraEditors.CheckEdit();
            nbreKmTextEdit = new DevExpress.XtraEditors.TextEdit();
            puissanceCVComboBoxEdit = new DevExpress.XtraEditors.ComboBoxEdit();
            brutMinimumTextEdit = new DevExpress.XtraEditors.TextEdit();
            dateEffetDateEdit = new DevExpress.XtraEditors.DateEdit();
            navigoCheckEdit = new DevExpress.XtraEditors.CheckEdit();
            dateMissionConfirmeCheckEdit = new DevExpress.XtraEditors.CheckEdit();
            fraisGrandDeplacementTextEdit = new DevExpress.XtraEditors.TextEdit();
            layoutControlGroup2 = new DevExpress.XtraLayout.LayoutControlGroup();
            layoutControlItem1 = new DevExpress.XtraLayout.LayoutControlItem();
            layoutControlItem12 = new DevExpress.XtraLayout.LayoutControlItem();
            layoutControlItem2 = new DevExpress.XtraLayout.LayoutControlItem();
            layoutControlItem13 = new DevExpress.XtraLayout.LayoutControlItem();
            layoutControlItem30 = new DevExpress.XtraLayout.LayoutControlItem();
            layoutControlItem26 = new DevExpress.XtraLayout.LayoutControlItem();
            layoutControlItem36 = new DevExpress.XtraLayout.LayoutControlItem();
            layoutControlItem20 = new DevExpress.XtraLayout.LayoutControlItem();
            layoutControlItem37 = new DevExpress.XtraLayout.LayoutControlItem();
            emptySpaceItem12 = new DevExpress.XtraLayout.EmptySpaceItem();
            emptySpaceItem13 = new DevExpress.XtraLayout.EmptySpaceItem();
            layoutControlItem28 = new DevExpress.XtraLayout.LayoutControlItem();
            layoutControlItem29 = new DevExpress.XtraLayout.LayoutControlItem();
            layoutControlItem45 = new DevExpress.XtraLayout.LayoutControlItem();
            layoutControlItem46 = new DevExpress.XtraLayout.LayoutControlItem();
            groupControl1 = new DevExpress.XtraEditors.GroupControl();
            layoutControl2 = new DevExpress.XtraLayout.LayoutControl();
            provenanceText = new DevExpress.XtraEditors.TextEdit();
            telText = new DevExpress.XtraEditors.TextEdit();
            emailText = new DevExpress.XtraEditors.TextEdit();
            nomText = new DevExpress.XtraEditors.TextEdit();
            prenomText = new DevExpress.XtraEditors.TextEdit();
            notesMemoEdit = new DevExpress.XtraEditors.MemoEdit();
            banqueComboBoxEdit = new DevExpress.XtraEditors.ComboBoxEdit();
            copieContratServiceCheckEdit = new DevExpress.XtraEditors.CheckEdit();
            comboBoxEdit1 = new DevExpress.XtraEditors.ComboBoxEdit();
            layoutControlGroup1 = new DevExpress.XtraLayout.LayoutControlGroup();
            layoutControlItem10 = new DevExpress.XtraLayout.LayoutControlItem();
            layoutControlItem5 = new DevExpress.XtraLayout.LayoutControlItem();
            layoutControlItem11 = new DevExpress.XtraLayout.LayoutControlItem();
            layoutControlItem27 = new DevExpress.XtraLayout.LayoutControlItem();
            layoutControlItem41 = new DevExpress.XtraLayout.LayoutControlItem();
            layoutControlItem7 = new DevExpress.XtraLayout.LayoutControlItem();
            layoutControlItem6 = new DevExpress.XtraLayout.LayoutControlItem();
            layoutControlItem42 = new DevExpress.XtraLayout.LayoutControlItem();
            emptySpaceItem15 = new DevExpress.XtraLayout.EmptySpaceItem();
            layoutControlItem44 = new DevExpress.XtraLayout.LayoutControlItem();
            envoyerButton = new DevExpress.XtraEditors.SimpleButton();
            initierButton = new DevExpress.XtraEditors.SimpleButton();
            traiterButton = new DevExpress.XtraEditors.SimpleButton();
            genererButton = new DevExpress.XtraEditors.SimpleButton();
            testCheckEdit = new DevExpress.XtraEditors.CheckEdit();
            saveCandidatButton = new DevExpress.XtraEditors.SimpleButton();
            Root = new DevExpress.XtraLayout.LayoutControlGroup();
            layoutControlItem9 = new DevExpress.XtraLayout.LayoutControlItem();
            layoutControlItem4 = new DevExpress.XtraLayout.LayoutControlItem();
            emptySpaceItem4 = new DevExpress.XtraLayout.EmptySpaceItem();
            layoutControlItem8 = new DevExpress.XtraLayout.LayoutControlItem();
            emptySpaceItem7 = new DevExpress.XtraLayout.EmptySpaceItem();
            layoutControlItem3 = new DevExpress.XtraLayout.LayoutControlItem();
            emptySpaceItem6 = new DevExpress.XtraLayout.EmptySpaceItem();
            layoutControlItem14 = new DevExpress.XtraLayout.LayoutControlItem();
            layoutControlItem19 = new DevExpress.XtraLayout.LayoutControlItem();
            emptySpaceItem1 = new DevExpress.XtraLayout.EmptySpaceItem();
            layoutControlItem39 = new DevExpress.XtraLayout.LayoutControlItem();
            emptySpaceItem5 = new DevExpress.XtraLayout.EmptySpaceItem();
            layoutControlItem40 = new DevExpress.XtraLayout.LayoutControlItem();
            emptySpaceItem10 = new DevExpress.XtraLayout.EmptySpaceItem();
            layoutControlItem43 = new DevExpress.XtraLayout.LayoutControlItem();
            emptySpaceItem14 = new DevExpress.XtraLayout.EmptySpaceItem();
            layoutControlItem48 = new DevExpress.XtraLayout.LayoutControlItem();
            layoutControlItem47 = new DevExpress.XtraLayout.LayoutControlItem();
            emptySpaceItem2 = new DevExpress.XtraLayout.EmptySpaceItem();
            svgImageCollection1 = new DevExpress.Utils.SvgImageCollection(components);
            fraisTeleTravailTextEdit = new DevExpress.XtraEditors.TextEdit();
            layoutControlItem49 = new DevExpress.XtraLayout.LayoutControlItem();
            emptySpaceItem3 = new DevExpress.XtraLayout.EmptySpaceItem();
            emptySpaceItem8 = new DevExpress.XtraLayout.EmptySpaceItem();
            emptySpaceItem16 = new DevExpress.XtraLayout.EmptySpaceItem();
            emptySpaceItem17 = new DevExpress.XtraLayout.EmptySpaceItem();
            emptySpaceItem18 = new DevExpress.XtraLayout.EmptySpaceItem();
            fraisFixe75CheckEdit = new DevExpress.XtraEditors.CheckEdit();
            layoutControlItem50 = new DevExpress.XtraLayout.LayoutControlItem();
            ((System.ComponentModel.ISupportInitialize)(layoutControl1)).BeginInit();
            layoutControl1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(gridControl1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(gridView1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(etatsRepositoryItemComboBox)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(groupControl4)).BeginInit();
            groupControl4.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(layoutControl4)).BeginInit();
            layoutControl4.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(chargesSocialesTextEdit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(chargesPatronalesTextEdit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(coutGlobaleTextEdit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(netAvantImpotTextEdit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(brutBaseTextEdit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(brutHSTextEdit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(totalBrutTextEdit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(netImposableTextEdit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(transportTextEdit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(repasTextEdit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(layoutControlItem24)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(layoutControlItem23)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(layoutControlItem22)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(layoutControlItem21)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(layoutControlGroup3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(layoutControlItem25)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(layoutControlItem18)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(layoutControlItem16)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(layoutControlItem33)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(layoutControlItem31)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(layoutControlItem34)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(layoutControlItem35)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(layoutControlItem17)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(layoutControlItem32)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(interessementLabel)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(emptySpaceItem9)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(layoutControlItem38)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(layoutControlItem15)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(emptySpaceItem11)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(chiffreAffaireNetLabel)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(groupControl2)).BeginInit();
            groupControl2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(layoutControl3)).BeginInit();
            layoutControl3.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(hs50Text.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(hs25Text.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(joursText.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(tjmText.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(repasBrutCheckEdit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(mutuelleCheckEdit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(nbreKmTextEdit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(puissanceCVComboBoxEdit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(brutMinimumTextEdit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(dateEffetDateEdit.Properties.CalendarTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(dateEffetDateEdit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(navigoCheckEdit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(dateMissionConfirmeCheckEdit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(fraisGrandDeplacementTextEdit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(layoutControlGroup2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(layoutControlItem1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(layoutControlItem12)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(layoutControlItem2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(layoutControlItem13)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(layoutControlItem30)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(layoutControlItem26)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(layoutControlItem36)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(layoutControlItem20)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(layoutControlItem37)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(emptySpaceItem12)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(emptySpaceItem13)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(layoutControlItem28)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(layoutControlItem29)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(layoutControlItem45)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(layoutControlItem46)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(groupControl1)).BeginInit();
            groupControl1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(layoutControl2)).BeginInit();
            layoutControl2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(provenanceText.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(telText.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(emailText.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(nomText.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(prenomText.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(notesMemoEdit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(banqueComboBoxEdit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(copieContratServiceCheckEdit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(comboBoxEdit1.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(layoutControlGroup1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(layoutControlItem10)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(layoutControlItem5)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(layoutControlItem11)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(layoutControlItem27)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(layoutControlItem41)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(layoutControlItem7)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(layoutControlItem6)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(layoutControlItem42)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(emptySpaceItem15)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(layoutControlItem44)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(testCheckEdit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(Root)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(layoutControlItem9)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(layoutControlItem4)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(emptySpaceItem4)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(layoutControlItem8)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(emptySpaceItem7)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(layoutControlItem3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(emptySpaceItem6)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(layoutControlItem14)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(layoutControlItem19)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(emptySpaceItem1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(layoutControlItem39)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(emptySpaceItem5)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(layoutControlItem40)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(emptySpaceItem10)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(layoutControlItem43)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(emptySpaceItem14)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(layoutControlItem48)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(layoutControlItem47)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(emptySpaceItem2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(svgImageCollection1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(fraisTeleTravailTextEdit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(layoutControlItem49)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(emptySpaceItem3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(emptySpaceItem8)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(emptySpaceItem16)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(emptySpaceItem17)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(emptySpaceItem18)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(fraisFixe75CheckEdit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(layoutControlItem50)).BeginInit();
            SuspendLayout();
            // 
            // layoutControl1
            // 
            layoutControl1.Controls.Add(calculerButton);
            layoutControl1.Controls.Add(gridControl1);
            layoutControl1.Controls.Add(groupControl4);
            layoutControl1.Controls.Add(groupControl2);
            layoutControl1.Controls.Add(groupControl1);
            layoutControl1.Controls.Add(envoyerButton);
            layoutControl1.Controls.Add(initierButton);
            layoutControl1.Controls.Add(traiterButton);
            layoutControl1.Controls.Add(genererButton);
            layoutControl1.Controls.Add(testCheckEdit);
            layoutControl1.Controls.Add(saveCandidatButton);
            layoutControl1.Dock = System.Windows.Forms.DockStyle.Fill;
            layoutControl1.Location = new System.Drawing.Point(0, 0);
            layoutControl1.Name = "layoutControl1";
            layoutControl1.OptionsCustomizationForm.DesignTimeCustomizationFormPositionAndSize =
                new System.Drawing.Rectangle(830, 368, 1300, 800);
            layoutControl1.Root = Root;
            layoutControl1.Size = new System.Drawing.Size(2952, 1427);
            layoutControl1.TabIndex = 2;
            layoutControl1.Text = "layoutControl1";
            // 
            // calculerButton
            // 
            calculerButton.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("calculerButton.ImageOptions.SvgImage")));
            calculerButton.ImageOptions.SvgImageSize = new System.Drawing.Size(16, 16);
            calculerButton.Location = new System.Drawing.Point(1743, 536);
            calculerButton.Name = "calculerButton";
            calculerButton.Size = new System.Drawing.Size(203, 56);
            calculerButton.StyleController = layoutControl1;
            calculerButton.TabIndex = 17;
            calculerButton.Text = "Calculer";
            calculerButton.Click += new System.EventHandler(this.calculerButton_Click);
            // 
            // gridControl1
            // 
            gridControl1.Location = new System.Drawing.Point(12, 596);
            gridControl1.MainView = gridView1;
            gridControl1.Name = "gridControl1";
            gridControl1.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] { etatsRepositoryItemComboBox });
            gridControl1.Size = new System.Drawing.Size(2928, 819);
            gridControl1.TabIndex = 16;
            gridControl1.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] { gridView1 });
            gridView1.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[]
            {
                IdSimulationCol, NomCompletCol, TJMCol, NbreJoursCol, DateEffetCol, MutuelleCol, NavigoCol, NbreKMCol,
                PuissanceCol, TransportCol, RepasCol, BrutCol, HS25Col, HS50Col, ChargesSocialesCol,
                ChargesPatronalesCol, NetAvantImpotCol, CoutGlobalCol, EnvoyeCol, InitieCol, TraiteColumn, EtatCol,
                NotesCol, ProvenanceCol, EmailCol, DateCreationColumn, UtilisateurCreationColumn, DateModificationColumn,
                UtilisateurModificationColumn
            });
            gridView1.GridControl = gridControl1;
            gridView1.Name = "gridView1";
            gridView1.RowCellStyle += new RowCellStyleEventHandler(gridView1_RowCellStyle);
            gridView1.SelectionChanged += new DevExpress.Data.SelectionChangedEventHandler(this.gridView1_SelectionChanged);
            gridView1.FocusedRowChanged += new DevExpress.XtraGrid.Views.Base.FocusedRowChangedEventHandler(this.gridView1_FocusedRowChanged);
            gridView1.RowUpdated += new DevExpress.XtraGrid.Views.Base.RowObjectEventHandler(this.gridView1_RowUpdated);
            gridView1.DoubleClick += new System.EventHandler(this.gridView1_DoubleClick);
            // 
            // IdSimulationCol
            // 
            IdSimulationCol.Caption = "Id";
            IdSimulationCol.FieldName = "IdSimulation";
            IdSimulationCol.MinWidth = 40;
            IdSimulationCol.Name = "IdSimulationCol";
            IdSimulationCol.Width = 150;
            // 
            // NomCompletCol
            // 
            NomCompletCol.Caption = "Nom Complet";
            NomCompletCol.FieldName = "NomCompletCandidat";
            NomCompletCol.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("NomCompletCol.ImageOptions.SvgImage")));
            NomCompletCol.ImageOptions.SvgImageSize = new System.Drawing.Size(16, 16);
            NomCompletCol.MinWidth = 40;
            NomCompletCol.Name = "NomCompletCol";
            NomCompletCol.OptionsColumn.AllowEdit = false;
            NomCompletCol.Visible = true;
            NomCompletCol.VisibleIndex = 0;
            NomCompletCol.Width = 254;
            // 
            // TJMCol
            // 
            TJMCol.AppearanceHeader.Options.UseTextOptions = true;
            TJMCol.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            TJMCol.Caption = "TJM";
            TJMCol.DisplayFormat.FormatString = "n2";
            TJMCol.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            TJMCol.FieldName = "TJM";
            TJMCol.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("TJMCol.ImageOptions.SvgImage")));
            TJMCol.ImageOptions.SvgImageSize = new System.Drawing.Size(16, 16);
            TJMCol.MinWidth = 40;
            TJMCol.Name = "TJMCol";
            TJMCol.OptionsColumn.AllowEdit = false;
            TJMCol.Visible = true;
            TJMCol.VisibleIndex = 1;
            TJMCol.Width = 93;
            // 
            // NbreJoursCol
            // 
            NbreJoursCol.AppearanceHeader.Options.UseTextOptions = true;
            NbreJoursCol.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            NbreJoursCol.Caption = "Jours";
            NbreJoursCol.DisplayFormat.FormatString = "n2";
            NbreJoursCol.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            NbreJoursCol.FieldName = "NbreJours";
            NbreJoursCol.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("NbreJoursCol.ImageOptions.Image")));
            NbreJoursCol.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("NbreJoursCol.ImageOptions.SvgImage")));
            NbreJoursCol.ImageOptions.SvgImageSize = new System.Drawing.Size(16, 16);
            NbreJoursCol.MinWidth = 40;
            NbreJoursCol.Name = "NbreJoursCol";
            NbreJoursCol.OptionsColumn.AllowEdit = false;
            NbreJoursCol.Visible = true;
            NbreJoursCol.VisibleIndex = 2;
            NbreJoursCol.Width = 101;
            // 
            // DateEffetCol
            // 
            DateEffetCol.Caption = "Date d'effet";
            DateEffetCol.FieldName = "DateEffet";
            DateEffetCol.MinWidth = 40;
            DateEffetCol.Name = "DateEffetCol";
            DateEffetCol.OptionsColumn.AllowEdit = false;
            DateEffetCol.Visible = true;
            DateEffetCol.VisibleIndex = 5;
            DateEffetCol.Width = 150;
            // 
            // MutuelleCol
            // 
            MutuelleCol.Caption = "Mutuelle";
            MutuelleCol.FieldName = "Mutuelle";
            MutuelleCol.MinWidth = 40;
            MutuelleCol.Name = "MutuelleCol";
            MutuelleCol.OptionsColumn.AllowEdit = false;
            MutuelleCol.Visible = true;
            MutuelleCol.VisibleIndex = 6;
            MutuelleCol.Width = 98;
            // 
            // NavigoCol
            // 
            NavigoCol.Caption = "Navigo";
            NavigoCol.FieldName = "Navigo";
            NavigoCol.MinWidth = 40;
            NavigoCol.Name = "NavigoCol";
            NavigoCol.OptionsColumn.AllowEdit = false;
            NavigoCol.Visible = true;
            NavigoCol.VisibleIndex = 7;
            NavigoCol.Width = 98;
            // 
            // NbreKMCol
            // 
            NbreKMCol.Caption = "Nbre KM";
            NbreKMCol.DisplayFormat.FormatString = "n2";
            NbreKMCol.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            NbreKMCol.FieldName = "KM";
            NbreKMCol.MinWidth = 40;
            NbreKMCol.Name = "NbreKMCol";
            NbreKMCol.OptionsColumn.AllowEdit = false;
            NbreKMCol.Visible = true;
            NbreKMCol.VisibleIndex = 8;
            NbreKMCol.Width = 98;
            // 
            // PuissanceCol
            // 
            PuissanceCol.Caption = "Puissance";
            PuissanceCol.DisplayFormat.FormatString = "n2";
            PuissanceCol.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            PuissanceCol.FieldName = "Puissance";
            PuissanceCol.MinWidth = 40;
            PuissanceCol.Name = "PuissanceCol";
            PuissanceCol.OptionsColumn.AllowEdit = false;
            PuissanceCol.Visible = true;
            PuissanceCol.VisibleIndex = 9;
            PuissanceCol.Width = 116;
            // 
            // TransportCol
            // 
            TransportCol.Caption = "Transport";
            TransportCol.DisplayFormat.FormatString = "n2";
            TransportCol.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            TransportCol.FieldName = "FraisTransport";
            TransportCol.MinWidth = 40;
            TransportCol.Name = "TransportCol";
            TransportCol.OptionsColumn.AllowEdit = false;
            TransportCol.Visible = true;
            TransportCol.VisibleIndex = 10;
            TransportCol.Width = 124;
            // 
            // RepasCol
            // 
            RepasCol.Caption = "Repas";
            RepasCol.DisplayFormat.FormatString = "n2";
            RepasCol.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            RepasCol.FieldName = "FraisRepas";
            RepasCol.MinWidth = 40;
            RepasCol.Name = "RepasCol";
            RepasCol.OptionsColumn.AllowEdit = false;
            RepasCol.Visible = true;
            RepasCol.VisibleIndex = 11;
            RepasCol.Width = 94;
            // 
            // BrutCol
            // 
            BrutCol.AppearanceHeader.Options.UseTextOptions = true;
            BrutCol.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            BrutCol.Caption = "Total Brut ";
            BrutCol.DisplayFormat.FormatString = "n2";
            BrutCol.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            BrutCol.FieldName = "BrutTotal";
            BrutCol.MinWidth = 40;
            BrutCol.Name = "BrutCol";
            BrutCol.OptionsColumn.AllowEdit = false;
            BrutCol.Visible = true;
            BrutCol.VisibleIndex = 12;
            BrutCol.Width = 167;
            // 
            // HS25Col
            // 
            HS25Col.Caption = "HS25";
            HS25Col.FieldName = "HS25";
            HS25Col.MinWidth = 40;
            HS25Col.Name = "HS25Col";
            HS25Col.OptionsColumn.AllowEdit = false;
            HS25Col.Visible = true;
            HS25Col.VisibleIndex = 3;
            HS25Col.Width = 98;
            // 
            // HS50Col
            // 
            HS50Col.Caption = "HS50";
            HS50Col.FieldName = "HS50";
            HS50Col.MinWidth = 40;
            HS50Col.Name = "HS50Col";
            HS50Col.OptionsColumn.AllowEdit = false;
            HS50Col.Visible = true;
            HS50Col.VisibleIndex = 4;
            HS50Col.Width = 98;
            // 
            // ChargesSocialesCol
            // 
            ChargesSocialesCol.AppearanceHeader.Options.UseTextOptions = true;
            ChargesSocialesCol.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            ChargesSocialesCol.Caption = "Charges Sociales";
            ChargesSocialesCol.DisplayFormat.FormatString = "n2";
            ChargesSocialesCol.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            ChargesSocialesCol.FieldName = "ChargesSociales";
            ChargesSocialesCol.MinWidth = 40;
            ChargesSocialesCol.Name = "ChargesSocialesCol";
            ChargesSocialesCol.OptionsColumn.AllowEdit = false;
            ChargesSocialesCol.UnboundType = DevExpress.Data.UnboundColumnType.Decimal;
            ChargesSocialesCol.Visible = true;
            ChargesSocialesCol.VisibleIndex = 14;
            ChargesSocialesCol.Width = 312;
            // 
            // ChargesPatronalesCol
            // 
            ChargesPatronalesCol.AppearanceHeader.Options.UseTextOptions = true;
            ChargesPatronalesCol.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            ChargesPatronalesCol.Caption = "Charges Patronales";
            ChargesPatronalesCol.DisplayFormat.FormatString = "n2";
            ChargesPatronalesCol.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            ChargesPatronalesCol.FieldName = "ChargesPatronales";
            ChargesPatronalesCol.MinWidth = 40;
            ChargesPatronalesCol.Name = "ChargesPatronalesCol";
            ChargesPatronalesCol.OptionsColumn.AllowEdit = false;
            ChargesPatronalesCol.UnboundType = DevExpress.Data.UnboundColumnType.Decimal;
            ChargesPatronalesCol.Visible = true;
            ChargesPatronalesCol.VisibleIndex = 15;
            ChargesPatronalesCol.Width = 221;
            // 
            // NetAvantImpotCol
            // 
            NetAvantImpotCol.AppearanceHeader.Options.UseTextOptions = true;
            NetAvantImpotCol.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            NetAvantImpotCol.Caption = "Net (avant impot)";
            NetAvantImpotCol.DisplayFormat.FormatString = "n2";
            NetAvantImpotCol.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            NetAvantImpotCol.FieldName = "NetAvantImpot";
            NetAvantImpotCol.ImageOptions.SvgImageSize = new System.Drawing.Size(16, 16);
            NetAvantImpotCol.MinWidth = 40;
            NetAvantImpotCol.Name = "NetAvantImpotCol";
            NetAvantImpotCol.OptionsColumn.AllowEdit = false;
            NetAvantImpotCol.UnboundType = DevExpress.Data.UnboundColumnType.Decimal;
            NetAvantImpotCol.Visible = true;
            NetAvantImpotCol.VisibleIndex = 13;
            NetAvantImpotCol.Width = 259;
            // 
            // CoutGlobalCol
            // 
            CoutGlobalCol.AppearanceHeader.Options.UseTextOptions = true;
            CoutGlobalCol.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            CoutGlobalCol.Caption = "Cout Global";
            CoutGlobalCol.DisplayFormat.FormatString = "n2";
            CoutGlobalCol.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            CoutGlobalCol.FieldName = "CoutGlobal";
            CoutGlobalCol.MinWidth = 40;
            CoutGlobalCol.Name = "CoutGlobalCol";
            CoutGlobalCol.OptionsColumn.AllowEdit = false;
            CoutGlobalCol.UnboundType = DevExpress.Data.UnboundColumnType.Decimal;
            CoutGlobalCol.Visible = true;
            CoutGlobalCol.VisibleIndex = 16;
            CoutGlobalCol.Width = 233;
            // 
            // EnvoyeCol
            // 
            EnvoyeCol.Caption = "Envoyé";
            EnvoyeCol.FieldName = "Envoye";
            EnvoyeCol.MinWidth = 40;
            EnvoyeCol.Name = "EnvoyeCol";
            EnvoyeCol.OptionsColumn.AllowEdit = false;
            EnvoyeCol.Visible = true;
            EnvoyeCol.VisibleIndex = 17;
            EnvoyeCol.Width = 150;
            // 
            // InitieCol
            // 
            InitieCol.Caption = "Initié";
            InitieCol.FieldName = "Initie";
            InitieCol.MinWidth = 40;
            InitieCol.Name = "InitieCol";
            InitieCol.OptionsColumn.AllowEdit = false;
            InitieCol.Visible = true;
            InitieCol.VisibleIndex = 18;
            InitieCol.Width = 150;
            // 
            // TraiteColumn
            // 
            TraiteColumn.Caption = "Traité";
            TraiteColumn.FieldName = "Traite";
            TraiteColumn.MinWidth = 40;
            TraiteColumn.Name = "TraiteColumn";
            TraiteColumn.OptionsColumn.AllowEdit = false;
            TraiteColumn.Visible = true;
            TraiteColumn.VisibleIndex = 19;
            TraiteColumn.Width = 150;
            // 
            // EtatCol
            // 
            EtatCol.AppearanceHeader.Options.UseTextOptions = true;
            EtatCol.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            EtatCol.Caption = "Etat";
            EtatCol.ColumnEdit = etatsRepositoryItemComboBox;
            EtatCol.FieldName = "Etat";
            EtatCol.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("EtatCol.ImageOptions.SvgImage")));
            EtatCol.ImageOptions.SvgImageSize = new System.Drawing.Size(16, 16);
            EtatCol.MinWidth = 40;
            EtatCol.Name = "EtatCol";
            EtatCol.Visible = true;
            EtatCol.VisibleIndex = 20;
            EtatCol.Width = 126;
            // 
            // etatsRepositoryItemComboBox
            // 
            etatsRepositoryItemComboBox.AutoHeight = false;
            etatsRepositoryItemComboBox.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[]
            {
                new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)
            });
            etatsRepositoryItemComboBox.Items.AddRange(new object[] { "Brouillon", "Classé", "Validé", "Annulé" });
            etatsRepositoryItemComboBox.Name = "etatsRepositoryItemComboBox";
            // 
            // NotesCol
            // 
            NotesCol.Caption = "Notes";
            NotesCol.FieldName = "Notes";
            NotesCol.MinWidth = 40;
            NotesCol.Name = "NotesCol";
            NotesCol.Width = 150;
            // 
            // ProvenanceCol
            // 
            ProvenanceCol.Caption = "Provenance";
            ProvenanceCol.FieldName = "Provenance";
            ProvenanceCol.MinWidth = 40;
            ProvenanceCol.Name = "ProvenanceCol";
            ProvenanceCol.Width = 150;
            // 
            // EmailCol
            // 
            EmailCol.AppearanceHeader.Options.UseTextOptions = true;
            EmailCol.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            EmailCol.Caption = "Email";
            EmailCol.FieldName = "EmailCandidat";
            EmailCol.MinWidth = 40;
            EmailCol.Name = "EmailCol";
            EmailCol.OptionsColumn.AllowEdit = false;
            EmailCol.Width = 259;
            // 
            // DateCreationColumn
            // 
            DateCreationColumn.Caption = "Date Création";
            DateCreationColumn.FieldName = "DateCreation";
            DateCreationColumn.MinWidth = 40;
            DateCreationColumn.Name = "DateCreationColumn";
            DateCreationColumn.Visible = true;
            DateCreationColumn.VisibleIndex = 21;
            DateCreationColumn.Width = 150;
            // 
            // UtilisateurCreationColumn
            // 
            UtilisateurCreationColumn.Caption = "Crée Par";
            UtilisateurCreationColumn.FieldName = "UtilisateurCreation";
            UtilisateurCreationColumn.MinWidth = 40;
            UtilisateurCreationColumn.Name = "UtilisateurCreationColumn";
            UtilisateurCreationColumn.Visible = true;
            UtilisateurCreationColumn.VisibleIndex = 22;
            UtilisateurCreationColumn.Width = 150;
            // 
            // DateModificationColumn
            // 
            DateModificationColumn.Caption = "Date Modification";
            DateModificationColumn.FieldName = "DateModification";
            DateModificationColumn.MinWidth = 40;
            DateModificationColumn.Name = "DateModificationColumn";
            DateModificationColumn.Visible = true;
            DateModificationColumn.VisibleIndex = 23;
            DateModificationColumn.Width = 150;
            // 
            // UtilisateurModificationColumn
            // 
            UtilisateurModificationColumn.Caption = "Modifié Par";
            UtilisateurModificationColumn.FieldName = "UtilisateurModification";
            UtilisateurModificationColumn.MinWidth = 40;
            UtilisateurModificationColumn.Name = "UtilisateurModificationColumn";
            UtilisateurModificationColumn.Visible = true;
            UtilisateurModificationColumn.VisibleIndex = 24;
            UtilisateurModificationColumn.Width = 150;
            // 
            // groupControl4
            // 
            groupControl4.CaptionImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("groupControl4.CaptionImageOptions.SvgImage")));
            groupControl4.CaptionImageOptions.SvgImageSize = new System.Drawing.Size(16, 16);
            groupControl4.Controls.Add(layoutControl4);
            groupControl4.Location = new System.Drawing.Point(2091, 12);
            groupControl4.Name = "groupControl4";
            groupControl4.Size = new System.Drawing.Size(849, 520);
            groupControl4.TabIndex = 15;
            groupControl4.Text = "Détail";
            // 
            // layoutControl4
            // 
            layoutControl4.Controls.Add(labelControl4);
            layoutControl4.Controls.Add(labelControl3);
            layoutControl4.Controls.Add(labelControl2);
            layoutControl4.Controls.Add(labelControl1);
            layoutControl4.Controls.Add(chargesSocialesTextEdit);
            layoutControl4.Controls.Add(chargesPatronalesTextEdit);
            layoutControl4.Controls.Add(coutGlobaleTextEdit);
            layoutControl4.Controls.Add(netAvantImpotTextEdit);
            layoutControl4.Controls.Add(brutBaseTextEdit);
            layoutControl4.Controls.Add(brutHSTextEdit);
            layoutControl4.Controls.Add(totalBrutTextEdit);
            layoutControl4.Controls.Add(netImposableTextEdit);
            layoutControl4.Controls.Add(transportTextEdit);
            layoutControl4.Controls.Add(repasTextEdit);
            layoutControl4.Controls.Add(clearButton);
            layoutControl4.Dock = System.Windows.Forms.DockStyle.Fill;
            layoutControl4.HiddenItems.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[]
            {
                layoutControlItem24, layoutControlItem23, layoutControlItem22, layoutControlItem21
            });
            layoutControl4.Location = new System.Drawing.Point(3, 45);
            layoutControl4.Name = "layoutControl4";
            layoutControl4.OptionsCustomizationForm.DesignTimeCustomizationFormPositionAndSize =
                new System.Drawing.Rectangle(2326, 306, 1300, 800);
            layoutControl4.Root = layoutControlGroup3;
            layoutControl4.Size = new System.Drawing.Size(843, 472);
            layoutControl4.TabIndex = 4;
            layoutControl4.Text = "layoutControl4";
            // 
            // labelControl4
            // 
            labelControl4.Location = new System.Drawing.Point(358, 99);
            labelControl4.Name = "labelControl4";
            labelControl4.Size = new System.Drawing.Size(342, 165);
            labelControl4.StyleController = layoutControl4;
            labelControl4.TabIndex = 7;
            labelControl4.Text = "labelControl4";
            // 
            // labelControl3
            // 
            labelControl3.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.Vertical;
            labelControl3.Location = new System.Drawing.Point(578, 70);
            labelControl3.Name = "labelControl3";
            labelControl3.Size = new System.Drawing.Size(122, 25);
            labelControl3.StyleController = layoutControl4;
            labelControl3.TabIndex = 6;
            // 
            // labelControl2
            // 
            labelControl2.Location = new System.Drawing.Point(578, 41);
            labelControl2.Name = "labelControl2";
            labelControl2.Size = new System.Drawing.Size(122, 25);
            labelControl2.StyleController = layoutControl4;
            labelControl2.TabIndex = 5;
            // 
            // labelControl1
            // 
            labelControl1.Location = new System.Drawing.Point(578, 12);
            labelControl1.Name = "labelControl1";
            labelControl1.Size = new System.Drawing.Size(122, 25);
            labelControl1.StyleController = layoutControl4;
            labelControl1.TabIndex = 4;
            // 
            // chargesSocialesTextEdit
            // 
            chargesSocialesTextEdit.Location = new System.Drawing.Point(218, 84);
            chargesSocialesTextEdit.Name = "chargesSocialesTextEdit";
            chargesSocialesTextEdit.Properties.Appearance.BackColor = System.Drawing.Color.LightSteelBlue;
            chargesSocialesTextEdit.Properties.Appearance.Options.UseBackColor = true;
            chargesSocialesTextEdit.Size = new System.Drawing.Size(214, 40);
            chargesSocialesTextEdit.StyleController = layoutControl4;
            chargesSocialesTextEdit.TabIndex = 8;
            // 
            // chargesPatronalesTextEdit
            // 
            chargesPatronalesTextEdit.Location = new System.Drawing.Point(642, 84);
            chargesPatronalesTextEdit.Name = "chargesPatronalesTextEdit";
            chargesPatronalesTextEdit.Properties.Appearance.BackColor = System.Drawing.Color.LightSteelBlue;
            chargesPatronalesTextEdit.Properties.Appearance.Options.UseBackColor = true;
            chargesPatronalesTextEdit.Size = new System.Drawing.Size(189, 40);
            chargesPatronalesTextEdit.StyleController = layoutControl4;
            chargesPatronalesTextEdit.TabIndex = 9;
            // 
            // coutGlobaleTextEdit
            // 
            coutGlobaleTextEdit.Location = new System.Drawing.Point(218, 146);
            coutGlobaleTextEdit.Name = "coutGlobaleTextEdit";
            coutGlobaleTextEdit.Properties.Appearance.BackColor = System.Drawing.Color.LightSteelBlue;
            coutGlobaleTextEdit.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Bold,
                System.Drawing.GraphicsUnit.Point);
            coutGlobaleTextEdit.Properties.Appearance.Options.UseBackColor = true;
            coutGlobaleTextEdit.Properties.Appearance.Options.UseFont = true;
            coutGlobaleTextEdit.Size = new System.Drawing.Size(214, 44);
            coutGlobaleTextEdit.StyleController = layoutControl4;
            coutGlobaleTextEdit.TabIndex = 10;
            // 
            // netAvantImpotTextEdit
            // 
            netAvantImpotTextEdit.Location = new System.Drawing.Point(218, 17);
            netAvantImpotTextEdit.Name = "netAvantImpotTextEdit";
            netAvantImpotTextEdit.Properties.Appearance.BackColor = System.Drawing.Color.LightSteelBlue;
            netAvantImpotTextEdit.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Bold,
                System.Drawing.GraphicsUnit.Point);
            netAvantImpotTextEdit.Properties.Appearance.Options.UseBackColor = true;
            netAvantImpotTextEdit.Properties.Appearance.Options.UseFont = true;
            netAvantImpotTextEdit.Size = new System.Drawing.Size(214, 44);
            netAvantImpotTextEdit.StyleController = layoutControl4;
            netAvantImpotTextEdit.TabIndex = 12;
            // 
            // brutBaseTextEdit
            // 
            brutBaseTextEdit.Location = new System.Drawing.Point(218, 209);
            brutBaseTextEdit.Name = "brutBaseTextEdit";
            brutBaseTextEdit.Properties.Appearance.BackColor = System.Drawing.Color.LightSteelBlue;
            brutBaseTextEdit.Properties.Appearance.Options.UseBackColor = true;
            brutBaseTextEdit.Size = new System.Drawing.Size(214, 40);
            brutBaseTextEdit.StyleController = layoutControl4;
            brutBaseTextEdit.TabIndex = 13;
            // 
            // brutHSTextEdit
            // 
            brutHSTextEdit.Location = new System.Drawing.Point(642, 209);
            brutHSTextEdit.Name = "brutHSTextEdit";
            brutHSTextEdit.Properties.Appearance.BackColor = System.Drawing.Color.LightSteelBlue;
            brutHSTextEdit.Properties.Appearance.Options.UseBackColor = true;
            brutHSTextEdit.Size = new System.Drawing.Size(189, 40);
            brutHSTextEdit.StyleController = layoutControl4;
            brutHSTextEdit.TabIndex = 14;
            // 
            // totalBrutTextEdit
            // 
            totalBrutTextEdit.Location = new System.Drawing.Point(218, 272);
            totalBrutTextEdit.Name = "totalBrutTextEdit";
            totalBrutTextEdit.Properties.Appearance.BackColor = System.Drawing.Color.LightSteelBlue;
            totalBrutTextEdit.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Bold,
                System.Drawing.GraphicsUnit.Point);
            totalBrutTextEdit.Properties.Appearance.Options.UseBackColor = true;
            totalBrutTextEdit.Properties.Appearance.Options.UseFont = true;
            totalBrutTextEdit.Size = new System.Drawing.Size(214, 44);
            totalBrutTextEdit.StyleController = layoutControl4;
            totalBrutTextEdit.TabIndex = 15;
            // 
            // netImposableTextEdit
            // 
            netImposableTextEdit.Location = new System.Drawing.Point(218, 342);
            netImposableTextEdit.Name = "netImposableTextEdit";
            netImposableTextEdit.Properties.Appearance.BackColor = System.Drawing.Color.LightSteelBlue;
            netImposableTextEdit.Properties.Appearance.Options.UseBackColor = true;
            netImposableTextEdit.Size = new System.Drawing.Size(214, 40);
            netImposableTextEdit.StyleController = layoutControl4;
            netImposableTextEdit.TabIndex = 16;
            // 
            // transportTextEdit
            // 
            transportTextEdit.Location = new System.Drawing.Point(218, 410);
            transportTextEdit.Name = "transportTextEdit";
            transportTextEdit.Properties.Appearance.BackColor = System.Drawing.Color.LightSteelBlue;
            transportTextEdit.Properties.Appearance.Options.UseBackColor = true;
            transportTextEdit.Size = new System.Drawing.Size(214, 40);
            transportTextEdit.StyleController = layoutControl4;
            transportTextEdit.TabIndex = 17;
            // 
            // repasTextEdit
            // 
            repasTextEdit.Location = new System.Drawing.Point(642, 410);
            repasTextEdit.Name = "repasTextEdit";
            repasTextEdit.Properties.Appearance.BackColor = System.Drawing.Color.LightSteelBlue;
            repasTextEdit.Properties.Appearance.Options.UseBackColor = true;
            repasTextEdit.Size = new System.Drawing.Size(189, 40);
            repasTextEdit.StyleController = layoutControl4;
            repasTextEdit.TabIndex = 18;
            // 
            // clearButton
            // 
            clearButton.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("clearButton.ImageOptions.SvgImage")));
            clearButton.ImageOptions.SvgImageSize = new System.Drawing.Size(24, 24);
            clearButton.Location = new System.Drawing.Point(659, 12);
            clearButton.Name = "clearButton";
            clearButton.Size = new System.Drawing.Size(172, 55);
            clearButton.StyleController = layoutControl4;
            clearButton.TabIndex = 19;
            clearButton.Text = "Rénitialiser";
            clearButton.Click += new System.EventHandler(this.clearButton_Click);
            // 
            // layoutControlItem24
            // 
            layoutControlItem24.Control = labelControl4;
            layoutControlItem24.Location = new System.Drawing.Point(346, 87);
            layoutControlItem24.MinSize = new System.Drawing.Size(126, 29);
            layoutControlItem24.Name = "layoutControlItem24";
            layoutControlItem24.Size = new System.Drawing.Size(346, 169);
            layoutControlItem24.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            layoutControlItem24.TextSize = new System.Drawing.Size(0, 0);
            layoutControlItem24.TextVisible = false;
            // 
            // layoutControlItem23
            // 
            layoutControlItem23.Control = labelControl3;
            layoutControlItem23.Location = new System.Drawing.Point(566, 58);
            layoutControlItem23.MinSize = new System.Drawing.Size(23, 29);
            layoutControlItem23.Name = "layoutControlItem23";
            layoutControlItem23.Size = new System.Drawing.Size(126, 29);
            layoutControlItem23.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            layoutControlItem23.TextSize = new System.Drawing.Size(0, 0);
            layoutControlItem23.TextVisible = false;
            // 
            // layoutControlItem22
            // 
            layoutControlItem22.Control = labelControl2;
            layoutControlItem22.Location = new System.Drawing.Point(566, 29);
            layoutControlItem22.Name = "layoutControlItem22";
            layoutControlItem22.Size = new System.Drawing.Size(126, 29);
            layoutControlItem22.TextSize = new System.Drawing.Size(0, 0);
            layoutControlItem22.TextVisible = false;
            // 
            // layoutControlItem21
            // 
            layoutControlItem21.Control = labelControl1;
            layoutControlItem21.Location = new System.Drawing.Point(566, 0);
            layoutControlItem21.MaxSize = new System.Drawing.Size(126, 29);
            layoutControlItem21.MinSize = new System.Drawing.Size(126, 29);
            layoutControlItem21.Name = "layoutControlItem21";
            layoutControlItem21.Size = new System.Drawing.Size(126, 29);
            layoutControlItem21.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            layoutControlItem21.TextSize = new System.Drawing.Size(0, 0);
            layoutControlItem21.TextVisible = false;
            // 
            // layoutControlGroup3
            // 
            layoutControlGroup3.EnableIndentsWithoutBorders = DevExpress.Utils.DefaultBoolean.True;
            layoutControlGroup3.GroupBordersVisible = false;
            layoutControlGroup3.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[]
            {
                layoutControlItem25, layoutControlItem18, layoutControlItem16, layoutControlItem33, layoutControlItem31,
                layoutControlItem34, layoutControlItem35, layoutControlItem17, layoutControlItem32, interessementLabel,
                emptySpaceItem9, layoutControlItem38, layoutControlItem15, emptySpaceItem11, chiffreAffaireNetLabel
            });
            layoutControlGroup3.Name = "Root";
            layoutControlGroup3.Size = new System.Drawing.Size(843, 472);
            layoutControlGroup3.TextVisible = false;
            // 
            // layoutControlItem25
            // 
            layoutControlItem25.ContentVertAlignment = DevExpress.Utils.VertAlignment.Center;
            layoutControlItem25.Control = chargesSocialesTextEdit;
            layoutControlItem25.Location = new System.Drawing.Point(0, 59);
            layoutControlItem25.MinSize = new System.Drawing.Size(301, 44);
            layoutControlItem25.Name = "layoutControlItem25";
            layoutControlItem25.Size = new System.Drawing.Size(424, 70);
            layoutControlItem25.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            layoutControlItem25.Text = "Charges sociales";
            layoutControlItem25.TextSize = new System.Drawing.Size(203, 25);
            // 
            // layoutControlItem18
            // 
            layoutControlItem18.AppearanceItemCaption.Font = new System.Drawing.Font("Tahoma", 7.875F, System.Drawing.FontStyle.Bold,
                System.Drawing.GraphicsUnit.Point);
            layoutControlItem18.AppearanceItemCaption.Options.UseFont = true;
            layoutControlItem18.ContentVertAlignment = DevExpress.Utils.VertAlignment.Center;
            layoutControlItem18.Control = coutGlobaleTextEdit;
            layoutControlItem18.Location = new System.Drawing.Point(0, 129);
            layoutControlItem18.MinSize = new System.Drawing.Size(320, 48);
            layoutControlItem18.Name = "layoutControlItem18";
            layoutControlItem18.Size = new System.Drawing.Size(424, 58);
            layoutControlItem18.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            layoutControlItem18.Text = "Cout globale";
            layoutControlItem18.TextSize = new System.Drawing.Size(203, 25);
            // 
            // layoutControlItem16
            // 
            layoutControlItem16.AppearanceItemCaption.Font = new System.Drawing.Font("Tahoma", 7.875F, System.Drawing.FontStyle.Bold,
                System.Drawing.GraphicsUnit.Point);
            layoutControlItem16.AppearanceItemCaption.Options.UseFont = true;
            layoutControlItem16.ContentVertAlignment = DevExpress.Utils.VertAlignment.Center;
            layoutControlItem16.Control = netAvantImpotTextEdit;
            layoutControlItem16.Location = new System.Drawing.Point(0, 0);
            layoutControlItem16.MinSize = new System.Drawing.Size(292, 44);
            layoutControlItem16.Name = "layoutControlItem16";
            layoutControlItem16.Size = new System.Drawing.Size(424, 59);
            layoutControlItem16.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            layoutControlItem16.Text = "Net avant impot";
            layoutControlItem16.TextSize = new System.Drawing.Size(203, 25);
            // 
            // layoutControlItem33
            // 
            layoutControlItem33.AppearanceItemCaption.Font = new System.Drawing.Font("Tahoma", 7.875F, System.Drawing.FontStyle.Bold,
                System.Drawing.GraphicsUnit.Point);
            layoutControlItem33.AppearanceItemCaption.Options.UseFont = true;
            layoutControlItem33.ContentVertAlignment = DevExpress.Utils.VertAlignment.Center;
            layoutControlItem33.Control = totalBrutTextEdit;
            layoutControlItem33.Location = new System.Drawing.Point(0, 252);
            layoutControlItem33.MinSize = new System.Drawing.Size(292, 44);
            layoutControlItem33.Name = "layoutControlItem33";
            layoutControlItem33.Size = new System.Drawing.Size(424, 64);
            layoutControlItem33.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            layoutControlItem33.Text = "Total brut";
            layoutControlItem33.TextSize = new System.Drawing.Size(203, 25);
            // 
            // layoutControlItem31
            // 
            layoutControlItem31.ContentVertAlignment = DevExpress.Utils.VertAlignment.Center;
            layoutControlItem31.Control = brutBaseTextEdit;
            layoutControlItem31.Location = new System.Drawing.Point(0, 187);
            layoutControlItem31.MinSize = new System.Drawing.Size(320, 44);
            layoutControlItem31.Name = "layoutControlItem31";
            layoutControlItem31.Size = new System.Drawing.Size(424, 65);
            layoutControlItem31.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            layoutControlItem31.Text = "Brut de base";
            layoutControlItem31.TextSize = new System.Drawing.Size(203, 25);
            // 
            // layoutControlItem34
            // 
            layoutControlItem34.ContentVertAlignment = DevExpress.Utils.VertAlignment.Center;
            layoutControlItem34.Control = netImposableTextEdit;
            layoutControlItem34.Location = new System.Drawing.Point(0, 316);
            layoutControlItem34.MinSize = new System.Drawing.Size(296, 44);
            layoutControlItem34.Name = "layoutControlItem34";
            layoutControlItem34.Size = new System.Drawing.Size(424, 72);
            layoutControlItem34.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            layoutControlItem34.Text = "Net Imposable";
            layoutControlItem34.TextSize = new System.Drawing.Size(203, 25);
            // 
            // layoutControlItem35
            // 
            layoutControlItem35.ContentVertAlignment = DevExpress.Utils.VertAlignment.Center;
            layoutControlItem35.Control = transportTextEdit;
            layoutControlItem35.Location = new System.Drawing.Point(0, 388);
            layoutControlItem35.MinSize = new System.Drawing.Size(296, 44);
            layoutControlItem35.Name = "layoutControlItem35";
            layoutControlItem35.Size = new System.Drawing.Size(424, 64);
            layoutControlItem35.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            layoutControlItem35.Text = "Frais Transport";
            layoutControlItem35.TextSize = new System.Drawing.Size(203, 25);
            // 
            // layoutControlItem17
            // 
            layoutControlItem17.ContentVertAlignment = DevExpress.Utils.VertAlignment.Center;
            layoutControlItem17.Control = chargesPatronalesTextEdit;
            layoutControlItem17.Location = new System.Drawing.Point(424, 59);
            layoutControlItem17.MinSize = new System.Drawing.Size(301, 44);
            layoutControlItem17.Name = "layoutControlItem17";
            layoutControlItem17.Size = new System.Drawing.Size(399, 70);
            layoutControlItem17.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            layoutControlItem17.Text = "Charges patronales";
            layoutControlItem17.TextSize = new System.Drawing.Size(203, 25);
            // 
            // layoutControlItem32
            // 
            layoutControlItem32.ContentVertAlignment = DevExpress.Utils.VertAlignment.Center;
            layoutControlItem32.Control = brutHSTextEdit;
            layoutControlItem32.CustomizationFormText = "Brut heures supp";
            layoutControlItem32.Location = new System.Drawing.Point(424, 187);
            layoutControlItem32.MinSize = new System.Drawing.Size(320, 44);
            layoutControlItem32.Name = "layoutControlItem32";
            layoutControlItem32.Size = new System.Drawing.Size(399, 65);
            layoutControlItem32.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            layoutControlItem32.Text = "Brut HS";
            layoutControlItem32.TextSize = new System.Drawing.Size(203, 25);
            // 
            // interessementLabel
            // 
            interessementLabel.AllowHotTrack = false;
            interessementLabel.AppearanceItemCaption.ForeColor = System.Drawing.Color.Purple;
            interessementLabel.AppearanceItemCaption.Options.UseForeColor = true;
            interessementLabel.Location = new System.Drawing.Point(424, 252);
            interessementLabel.Name = "interessementLabel";
            interessementLabel.Size = new System.Drawing.Size(399, 64);
            interessementLabel.TextSize = new System.Drawing.Size(203, 0);
            interessementLabel.TextVisible = true;
            // 
            // emptySpaceItem9
            // 
            emptySpaceItem9.AllowHotTrack = false;
            emptySpaceItem9.Location = new System.Drawing.Point(424, 316);
            emptySpaceItem9.MinSize = new System.Drawing.Size(104, 24);
            emptySpaceItem9.Name = "emptySpaceItem9";
            emptySpaceItem9.Size = new System.Drawing.Size(399, 72);
            emptySpaceItem9.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            emptySpaceItem9.TextSize = new System.Drawing.Size(0, 0);
            // 
            // layoutControlItem38
            // 
            layoutControlItem38.ContentVertAlignment = DevExpress.Utils.VertAlignment.Center;
            layoutControlItem38.Control = repasTextEdit;
            layoutControlItem38.Location = new System.Drawing.Point(424, 388);
            layoutControlItem38.MinSize = new System.Drawing.Size(296, 44);
            layoutControlItem38.Name = "layoutControlItem38";
            layoutControlItem38.Size = new System.Drawing.Size(399, 64);
            layoutControlItem38.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            layoutControlItem38.Text = "Frais Repas / TT";
            layoutControlItem38.TextSize = new System.Drawing.Size(203, 25);
            // 
            // layoutControlItem15
            // 
            layoutControlItem15.Control = clearButton;
            layoutControlItem15.Location = new System.Drawing.Point(647, 0);
            layoutControlItem15.MaxSize = new System.Drawing.Size(176, 0);
            layoutControlItem15.MinSize = new System.Drawing.Size(176, 48);
            layoutControlItem15.Name = "layoutControlItem15";
            layoutControlItem15.Size = new System.Drawing.Size(176, 59);
            layoutControlItem15.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            layoutControlItem15.TextSize = new System.Drawing.Size(0, 0);
            layoutControlItem15.TextVisible = false;
            // 
            // emptySpaceItem11
            // 
            emptySpaceItem11.AllowHotTrack = false;
            emptySpaceItem11.Location = new System.Drawing.Point(424, 0);
            emptySpaceItem11.MinSize = new System.Drawing.Size(104, 24);
            emptySpaceItem11.Name = "emptySpaceItem11";
            emptySpaceItem11.Size = new System.Drawing.Size(223, 59);
            emptySpaceItem11.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            emptySpaceItem11.TextSize = new System.Drawing.Size(0, 0);
            // 
            // chiffreAffaireNetLabel
            // 
            chiffreAffaireNetLabel.AllowHotTrack = false;
            chiffreAffaireNetLabel.AppearanceItemCaption.ForeColor = System.Drawing.Color.Purple;
            chiffreAffaireNetLabel.AppearanceItemCaption.Options.UseForeColor = true;
            chiffreAffaireNetLabel.Location = new System.Drawing.Point(424, 129);
            chiffreAffaireNetLabel.MinSize = new System.Drawing.Size(217, 29);
            chiffreAffaireNetLabel.Name = "chiffreAffaireNetLabel";
            chiffreAffaireNetLabel.Size = new System.Drawing.Size(399, 58);
            chiffreAffaireNetLabel.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            chiffreAffaireNetLabel.Text = "chiffreAffaireNetLabel";
            chiffreAffaireNetLabel.TextSize = new System.Drawing.Size(203, 25);
            // 
            // groupControl2
            // 
            groupControl2.CaptionImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("groupControl2.CaptionImageOptions.SvgImage")));
            groupControl2.CaptionImageOptions.SvgImageSize = new System.Drawing.Size(16, 16);
            groupControl2.Controls.Add(layoutControl3);
            groupControl2.Location = new System.Drawing.Point(1010, 12);
            groupControl2.Name = "groupControl2";
            groupControl2.Size = new System.Drawing.Size(973, 520);
            groupControl2.TabIndex = 13;
            groupControl2.Text = " Simulation Inputs";
            // 
            // layoutControl3
            // 
            layoutControl3.Controls.Add(hs50Text);
            layoutControl3.Controls.Add(hs25Text);
            layoutControl3.Controls.Add(joursText);
            layoutControl3.Controls.Add(tjmText);
            layoutControl3.Controls.Add(repasBrutCheckEdit);
            layoutControl3.Controls.Add(mutuelleCheckEdit);
            layoutControl3.Controls.Add(nbreKmTextEdit);
            layoutControl3.Controls.Add(puissanceCVComboBoxEdit);
            layoutControl3.Controls.Add(brutMinimumTextEdit);
            layoutControl3.Controls.Add(dateEffetDateEdit);
            layoutControl3.Controls.Add(navigoCheckEdit);
            layoutControl3.Controls.Add(dateMissionConfirmeCheckEdit);
            layoutControl3.Controls.Add(fraisGrandDeplacementTextEdit);
            layoutControl3.Controls.Add(fraisTeleTravailTextEdit);
            layoutControl3.Controls.Add(fraisFixe75CheckEdit);
            layoutControl3.Dock = System.Windows.Forms.DockStyle.Fill;
            layoutControl3.Location = new System.Drawing.Point(3, 45);
            layoutControl3.Name = "layoutControl3";
            layoutControl3.OptionsCustomizationForm.DesignTimeCustomizationFormPositionAndSize =
                new System.Drawing.Rectangle(1678, 228, 1300, 800);
            layoutControl3.Root = layoutControlGroup2;
            layoutControl3.Size = new System.Drawing.Size(967, 472);
            layoutControl3.TabIndex = 0;
            layoutControl3.Text = "layoutControl3";
            // 
            // hs50Text
            // 
            hs50Text.EditValue = "6";
            hs50Text.Location = new System.Drawing.Point(564, 76);
            hs50Text.Name = "hs50Text";
            hs50Text.Size = new System.Drawing.Size(391, 40);
            hs50Text.StyleController = layoutControl3;
            hs50Text.TabIndex = 8;
            // 
            // hs25Text
            // 
            hs25Text.EditValue = "32";
            hs25Text.Location = new System.Drawing.Point(185, 83);
            hs25Text.MinimumSize = new System.Drawing.Size(150, 0);
            hs25Text.Name = "hs25Text";
            hs25Text.Size = new System.Drawing.Size(202, 40);
            hs25Text.StyleController = layoutControl3;
            hs25Text.TabIndex = 7;
            // 
            // joursText
            // 
            joursText.EditValue = "19";
            joursText.Location = new System.Drawing.Point(564, 22);
            joursText.Name = "joursText";
            joursText.Size = new System.Drawing.Size(391, 40);
            joursText.StyleController = layoutControl3;
            joursText.TabIndex = 5;
            // 
            // tjmText
            // 
            tjmText.EditValue = "500";
            tjmText.Location = new System.Drawing.Point(185, 27);
            tjmText.Name = "tjmText";
            tjmText.Size = new System.Drawing.Size(202, 40);
            tjmText.StyleController = layoutControl3;
            tjmText.TabIndex = 4;
            // 
            // repasBrutCheckEdit
            // 
            repasBrutCheckEdit.EditValue = true;
            repasBrutCheckEdit.Location = new System.Drawing.Point(12, 237);
            repasBrutCheckEdit.Name = "repasBrutCheckEdit";
            repasBrutCheckEdit.Properties.Caption = "Repas dans le brut";
            repasBrutCheckEdit.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            repasBrutCheckEdit.Size = new System.Drawing.Size(369, 40);
            repasBrutCheckEdit.StyleController = layoutControl3;
            repasBrutCheckEdit.TabIndex = 9;
            // 
            // mutuelleCheckEdit
            // 
            mutuelleCheckEdit.EditValue = true;
            mutuelleCheckEdit.Location = new System.Drawing.Point(12, 282);
            mutuelleCheckEdit.Name = "mutuelleCheckEdit";
            mutuelleCheckEdit.Properties.Caption = "Mutuelle";
            mutuelleCheckEdit.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            mutuelleCheckEdit.Size = new System.Drawing.Size(369, 40);
            mutuelleCheckEdit.StyleController = layoutControl3;
            mutuelleCheckEdit.TabIndex = 10;
            // 
            // nbreKmTextEdit
            // 
            nbreKmTextEdit.Location = new System.Drawing.Point(511, 329);
            nbreKmTextEdit.MinimumSize = new System.Drawing.Size(120, 0);
            nbreKmTextEdit.Name = "nbreKmTextEdit";
            nbreKmTextEdit.Size = new System.Drawing.Size(167, 40);
            nbreKmTextEdit.StyleController = layoutControl3;
            nbreKmTextEdit.TabIndex = 11;
            // 
            // puissanceCVComboBoxEdit
            // 
            puissanceCVComboBoxEdit.Location = new System.Drawing.Point(778, 329);
            puissanceCVComboBoxEdit.Name = "puissanceCVComboBoxEdit";
            puissanceCVComboBoxEdit.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[]
            {
                new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)
            });
            puissanceCVComboBoxEdit.Properties.Items.AddRange(new object[] { "4", "5", "6", "7" });
            puissanceCVComboBoxEdit.Size = new System.Drawing.Size(177, 40);
            puissanceCVComboBoxEdit.StyleController = layoutControl3;
            puissanceCVComboBoxEdit.TabIndex = 12;
            // 
            // brutMinimumTextEdit
            // 
            brutMinimumTextEdit.EditValue = "2500";
            brutMinimumTextEdit.Location = new System.Drawing.Point(185, 134);
            brutMinimumTextEdit.Name = "brutMinimumTextEdit";
            brutMinimumTextEdit.Size = new System.Drawing.Size(202, 40);
            brutMinimumTextEdit.StyleController = layoutControl3;
            brutMinimumTextEdit.TabIndex = 13;
            // 
            // dateEffetDateEdit
            // 
            dateEffetDateEdit.EditValue = new System.DateTime(0L);
            dateEffetDateEdit.Location = new System.Drawing.Point(185, 185);
            dateEffetDateEdit.MinimumSize = new System.Drawing.Size(150, 0);
            dateEffetDateEdit.Name = "dateEffetDateEdit";
            dateEffetDateEdit.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[]
            {
                new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)
            });
            dateEffetDateEdit.Properties.CalendarTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[]
            {
                new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)
            });
            dateEffetDateEdit.Size = new System.Drawing.Size(202, 40);
            dateEffetDateEdit.StyleController = layoutControl3;
            dateEffetDateEdit.TabIndex = 14;
            // 
            // navigoCheckEdit
            // 
            navigoCheckEdit.EditValue = true;
            navigoCheckEdit.Location = new System.Drawing.Point(12, 329);
            navigoCheckEdit.Name = "navigoCheckEdit";
            navigoCheckEdit.Properties.Caption = "Navigo";
            navigoCheckEdit.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            navigoCheckEdit.Size = new System.Drawing.Size(369, 40);
            navigoCheckEdit.StyleController = layoutControl3;
            navigoCheckEdit.TabIndex = 15;
            navigoCheckEdit.CheckedChanged += new System.EventHandler(this.navigoCheckEdit_CheckedChanged);
            // 
            // dateMissionConfirmeCheckEdit
            // 
            dateMissionConfirmeCheckEdit.Location = new System.Drawing.Point(391, 185);
            dateMissionConfirmeCheckEdit.Name = "dateMissionConfirmeCheckEdit";
            dateMissionConfirmeCheckEdit.Properties.Appearance.ForeColor = System.Drawing.Color.FromArgb(192, 64, 0);
            dateMissionConfirmeCheckEdit.Properties.Appearance.Options.UseForeColor = true;
            dateMissionConfirmeCheckEdit.Properties.Caption = "Date de début confirmé";
            dateMissionConfirmeCheckEdit.Properties.GlyphAlignment = DevExpress.Utils.HorzAlignment.Far;
            dateMissionConfirmeCheckEdit.Size = new System.Drawing.Size(564, 40);
            dateMissionConfirmeCheckEdit.StyleController = layoutControl3;
            dateMissionConfirmeCheckEdit.TabIndex = 16;
            // 
            // fraisGrandDeplacementTextEdit
            // 
            fraisGrandDeplacementTextEdit.EditValue = "";
            fraisGrandDeplacementTextEdit.Location = new System.Drawing.Point(185, 420);
            fraisGrandDeplacementTextEdit.MaximumSize = new System.Drawing.Size(200, 0);
            fraisGrandDeplacementTextEdit.Name = "fraisGrandDeplacementTextEdit";
            fraisGrandDeplacementTextEdit.Size = new System.Drawing.Size(196, 40);
            fraisGrandDeplacementTextEdit.StyleController = layoutControl3;
            fraisGrandDeplacementTextEdit.TabIndex = 17;
            // 
            // layoutControlGroup2
            // 
            layoutControlGroup2.EnableIndentsWithoutBorders = DevExpress.Utils.DefaultBoolean.True;
            layoutControlGroup2.GroupBordersVisible = false;
            layoutControlGroup2.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[]
            {
                layoutControlItem1, layoutControlItem2, layoutControlItem13, layoutControlItem30, layoutControlItem26,
                layoutControlItem36, layoutControlItem20, layoutControlItem37, emptySpaceItem12, emptySpaceItem13,
                layoutControlItem45, layoutControlItem46, emptySpaceItem3, layoutControlItem12, emptySpaceItem17,
                layoutControlItem28, layoutControlItem29, layoutControlItem49, emptySpaceItem18, emptySpaceItem16,
                layoutControlItem50, emptySpaceItem8
            });
            layoutControlGroup2.Name = "Root";
            layoutControlGroup2.Size = new System.Drawing.Size(967, 472);
            layoutControlGroup2.TextVisible = false;
            // 
            // layoutControlItem1
            // 
            layoutControlItem1.ContentVertAlignment = DevExpress.Utils.VertAlignment.Center;
            layoutControlItem1.Control = tjmText;
            layoutControlItem1.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("layoutControlItem1.ImageOptions.SvgImage")));
            layoutControlItem1.ImageOptions.SvgImageSize = new System.Drawing.Size(24, 24);
            layoutControlItem1.Location = new System.Drawing.Point(0, 0);
            layoutControlItem1.MinSize = new System.Drawing.Size(295, 32);
            layoutControlItem1.Name = "layoutControlItem1";
            layoutControlItem1.Size = new System.Drawing.Size(379, 64);
            layoutControlItem1.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            layoutControlItem1.Spacing = new DevExpress.XtraLayout.Utils.Padding(0, 0, 10, 0);
            layoutControlItem1.Text = "TJM";
            layoutControlItem1.TextSize = new System.Drawing.Size(170, 48);
            // 
            // layoutControlItem12
            // 
            layoutControlItem12.ContentVertAlignment = DevExpress.Utils.VertAlignment.Center;
            layoutControlItem12.Control = joursText;
            layoutControlItem12.Location = new System.Drawing.Point(379, 0);
            layoutControlItem12.MinSize = new System.Drawing.Size(295, 64);
            layoutControlItem12.Name = "layoutControlItem12";
            layoutControlItem12.Size = new System.Drawing.Size(568, 64);
            layoutControlItem12.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            layoutControlItem12.Spacing = new DevExpress.XtraLayout.Utils.Padding(0, 0, 10, 10);
            layoutControlItem12.Text = "Nombre de jours";
            layoutControlItem12.TextSize = new System.Drawing.Size(170, 25);
            // 
            // layoutControlItem2
            // 
            layoutControlItem2.ContentVertAlignment = DevExpress.Utils.VertAlignment.Center;
            layoutControlItem2.Control = hs25Text;
            layoutControlItem2.Location = new System.Drawing.Point(0, 64);
            layoutControlItem2.MinSize = new System.Drawing.Size(277, 44);
            layoutControlItem2.Name = "layoutControlItem2";
            layoutControlItem2.Size = new System.Drawing.Size(379, 58);
            layoutControlItem2.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            layoutControlItem2.Text = "Heures Supp 25%";
            layoutControlItem2.TextSize = new System.Drawing.Size(170, 25);
            // 
            // layoutControlItem13
            // 
            layoutControlItem13.Control = hs50Text;
            layoutControlItem13.Location = new System.Drawing.Point(379, 64);
            layoutControlItem13.MinSize = new System.Drawing.Size(277, 44);
            layoutControlItem13.Name = "layoutControlItem13";
            layoutControlItem13.Size = new System.Drawing.Size(568, 58);
            layoutControlItem13.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            layoutControlItem13.Text = "Heures Supp 50%";
            layoutControlItem13.TextSize = new System.Drawing.Size(170, 25);
            // 
            // layoutControlItem30
            // 
            layoutControlItem30.ContentVertAlignment = DevExpress.Utils.VertAlignment.Center;
            layoutControlItem30.Control = brutMinimumTextEdit;
            layoutControlItem30.Location = new System.Drawing.Point(0, 122);
            layoutControlItem30.MinSize = new System.Drawing.Size(310, 44);
            layoutControlItem30.Name = "layoutControlItem30";
            layoutControlItem30.Size = new System.Drawing.Size(379, 44);
            layoutControlItem30.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            layoutControlItem30.Text = "Minimum Brut";
            layoutControlItem30.TextSize = new System.Drawing.Size(170, 25);
            // 
            // layoutControlItem26
            // 
            layoutControlItem26.ContentVertAlignment = DevExpress.Utils.VertAlignment.Center;
            layoutControlItem26.Control = mutuelleCheckEdit;
            layoutControlItem26.Location = new System.Drawing.Point(0, 270);
            layoutControlItem26.MinSize = new System.Drawing.Size(126, 44);
            layoutControlItem26.Name = "layoutControlItem26";
            layoutControlItem26.Size = new System.Drawing.Size(373, 45);
            layoutControlItem26.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            layoutControlItem26.TextSize = new System.Drawing.Size(0, 0);
            layoutControlItem26.TextVisible = false;
            // 
            // layoutControlItem36
            // 
            layoutControlItem36.ContentVertAlignment = DevExpress.Utils.VertAlignment.Center;
            layoutControlItem36.Control = dateEffetDateEdit;
            layoutControlItem36.Location = new System.Drawing.Point(0, 166);
            layoutControlItem36.MinSize = new System.Drawing.Size(327, 44);
            layoutControlItem36.Name = "layoutControlItem36";
            layoutControlItem36.Size = new System.Drawing.Size(379, 58);
            layoutControlItem36.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            layoutControlItem36.Text = "Date d'effet";
            layoutControlItem36.TextSize = new System.Drawing.Size(170, 25);
            // 
            // layoutControlItem20
            // 
            layoutControlItem20.ContentVertAlignment = DevExpress.Utils.VertAlignment.Center;
            layoutControlItem20.Control = repasBrutCheckEdit;
            layoutControlItem20.Location = new System.Drawing.Point(0, 224);
            layoutControlItem20.MinSize = new System.Drawing.Size(223, 44);
            layoutControlItem20.Name = "layoutControlItem20";
            layoutControlItem20.Size = new System.Drawing.Size(373, 46);
            layoutControlItem20.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            layoutControlItem20.TextLocation = DevExpress.Utils.Locations.Left;
            layoutControlItem20.TextSize = new System.Drawing.Size(0, 0);
            layoutControlItem20.TextVisible = false;
            // 
            // layoutControlItem37
            // 
            layoutControlItem37.ContentVertAlignment = DevExpress.Utils.VertAlignment.Center;
            layoutControlItem37.Control = navigoCheckEdit;
            layoutControlItem37.Location = new System.Drawing.Point(0, 315);
            layoutControlItem37.MinSize = new System.Drawing.Size(110, 44);
            layoutControlItem37.Name = "layoutControlItem37";
            layoutControlItem37.Size = new System.Drawing.Size(373, 49);
            layoutControlItem37.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            layoutControlItem37.TextSize = new System.Drawing.Size(0, 0);
            layoutControlItem37.TextVisible = false;
            // 
            // emptySpaceItem12
            // 
            emptySpaceItem12.AllowHotTrack = false;
            emptySpaceItem12.Location = new System.Drawing.Point(373, 224);
            emptySpaceItem12.MinSize = new System.Drawing.Size(104, 24);
            emptySpaceItem12.Name = "emptySpaceItem12";
            emptySpaceItem12.Size = new System.Drawing.Size(287, 46);
            emptySpaceItem12.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            emptySpaceItem12.TextSize = new System.Drawing.Size(0, 0);
            // 
            // emptySpaceItem13
            // 
            emptySpaceItem13.AllowHotTrack = false;
            emptySpaceItem13.Location = new System.Drawing.Point(373, 364);
            emptySpaceItem13.MinSize = new System.Drawing.Size(104, 24);
            emptySpaceItem13.Name = "emptySpaceItem13";
            emptySpaceItem13.Size = new System.Drawing.Size(297, 44);
            emptySpaceItem13.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            emptySpaceItem13.TextSize = new System.Drawing.Size(0, 0);
            // 
            // layoutControlItem28
            // 
            layoutControlItem28.ContentVertAlignment = DevExpress.Utils.VertAlignment.Center;
            layoutControlItem28.Control = nbreKmTextEdit;
            layoutControlItem28.Location = new System.Drawing.Point(373, 315);
            layoutControlItem28.MinSize = new System.Drawing.Size(297, 44);
            layoutControlItem28.Name = "layoutControlItem28";
            layoutControlItem28.Size = new System.Drawing.Size(297, 49);
            layoutControlItem28.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            layoutControlItem28.Text = "Distance A/R";
            layoutControlItem28.TextAlignMode = DevExpress.XtraLayout.TextAlignModeItem.CustomSize;
            layoutControlItem28.TextLocation = DevExpress.Utils.Locations.Left;
            layoutControlItem28.TextSize = new System.Drawing.Size(121, 25);
            layoutControlItem28.TextToControlDistance = 5;
            // 
            // layoutControlItem29
            // 
            layoutControlItem29.ContentVertAlignment = DevExpress.Utils.VertAlignment.Center;
            layoutControlItem29.Control = puissanceCVComboBoxEdit;
            layoutControlItem29.Location = new System.Drawing.Point(670, 315);
            layoutControlItem29.MinSize = new System.Drawing.Size(277, 44);
            layoutControlItem29.Name = "layoutControlItem29";
            layoutControlItem29.Size = new System.Drawing.Size(277, 49);
            layoutControlItem29.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            layoutControlItem29.Text = "Puissance";
            layoutControlItem29.TextAlignMode = DevExpress.XtraLayout.TextAlignModeItem.CustomSize;
            layoutControlItem29.TextLocation = DevExpress.Utils.Locations.Left;
            layoutControlItem29.TextSize = new System.Drawing.Size(91, 25);
            layoutControlItem29.TextToControlDistance = 5;
            // 
            // layoutControlItem45
            // 
            layoutControlItem45.ContentVertAlignment = DevExpress.Utils.VertAlignment.Center;
            layoutControlItem45.Control = dateMissionConfirmeCheckEdit;
            layoutControlItem45.Location = new System.Drawing.Point(379, 166);
            layoutControlItem45.MinSize = new System.Drawing.Size(270, 44);
            layoutControlItem45.Name = "layoutControlItem45";
            layoutControlItem45.Size = new System.Drawing.Size(568, 58);
            layoutControlItem45.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            layoutControlItem45.TextSize = new System.Drawing.Size(0, 0);
            layoutControlItem45.TextVisible = false;
            // 
            // layoutControlItem46
            // 
            layoutControlItem46.ContentVertAlignment = DevExpress.Utils.VertAlignment.Center;
            layoutControlItem46.Control = fraisGrandDeplacementTextEdit;
            layoutControlItem46.Location = new System.Drawing.Point(0, 408);
            layoutControlItem46.Name = "layoutControlItem46";
            layoutControlItem46.Size = new System.Drawing.Size(373, 44);
            layoutControlItem46.Text = "Frais Repas / GD";
            layoutControlItem46.TextSize = new System.Drawing.Size(170, 25);
            // 
            // groupControl1
            // 
            groupControl1.CaptionImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("groupControl1.CaptionImageOptions.SvgImage")));
            groupControl1.CaptionImageOptions.SvgImageSize = new System.Drawing.Size(16, 16);
            groupControl1.Controls.Add(layoutControl2);
            groupControl1.Location = new System.Drawing.Point(12, 12);
            groupControl1.Name = "groupControl1";
            groupControl1.Size = new System.Drawing.Size(936, 520);
            groupControl1.TabIndex = 12;
            groupControl1.Text = "Consultant";
            // 
            // layoutControl2
            // 
            layoutControl2.Controls.Add(provenanceText);
            layoutControl2.Controls.Add(telText);
            layoutControl2.Controls.Add(emailText);
            layoutControl2.Controls.Add(nomText);
            layoutControl2.Controls.Add(prenomText);
            layoutControl2.Controls.Add(notesMemoEdit);
            layoutControl2.Controls.Add(banqueComboBoxEdit);
            layoutControl2.Controls.Add(copieContratServiceCheckEdit);
            layoutControl2.Controls.Add(comboBoxEdit1);
            layoutControl2.Dock = System.Windows.Forms.DockStyle.Fill;
            layoutControl2.Location = new System.Drawing.Point(3, 45);
            layoutControl2.Name = "layoutControl2";
            layoutControl2.Root = layoutControlGroup1;
            layoutControl2.Size = new System.Drawing.Size(930, 472);
            layoutControl2.TabIndex = 0;
            layoutControl2.Text = "layoutControl2";
            // 
            // provenanceText
            // 
            provenanceText.EditValue = "";
            provenanceText.Location = new System.Drawing.Point(651, 86);
            provenanceText.Name = "provenanceText";
            provenanceText.Size = new System.Drawing.Size(267, 40);
            provenanceText.StyleController = layoutControl2;
            provenanceText.TabIndex = 8;
            // 
            // telText
            // 
            telText.EditValue = "";
            telText.Location = new System.Drawing.Point(123, 150);
            telText.Name = "telText";
            telText.Size = new System.Drawing.Size(413, 40);
            telText.StyleController = layoutControl2;
            telText.TabIndex = 7;
            // 
            // emailText
            // 
            emailText.EditValue = "";
            emailText.Location = new System.Drawing.Point(123, 86);
            emailText.Name = "emailText";
            emailText.Size = new System.Drawing.Size(413, 40);
            emailText.StyleController = layoutControl2;
            emailText.TabIndex = 6;
            // 
            // nomText
            // 
            nomText.EditValue = "";
            nomText.Location = new System.Drawing.Point(651, 22);
            nomText.Name = "nomText";
            nomText.Size = new System.Drawing.Size(267, 40);
            nomText.StyleController = layoutControl2;
            nomText.TabIndex = 5;
            // 
            // prenomText
            // 
            prenomText.EditValue = "";
            prenomText.Location = new System.Drawing.Point(123, 22);
            prenomText.Name = "prenomText";
            prenomText.Size = new System.Drawing.Size(413, 40);
            prenomText.StyleController = layoutControl2;
            prenomText.TabIndex = 4;
            // 
            // notesMemoEdit
            // 
            notesMemoEdit.Location = new System.Drawing.Point(123, 258);
            notesMemoEdit.Name = "notesMemoEdit";
            notesMemoEdit.Size = new System.Drawing.Size(795, 202);
            notesMemoEdit.StyleController = layoutControl2;
            notesMemoEdit.TabIndex = 9;
            // 
            // banqueComboBoxEdit
            // 
            banqueComboBoxEdit.EditValue = "LCL";
            banqueComboBoxEdit.Location = new System.Drawing.Point(651, 150);
            banqueComboBoxEdit.Name = "banqueComboBoxEdit";
            banqueComboBoxEdit.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] { new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo) });
            banqueComboBoxEdit.Properties.Items.AddRange(new object[] { "LCL", "QUONTO" });
            banqueComboBoxEdit.Size = new System.Drawing.Size(267, 40);
            banqueComboBoxEdit.StyleController = layoutControl2;
            banqueComboBoxEdit.TabIndex = 10;
            // 
            // copieContratServiceCheckEdit
            // 
            copieContratServiceCheckEdit.EditValue = true;
            copieContratServiceCheckEdit.Location = new System.Drawing.Point(12, 209);
            copieContratServiceCheckEdit.Name = "copieContratServiceCheckEdit";
            copieContratServiceCheckEdit.Properties.Appearance.ForeColor = System.Drawing.Color.FromArgb(192, 64, 0);
            copieContratServiceCheckEdit.Properties.Appearance.Options.UseForeColor = true;
            copieContratServiceCheckEdit.Properties.Caption = "Consultant en copie du mail de contrat de service";
            copieContratServiceCheckEdit.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            copieContratServiceCheckEdit.Size = new System.Drawing.Size(524, 40);
            copieContratServiceCheckEdit.StyleController = layoutControl2;
            copieContratServiceCheckEdit.TabIndex = 11;
            // 
            // comboBoxEdit1
            // 
            comboBoxEdit1.EditValue = "Suivi";
            comboBoxEdit1.Location = new System.Drawing.Point(651, 214);
            comboBoxEdit1.Name = "comboBoxEdit1";
            comboBoxEdit1.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] { new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo) });
            comboBoxEdit1.Properties.Items.AddRange(new object[] { "Suivi", "Forfait", "Fiche" });
            comboBoxEdit1.Size = new System.Drawing.Size(267, 40);
            comboBoxEdit1.StyleController = layoutControl2;
            comboBoxEdit1.TabIndex = 13;
            // 
            // layoutControlGroup1
            // 
            layoutControlGroup1.EnableIndentsWithoutBorders = DevExpress.Utils.DefaultBoolean.True;
            layoutControlGroup1.GroupBordersVisible = false;
            layoutControlGroup1.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] { layoutControlItem10, layoutControlItem5, layoutControlItem11, layoutControlItem27, layoutControlItem41, layoutControlItem7, layoutControlItem6, layoutControlItem42, emptySpaceItem15, layoutControlItem44 });
            layoutControlGroup1.Name = "layoutControlGroup1";
            layoutControlGroup1.Size = new System.Drawing.Size(930, 472);
            layoutControlGroup1.TextVisible = false;
            // 
            // layoutControlItem10
            // 
            layoutControlItem10.Control = prenomText;
            layoutControlItem10.Location = new System.Drawing.Point(0, 0);
            layoutControlItem10.MinSize = new System.Drawing.Size(215, 64);
            layoutControlItem10.Name = "layoutControlItem10";
            layoutControlItem10.Size = new System.Drawing.Size(528, 64);
            layoutControlItem10.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            layoutControlItem10.Spacing = new DevExpress.XtraLayout.Utils.Padding(0, 0, 10, 10);
            layoutControlItem10.Text = "Prénom";
            layoutControlItem10.TextSize = new System.Drawing.Size(108, 25);
            // 
            // layoutControlItem5
            // 
            layoutControlItem5.Control = emailText;
            layoutControlItem5.Location = new System.Drawing.Point(0, 64);
            layoutControlItem5.Name = "layoutControlItem5";
            layoutControlItem5.Size = new System.Drawing.Size(528, 64);
            layoutControlItem5.Spacing = new DevExpress.XtraLayout.Utils.Padding(0, 0, 10, 10);
            layoutControlItem5.Text = "Email";
            layoutControlItem5.TextSize = new System.Drawing.Size(108, 25);
            // 
            // layoutControlItem11
            // 
            layoutControlItem11.Control = nomText;
            layoutControlItem11.Location = new System.Drawing.Point(528, 0);
            layoutControlItem11.MinSize = new System.Drawing.Size(215, 64);
            layoutControlItem11.Name = "layoutControlItem11";
            layoutControlItem11.Size = new System.Drawing.Size(382, 64);
            layoutControlItem11.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            layoutControlItem11.Spacing = new DevExpress.XtraLayout.Utils.Padding(0, 0, 10, 10);
            layoutControlItem11.Text = "Nom";
            layoutControlItem11.TextSize = new System.Drawing.Size(108, 25);
            // 
            // layoutControlItem27
            // 
            layoutControlItem27.Control = notesMemoEdit;
            layoutControlItem27.Location = new System.Drawing.Point(0, 246);
            layoutControlItem27.MinSize = new System.Drawing.Size(135, 40);
            layoutControlItem27.Name = "layoutControlItem27";
            layoutControlItem27.Size = new System.Drawing.Size(910, 206);
            layoutControlItem27.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            layoutControlItem27.Text = "Notes";
            layoutControlItem27.TextSize = new System.Drawing.Size(108, 25);
            // 
            // layoutControlItem41
            // 
            layoutControlItem41.ContentVertAlignment = DevExpress.Utils.VertAlignment.Center;
            layoutControlItem41.Control = banqueComboBoxEdit;
            layoutControlItem41.Location = new System.Drawing.Point(528, 128);
            layoutControlItem41.Name = "layoutControlItem41";
            layoutControlItem41.Size = new System.Drawing.Size(382, 64);
            layoutControlItem41.Text = "Banque";
            layoutControlItem41.TextSize = new System.Drawing.Size(108, 25);
            // 
            // layoutControlItem7
            // 
            layoutControlItem7.Control = provenanceText;
            layoutControlItem7.Location = new System.Drawing.Point(528, 64);
            layoutControlItem7.Name = "layoutControlItem7";
            layoutControlItem7.Size = new System.Drawing.Size(382, 64);
            layoutControlItem7.Spacing = new DevExpress.XtraLayout.Utils.Padding(0, 0, 10, 10);
            layoutControlItem7.Text = "Provenance";
            layoutControlItem7.TextSize = new System.Drawing.Size(108, 25);
            // 
            // layoutControlItem6
            // 
            layoutControlItem6.Control = telText;
            layoutControlItem6.Location = new System.Drawing.Point(0, 128);
            layoutControlItem6.Name = "layoutControlItem6";
            layoutControlItem6.Size = new System.Drawing.Size(528, 64);
            layoutControlItem6.Spacing = new DevExpress.XtraLayout.Utils.Padding(0, 0, 10, 10);
            layoutControlItem6.Text = "Tél";
            layoutControlItem6.TextSize = new System.Drawing.Size(108, 25);
            // 
            // layoutControlItem42
            // 
            layoutControlItem42.ContentVertAlignment = DevExpress.Utils.VertAlignment.Center;
            layoutControlItem42.Control = copieContratServiceCheckEdit;
            layoutControlItem42.Location = new System.Drawing.Point(0, 192);
            layoutControlItem42.Name = "layoutControlItem42";
            layoutControlItem42.Size = new System.Drawing.Size(528, 54);
            layoutControlItem42.TextSize = new System.Drawing.Size(0, 0);
            layoutControlItem42.TextVisible = false;
            // 
            // emptySpaceItem15
            // 
            emptySpaceItem15.AllowHotTrack = false;
            emptySpaceItem15.Location = new System.Drawing.Point(528, 192);
            emptySpaceItem15.Name = "emptySpaceItem15";
            emptySpaceItem15.Size = new System.Drawing.Size(382, 10);
            emptySpaceItem15.TextSize = new System.Drawing.Size(0, 0);
            // 
            // layoutControlItem44
            // 
            layoutControlItem44.ContentVertAlignment = DevExpress.Utils.VertAlignment.Center;
            layoutControlItem44.Control = comboBoxEdit1;
            layoutControlItem44.Location = new System.Drawing.Point(528, 202);
            layoutControlItem44.MinSize = new System.Drawing.Size(296, 44);
            layoutControlItem44.Name = "layoutControlItem44";
            layoutControlItem44.Size = new System.Drawing.Size(382, 44);
            layoutControlItem44.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            layoutControlItem44.Text = "Suivi";
            layoutControlItem44.TextSize = new System.Drawing.Size(108, 25);
            // 
            // envoyerButton
            // 
            envoyerButton.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("envoyerButton.ImageOptions.SvgImage")));
            envoyerButton.ImageOptions.SvgImageSize = new System.Drawing.Size(16, 16);
            envoyerButton.Location = new System.Drawing.Point(1980, 536);
            envoyerButton.Name = "envoyerButton";
            envoyerButton.Size = new System.Drawing.Size(206, 56);
            envoyerButton.StyleController = layoutControl1;
            envoyerButton.TabIndex = 19;
            envoyerButton.Text = "Envoyer";
            envoyerButton.Click += new System.EventHandler(this.envoyerButton_Click);
            // 
            // initierButton
            // 
            initierButton.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("initierButton.ImageOptions.SvgImage")));
            initierButton.ImageOptions.SvgImageSize = new System.Drawing.Size(16, 16);
            initierButton.Location = new System.Drawing.Point(2224, 536);
            initierButton.Name = "initierButton";
            initierButton.Size = new System.Drawing.Size(227, 56);
            initierButton.StyleController = layoutControl1;
            initierButton.TabIndex = 20;
            initierButton.Text = "Initier";
            initierButton.Click += new System.EventHandler(this.initierButton_Click);
            // 
            // traiterButton
            // 
            traiterButton.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("traiterButton.ImageOptions.SvgImage")));
            traiterButton.ImageOptions.SvgImageSize = new System.Drawing.Size(16, 16);
            traiterButton.Location = new System.Drawing.Point(2485, 536);
            traiterButton.Name = "traiterButton";
            traiterButton.Size = new System.Drawing.Size(201, 56);
            traiterButton.StyleController = layoutControl1;
            traiterButton.TabIndex = 21;
            traiterButton.Text = "Traité";
            traiterButton.Click += new System.EventHandler(this.traiterButton_Click);
            // 
            // genererButton
            // 
            genererButton.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("genererButton.ImageOptions.SvgImage")));
            genererButton.ImageOptions.SvgImageSize = new System.Drawing.Size(16, 16);
            genererButton.Location = new System.Drawing.Point(2736, 536);
            genererButton.Name = "genererButton";
            genererButton.Size = new System.Drawing.Size(204, 56);
            genererButton.StyleController = layoutControl1;
            genererButton.TabIndex = 22;
            genererButton.Text = "Générer Excel";
            genererButton.Click += new System.EventHandler(this.genererButton_Click);
            // 
            // testCheckEdit
            // 
            testCheckEdit.Location = new System.Drawing.Point(1278, 544);
            testCheckEdit.Name = "testCheckEdit";
            testCheckEdit.Properties.Appearance.ForeColor = System.Drawing.Color.FromArgb(192, 0, 0);
            testCheckEdit.Properties.Appearance.Options.UseForeColor = true;
            testCheckEdit.Properties.Caption = "Mode Test";
            testCheckEdit.Size = new System.Drawing.Size(203, 40);
            testCheckEdit.StyleController = layoutControl1;
            testCheckEdit.TabIndex = 23;
            // 
            // saveCandidatButton
            // 
            saveCandidatButton.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("saveCandidatButton.ImageOptions.SvgImage")));
            saveCandidatButton.ImageOptions.SvgImageSize = new System.Drawing.Size(16, 16);
            saveCandidatButton.Location = new System.Drawing.Point(1485, 536);
            saveCandidatButton.Name = "saveCandidatButton";
            saveCandidatButton.Size = new System.Drawing.Size(210, 56);
            saveCandidatButton.StyleController = layoutControl1;
            saveCandidatButton.TabIndex = 24;
            saveCandidatButton.Text = "Save Candidat";
            saveCandidatButton.Click += new System.EventHandler(this.saveCandidatButton_Click);
            // 
            // Root
            // 
            Root.EnableIndentsWithoutBorders = DevExpress.Utils.DefaultBoolean.True;
            Root.GroupBordersVisible = false;
            Root.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[]
            {
                layoutControlItem9, layoutControlItem4, emptySpaceItem4, layoutControlItem8, emptySpaceItem7,
                layoutControlItem3, emptySpaceItem6, layoutControlItem14, layoutControlItem19, emptySpaceItem1,
                layoutControlItem39, emptySpaceItem5, layoutControlItem40, emptySpaceItem10, layoutControlItem43,
                emptySpaceItem14, layoutControlItem48, layoutControlItem47, emptySpaceItem2
            });
            Root.Name = "Root";
            Root.Size = new System.Drawing.Size(2952, 1427);
            Root.TextVisible = false;
            // 
            // layoutControlItem9
            // 
            layoutControlItem9.Control = groupControl1;
            layoutControlItem9.Location = new System.Drawing.Point(0, 0);
            layoutControlItem9.Name = "layoutControlItem9";
            layoutControlItem9.Size = new System.Drawing.Size(940, 524);
            layoutControlItem9.TextSize = new System.Drawing.Size(0, 0);
            layoutControlItem9.TextVisible = false;
            // 
            // layoutControlItem4
            // 
            layoutControlItem4.Control = gridControl1;
            layoutControlItem4.Location = new System.Drawing.Point(0, 584);
            layoutControlItem4.MinSize = new System.Drawing.Size(104, 24);
            layoutControlItem4.Name = "layoutControlItem4";
            layoutControlItem4.Size = new System.Drawing.Size(2932, 823);
            layoutControlItem4.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            layoutControlItem4.TextSize = new System.Drawing.Size(0, 0);
            layoutControlItem4.TextVisible = false;
            // 
            // emptySpaceItem4
            // 
            emptySpaceItem4.AllowHotTrack = false;
            emptySpaceItem4.Location = new System.Drawing.Point(0, 524);
            emptySpaceItem4.Name = "emptySpaceItem4";
            emptySpaceItem4.Size = new System.Drawing.Size(1266, 60);
            emptySpaceItem4.TextSize = new System.Drawing.Size(0, 0);
            // 
            // layoutControlItem8
            // 
            layoutControlItem8.Control = groupControl2;
            layoutControlItem8.Location = new System.Drawing.Point(998, 0);
            layoutControlItem8.MaxSize = new System.Drawing.Size(977, 0);
            layoutControlItem8.MinSize = new System.Drawing.Size(977, 476);
            layoutControlItem8.Name = "layoutControlItem8";
            layoutControlItem8.Size = new System.Drawing.Size(977, 524);
            layoutControlItem8.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            layoutControlItem8.TextSize = new System.Drawing.Size(0, 0);
            layoutControlItem8.TextVisible = false;
            // 
            // emptySpaceItem7
            // 
            emptySpaceItem7.AllowHotTrack = false;
            emptySpaceItem7.Location = new System.Drawing.Point(940, 0);
            emptySpaceItem7.Name = "emptySpaceItem7";
            emptySpaceItem7.Size = new System.Drawing.Size(58, 524);
            emptySpaceItem7.TextSize = new System.Drawing.Size(0, 0);
            // 
            // layoutControlItem3
            // 
            layoutControlItem3.Control = groupControl4;
            layoutControlItem3.Location = new System.Drawing.Point(2079, 0);
            layoutControlItem3.Name = "layoutControlItem3";
            layoutControlItem3.Size = new System.Drawing.Size(853, 524);
            layoutControlItem3.TextSize = new System.Drawing.Size(0, 0);
            layoutControlItem3.TextVisible = false;
            // 
            // emptySpaceItem6
            // 
            emptySpaceItem6.AllowHotTrack = false;
            emptySpaceItem6.Location = new System.Drawing.Point(1975, 0);
            emptySpaceItem6.MaxSize = new System.Drawing.Size(0, 524);
            emptySpaceItem6.MinSize = new System.Drawing.Size(104, 524);
            emptySpaceItem6.Name = "emptySpaceItem6";
            emptySpaceItem6.Size = new System.Drawing.Size(104, 524);
            emptySpaceItem6.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            emptySpaceItem6.TextSize = new System.Drawing.Size(0, 0);
            // 
            // layoutControlItem14
            // 
            layoutControlItem14.Control = calculerButton;
            layoutControlItem14.Location = new System.Drawing.Point(1731, 524);
            layoutControlItem14.MaxSize = new System.Drawing.Size(207, 60);
            layoutControlItem14.MinSize = new System.Drawing.Size(207, 60);
            layoutControlItem14.Name = "layoutControlItem14";
            layoutControlItem14.Size = new System.Drawing.Size(207, 60);
            layoutControlItem14.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            layoutControlItem14.TextSize = new System.Drawing.Size(0, 0);
            layoutControlItem14.TextVisible = false;
            // 
            // layoutControlItem19
            // 
            layoutControlItem19.Control = envoyerButton;
            layoutControlItem19.Location = new System.Drawing.Point(1968, 524);
            layoutControlItem19.MaxSize = new System.Drawing.Size(210, 0);
            layoutControlItem19.MinSize = new System.Drawing.Size(210, 48);
            layoutControlItem19.Name = "layoutControlItem19";
            layoutControlItem19.Size = new System.Drawing.Size(210, 60);
            layoutControlItem19.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            layoutControlItem19.TextSize = new System.Drawing.Size(0, 0);
            layoutControlItem19.TextVisible = false;
            // 
            // emptySpaceItem1
            // 
            emptySpaceItem1.AllowHotTrack = false;
            emptySpaceItem1.Location = new System.Drawing.Point(1938, 524);
            emptySpaceItem1.MaxSize = new System.Drawing.Size(30, 0);
            emptySpaceItem1.MinSize = new System.Drawing.Size(30, 10);
            emptySpaceItem1.Name = "emptySpaceItem1";
            emptySpaceItem1.Size = new System.Drawing.Size(30, 60);
            emptySpaceItem1.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            emptySpaceItem1.TextSize = new System.Drawing.Size(0, 0);
            // 
            // layoutControlItem39
            // 
            layoutControlItem39.Control = initierButton;
            layoutControlItem39.Location = new System.Drawing.Point(2212, 524);
            layoutControlItem39.MaxSize = new System.Drawing.Size(231, 0);
            layoutControlItem39.MinSize = new System.Drawing.Size(231, 48);
            layoutControlItem39.Name = "layoutControlItem39";
            layoutControlItem39.Size = new System.Drawing.Size(231, 60);
            layoutControlItem39.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            layoutControlItem39.TextSize = new System.Drawing.Size(0, 0);
            layoutControlItem39.TextVisible = false;
            // 
            // emptySpaceItem5
            // 
            emptySpaceItem5.AllowHotTrack = false;
            emptySpaceItem5.Location = new System.Drawing.Point(2178, 524);
            emptySpaceItem5.MaxSize = new System.Drawing.Size(34, 0);
            emptySpaceItem5.MinSize = new System.Drawing.Size(34, 10);
            emptySpaceItem5.Name = "emptySpaceItem5";
            emptySpaceItem5.Size = new System.Drawing.Size(34, 60);
            emptySpaceItem5.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            emptySpaceItem5.TextSize = new System.Drawing.Size(0, 0);
            // 
            // layoutControlItem40
            // 
            layoutControlItem40.Control = traiterButton;
            layoutControlItem40.Location = new System.Drawing.Point(2473, 524);
            layoutControlItem40.MaxSize = new System.Drawing.Size(205, 0);
            layoutControlItem40.MinSize = new System.Drawing.Size(205, 48);
            layoutControlItem40.Name = "layoutControlItem40";
            layoutControlItem40.Size = new System.Drawing.Size(205, 60);
            layoutControlItem40.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            layoutControlItem40.TextSize = new System.Drawing.Size(0, 0);
            layoutControlItem40.TextVisible = false;
            // 
            // emptySpaceItem10
            // 
            emptySpaceItem10.AllowHotTrack = false;
            emptySpaceItem10.Location = new System.Drawing.Point(2443, 524);
            emptySpaceItem10.MaxSize = new System.Drawing.Size(30, 0);
            emptySpaceItem10.MinSize = new System.Drawing.Size(30, 10);
            emptySpaceItem10.Name = "emptySpaceItem10";
            emptySpaceItem10.Size = new System.Drawing.Size(30, 60);
            emptySpaceItem10.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            emptySpaceItem10.TextSize = new System.Drawing.Size(0, 0);
            // 
            // layoutControlItem43
            // 
            layoutControlItem43.Control = genererButton;
            layoutControlItem43.Location = new System.Drawing.Point(2724, 524);
            layoutControlItem43.MaxSize = new System.Drawing.Size(208, 0);
            layoutControlItem43.MinSize = new System.Drawing.Size(208, 48);
            layoutControlItem43.Name = "layoutControlItem43";
            layoutControlItem43.Size = new System.Drawing.Size(208, 60);
            layoutControlItem43.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            layoutControlItem43.TextSize = new System.Drawing.Size(0, 0);
            layoutControlItem43.TextVisible = false;
            // 
            // emptySpaceItem14
            // 
            emptySpaceItem14.AllowHotTrack = false;
            emptySpaceItem14.Location = new System.Drawing.Point(2678, 524);
            emptySpaceItem14.MaxSize = new System.Drawing.Size(46, 0);
            emptySpaceItem14.MinSize = new System.Drawing.Size(46, 10);
            emptySpaceItem14.Name = "emptySpaceItem14";
            emptySpaceItem14.Size = new System.Drawing.Size(46, 60);
            emptySpaceItem14.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            emptySpaceItem14.TextSize = new System.Drawing.Size(0, 0);
            // 
            // layoutControlItem48
            // 
            layoutControlItem48.Control = saveCandidatButton;
            layoutControlItem48.Location = new System.Drawing.Point(1473, 524);
            layoutControlItem48.MaxSize = new System.Drawing.Size(214, 0);
            layoutControlItem48.MinSize = new System.Drawing.Size(214, 48);
            layoutControlItem48.Name = "layoutControlItem48";
            layoutControlItem48.Size = new System.Drawing.Size(214, 60);
            layoutControlItem48.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            layoutControlItem48.TextSize = new System.Drawing.Size(0, 0);
            layoutControlItem48.TextVisible = false;
            // 
            // layoutControlItem47
            // 
            layoutControlItem47.ContentVertAlignment = DevExpress.Utils.VertAlignment.Center;
            layoutControlItem47.Control = testCheckEdit;
            layoutControlItem47.Location = new System.Drawing.Point(1266, 524);
            layoutControlItem47.MaxSize = new System.Drawing.Size(207, 60);
            layoutControlItem47.MinSize = new System.Drawing.Size(207, 60);
            layoutControlItem47.Name = "layoutControlItem47";
            layoutControlItem47.Size = new System.Drawing.Size(207, 60);
            layoutControlItem47.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            layoutControlItem47.TextSize = new System.Drawing.Size(0, 0);
            layoutControlItem47.TextVisible = false;
            // 
            // emptySpaceItem2
            // 
            emptySpaceItem2.AllowHotTrack = false;
            emptySpaceItem2.Location = new System.Drawing.Point(1687, 524);
            emptySpaceItem2.MaxSize = new System.Drawing.Size(44, 0);
            emptySpaceItem2.MinSize = new System.Drawing.Size(44, 10);
            emptySpaceItem2.Name = "emptySpaceItem2";
            emptySpaceItem2.Size = new System.Drawing.Size(44, 60);
            emptySpaceItem2.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            emptySpaceItem2.TextSize = new System.Drawing.Size(0, 0);
            // 
            // svgImageCollection1
            // 
            svgImageCollection1.Add("thankyounote", "image://svgimages/outlook inspired/thankyounote.svg");
            svgImageCollection1.Add("delete", "image://svgimages/scheduling/delete.svg");
            svgImageCollection1.Add("gridresetcolumnwidths", "image://svgimages/dashboards/gridresetcolumnwidths.svg");
            // 
            // fraisTeleTravailTextEdit
            // 
            fraisTeleTravailTextEdit.Location = new System.Drawing.Point(185, 376);
            fraisTeleTravailTextEdit.Name = "fraisTeleTravailTextEdit";
            fraisTeleTravailTextEdit.Size = new System.Drawing.Size(196, 40);
            fraisTeleTravailTextEdit.StyleController = layoutControl3;
            fraisTeleTravailTextEdit.TabIndex = 18;
            // 
            // layoutControlItem49
            // 
            layoutControlItem49.ContentVertAlignment = DevExpress.Utils.VertAlignment.Center;
            layoutControlItem49.Control = fraisTeleTravailTextEdit;
            layoutControlItem49.Location = new System.Drawing.Point(0, 364);
            layoutControlItem49.Name = "layoutControlItem49";
            layoutControlItem49.Size = new System.Drawing.Size(373, 44);
            layoutControlItem49.Text = "Frais TT";
            layoutControlItem49.TextSize = new System.Drawing.Size(170, 25);
            // 
            // emptySpaceItem3
            // 
            emptySpaceItem3.AllowHotTrack = false;
            emptySpaceItem3.Location = new System.Drawing.Point(670, 408);
            emptySpaceItem3.Name = "emptySpaceItem3";
            emptySpaceItem3.Size = new System.Drawing.Size(277, 44);
            emptySpaceItem3.TextSize = new System.Drawing.Size(0, 0);
            // 
            // emptySpaceItem8
            // 
            emptySpaceItem8.AllowHotTrack = false;
            emptySpaceItem8.Location = new System.Drawing.Point(660, 224);
            emptySpaceItem8.Name = "emptySpaceItem8";
            emptySpaceItem8.Size = new System.Drawing.Size(287, 46);
            emptySpaceItem8.TextSize = new System.Drawing.Size(0, 0);
            // 
            // emptySpaceItem16
            // 
            emptySpaceItem16.AllowHotTrack = false;
            emptySpaceItem16.Location = new System.Drawing.Point(670, 364);
            emptySpaceItem16.Name = "emptySpaceItem16";
            emptySpaceItem16.Size = new System.Drawing.Size(277, 44);
            emptySpaceItem16.TextSize = new System.Drawing.Size(0, 0);
            // 
            // emptySpaceItem17
            // 
            emptySpaceItem17.AllowHotTrack = false;
            emptySpaceItem17.Location = new System.Drawing.Point(373, 270);
            emptySpaceItem17.MinSize = new System.Drawing.Size(104, 24);
            emptySpaceItem17.Name = "emptySpaceItem17";
            emptySpaceItem17.Size = new System.Drawing.Size(574, 45);
            emptySpaceItem17.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            emptySpaceItem17.TextSize = new System.Drawing.Size(0, 0);
            // 
            // emptySpaceItem18
            // 
            emptySpaceItem18.AllowHotTrack = false;
            emptySpaceItem18.Location = new System.Drawing.Point(373, 408);
            emptySpaceItem18.MinSize = new System.Drawing.Size(104, 24);
            emptySpaceItem18.Name = "emptySpaceItem18";
            emptySpaceItem18.Size = new System.Drawing.Size(297, 44);
            emptySpaceItem18.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            emptySpaceItem18.TextSize = new System.Drawing.Size(0, 0);
            // 
            // fraisFixe75CheckEdit
            // 
            fraisFixe75CheckEdit.EditValue = true;
            fraisFixe75CheckEdit.Location = new System.Drawing.Point(391, 134);
            fraisFixe75CheckEdit.Name = "fraisFixe75CheckEdit";
            fraisFixe75CheckEdit.Properties.Caption = "Frais Fixe 75 Euro";
            fraisFixe75CheckEdit.Size = new System.Drawing.Size(564, 40);
            fraisFixe75CheckEdit.StyleController = layoutControl3;
            fraisFixe75CheckEdit.TabIndex = 19;
            // 
            // layoutControlItem50
            // 
            layoutControlItem50.Control = fraisFixe75CheckEdit;
            layoutControlItem50.Location = new System.Drawing.Point(379, 122);
            layoutControlItem50.Name = "layoutControlItem50";
            layoutControlItem50.Size = new System.Drawing.Size(568, 44);
            layoutControlItem50.TextSize = new System.Drawing.Size(0, 0);
            layoutControlItem50.TextVisible = false;
            // 
            // SimulateurForm
            // 
            AutoScaleDimensions = new System.Drawing.SizeF(12F, 25F);
            AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            ClientSize = new System.Drawing.Size(2952, 1427);
            Controls.Add(layoutControl1);
            IconOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("SimulateurForm.IconOptions.SvgImage")));
            Name = "SimulateurForm";
            StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            Text = "Simulateur de salaire 2.0";
            WindowState = System.Windows.Forms.FormWindowState.Maximized;
            FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.SimulateurForm_FormClosing);
            Load += new System.EventHandler(this.SimulateurForm_Load);
            ((System.ComponentModel.ISupportInitialize)(layoutControl1)).EndInit();
            layoutControl1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(gridControl1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(gridView1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(etatsRepositoryItemComboBox)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(groupControl4)).EndInit();
            groupControl4.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(layoutControl4)).EndInit();
            layoutControl4.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(chargesSocialesTextEdit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(chargesPatronalesTextEdit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(coutGlobaleTextEdit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(netAvantImpotTextEdit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(brutBaseTextEdit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(brutHSTextEdit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(totalBrutTextEdit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(netImposableTextEdit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(transportTextEdit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(repasTextEdit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(layoutControlItem24)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(layoutControlItem23)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(layoutControlItem22)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(layoutControlItem21)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(layoutControlGroup3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(layoutControlItem25)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(layoutControlItem18)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(layoutControlItem16)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(layoutControlItem33)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(layoutControlItem31)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(layoutControlItem34)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(layoutControlItem35)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(layoutControlItem17)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(layoutControlItem32)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(interessementLabel)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(emptySpaceItem9)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(layoutControlItem38)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(layoutControlItem15)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(emptySpaceItem11)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(chiffreAffaireNetLabel)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(groupControl2)).EndInit();
            groupControl2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(layoutControl3)).EndInit();
            layoutControl3.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(hs50Text.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(hs25Text.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(joursText.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(tjmText.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(repasBrutCheckEdit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(mutuelleCheckEdit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(nbreKmTextEdit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(puissanceCVComboBoxEdit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(brutMinimumTextEdit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(dateEffetDateEdit.Properties.CalendarTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(dateEffetDateEdit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(navigoCheckEdit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(dateMissionConfirmeCheckEdit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(fraisGrandDeplacementTextEdit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(layoutControlGroup2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(layoutControlItem1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(layoutControlItem12)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(layoutControlItem2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(layoutControlItem13)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(layoutControlItem30)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(layoutControlItem26)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(layoutControlItem36)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(layoutControlItem20)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(layoutControlItem37)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(emptySpaceItem12)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(emptySpaceItem13)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(layoutControlItem28)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(layoutControlItem29)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(layoutControlItem45)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(layoutControlItem46)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(groupControl1)).EndInit();
            groupControl1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(layoutControl2)).EndInit();
            layoutControl2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(provenanceText.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(telText.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(emailText.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(nomText.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(prenomText.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(notesMemoEdit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(banqueComboBoxEdit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(copieContratServiceCheckEdit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(comboBoxEdit1.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(layoutControlGroup1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(layoutControlItem10)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(layoutControlItem5)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(layoutControlItem11)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(layoutControlItem27)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(layoutControlItem41)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(layoutControlItem7)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(layoutControlItem6)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(layoutControlItem42)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(emptySpaceItem15)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(layoutControlItem44)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(testCheckEdit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(Root)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(layoutControlItem9)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(layoutControlItem4)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(emptySpaceItem4)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(layoutControlItem8)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(emptySpaceItem7)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(layoutControlItem3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(emptySpaceItem6)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(layoutControlItem14)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(layoutControlItem19)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(emptySpaceItem1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(layoutControlItem39)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(emptySpaceItem5)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(layoutControlItem40)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(emptySpaceItem10)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(layoutControlItem43)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(emptySpaceItem14)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(layoutControlItem48)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(layoutControlItem47)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(emptySpaceItem2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(svgImageCollection1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(fraisTeleTravailTextEdit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(layoutControlItem49)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(emptySpaceItem3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(emptySpaceItem8)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(emptySpaceItem16)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(emptySpaceItem17)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(emptySpaceItem18)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(fraisFixe75CheckEdit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(layoutControlItem50)).EndInit();
            ResumeLayout(false);
        }

        #endregion
    }
}
