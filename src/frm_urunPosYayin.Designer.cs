namespace melraNex
{
    partial class frm_urunPosYayin
    {
        /// <summary>
        /// Gerekli tasarımcı değişkeni.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Kullanılan tüm kaynakları temizleyin.
        /// </summary>
        /// <param name="disposing">yönetilen kaynaklar dispose edilmeliyse doğru; aksi halde yanlış.</param>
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
        /// Tasarımcı desteği için gerekli metot - bu metodun 
        /// içeriğini kod düzenleyici ile değiştirmeyin.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.barManager1 = new DevExpress.XtraBars.BarManager(this.components);
            this.bar2 = new DevExpress.XtraBars.Bar();
            this.btn_onizleYazdir = new DevExpress.XtraBars.BarButtonItem();
            this.btn_yenile = new DevExpress.XtraBars.BarButtonItem();
            this.bar3 = new DevExpress.XtraBars.Bar();
            this.lbl_version = new DevExpress.XtraBars.BarEditItem();
            this.repositoryItemHypertextLabel1 = new DevExpress.XtraEditors.Repository.RepositoryItemHypertextLabel();
            this.barDockControlTop = new DevExpress.XtraBars.BarDockControl();
            this.barDockControlBottom = new DevExpress.XtraBars.BarDockControl();
            this.barDockControlLeft = new DevExpress.XtraBars.BarDockControl();
            this.barDockControlRight = new DevExpress.XtraBars.BarDockControl();
            this.btn_gorunumKaydet = new DevExpress.XtraBars.BarButtonItem();
            this.btn_varsayilanGorunum = new DevExpress.XtraBars.BarButtonItem();
            this.btn_satirSil = new DevExpress.XtraBars.BarButtonItem();
            this.layoutControl1 = new DevExpress.XtraLayout.LayoutControl();
            this.marque_durum = new DevExpress.XtraEditors.MarqueeProgressBarControl();
            this.grd_rapor = new DevExpress.XtraGrid.GridControl();
            this.tbkctstreamLineurunPosYayinBindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.ds_urunPosYayin = new melraNex.ds_urunPosYayin();
            this.gw_rapor = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.colId = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colSıra = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colTarih = new DevExpress.XtraGrid.Columns.GridColumn();
            this.repTarih = new DevExpress.XtraEditors.Repository.RepositoryItemDateEdit();
            this.colSaat = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colPozisyon = new DevExpress.XtraGrid.Columns.GridColumn();
            this.repCmb_Pozisyon = new DevExpress.XtraEditors.Repository.RepositoryItemComboBox();
            this.colÜrünKodu = new DevExpress.XtraGrid.Columns.GridColumn();
            this.repSrcLkp_urunKodu = new DevExpress.XtraEditors.Repository.RepositoryItemSearchLookUpEdit();
            this.tburunKoduRenkBindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.ds_urunKoduRenk = new melraNex.ds_urunKoduRenk();
            this.repositoryItemSearchLookUpEdit1View = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.colurunKodu = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colrenkAciklama = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colRenkKodu = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colRenkAçıklama = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colKayıtTarihi = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colGüncellemeTarihi = new DevExpress.XtraGrid.Columns.GridColumn();
            this.repSaat = new DevExpress.XtraEditors.Repository.RepositoryItemTimeEdit();
            this.Root = new DevExpress.XtraLayout.LayoutControlGroup();
            this.layoutControlItem1 = new DevExpress.XtraLayout.LayoutControlItem();
            this.lytCntrl_marque_durum = new DevExpress.XtraLayout.LayoutControlItem();
            this.popupMenu_gwRapor = new DevExpress.XtraBars.PopupMenu(this.components);
            this.tbkct_streamLine_urunPosYayinTableAdapter = new melraNex.ds_urunPosYayinTableAdapters.tbkct_streamLine_urunPosYayinTableAdapter();
            this.tburunKoduRenkTableAdapter = new melraNex.ds_urunKoduRenkTableAdapters.tburunKoduRenkTableAdapter();
            this.btn_exceldenVeriAl = new DevExpress.XtraBars.BarButtonItem();
            ((System.ComponentModel.ISupportInitialize)(this.barManager1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemHypertextLabel1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControl1)).BeginInit();
            this.layoutControl1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.marque_durum.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.grd_rapor)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.tbkctstreamLineurunPosYayinBindingSource)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ds_urunPosYayin)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gw_rapor)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repTarih.CalendarTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repTarih)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repCmb_Pozisyon)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repSrcLkp_urunKodu)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.tburunKoduRenkBindingSource)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ds_urunKoduRenk)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemSearchLookUpEdit1View)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repSaat)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.Root)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lytCntrl_marque_durum)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.popupMenu_gwRapor)).BeginInit();
            this.SuspendLayout();
            // 
            // barManager1
            // 
            this.barManager1.Bars.AddRange(new DevExpress.XtraBars.Bar[] {
            this.bar2,
            this.bar3});
            this.barManager1.DockControls.Add(this.barDockControlTop);
            this.barManager1.DockControls.Add(this.barDockControlBottom);
            this.barManager1.DockControls.Add(this.barDockControlLeft);
            this.barManager1.DockControls.Add(this.barDockControlRight);
            this.barManager1.Form = this;
            this.barManager1.Items.AddRange(new DevExpress.XtraBars.BarItem[] {
            this.btn_onizleYazdir,
            this.btn_yenile,
            this.btn_gorunumKaydet,
            this.btn_varsayilanGorunum,
            this.btn_satirSil,
            this.lbl_version,
            this.btn_exceldenVeriAl});
            this.barManager1.MainMenu = this.bar2;
            this.barManager1.MaxItemId = 8;
            this.barManager1.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] {
            this.repositoryItemHypertextLabel1});
            this.barManager1.StatusBar = this.bar3;
            // 
            // bar2
            // 
            this.bar2.BarName = "Main menu";
            this.bar2.DockCol = 0;
            this.bar2.DockRow = 0;
            this.bar2.DockStyle = DevExpress.XtraBars.BarDockStyle.Top;
            this.bar2.LinksPersistInfo.AddRange(new DevExpress.XtraBars.LinkPersistInfo[] {
            new DevExpress.XtraBars.LinkPersistInfo(this.btn_onizleYazdir),
            new DevExpress.XtraBars.LinkPersistInfo(this.btn_yenile),
            new DevExpress.XtraBars.LinkPersistInfo(this.btn_exceldenVeriAl)});
            this.bar2.OptionsBar.DrawBorder = false;
            this.bar2.OptionsBar.DrawDragBorder = false;
            this.bar2.OptionsBar.MultiLine = true;
            this.bar2.OptionsBar.UseWholeRow = true;
            this.bar2.Text = "Main menu";
            // 
            // btn_onizleYazdir
            // 
            this.btn_onizleYazdir.Caption = "Önizle ve Yazdır";
            this.btn_onizleYazdir.Id = 0;
            this.btn_onizleYazdir.ImageOptions.Image = global::melraNex.Properties.Resources.defaultprinter_32x32;
            this.btn_onizleYazdir.ImageOptions.LargeImage = global::melraNex.Properties.Resources.defaultprinter_32x32;
            this.btn_onizleYazdir.Name = "btn_onizleYazdir";
            this.btn_onizleYazdir.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btn_onizleYazdir_ItemClick);
            // 
            // btn_yenile
            // 
            this.btn_yenile.Caption = "Yenile";
            this.btn_yenile.Id = 1;
            this.btn_yenile.ImageOptions.Image = global::melraNex.Properties.Resources.recurrence_32x32;
            this.btn_yenile.ImageOptions.LargeImage = global::melraNex.Properties.Resources.recurrence_32x32;
            this.btn_yenile.Name = "btn_yenile";
            this.btn_yenile.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btn_yenile_ItemClick);
            // 
            // bar3
            // 
            this.bar3.BarName = "Status bar";
            this.bar3.CanDockStyle = DevExpress.XtraBars.BarCanDockStyle.Bottom;
            this.bar3.DockCol = 0;
            this.bar3.DockRow = 0;
            this.bar3.DockStyle = DevExpress.XtraBars.BarDockStyle.Bottom;
            this.bar3.LinksPersistInfo.AddRange(new DevExpress.XtraBars.LinkPersistInfo[] {
            new DevExpress.XtraBars.LinkPersistInfo(DevExpress.XtraBars.BarLinkUserDefines.PaintStyle, this.lbl_version, "", false, true, true, 165)});
            this.bar3.OptionsBar.AllowQuickCustomization = false;
            this.bar3.OptionsBar.DrawDragBorder = false;
            this.bar3.OptionsBar.UseWholeRow = true;
            this.bar3.Text = "Status bar";
            // 
            // lbl_version
            // 
            this.lbl_version.Caption = "barEditItem1";
            this.lbl_version.Edit = this.repositoryItemHypertextLabel1;
            this.lbl_version.EditValue = "";
            this.lbl_version.Id = 6;
            this.lbl_version.Name = "lbl_version";
            // 
            // repositoryItemHypertextLabel1
            // 
            this.repositoryItemHypertextLabel1.Name = "repositoryItemHypertextLabel1";
            // 
            // barDockControlTop
            // 
            this.barDockControlTop.CausesValidation = false;
            this.barDockControlTop.Dock = System.Windows.Forms.DockStyle.Top;
            this.barDockControlTop.Location = new System.Drawing.Point(0, 0);
            this.barDockControlTop.Manager = this.barManager1;
            this.barDockControlTop.Size = new System.Drawing.Size(1081, 40);
            // 
            // barDockControlBottom
            // 
            this.barDockControlBottom.CausesValidation = false;
            this.barDockControlBottom.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.barDockControlBottom.Location = new System.Drawing.Point(0, 627);
            this.barDockControlBottom.Manager = this.barManager1;
            this.barDockControlBottom.Size = new System.Drawing.Size(1081, 22);
            // 
            // barDockControlLeft
            // 
            this.barDockControlLeft.CausesValidation = false;
            this.barDockControlLeft.Dock = System.Windows.Forms.DockStyle.Left;
            this.barDockControlLeft.Location = new System.Drawing.Point(0, 40);
            this.barDockControlLeft.Manager = this.barManager1;
            this.barDockControlLeft.Size = new System.Drawing.Size(0, 587);
            // 
            // barDockControlRight
            // 
            this.barDockControlRight.CausesValidation = false;
            this.barDockControlRight.Dock = System.Windows.Forms.DockStyle.Right;
            this.barDockControlRight.Location = new System.Drawing.Point(1081, 40);
            this.barDockControlRight.Manager = this.barManager1;
            this.barDockControlRight.Size = new System.Drawing.Size(0, 587);
            // 
            // btn_gorunumKaydet
            // 
            this.btn_gorunumKaydet.Caption = "Görünüm Kaydet";
            this.btn_gorunumKaydet.Id = 2;
            this.btn_gorunumKaydet.ImageOptions.Image = global::melraNex.Properties.Resources.save_16x16;
            this.btn_gorunumKaydet.ImageOptions.LargeImage = global::melraNex.Properties.Resources.save_32x32;
            this.btn_gorunumKaydet.Name = "btn_gorunumKaydet";
            this.btn_gorunumKaydet.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btn_gorunumKaydet_ItemClick);
            // 
            // btn_varsayilanGorunum
            // 
            this.btn_varsayilanGorunum.Caption = "Varsayılan Görünüm";
            this.btn_varsayilanGorunum.Id = 3;
            this.btn_varsayilanGorunum.ImageOptions.Image = global::melraNex.Properties.Resources.resetmodeldifferences_16x16;
            this.btn_varsayilanGorunum.ImageOptions.LargeImage = global::melraNex.Properties.Resources.resetmodeldifferences_32x32;
            this.btn_varsayilanGorunum.Name = "btn_varsayilanGorunum";
            // 
            // btn_satirSil
            // 
            this.btn_satirSil.Caption = "Satır Sil";
            this.btn_satirSil.Id = 4;
            this.btn_satirSil.ImageOptions.Image = global::melraNex.Properties.Resources.deletedatasource2_16x16;
            this.btn_satirSil.ImageOptions.LargeImage = global::melraNex.Properties.Resources.deletedatasource2_32x32;
            this.btn_satirSil.Name = "btn_satirSil";
            this.btn_satirSil.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btn_satirSil_ItemClick);
            // 
            // layoutControl1
            // 
            this.layoutControl1.Controls.Add(this.marque_durum);
            this.layoutControl1.Controls.Add(this.grd_rapor);
            this.layoutControl1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.layoutControl1.Location = new System.Drawing.Point(0, 40);
            this.layoutControl1.Name = "layoutControl1";
            this.layoutControl1.Root = this.Root;
            this.layoutControl1.Size = new System.Drawing.Size(1081, 587);
            this.layoutControl1.TabIndex = 4;
            this.layoutControl1.Text = "layoutControl1";
            // 
            // marque_durum
            // 
            this.marque_durum.EditValue = "Rapor Güncelleniyor...";
            this.marque_durum.Location = new System.Drawing.Point(12, 561);
            this.marque_durum.MenuManager = this.barManager1;
            this.marque_durum.Name = "marque_durum";
            this.marque_durum.Properties.ShowTitle = true;
            this.marque_durum.Size = new System.Drawing.Size(1057, 14);
            this.marque_durum.StyleController = this.layoutControl1;
            this.marque_durum.TabIndex = 5;
            // 
            // grd_rapor
            // 
            this.grd_rapor.DataSource = this.tbkctstreamLineurunPosYayinBindingSource;
            this.grd_rapor.Location = new System.Drawing.Point(12, 12);
            this.grd_rapor.MainView = this.gw_rapor;
            this.grd_rapor.MenuManager = this.barManager1;
            this.grd_rapor.Name = "grd_rapor";
            this.grd_rapor.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] {
            this.repSaat,
            this.repTarih,
            this.repSrcLkp_urunKodu,
            this.repCmb_Pozisyon});
            this.grd_rapor.Size = new System.Drawing.Size(1057, 545);
            this.grd_rapor.TabIndex = 4;
            this.grd_rapor.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gw_rapor});
            // 
            // tbkctstreamLineurunPosYayinBindingSource
            // 
            this.tbkctstreamLineurunPosYayinBindingSource.DataMember = "tbkct_streamLine_urunPosYayin";
            this.tbkctstreamLineurunPosYayinBindingSource.DataSource = this.ds_urunPosYayin;
            // 
            // ds_urunPosYayin
            // 
            this.ds_urunPosYayin.DataSetName = "ds_urunPosYayin";
            this.ds_urunPosYayin.SchemaSerializationMode = System.Data.SchemaSerializationMode.IncludeSchema;
            // 
            // gw_rapor
            // 
            this.gw_rapor.Appearance.HeaderPanel.Options.UseTextOptions = true;
            this.gw_rapor.Appearance.HeaderPanel.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.gw_rapor.Appearance.HeaderPanel.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            this.gw_rapor.ColumnPanelRowHeight = 40;
            this.gw_rapor.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.colId,
            this.colSıra,
            this.colTarih,
            this.colSaat,
            this.colPozisyon,
            this.colÜrünKodu,
            this.colRenkKodu,
            this.colRenkAçıklama,
            this.colKayıtTarihi,
            this.colGüncellemeTarihi});
            this.gw_rapor.GridControl = this.grd_rapor;
            this.gw_rapor.Name = "gw_rapor";
            this.gw_rapor.OptionsMenu.ShowConditionalFormattingItem = true;
            this.gw_rapor.OptionsSelection.EnableAppearanceHotTrackedRow = DevExpress.Utils.DefaultBoolean.True;
            this.gw_rapor.OptionsView.ColumnAutoWidth = false;
            this.gw_rapor.OptionsView.NewItemRowPosition = DevExpress.XtraGrid.Views.Grid.NewItemRowPosition.Top;
            this.gw_rapor.OptionsView.ShowAutoFilterRow = true;
            this.gw_rapor.OptionsView.ShowFooter = true;
            this.gw_rapor.OptionsView.ShowGroupPanel = false;
            this.gw_rapor.SortInfo.AddRange(new DevExpress.XtraGrid.Columns.GridColumnSortInfo[] {
            new DevExpress.XtraGrid.Columns.GridColumnSortInfo(this.colTarih, DevExpress.Data.ColumnSortOrder.Descending),
            new DevExpress.XtraGrid.Columns.GridColumnSortInfo(this.colSaat, DevExpress.Data.ColumnSortOrder.Ascending),
            new DevExpress.XtraGrid.Columns.GridColumnSortInfo(this.colSıra, DevExpress.Data.ColumnSortOrder.Ascending)});
            this.gw_rapor.RowClick += new DevExpress.XtraGrid.Views.Grid.RowClickEventHandler(this.gw_rapor_RowClick);
            this.gw_rapor.InitNewRow += new DevExpress.XtraGrid.Views.Grid.InitNewRowEventHandler(this.gw_rapor_InitNewRow);
            this.gw_rapor.FocusedRowChanged += new DevExpress.XtraGrid.Views.Base.FocusedRowChangedEventHandler(this.gw_rapor_FocusedRowChanged);
            // 
            // colId
            // 
            this.colId.AppearanceCell.BackColor = System.Drawing.Color.WhiteSmoke;
            this.colId.AppearanceCell.Options.UseBackColor = true;
            this.colId.FieldName = "Id";
            this.colId.Name = "colId";
            this.colId.OptionsColumn.AllowEdit = false;
            this.colId.OptionsColumn.AllowFocus = false;
            // 
            // colSıra
            // 
            this.colSıra.AppearanceCell.BackColor = System.Drawing.Color.WhiteSmoke;
            this.colSıra.AppearanceCell.Options.UseBackColor = true;
            this.colSıra.FieldName = "Sıra";
            this.colSıra.Name = "colSıra";
            this.colSıra.OptionsColumn.AllowEdit = false;
            this.colSıra.OptionsColumn.AllowFocus = false;
            this.colSıra.Width = 56;
            // 
            // colTarih
            // 
            this.colTarih.ColumnEdit = this.repTarih;
            this.colTarih.FieldName = "Tarih";
            this.colTarih.Name = "colTarih";
            this.colTarih.Visible = true;
            this.colTarih.VisibleIndex = 0;
            // 
            // repTarih
            // 
            this.repTarih.AutoHeight = false;
            this.repTarih.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.repTarih.CalendarTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.repTarih.Name = "repTarih";
            // 
            // colSaat
            // 
            this.colSaat.FieldName = "Saat";
            this.colSaat.Name = "colSaat";
            this.colSaat.UnboundDataType = typeof(System.TimeSpan);
            this.colSaat.Visible = true;
            this.colSaat.VisibleIndex = 1;
            // 
            // colPozisyon
            // 
            this.colPozisyon.ColumnEdit = this.repCmb_Pozisyon;
            this.colPozisyon.FieldName = "Pozisyon";
            this.colPozisyon.Name = "colPozisyon";
            this.colPozisyon.Visible = true;
            this.colPozisyon.VisibleIndex = 2;
            this.colPozisyon.Width = 67;
            // 
            // repCmb_Pozisyon
            // 
            this.repCmb_Pozisyon.AutoHeight = false;
            this.repCmb_Pozisyon.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.repCmb_Pozisyon.Items.AddRange(new object[] {
            "ÖN",
            "1.ARKA",
            "2.ARKA",
            "3.ARKA",
            "4.ARKA",
            "5.ARKA",
            "6.ARKA",
            "7.ARKA",
            "8.ARKA",
            "9.ARKA"});
            this.repCmb_Pozisyon.Name = "repCmb_Pozisyon";
            // 
            // colÜrünKodu
            // 
            this.colÜrünKodu.ColumnEdit = this.repSrcLkp_urunKodu;
            this.colÜrünKodu.FieldName = "Ürün Kodu";
            this.colÜrünKodu.Name = "colÜrünKodu";
            this.colÜrünKodu.Visible = true;
            this.colÜrünKodu.VisibleIndex = 3;
            this.colÜrünKodu.Width = 105;
            // 
            // repSrcLkp_urunKodu
            // 
            this.repSrcLkp_urunKodu.AutoHeight = false;
            this.repSrcLkp_urunKodu.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.repSrcLkp_urunKodu.DataSource = this.tburunKoduRenkBindingSource;
            this.repSrcLkp_urunKodu.DisplayMember = "urunKodu";
            this.repSrcLkp_urunKodu.Name = "repSrcLkp_urunKodu";
            this.repSrcLkp_urunKodu.PopupView = this.repositoryItemSearchLookUpEdit1View;
            this.repSrcLkp_urunKodu.ValueMember = "urunKodu";
            this.repSrcLkp_urunKodu.EditValueChanged += new System.EventHandler(this.repSrcLkp_urunKodu_EditValueChanged);
            // 
            // tburunKoduRenkBindingSource
            // 
            this.tburunKoduRenkBindingSource.DataMember = "tburunKoduRenk";
            this.tburunKoduRenkBindingSource.DataSource = this.ds_urunKoduRenk;
            // 
            // ds_urunKoduRenk
            // 
            this.ds_urunKoduRenk.DataSetName = "ds_urunKoduRenk";
            this.ds_urunKoduRenk.SchemaSerializationMode = System.Data.SchemaSerializationMode.IncludeSchema;
            // 
            // repositoryItemSearchLookUpEdit1View
            // 
            this.repositoryItemSearchLookUpEdit1View.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.colurunKodu,
            this.colrenkAciklama});
            this.repositoryItemSearchLookUpEdit1View.FocusRectStyle = DevExpress.XtraGrid.Views.Grid.DrawFocusRectStyle.RowFocus;
            this.repositoryItemSearchLookUpEdit1View.Name = "repositoryItemSearchLookUpEdit1View";
            this.repositoryItemSearchLookUpEdit1View.OptionsSelection.EnableAppearanceFocusedCell = false;
            this.repositoryItemSearchLookUpEdit1View.OptionsView.ShowGroupPanel = false;
            // 
            // colurunKodu
            // 
            this.colurunKodu.FieldName = "urunKodu";
            this.colurunKodu.Name = "colurunKodu";
            this.colurunKodu.Visible = true;
            this.colurunKodu.VisibleIndex = 0;
            // 
            // colrenkAciklama
            // 
            this.colrenkAciklama.FieldName = "renkAciklama";
            this.colrenkAciklama.Name = "colrenkAciklama";
            this.colrenkAciklama.Visible = true;
            this.colrenkAciklama.VisibleIndex = 1;
            // 
            // colRenkKodu
            // 
            this.colRenkKodu.AppearanceCell.BackColor = System.Drawing.Color.WhiteSmoke;
            this.colRenkKodu.AppearanceCell.Options.UseBackColor = true;
            this.colRenkKodu.FieldName = "Renk Kodu";
            this.colRenkKodu.Name = "colRenkKodu";
            this.colRenkKodu.OptionsColumn.AllowEdit = false;
            this.colRenkKodu.OptionsColumn.AllowFocus = false;
            this.colRenkKodu.Visible = true;
            this.colRenkKodu.VisibleIndex = 4;
            this.colRenkKodu.Width = 64;
            // 
            // colRenkAçıklama
            // 
            this.colRenkAçıklama.AppearanceCell.BackColor = System.Drawing.Color.WhiteSmoke;
            this.colRenkAçıklama.AppearanceCell.Options.UseBackColor = true;
            this.colRenkAçıklama.FieldName = "Renk Açıklama";
            this.colRenkAçıklama.Name = "colRenkAçıklama";
            this.colRenkAçıklama.OptionsColumn.AllowEdit = false;
            this.colRenkAçıklama.OptionsColumn.AllowFocus = false;
            this.colRenkAçıklama.Visible = true;
            this.colRenkAçıklama.VisibleIndex = 5;
            this.colRenkAçıklama.Width = 111;
            // 
            // colKayıtTarihi
            // 
            this.colKayıtTarihi.AppearanceCell.BackColor = System.Drawing.Color.WhiteSmoke;
            this.colKayıtTarihi.AppearanceCell.Options.UseBackColor = true;
            this.colKayıtTarihi.DisplayFormat.FormatString = "dd.MM.yyyy HH:mm";
            this.colKayıtTarihi.DisplayFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
            this.colKayıtTarihi.FieldName = "Kayıt Tarihi";
            this.colKayıtTarihi.Name = "colKayıtTarihi";
            this.colKayıtTarihi.OptionsColumn.AllowEdit = false;
            this.colKayıtTarihi.OptionsColumn.AllowFocus = false;
            this.colKayıtTarihi.Visible = true;
            this.colKayıtTarihi.VisibleIndex = 6;
            this.colKayıtTarihi.Width = 113;
            // 
            // colGüncellemeTarihi
            // 
            this.colGüncellemeTarihi.AppearanceCell.BackColor = System.Drawing.Color.WhiteSmoke;
            this.colGüncellemeTarihi.AppearanceCell.Options.UseBackColor = true;
            this.colGüncellemeTarihi.DisplayFormat.FormatString = "dd.MM.yyyy HH:mm";
            this.colGüncellemeTarihi.DisplayFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
            this.colGüncellemeTarihi.FieldName = "Güncelleme Tarihi";
            this.colGüncellemeTarihi.Name = "colGüncellemeTarihi";
            this.colGüncellemeTarihi.OptionsColumn.AllowEdit = false;
            this.colGüncellemeTarihi.OptionsColumn.AllowFocus = false;
            this.colGüncellemeTarihi.Visible = true;
            this.colGüncellemeTarihi.VisibleIndex = 7;
            this.colGüncellemeTarihi.Width = 103;
            // 
            // repSaat
            // 
            this.repSaat.AutoHeight = false;
            this.repSaat.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.repSaat.MaskSettings.Set("mask", "T");
            this.repSaat.Name = "repSaat";
            this.repSaat.UseMaskAsDisplayFormat = true;
            // 
            // Root
            // 
            this.Root.EnableIndentsWithoutBorders = DevExpress.Utils.DefaultBoolean.True;
            this.Root.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.layoutControlItem1,
            this.lytCntrl_marque_durum});
            this.Root.Name = "Root";
            this.Root.Size = new System.Drawing.Size(1081, 587);
            this.Root.TextVisible = false;
            // 
            // layoutControlItem1
            // 
            this.layoutControlItem1.Control = this.grd_rapor;
            this.layoutControlItem1.Location = new System.Drawing.Point(0, 0);
            this.layoutControlItem1.Name = "layoutControlItem1";
            this.layoutControlItem1.Size = new System.Drawing.Size(1061, 549);
            this.layoutControlItem1.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem1.TextVisible = false;
            // 
            // lytCntrl_marque_durum
            // 
            this.lytCntrl_marque_durum.Control = this.marque_durum;
            this.lytCntrl_marque_durum.Location = new System.Drawing.Point(0, 549);
            this.lytCntrl_marque_durum.Name = "lytCntrl_marque_durum";
            this.lytCntrl_marque_durum.Size = new System.Drawing.Size(1061, 18);
            this.lytCntrl_marque_durum.TextSize = new System.Drawing.Size(0, 0);
            this.lytCntrl_marque_durum.TextVisible = false;
            this.lytCntrl_marque_durum.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never;
            // 
            // popupMenu_gwRapor
            // 
            this.popupMenu_gwRapor.LinksPersistInfo.AddRange(new DevExpress.XtraBars.LinkPersistInfo[] {
            new DevExpress.XtraBars.LinkPersistInfo(this.btn_satirSil),
            new DevExpress.XtraBars.LinkPersistInfo(this.btn_gorunumKaydet)});
            this.popupMenu_gwRapor.Manager = this.barManager1;
            this.popupMenu_gwRapor.Name = "popupMenu_gwRapor";
            // 
            // tbkct_streamLine_urunPosYayinTableAdapter
            // 
            this.tbkct_streamLine_urunPosYayinTableAdapter.ClearBeforeFill = true;
            // 
            // tburunKoduRenkTableAdapter
            // 
            this.tburunKoduRenkTableAdapter.ClearBeforeFill = true;
            // 
            // btn_exceldenVeriAl
            // 
            this.btn_exceldenVeriAl.Caption = "Excelden Veri Al";
            this.btn_exceldenVeriAl.Id = 7;
            this.btn_exceldenVeriAl.ImageOptions.Image = global::melraNex.Properties.Resources.fill_32x32;
            this.btn_exceldenVeriAl.Name = "btn_exceldenVeriAl";
            this.btn_exceldenVeriAl.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btn_exceldenVeriAl_ItemClick);
            // 
            // frm_urunPosYayin
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(1081, 649);
            this.Controls.Add(this.layoutControl1);
            this.Controls.Add(this.barDockControlLeft);
            this.Controls.Add(this.barDockControlRight);
            this.Controls.Add(this.barDockControlBottom);
            this.Controls.Add(this.barDockControlTop);
            this.Name = "frm_urunPosYayin";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Ürün Pos Yayın";
            this.WindowState = System.Windows.Forms.FormWindowState.Maximized;
            this.Load += new System.EventHandler(this.frm_urunPosYayin_Load);
            ((System.ComponentModel.ISupportInitialize)(this.barManager1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemHypertextLabel1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControl1)).EndInit();
            this.layoutControl1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.marque_durum.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.grd_rapor)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.tbkctstreamLineurunPosYayinBindingSource)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ds_urunPosYayin)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gw_rapor)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repTarih.CalendarTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repTarih)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repCmb_Pozisyon)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repSrcLkp_urunKodu)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.tburunKoduRenkBindingSource)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ds_urunKoduRenk)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemSearchLookUpEdit1View)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repSaat)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.Root)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lytCntrl_marque_durum)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.popupMenu_gwRapor)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }
        #endregion

        private DevExpress.XtraBars.BarManager barManager1;
        private DevExpress.XtraBars.Bar bar2;
        private DevExpress.XtraBars.Bar bar3;
        private DevExpress.XtraBars.BarDockControl barDockControlTop;
        private DevExpress.XtraBars.BarDockControl barDockControlBottom;
        private DevExpress.XtraBars.BarDockControl barDockControlLeft;
        private DevExpress.XtraBars.BarDockControl barDockControlRight;
        private DevExpress.XtraBars.BarButtonItem btn_onizleYazdir;
        private DevExpress.XtraLayout.LayoutControl layoutControl1;
        private DevExpress.XtraGrid.GridControl grd_rapor;
        private DevExpress.XtraGrid.Views.Grid.GridView gw_rapor;
        private DevExpress.XtraLayout.LayoutControlGroup Root;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem1;
        private DevExpress.XtraBars.BarButtonItem btn_yenile;
        private DevExpress.XtraBars.PopupMenu popupMenu_gwRapor;
        private DevExpress.XtraEditors.MarqueeProgressBarControl marque_durum;
        private DevExpress.XtraLayout.LayoutControlItem lytCntrl_marque_durum;
        private DevExpress.XtraBars.BarButtonItem btn_gorunumKaydet;
        private DevExpress.XtraBars.BarButtonItem btn_varsayilanGorunum;
        private DevExpress.XtraBars.BarButtonItem btn_satirSil;
        private DevExpress.XtraBars.BarEditItem lbl_version;
        private DevExpress.XtraEditors.Repository.RepositoryItemHypertextLabel repositoryItemHypertextLabel1;
        private melraNex.ds_urunPosYayin ds_urunPosYayin;
        private System.Windows.Forms.BindingSource tbkctstreamLineurunPosYayinBindingSource;
        private melraNex.ds_urunPosYayinTableAdapters.tbkct_streamLine_urunPosYayinTableAdapter tbkct_streamLine_urunPosYayinTableAdapter;
        private DevExpress.XtraGrid.Columns.GridColumn colId;
        private DevExpress.XtraGrid.Columns.GridColumn colTarih;
        private DevExpress.XtraGrid.Columns.GridColumn colSaat;
        private DevExpress.XtraGrid.Columns.GridColumn colPozisyon;
        private DevExpress.XtraGrid.Columns.GridColumn colÜrünKodu;
        private DevExpress.XtraGrid.Columns.GridColumn colRenkKodu;
        private DevExpress.XtraGrid.Columns.GridColumn colKayıtTarihi;
        private DevExpress.XtraGrid.Columns.GridColumn colGüncellemeTarihi;
        private DevExpress.XtraEditors.Repository.RepositoryItemDateEdit repTarih;
        private DevExpress.XtraEditors.Repository.RepositoryItemTimeEdit repSaat;
        private DevExpress.XtraEditors.Repository.RepositoryItemSearchLookUpEdit repSrcLkp_urunKodu;
        private DevExpress.XtraGrid.Views.Grid.GridView repositoryItemSearchLookUpEdit1View;
        private melraNex.ds_urunKoduRenk ds_urunKoduRenk;
        private System.Windows.Forms.BindingSource tburunKoduRenkBindingSource;
        private melraNex.ds_urunKoduRenkTableAdapters.tburunKoduRenkTableAdapter tburunKoduRenkTableAdapter;
        private DevExpress.XtraGrid.Columns.GridColumn colurunKodu;
        private DevExpress.XtraGrid.Columns.GridColumn colrenkAciklama;
        private DevExpress.XtraEditors.Repository.RepositoryItemComboBox repCmb_Pozisyon;
        private DevExpress.XtraGrid.Columns.GridColumn colRenkAçıklama;
        private DevExpress.XtraGrid.Columns.GridColumn colSıra;
        private DevExpress.XtraBars.BarButtonItem btn_exceldenVeriAl;
    }
}
