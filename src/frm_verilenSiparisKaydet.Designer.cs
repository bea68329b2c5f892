namespace melraNex
{
    partial class frm_verilenSiparisKaydet
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Clean up any resources being used.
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
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            DevExpress.XtraGrid.GridFormatRule gridFormatRule1 = new DevExpress.XtraGrid.GridFormatRule();
            DevExpress.XtraEditors.FormatConditionRuleExpression formatConditionRuleExpression1 = new DevExpress.XtraEditors.FormatConditionRuleExpression();
            DevExpress.XtraEditors.Controls.EditorButtonImageOptions editorButtonImageOptions1 = new DevExpress.XtraEditors.Controls.EditorButtonImageOptions();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject1 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject2 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject3 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject4 = new DevExpress.Utils.SerializableAppearanceObject();
            this.barManager1 = new DevExpress.XtraBars.BarManager(this.components);
            this.bar2 = new DevExpress.XtraBars.Bar();
            this.btn_Kaydet = new DevExpress.XtraBars.BarButtonItem();
            this.btn_disariAktar = new DevExpress.XtraBars.BarButtonItem();
            this.btn_Yenile = new DevExpress.XtraBars.BarButtonItem();
            this.bar3 = new DevExpress.XtraBars.Bar();
            this.barDockControlTop = new DevExpress.XtraBars.BarDockControl();
            this.barDockControlBottom = new DevExpress.XtraBars.BarDockControl();
            this.barDockControlLeft = new DevExpress.XtraBars.BarDockControl();
            this.barDockControlRight = new DevExpress.XtraBars.BarDockControl();
            this.layoutControl1 = new DevExpress.XtraLayout.LayoutControl();
            this.grd_fisDetay = new DevExpress.XtraGrid.GridControl();
            this.tbsiparisDetayBindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.ds_siparisDetay = new melraNex.ds_siparisDetay();
            this.gw_fisDetay = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.colid = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colTedarikci = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colSiparişTarihi = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colTeslimTarihi = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colStokID = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colModelKodu = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colStokKodu = new DevExpress.XtraGrid.Columns.GridColumn();
            this.repSrcLkp_stokKodu = new DevExpress.XtraEditors.Repository.RepositoryItemSearchLookUpEdit();
            this.tburunlerBindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.ds_urunler = new melraNex.ds_urunler();
            this.repositoryItemSearchLookUpEdit1View = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.colStokAçıklama = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colKısaAdı = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colRenkKodu = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colRenkAdı = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colBeden = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colAçıklama = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colSiparişMiktar = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colTalrinexGelen = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colKalanAdet = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colNebimGelen = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colSil = new DevExpress.XtraGrid.Columns.GridColumn();
            this.repBtnSil = new DevExpress.XtraEditors.Repository.RepositoryItemButtonEdit();
            this.colFazlaAdet = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colFazlaOran = new DevExpress.XtraGrid.Columns.GridColumn();
            this.Root = new DevExpress.XtraLayout.LayoutControlGroup();
            this.layoutControlItem1 = new DevExpress.XtraLayout.LayoutControlItem();
            this.tbsiparisDetayTableAdapter = new melraNex.ds_siparisDetayTableAdapters.tbsiparisDetayTableAdapter();
            this.tburunlerTableAdapter = new melraNex.ds_urunlerTableAdapters.tburunlerTableAdapter();
            ((System.ComponentModel.ISupportInitialize)(this.barManager1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControl1)).BeginInit();
            this.layoutControl1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.grd_fisDetay)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.tbsiparisDetayBindingSource)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ds_siparisDetay)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gw_fisDetay)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repSrcLkp_stokKodu)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.tburunlerBindingSource)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ds_urunler)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemSearchLookUpEdit1View)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repBtnSil)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.Root)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem1)).BeginInit();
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
            this.btn_Kaydet,
            this.btn_disariAktar,
            this.btn_Yenile});
            this.barManager1.MainMenu = this.bar2;
            this.barManager1.MaxItemId = 3;
            this.barManager1.StatusBar = this.bar3;
            // 
            // bar2
            // 
            this.bar2.BarName = "Main menu";
            this.bar2.DockCol = 0;
            this.bar2.DockRow = 0;
            this.bar2.DockStyle = DevExpress.XtraBars.BarDockStyle.Top;
            this.bar2.LinksPersistInfo.AddRange(new DevExpress.XtraBars.LinkPersistInfo[] {
            new DevExpress.XtraBars.LinkPersistInfo(this.btn_Kaydet),
            new DevExpress.XtraBars.LinkPersistInfo(this.btn_Yenile),
            new DevExpress.XtraBars.LinkPersistInfo(this.btn_disariAktar)});
            this.bar2.OptionsBar.DrawBorder = false;
            this.bar2.OptionsBar.DrawDragBorder = false;
            this.bar2.OptionsBar.MultiLine = true;
            this.bar2.OptionsBar.UseWholeRow = true;
            this.bar2.Text = "Main menu";
            // 
            // btn_Kaydet
            // 
            this.btn_Kaydet.Caption = "Kaydet";
            this.btn_Kaydet.Id = 0;
            this.btn_Kaydet.ImageOptions.Image = global::melraNex.Properties.Resources.save_32x32;
            this.btn_Kaydet.Name = "btn_Kaydet";
            this.btn_Kaydet.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btn_Kaydet_ItemClick);
            // 
            // btn_disariAktar
            // 
            this.btn_disariAktar.Caption = "Dışarı Aktar";
            this.btn_disariAktar.Id = 1;
            this.btn_disariAktar.ImageOptions.Image = global::melraNex.Properties.Resources.defaultprinternetwork_32x32;
            this.btn_disariAktar.ImageOptions.LargeImage = global::melraNex.Properties.Resources.defaultprinternetwork_32x32;
            this.btn_disariAktar.Name = "btn_disariAktar";
            this.btn_disariAktar.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btn_disariAktar_ItemClick);
            // 
            // btn_Yenile
            // 
            this.btn_Yenile.Caption = "Yenile";
            this.btn_Yenile.Id = 2;
            this.btn_Yenile.ImageOptions.Image = global::melraNex.Properties.Resources.recurrence_32x32;
            this.btn_Yenile.ImageOptions.LargeImage = global::melraNex.Properties.Resources.recurrence_32x321;
            this.btn_Yenile.Name = "btn_Yenile";
            this.btn_Yenile.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btn_Yenile_ItemClick);
            // 
            // bar3
            // 
            this.bar3.BarName = "Status bar";
            this.bar3.CanDockStyle = DevExpress.XtraBars.BarCanDockStyle.Bottom;
            this.bar3.DockCol = 0;
            this.bar3.DockRow = 0;
            this.bar3.DockStyle = DevExpress.XtraBars.BarDockStyle.Bottom;
            this.bar3.OptionsBar.AllowQuickCustomization = false;
            this.bar3.OptionsBar.DrawDragBorder = false;
            this.bar3.OptionsBar.UseWholeRow = true;
            this.bar3.Text = "Status bar";
            // 
            // barDockControlTop
            // 
            this.barDockControlTop.CausesValidation = false;
            this.barDockControlTop.Dock = System.Windows.Forms.DockStyle.Top;
            this.barDockControlTop.Location = new System.Drawing.Point(0, 0);
            this.barDockControlTop.Manager = this.barManager1;
            this.barDockControlTop.Size = new System.Drawing.Size(1271, 40);
            // 
            // barDockControlBottom
            // 
            this.barDockControlBottom.CausesValidation = false;
            this.barDockControlBottom.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.barDockControlBottom.Location = new System.Drawing.Point(0, 560);
            this.barDockControlBottom.Manager = this.barManager1;
            this.barDockControlBottom.Size = new System.Drawing.Size(1271, 20);
            // 
            // barDockControlLeft
            // 
            this.barDockControlLeft.CausesValidation = false;
            this.barDockControlLeft.Dock = System.Windows.Forms.DockStyle.Left;
            this.barDockControlLeft.Location = new System.Drawing.Point(0, 40);
            this.barDockControlLeft.Manager = this.barManager1;
            this.barDockControlLeft.Size = new System.Drawing.Size(0, 520);
            // 
            // barDockControlRight
            // 
            this.barDockControlRight.CausesValidation = false;
            this.barDockControlRight.Dock = System.Windows.Forms.DockStyle.Right;
            this.barDockControlRight.Location = new System.Drawing.Point(1271, 40);
            this.barDockControlRight.Manager = this.barManager1;
            this.barDockControlRight.Size = new System.Drawing.Size(0, 520);
            // 
            // layoutControl1
            // 
            this.layoutControl1.Controls.Add(this.grd_fisDetay);
            this.layoutControl1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.layoutControl1.Location = new System.Drawing.Point(0, 40);
            this.layoutControl1.Name = "layoutControl1";
            this.layoutControl1.Root = this.Root;
            this.layoutControl1.Size = new System.Drawing.Size(1271, 520);
            this.layoutControl1.TabIndex = 4;
            this.layoutControl1.Text = "layoutControl1";
            // 
            // grd_fisDetay
            // 
            this.grd_fisDetay.DataSource = this.tbsiparisDetayBindingSource;
            this.grd_fisDetay.Location = new System.Drawing.Point(12, 12);
            this.grd_fisDetay.MainView = this.gw_fisDetay;
            this.grd_fisDetay.MenuManager = this.barManager1;
            this.grd_fisDetay.Name = "grd_fisDetay";
            this.grd_fisDetay.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] {
            this.repSrcLkp_stokKodu,
            this.repBtnSil});
            this.grd_fisDetay.Size = new System.Drawing.Size(1247, 496);
            this.grd_fisDetay.TabIndex = 4;
            this.grd_fisDetay.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gw_fisDetay});
            // 
            // tbsiparisDetayBindingSource
            // 
            this.tbsiparisDetayBindingSource.DataMember = "tbsiparisDetay";
            this.tbsiparisDetayBindingSource.DataSource = this.ds_siparisDetay;
            // 
            // ds_siparisDetay
            // 
            this.ds_siparisDetay.DataSetName = "ds_siparisDetay";
            this.ds_siparisDetay.SchemaSerializationMode = System.Data.SchemaSerializationMode.IncludeSchema;
            // 
            // gw_fisDetay
            // 
            this.gw_fisDetay.Appearance.HeaderPanel.Options.UseTextOptions = true;
            this.gw_fisDetay.Appearance.HeaderPanel.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.gw_fisDetay.Appearance.HeaderPanel.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            this.gw_fisDetay.ColumnPanelRowHeight = 40;
            this.gw_fisDetay.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.colid,
            this.colTedarikci,
            this.colSiparişTarihi,
            this.colTeslimTarihi,
            this.colStokID,
            this.colModelKodu,
            this.colStokKodu,
            this.colStokAçıklama,
            this.colKısaAdı,
            this.colRenkKodu,
            this.colRenkAdı,
            this.colBeden,
            this.colAçıklama,
            this.colSiparişMiktar,
            this.colTalrinexGelen,
            this.colKalanAdet,
            this.colNebimGelen,
            this.colSil,
            this.colFazlaAdet,
            this.colFazlaOran});
            gridFormatRule1.ApplyToRow = true;
            gridFormatRule1.Name = "Format0";
            formatConditionRuleExpression1.Appearance.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(192)))), ((int)(((byte)(192)))));
            formatConditionRuleExpression1.Appearance.Options.UseBackColor = true;
            formatConditionRuleExpression1.Expression = "[Talrinex Gelen] <> [Nebim Gelen]";
            gridFormatRule1.Rule = formatConditionRuleExpression1;
            this.gw_fisDetay.FormatRules.Add(gridFormatRule1);
            this.gw_fisDetay.GridControl = this.grd_fisDetay;
            this.gw_fisDetay.Name = "gw_fisDetay";
            this.gw_fisDetay.OptionsLayout.Columns.StoreAllOptions = true;
            this.gw_fisDetay.OptionsLayout.Columns.StoreAppearance = true;
            this.gw_fisDetay.OptionsLayout.StoreAllOptions = true;
            this.gw_fisDetay.OptionsLayout.StoreAppearance = true;
            this.gw_fisDetay.OptionsLayout.StoreFormatRules = true;
            this.gw_fisDetay.OptionsView.ColumnAutoWidth = false;
            this.gw_fisDetay.OptionsView.NewItemRowPosition = DevExpress.XtraGrid.Views.Grid.NewItemRowPosition.Bottom;
            this.gw_fisDetay.OptionsView.ShowButtonMode = DevExpress.XtraGrid.Views.Base.ShowButtonModeEnum.ShowAlways;
            this.gw_fisDetay.OptionsView.ShowFooter = true;
            this.gw_fisDetay.OptionsView.ShowGroupPanel = false;
            this.gw_fisDetay.RowStyle += new DevExpress.XtraGrid.Views.Grid.RowStyleEventHandler(this.gw_fisDetay_RowStyle);
            this.gw_fisDetay.InitNewRow += new DevExpress.XtraGrid.Views.Grid.InitNewRowEventHandler(this.gw_fisDetay_InitNewRow);
            this.gw_fisDetay.FocusedRowChanged += new DevExpress.XtraGrid.Views.Base.FocusedRowChangedEventHandler(this.gw_fisDetay_FocusedRowChanged);
            this.gw_fisDetay.FocusedColumnChanged += new DevExpress.XtraGrid.Views.Base.FocusedColumnChangedEventHandler(this.gw_fisDetay_FocusedColumnChanged);
            // 
            // colid
            // 
            this.colid.AppearanceCell.BackColor = System.Drawing.Color.WhiteSmoke;
            this.colid.AppearanceCell.Options.UseBackColor = true;
            this.colid.FieldName = "id";
            this.colid.Name = "colid";
            this.colid.OptionsColumn.AllowEdit = false;
            this.colid.OptionsColumn.AllowFocus = false;
            // 
            // colTedarikci
            // 
            this.colTedarikci.AppearanceCell.BackColor = System.Drawing.Color.WhiteSmoke;
            this.colTedarikci.AppearanceCell.Options.UseBackColor = true;
            this.colTedarikci.FieldName = "Tedarikci";
            this.colTedarikci.Name = "colTedarikci";
            this.colTedarikci.OptionsColumn.AllowEdit = false;
            this.colTedarikci.OptionsColumn.AllowFocus = false;
            this.colTedarikci.Visible = true;
            this.colTedarikci.VisibleIndex = 0;
            // 
            // colSiparişTarihi
            // 
            this.colSiparişTarihi.FieldName = "Sipariş Tarihi";
            this.colSiparişTarihi.Name = "colSiparişTarihi";
            this.colSiparişTarihi.Visible = true;
            this.colSiparişTarihi.VisibleIndex = 8;
            this.colSiparişTarihi.Width = 95;
            // 
            // colTeslimTarihi
            // 
            this.colTeslimTarihi.FieldName = "Teslim Tarihi";
            this.colTeslimTarihi.Name = "colTeslimTarihi";
            this.colTeslimTarihi.Visible = true;
            this.colTeslimTarihi.VisibleIndex = 9;
            this.colTeslimTarihi.Width = 90;
            // 
            // colStokID
            // 
            this.colStokID.AppearanceCell.BackColor = System.Drawing.Color.WhiteSmoke;
            this.colStokID.AppearanceCell.Options.UseBackColor = true;
            this.colStokID.FieldName = "Stok ID";
            this.colStokID.Name = "colStokID";
            this.colStokID.OptionsColumn.AllowEdit = false;
            this.colStokID.OptionsColumn.AllowFocus = false;
            // 
            // colModelKodu
            // 
            this.colModelKodu.AppearanceCell.BackColor = System.Drawing.Color.WhiteSmoke;
            this.colModelKodu.AppearanceCell.Options.UseBackColor = true;
            this.colModelKodu.FieldName = "Model Kodu";
            this.colModelKodu.Name = "colModelKodu";
            this.colModelKodu.OptionsColumn.AllowEdit = false;
            this.colModelKodu.OptionsColumn.AllowFocus = false;
            // 
            // colStokKodu
            // 
            this.colStokKodu.ColumnEdit = this.repSrcLkp_stokKodu;
            this.colStokKodu.FieldName = "Stok ID";
            this.colStokKodu.Name = "colStokKodu";
            this.colStokKodu.Visible = true;
            this.colStokKodu.VisibleIndex = 1;
            // 
            // repSrcLkp_stokKodu
            // 
            this.repSrcLkp_stokKodu.AutoHeight = false;
            this.repSrcLkp_stokKodu.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.repSrcLkp_stokKodu.DataSource = this.tburunlerBindingSource;
            this.repSrcLkp_stokKodu.DisplayMember = "Stok Kodu";
            this.repSrcLkp_stokKodu.Name = "repSrcLkp_stokKodu";
            this.repSrcLkp_stokKodu.NullText = "";
            this.repSrcLkp_stokKodu.PopupView = this.repositoryItemSearchLookUpEdit1View;
            this.repSrcLkp_stokKodu.ValueMember = "Stok ID";
            // 
            // tburunlerBindingSource
            // 
            this.tburunlerBindingSource.DataMember = "tburunler";
            this.tburunlerBindingSource.DataSource = this.ds_urunler;
            // 
            // ds_urunler
            // 
            this.ds_urunler.DataSetName = "ds_urunler";
            this.ds_urunler.SchemaSerializationMode = System.Data.SchemaSerializationMode.IncludeSchema;
            // 
            // repositoryItemSearchLookUpEdit1View
            // 
            this.repositoryItemSearchLookUpEdit1View.FocusRectStyle = DevExpress.XtraGrid.Views.Grid.DrawFocusRectStyle.RowFocus;
            this.repositoryItemSearchLookUpEdit1View.Name = "repositoryItemSearchLookUpEdit1View";
            this.repositoryItemSearchLookUpEdit1View.OptionsSelection.EnableAppearanceFocusedCell = false;
            this.repositoryItemSearchLookUpEdit1View.OptionsView.ShowGroupPanel = false;
            // 
            // colStokAçıklama
            // 
            this.colStokAçıklama.AppearanceCell.BackColor = System.Drawing.Color.WhiteSmoke;
            this.colStokAçıklama.AppearanceCell.Options.UseBackColor = true;
            this.colStokAçıklama.FieldName = "Stok Açıklama";
            this.colStokAçıklama.Name = "colStokAçıklama";
            this.colStokAçıklama.OptionsColumn.AllowEdit = false;
            this.colStokAçıklama.OptionsColumn.AllowFocus = false;
            this.colStokAçıklama.Visible = true;
            this.colStokAçıklama.VisibleIndex = 3;
            // 
            // colKısaAdı
            // 
            this.colKısaAdı.AppearanceCell.BackColor = System.Drawing.Color.WhiteSmoke;
            this.colKısaAdı.AppearanceCell.Options.UseBackColor = true;
            this.colKısaAdı.FieldName = "Kısa Adı";
            this.colKısaAdı.Name = "colKısaAdı";
            this.colKısaAdı.OptionsColumn.AllowEdit = false;
            this.colKısaAdı.OptionsColumn.AllowFocus = false;
            this.colKısaAdı.Visible = true;
            this.colKısaAdı.VisibleIndex = 2;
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
            // 
            // colRenkAdı
            // 
            this.colRenkAdı.AppearanceCell.BackColor = System.Drawing.Color.WhiteSmoke;
            this.colRenkAdı.AppearanceCell.Options.UseBackColor = true;
            this.colRenkAdı.FieldName = "Renk Adı";
            this.colRenkAdı.Name = "colRenkAdı";
            this.colRenkAdı.OptionsColumn.AllowEdit = false;
            this.colRenkAdı.OptionsColumn.AllowFocus = false;
            this.colRenkAdı.Visible = true;
            this.colRenkAdı.VisibleIndex = 5;
            // 
            // colBeden
            // 
            this.colBeden.AppearanceCell.BackColor = System.Drawing.Color.WhiteSmoke;
            this.colBeden.AppearanceCell.Options.UseBackColor = true;
            this.colBeden.FieldName = "Beden";
            this.colBeden.Name = "colBeden";
            this.colBeden.OptionsColumn.AllowEdit = false;
            this.colBeden.OptionsColumn.AllowFocus = false;
            this.colBeden.Visible = true;
            this.colBeden.VisibleIndex = 6;
            // 
            // colAçıklama
            // 
            this.colAçıklama.FieldName = "Açıklama";
            this.colAçıklama.Name = "colAçıklama";
            this.colAçıklama.Visible = true;
            this.colAçıklama.VisibleIndex = 7;
            this.colAçıklama.Width = 147;
            // 
            // colSiparişMiktar
            // 
            this.colSiparişMiktar.FieldName = "Sipariş Miktar";
            this.colSiparişMiktar.Name = "colSiparişMiktar";
            this.colSiparişMiktar.Visible = true;
            this.colSiparişMiktar.VisibleIndex = 10;
            this.colSiparişMiktar.Width = 59;
            // 
            // colTalrinexGelen
            // 
            this.colTalrinexGelen.FieldName = "Talrinex Gelen";
            this.colTalrinexGelen.Name = "colTalrinexGelen";
            this.colTalrinexGelen.Visible = true;
            this.colTalrinexGelen.VisibleIndex = 11;
            this.colTalrinexGelen.Width = 52;
            // 
            // colKalanAdet
            // 
            this.colKalanAdet.AppearanceCell.BackColor = System.Drawing.Color.WhiteSmoke;
            this.colKalanAdet.AppearanceCell.Options.UseBackColor = true;
            this.colKalanAdet.DisplayFormat.FormatString = "n0";
            this.colKalanAdet.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.colKalanAdet.FieldName = "Kalan Adet";
            this.colKalanAdet.Name = "colKalanAdet";
            this.colKalanAdet.OptionsColumn.AllowEdit = false;
            this.colKalanAdet.OptionsColumn.AllowFocus = false;
            this.colKalanAdet.Visible = true;
            this.colKalanAdet.VisibleIndex = 13;
            this.colKalanAdet.Width = 55;
            // 
            // colNebimGelen
            // 
            this.colNebimGelen.AppearanceCell.BackColor = System.Drawing.Color.WhiteSmoke;
            this.colNebimGelen.AppearanceCell.Options.UseBackColor = true;
            this.colNebimGelen.DisplayFormat.FormatString = "n0";
            this.colNebimGelen.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.colNebimGelen.FieldName = "Nebim Gelen";
            this.colNebimGelen.Name = "colNebimGelen";
            this.colNebimGelen.OptionsColumn.AllowEdit = false;
            this.colNebimGelen.OptionsColumn.AllowFocus = false;
            this.colNebimGelen.Visible = true;
            this.colNebimGelen.VisibleIndex = 12;
            this.colNebimGelen.Width = 45;
            // 
            // colSil
            // 
            this.colSil.Caption = "Sil";
            this.colSil.ColumnEdit = this.repBtnSil;
            this.colSil.MinWidth = 35;
            this.colSil.Name = "colSil";
            this.colSil.Visible = true;
            this.colSil.VisibleIndex = 16;
            this.colSil.Width = 35;
            // 
            // repBtnSil
            // 
            this.repBtnSil.AutoHeight = false;
            editorButtonImageOptions1.Image = global::melraNex.Properties.Resources.deletedatasource2_16x16;
            this.repBtnSil.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Glyph, "", -1, true, true, false, editorButtonImageOptions1, new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.None), serializableAppearanceObject1, serializableAppearanceObject2, serializableAppearanceObject3, serializableAppearanceObject4, "", null, null, DevExpress.Utils.ToolTipAnchor.Default)});
            this.repBtnSil.Name = "repBtnSil";
            this.repBtnSil.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            this.repBtnSil.ButtonClick += new DevExpress.XtraEditors.Controls.ButtonPressedEventHandler(this.repBtnSil_ButtonClick);
            // 
            // colFazlaAdet
            // 
            this.colFazlaAdet.AppearanceCell.BackColor = System.Drawing.Color.WhiteSmoke;
            this.colFazlaAdet.AppearanceCell.Options.UseBackColor = true;
            this.colFazlaAdet.DisplayFormat.FormatString = "n0";
            this.colFazlaAdet.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.colFazlaAdet.FieldName = "Fazla Adet";
            this.colFazlaAdet.Name = "colFazlaAdet";
            this.colFazlaAdet.OptionsColumn.AllowEdit = false;
            this.colFazlaAdet.OptionsColumn.AllowFocus = false;
            this.colFazlaAdet.Visible = true;
            this.colFazlaAdet.VisibleIndex = 14;
            this.colFazlaAdet.Width = 47;
            // 
            // colFazlaOran
            // 
            this.colFazlaOran.AppearanceCell.BackColor = System.Drawing.Color.WhiteSmoke;
            this.colFazlaOran.AppearanceCell.Options.UseBackColor = true;
            this.colFazlaOran.DisplayFormat.FormatString = "p0";
            this.colFazlaOran.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.colFazlaOran.FieldName = "Fazla Oran";
            this.colFazlaOran.Name = "colFazlaOran";
            this.colFazlaOran.OptionsColumn.AllowEdit = false;
            this.colFazlaOran.OptionsColumn.AllowFocus = false;
            this.colFazlaOran.Visible = true;
            this.colFazlaOran.VisibleIndex = 15;
            this.colFazlaOran.Width = 54;
            // 
            // Root
            // 
            this.Root.EnableIndentsWithoutBorders = DevExpress.Utils.DefaultBoolean.True;
            this.Root.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.layoutControlItem1});
            this.Root.Name = "Root";
            this.Root.Size = new System.Drawing.Size(1271, 520);
            this.Root.TextVisible = false;
            // 
            // layoutControlItem1
            // 
            this.layoutControlItem1.Control = this.grd_fisDetay;
            this.layoutControlItem1.Location = new System.Drawing.Point(0, 0);
            this.layoutControlItem1.Name = "layoutControlItem1";
            this.layoutControlItem1.Size = new System.Drawing.Size(1251, 500);
            this.layoutControlItem1.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem1.TextVisible = false;
            // 
            // tbsiparisDetayTableAdapter
            // 
            this.tbsiparisDetayTableAdapter.ClearBeforeFill = true;
            // 
            // tburunlerTableAdapter
            // 
            this.tburunlerTableAdapter.ClearBeforeFill = true;
            // 
            // frm_verilenSiparisKaydet
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(1271, 580);
            this.Controls.Add(this.layoutControl1);
            this.Controls.Add(this.barDockControlLeft);
            this.Controls.Add(this.barDockControlRight);
            this.Controls.Add(this.barDockControlBottom);
            this.Controls.Add(this.barDockControlTop);
            this.Name = "frm_verilenSiparisKaydet";
            this.Text = "Verilen Sipariş Kaydet";
            this.WindowState = System.Windows.Forms.FormWindowState.Maximized;
            this.FormClosed += new System.Windows.Forms.FormClosedEventHandler(this.frm_verilenSiparisKaydet_FormClosed);
            this.Load += new System.EventHandler(this.frm_verilenSiparisKaydet_Load);
            ((System.ComponentModel.ISupportInitialize)(this.barManager1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControl1)).EndInit();
            this.layoutControl1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.grd_fisDetay)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.tbsiparisDetayBindingSource)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ds_siparisDetay)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gw_fisDetay)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repSrcLkp_stokKodu)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.tburunlerBindingSource)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ds_urunler)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemSearchLookUpEdit1View)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repBtnSil)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.Root)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem1)).EndInit();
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
        private DevExpress.XtraBars.BarButtonItem btn_Kaydet;
        private DevExpress.XtraLayout.LayoutControl layoutControl1;
        private DevExpress.XtraLayout.LayoutControlGroup Root;
        private DevExpress.XtraGrid.GridControl grd_fisDetay;
        private DevExpress.XtraGrid.Views.Grid.GridView gw_fisDetay;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem1;
        private ds_siparisDetay ds_siparisDetay;
        private System.Windows.Forms.BindingSource tbsiparisDetayBindingSource;
        private ds_siparisDetayTableAdapters.tbsiparisDetayTableAdapter tbsiparisDetayTableAdapter;
        private DevExpress.XtraGrid.Columns.GridColumn colid;
        private DevExpress.XtraGrid.Columns.GridColumn colSiparişTarihi;
        private DevExpress.XtraGrid.Columns.GridColumn colTeslimTarihi;
        private DevExpress.XtraGrid.Columns.GridColumn colStokID;
        private DevExpress.XtraGrid.Columns.GridColumn colModelKodu;
        private DevExpress.XtraGrid.Columns.GridColumn colStokKodu;
        private DevExpress.XtraGrid.Columns.GridColumn colKısaAdı;
        private DevExpress.XtraGrid.Columns.GridColumn colStokAçıklama;
        private DevExpress.XtraGrid.Columns.GridColumn colRenkKodu;
        private DevExpress.XtraGrid.Columns.GridColumn colRenkAdı;
        private DevExpress.XtraGrid.Columns.GridColumn colBeden;
        private DevExpress.XtraGrid.Columns.GridColumn colAçıklama;
        private DevExpress.XtraGrid.Columns.GridColumn colSiparişMiktar;
        private DevExpress.XtraGrid.Columns.GridColumn colKalanAdet;
        private DevExpress.XtraGrid.Columns.GridColumn colTedarikci;
        private DevExpress.XtraEditors.Repository.RepositoryItemSearchLookUpEdit repSrcLkp_stokKodu;
        private DevExpress.XtraGrid.Views.Grid.GridView repositoryItemSearchLookUpEdit1View;
        private ds_urunler ds_urunler;
        private System.Windows.Forms.BindingSource tburunlerBindingSource;
        private ds_urunlerTableAdapters.tburunlerTableAdapter tburunlerTableAdapter;
        private DevExpress.XtraBars.BarButtonItem btn_disariAktar;
        private DevExpress.XtraGrid.Columns.GridColumn colSil;
        private DevExpress.XtraEditors.Repository.RepositoryItemButtonEdit repBtnSil;
        private DevExpress.XtraGrid.Columns.GridColumn colNebimGelen;
        private DevExpress.XtraGrid.Columns.GridColumn colTalrinexGelen;
        private DevExpress.XtraGrid.Columns.GridColumn colFazlaAdet;
        private DevExpress.XtraGrid.Columns.GridColumn colFazlaOran;
        private DevExpress.XtraBars.BarButtonItem btn_Yenile;
    }
}
