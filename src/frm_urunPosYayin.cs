/*
 * Shows product position records in an editable grid bound to a typed dataset, where rows can be
 * added, filled from a product and colour lookup, deleted, printed, reloaded or imported through
 * another dialog. Load fills the lookup table, then the report table, then restores the saved grid
 * layout from the registry. Edits are stored when focus leaves a data row: the previous row's
 * cells become a cs_urunPosYayin that goes to dal.urunPosYayinKaydetGuncelle. Delete and import
 * both reload the table and then put back the focused row and scroll position kept in
 * _focusRowHandle and _topRowIndex.
 */
using DevExpress.Utils;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid.Views.Grid;
using System;
using System.Data;
using System.Threading.Tasks;
using System.Windows.Forms;

namespace melraNex
{
    public partial class frm_urunPosYayin : System.Windows.Forms.Form
    {
        public frm_urunPosYayin()
        {
            InitializeComponent();
            // Uses the ClickOnce deployment version when the app was network deployed, and the
            // assembly's product version otherwise.
            lbl_version.EditValue = System.Deployment.Application.ApplicationDeployment.IsNetworkDeployed
                   ? System.Deployment.Application.ApplicationDeployment.CurrentDeployment.CurrentVersion.ToString()
                   : Application.ProductVersion;
        }
        /// <summary>
        /// Saves and deletes go through this object, while both tables are loaded by the designer's
        /// table adapters.
        /// </summary>
        dalController dal = new dalController();

        /// <summary>
        /// Holds the focused row handle and first visible row from before a reload, because Fill
        /// clears and refills the table and the grid loses its position.
        /// </summary>
        int _focusRowHandle = 0;
        int _topRowIndex = 0;
        private void frm_urunPosYayin_Load(object sender, EventArgs e)
        {
            // The lookup table is filled before the report so the product code editor has its rows
            // when the grid first draws.
            this.tburunKoduRenkTableAdapter.Fill(this.ds_urunKoduRenk.tburunKoduRenk);
            raporGetir();
            gw_rapor.NewItemRowText = "Yeni Kayıt Eklemek İçin Tıklayınız...";
            gw_rapor.OptionsView.NewItemRowPosition = NewItemRowPosition.Top;
            // Reads the same registry key that kullaniciGorunumKaydet writes.
            kullaniciGorunumGetir();
        }

        /// <summary>
        /// Contains no await, so it runs to the end before returning even when callers don't await
        /// it; delete and import depend on this to set focus only after Fill has finished.
        /// </summary>
        private async Task raporGetir()
        {
            lytCntrl_marque_durum.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Always;
            this.tbkct_streamLine_urunPosYayinTableAdapter.Fill(this.ds_urunPosYayin.tbkct_streamLine_urunPosYayin);
            lytCntrl_marque_durum.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never;
        }
        private void btn_onizleYazdir_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            this.gw_rapor.ShowPrintPreview();
        }
        private void btn_yenile_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            raporGetir();
        }
        private void kullaniciGorunumKaydet()
        {
            try
            {
                this.gw_rapor.SaveLayoutToRegistry("melraNex_urunPosYayin_gw_rapor");
                DevExpress.XtraEditors.XtraMessageBox.Show("Kayıt Başarılı", "Bilgi", MessageBoxButtons.OK, MessageBoxIcon.Information);
            }
            catch (Exception ex)
            {
                DevExpress.XtraEditors.XtraMessageBox.Show("kullaniciGorunumKaydet\nHata :" + ex.Message, "Bilgi", MessageBoxButtons.OK, MessageBoxIcon.Information);
            }
        }
        private void kullaniciGorunumGetir()
        {
            try
            {
                this.gw_rapor.RestoreLayoutFromRegistry("melraNex_urunPosYayin_gw_rapor");
            }
            catch (Exception ex)
            {
                DevExpress.XtraEditors.XtraMessageBox.Show("kullaniciGorunumGetir\nHata :" + ex.Message, "Bilgi", MessageBoxButtons.OK, MessageBoxIcon.Information);
            }
        }

        private void gw_rapor_RowClick(object sender, DevExpress.XtraGrid.Views.Grid.RowClickEventArgs e)
        {
            // The popup opens only on a right-click over a data row, so the new item row and group
            // rows don't show it.
            if (gw_rapor.IsDataRow(e.RowHandle))
            {
                if (e.Button == MouseButtons.Right)
                {
                    popupMenu_gwRapor.ShowPopup(MousePosition);
                }
            }
        }

        private void btn_satirSil_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            if (gw_rapor.IsDataRow(gw_rapor.FocusedRowHandle))
            {
                // The Id cell holds the Guid text given in gw_rapor_InitNewRow and is the key
                // passed to the delete call.
                string _Id = gw_rapor.GetFocusedRowCellValue("Id").ToString();
                cs_metodDonen gelen = dal.urunPosYayinSil(_Id);
                if (gelen.durum)
                {
                    // focus row handle
                    _focusRowHandle = gw_rapor.FocusedRowHandle;
                    // top row focus
                    _topRowIndex = gw_rapor.TopRowIndex;

                    // Row handles are positions in the view, so after a row is deleted the same
                    // handle lands on the row that followed it.
                    raporGetir();
                    gw_rapor.FocusedRowHandle = _focusRowHandle;
                    gw_rapor.TopRowIndex = _topRowIndex;
                }
                else
                {
                    DevExpress.XtraEditors.XtraMessageBox.Show("urunPosYayinSil\nHata :" + gelen.deger.ToString(), "Hata", MessageBoxButtons.OK, MessageBoxIcon.Error);
                }
            }
        }

        private void btn_gorunumKaydet_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            kullaniciGorunumKaydet();
        }

        private void gw_rapor_FocusedRowChanged(object sender, DevExpress.XtraGrid.Views.Base.FocusedRowChangedEventArgs e)
        {
            // Saving happens here, for the row focus just left, whether or not its cells were
            // changed.
            if (gw_rapor.IsDataRow(e.PrevFocusedRowHandle))
            {
                int _rowHandle = e.PrevFocusedRowHandle;
                cs_urunPosYayin gonder = new cs_urunPosYayin()
                {
                    urunKodu = gw_rapor.GetRowCellValue(_rowHandle, colÜrünKodu).ToString(),
                    renkKodu = gw_rapor.GetRowCellValue(_rowHandle, colRenkKodu).ToString(),
                    tarih = DateTime.Parse(gw_rapor.GetRowCellValue(_rowHandle, colTarih)?.ToString()),
                    saat = TimeSpan.Parse(gw_rapor.GetRowCellValue(_rowHandle, colSaat)?.ToString()),
                    id = gw_rapor.GetRowCellValue(_rowHandle, colId)?.ToString(),
                    pozisyon = gw_rapor.GetRowCellValue(_rowHandle, colPozisyon)?.ToString(),
                };
                cs_metodDonen gelen = dal.urunPosYayinKaydetGuncelle(gonder);
                if (!gelen.durum)
                {
                    DevExpress.XtraEditors.XtraMessageBox.Show("urunPosYayinKaydetGuncelle\nHata :" + gelen.deger.ToString(), "Hata", MessageBoxButtons.OK, MessageBoxIcon.Error);
                }
            }
        }

        private void repSrcLkp_urunKodu_EditValueChanged(object sender, EventArgs e)
        {
            // The sender is the in-place editor, and the focused row of its popup view is the
            // lookup row the user picked.
            var searchLookUpEdit = sender as SearchLookUpEdit;
            var view = searchLookUpEdit.Properties.View;

            DataRow selectedRow = view.GetFocusedDataRow();

            // With no row focused in the popup, nothing is copied.
            if (selectedRow == null) return;

            string urunKodu = selectedRow["urunKodu"].ToString();
            string renkKodu = selectedRow["renkKodu"].ToString();
            string renkAciklama = selectedRow["renkAciklama"].ToString();

            // Product code, colour code and colour description are copied together, so the grid
            // row keeps a matching pair.
            gw_rapor.SetFocusedRowCellValue(colÜrünKodu, urunKodu);
            gw_rapor.SetFocusedRowCellValue(colRenkKodu, renkKodu);
            gw_rapor.SetFocusedRowCellValue(colRenkAçıklama, renkAciklama);
        }

        private void gw_rapor_InitNewRow(object sender, DevExpress.XtraGrid.Views.Grid.InitNewRowEventArgs e)
        {
            // A new Guid gives the row the Id that later saves and deletes use.
            gw_rapor.SetRowCellValue(e.RowHandle, colId, Guid.NewGuid().ToString());
            // The save parses Tarih, so a row left without a date picked is saved for today.
            gw_rapor.SetRowCellValue(e.RowHandle, colTarih, DateTime.Today);
            // Going through an hours:minutes string drops the seconds; at 14:37:52 the cell holds
            // 14:37.
            gw_rapor.SetRowCellValue(e.RowHandle, colSaat, TimeSpan.Parse(DateTime.Now.ToString(@"HH\:mm")));
            // New rows start at the first item of the position list.
            gw_rapor.SetRowCellValue(e.RowHandle, colPozisyon, "ÖN");
            // Product and colour cells start blank until a lookup selection fills them.
            gw_rapor.SetRowCellValue(e.RowHandle, colÜrünKodu, "");
            gw_rapor.SetRowCellValue(e.RowHandle, colRenkKodu, "");
            gw_rapor.SetRowCellValue(e.RowHandle, colRenkAçıklama, "");
            // Both timestamps start at the current local time.
            gw_rapor.SetRowCellValue(e.RowHandle, colKayıtTarihi, DateTime.Now);
            gw_rapor.SetRowCellValue(e.RowHandle, colGüncellemeTarihi, DateTime.Now);
        }

        private void btn_exceldenVeriAl_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            frm_exceldenVeriAl_urunPosYayin frm_ExceldenVeriAl_UrunPosYayin = new frm_exceldenVeriAl_urunPosYayin();
            var sonuc = frm_ExceldenVeriAl_UrunPosYayin.ShowDialog();
            // The table is reloaded only when the import dialog returns OK, with position kept the
            // same way as after a delete.
            if (sonuc == DialogResult.OK)
            {
                // focus row handle
                _focusRowHandle = gw_rapor.FocusedRowHandle;
                // top row focus
                _topRowIndex = gw_rapor.TopRowIndex;

                raporGetir();
                gw_rapor.FocusedRowHandle = _focusRowHandle;
                gw_rapor.TopRowIndex = _topRowIndex;
            }
        }
    }
}
