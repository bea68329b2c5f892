namespace melraNex
{
    partial class frm_exceldenVeriAl_urunPosYayin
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

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.barManager1 = new DevExpress.XtraBars.BarManager(this.components);
            this.bar2 = new DevExpress.XtraBars.Bar();
            this.btn_dosyaSec = new DevExpress.XtraBars.BarButtonItem();
            this.btn_kaydet = new DevExpress.XtraBars.BarButtonItem();
            this.barDockControlTop = new DevExpress.XtraBars.BarDockControl();
            this.barDockControlBottom = new DevExpress.XtraBars.BarDockControl();
            this.grd_veri = new DevExpress.XtraGrid.GridControl();
            this.gw_veri = new DevExpress.XtraGrid.Views.Grid.GridView();
            ((System.ComponentModel.ISupportInitialize)(this.barManager1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.grd_veri)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gw_veri)).BeginInit();
            this.SuspendLayout();
            // 
            // barManager1
            // 
            this.barManager1.Bars.AddRange(new DevExpress.XtraBars.Bar[] {
            this.bar2});
            this.barManager1.DockControls.Add(this.barDockControlTop);
            this.barManager1.DockControls.Add(this.barDockControlBottom);
            this.barManager1.Form = this;
            this.barManager1.Items.AddRange(new DevExpress.XtraBars.BarItem[] {
            this.btn_dosyaSec,
            this.btn_kaydet});
            this.barManager1.MainMenu = this.bar2;
            this.barManager1.MaxItemId = 2;
            // 
            // bar2
            // 
            this.bar2.BarName = "Main menu";
            this.bar2.DockCol = 0;
            this.bar2.DockRow = 0;
            this.bar2.DockStyle = DevExpress.XtraBars.BarDockStyle.Top;
            this.bar2.LinksPersistInfo.AddRange(new DevExpress.XtraBars.LinkPersistInfo[] {
            new DevExpress.XtraBars.LinkPersistInfo(this.btn_dosyaSec),
            new DevExpress.XtraBars.LinkPersistInfo(this.btn_kaydet)});
            this.bar2.Text = "Main menu";
            // 
            // btn_dosyaSec
            // 
            this.btn_dosyaSec.Caption = "Dosya Seç";
            this.btn_dosyaSec.Id = 0;
            this.btn_dosyaSec.ImageOptions.Image = global::melraNex.Properties.Resources.fill_32x32;
            this.btn_dosyaSec.Name = "btn_dosyaSec";
            this.btn_dosyaSec.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btn_dosyaSec_ItemClick);
            // 
            // btn_kaydet
            // 
            this.btn_kaydet.Caption = "Kaydet";
            this.btn_kaydet.Id = 1;
            this.btn_kaydet.ImageOptions.Image = global::melraNex.Properties.Resources.save_32x32;
            this.btn_kaydet.Name = "btn_kaydet";
            this.btn_kaydet.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btn_kaydet_ItemClick);
            // 
            // barDockControlTop
            // 
            this.barDockControlTop.CausesValidation = false;
            this.barDockControlTop.Dock = System.Windows.Forms.DockStyle.Top;
            this.barDockControlTop.Location = new System.Drawing.Point(0, 0);
            this.barDockControlTop.Manager = this.barManager1;
            this.barDockControlTop.Size = new System.Drawing.Size(800, 40);
            // 
            // barDockControlBottom
            // 
            this.barDockControlBottom.CausesValidation = false;
            this.barDockControlBottom.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.barDockControlBottom.Location = new System.Drawing.Point(0, 450);
            this.barDockControlBottom.Manager = this.barManager1;
            this.barDockControlBottom.Size = new System.Drawing.Size(800, 0);
            // 
            // grd_veri
            // 
            this.grd_veri.Dock = System.Windows.Forms.DockStyle.Fill;
            this.grd_veri.Location = new System.Drawing.Point(0, 40);
            this.grd_veri.MainView = this.gw_veri;
            this.grd_veri.MenuManager = this.barManager1;
            this.grd_veri.Name = "grd_veri";
            this.grd_veri.Size = new System.Drawing.Size(800, 410);
            this.grd_veri.TabIndex = 4;
            this.grd_veri.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gw_veri});
            // 
            // gw_veri
            // 
            this.gw_veri.GridControl = this.grd_veri;
            this.gw_veri.Name = "gw_veri";
            this.gw_veri.OptionsView.ShowGroupPanel = false;
            // 
            // frm_exceldenVeriAl_urunPosYayin
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(800, 450);
            this.Controls.Add(this.grd_veri);
            this.Controls.Add(this.barDockControlBottom);
            this.Controls.Add(this.barDockControlTop);
            this.Name = "frm_exceldenVeriAl_urunPosYayin";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "Excelden Veri Al";
            ((System.ComponentModel.ISupportInitialize)(this.barManager1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.grd_veri)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gw_veri)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private DevExpress.XtraBars.BarManager barManager1;
        private DevExpress.XtraBars.Bar bar2;
        private DevExpress.XtraBars.BarDockControl barDockControlTop;
        private DevExpress.XtraBars.BarDockControl barDockControlBottom;
        private DevExpress.XtraBars.BarButtonItem btn_dosyaSec;
        private DevExpress.XtraBars.BarButtonItem btn_kaydet;
        private DevExpress.XtraGrid.GridControl grd_veri;
        private DevExpress.XtraGrid.Views.Grid.GridView gw_veri;
    }
}
