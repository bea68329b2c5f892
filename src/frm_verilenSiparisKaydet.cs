/*
 * Lets the user enter and edit order detail lines in a grid bound to a typed dataset, with each
 * change written through dalController rather than through the table adapter. On load both product
 * and order-detail tables are filled, and the user's saved grid layout is restored; closing the
 * form writes the layout back. A row is saved when focus leaves it, and the Kaydet button saves
 * every visible row, stopping at the first failure. Leaving certain columns fills product fields,
 * a received quantity from dal and the remaining count, while deleting removes the grid row only
 * after dal has deleted it.
 */
using System;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Grid;

namespace melraNex
{
    public partial class frm_verilenSiparisKaydet : DevExpress.XtraEditors.XtraForm
    {
        /// <summary>
        /// Single data-access object shared by every handler; each call returns a cs_metodDonen
        /// whose durum flags success and whose deger carries the result or the error text.
        /// </summary>
        dalController dal = new dalController();

        public frm_verilenSiparisKaydet()
        {
            InitializeComponent();
        }

        private void frm_verilenSiparisKaydet_Load(object sender, EventArgs e)
        {
            // The product table feeds both the stock-code lookup editor and the Select in
            // gw_fisDetay_FocusedColumnChanged.
            this.tburunlerTableAdapter.Fill(this.ds_urunler.tburunler);
            this.tbsiparisDetayTableAdapter.Fill(this.ds_siparisDetay.tbsiparisDetay);
            // Best-fit runs before the saved layout is restored, so stored column widths take
            // precedence over fitted ones.
            gw_fisDetay.BestFitColumns();
            kullaniciGorunumGetir();
        }

        /// <summary>
        /// Reads the layout that kullaniciGorunumKaydet writes when the form closes; all layout
        /// options, appearance and format rules are included because the designer sets the Store
        /// flags.
        /// </summary>
        private void kullaniciGorunumGetir()
        {
            //Görünüm hafızasına eriş
            gw_fisDetay.RestoreLayoutFromRegistry("SOFTWARE\\melraNex");
        }
        /// <summary>
        /// A fresh Guid is needed because satirKaydet and the delete button both parse colid with
        /// Guid.Parse; the zero quantities and current dates give the Convert calls in satirKaydet
        /// real values.
        /// </summary>
        private void gw_fisDetay_InitNewRow(object sender, InitNewRowEventArgs e)
        {
            gw_fisDetay.SetFocusedRowCellValue(colid, Guid.NewGuid());
            gw_fisDetay.SetFocusedRowCellValue(colAçıklama, "");
            gw_fisDetay.SetFocusedRowCellValue(colSiparişMiktar, 0);
            gw_fisDetay.SetFocusedRowCellValue(colTalrinexGelen, 0);
            gw_fisDetay.SetFocusedRowCellValue(colKalanAdet, 0);

            gw_fisDetay.SetFocusedRowCellValue(colSiparişTarihi, DateTime.Now);
            gw_fisDetay.SetFocusedRowCellValue(colTeslimTarihi, DateTime.Now);

        }
        /// <summary>
        /// The previous handle can be the new-item row or an invalid handle; satirKaydet skips
        /// those. Its result is ignored here, so a failed save only shows the message and focus
        /// still moves.
        /// </summary>
        private void gw_fisDetay_FocusedRowChanged(object sender, DevExpress.XtraGrid.Views.Base.FocusedRowChangedEventArgs e)
        {
            //Satıra geçtiğinde şuan bırakılan satır değeri bir kaydedilsin.
            satirKaydet(e.PrevFocusedRowHandle);
        }
        /// <summary>
        /// Returns true when the handle is not a data row or dal reports success, and false after
        /// showing dal's error. Empty quantity cells become 0 and empty dates DateTime.MinValue,
        /// because Convert treats a null string that way.
        /// </summary>
        private bool satirKaydet(int _satirNo)
        {
            bool durum = true;
            if (gw_fisDetay.IsDataRow(_satirNo))
            {
                cs_siparisDetay siparisDetay = new cs_siparisDetay
                {
                    aciklama = (gw_fisDetay.GetRowCellValue(_satirNo, colAçıklama))?.ToString(),
                    gelenAdet = Convert.ToInt32((gw_fisDetay.GetRowCellValue(_satirNo, colTalrinexGelen))?.ToString()),
                    id = System.Guid.Parse(gw_fisDetay.GetRowCellValue(_satirNo, colid).ToString()),
                    siparisMiktar = Convert.ToInt32((gw_fisDetay.GetRowCellValue(_satirNo, colSiparişMiktar))?.ToString()),
                    siparisTarihi = Convert.ToDateTime((gw_fisDetay.GetRowCellValue(_satirNo, colSiparişTarihi))?.ToString()),
                    teslimTarihi = Convert.ToDateTime((gw_fisDetay.GetRowCellValue(_satirNo, colTeslimTarihi))?.ToString()),
                    stokId = (gw_fisDetay.GetRowCellValue(_satirNo, colStokID))?.ToString(),
                };

                // Handles both insert and update for the row's id, so saving the same row
                // repeatedly is expected.
                cs_metodDonen methodDonen = dal.siparisDetayKaydetGuncelle(siparisDetay);
                if (!methodDonen.durum)
                {
                    DevExpress.XtraEditors.XtraMessageBox.Show("siparisDetayKaydetGuncelle\n" + methodDonen.deger.ToString(), "Hata", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                    durum = false;
                }
            }
            return durum;
        }
        /// <summary>
        /// Visible indices are turned into row handles, so only rows passing the current filter are
        /// saved. With five rows where index 2 fails, rows 0 and 1 stay saved, an error shows, and
        /// 3 and 4 are not attempted.
        /// </summary>
        private void btn_Kaydet_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            for (int i = 0; i < gw_fisDetay.RowCount; i++)
            {
                if (!satirKaydet(gw_fisDetay.GetVisibleRowHandle(i)))
                    return;
            }
            DevExpress.XtraEditors.XtraMessageBox.Show("Kayıt Başarılı", "Bilgi", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
        }

        private void btn_disariAktar_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            gw_fisDetay.ShowRibbonPrintPreview();
        }
        private void frm_verilenSiparisKaydet_FormClosed(object sender, FormClosedEventArgs e)
        {
            kullaniciGorunumKaydet();
        }

        private void kullaniciGorunumKaydet()
        {
            //Görünümü hafızaya kaydet
            gw_fisDetay.SaveLayoutToRegistry("SOFTWARE\\melraNex\\");
        }

        private void gw_fisDetay_FocusedColumnChanged(object sender, DevExpress.XtraGrid.Views.Base.FocusedColumnChangedEventArgs e)
        {
            // colStokKodu is bound to the same Stok ID field as colStokID, so the lookup's value
            // is the product ID; "0" is treated like an empty selection.
            if (e.PrevFocusedColumn == colStokKodu)
            {
                //Barkod işlemi yapıldığında Stok Kodu FocusedColumn olay bu fonksiyon tetiklensin
                //Stok koda bakılsın ve kodu bulunduysa bilgiler aktarılsın
                string stokKodu = (gw_fisDetay.GetFocusedRowCellValue(colStokKodu))?.ToString();
                if (!string.IsNullOrEmpty(stokKodu) && stokKodu != "0")
                {
                    string _stokId = gw_fisDetay.GetFocusedRowCellValue(colStokKodu).ToString();
                    // Single quotes are doubled so the ID can sit inside the filter string
                    // literal.
                    DataRow[] dr = ds_urunler.tburunler.Select("[Stok ID]='" + _stokId.Replace("'", "''") + "'");
                    cs_metodDonen methodGelen = dal.urunNebimGelenMiktarGetir(_stokId, Convert.ToDateTime(gw_fisDetay.GetFocusedRowCellValue(colSiparişTarihi)));
                    gw_fisDetay.SetFocusedRowCellValue(colStokID, dr[0]["Stok ID"].ToString());
                    gw_fisDetay.SetFocusedRowCellValue(colStokAçıklama, dr[0]["Ürün Açıklama"]);
                    gw_fisDetay.SetFocusedRowCellValue(colRenkKodu, dr[0]["Renk Kodu"]);
                    gw_fisDetay.SetFocusedRowCellValue(colRenkAdı, dr[0]["Renk Açıklama"]);
                    gw_fisDetay.SetFocusedRowCellValue(colBeden, dr[0]["Beden Kodu"]);
                    gw_fisDetay.SetFocusedRowCellValue(colModelKodu, dr[0]["Model Kodu"]);
                    gw_fisDetay.SetFocusedRowCellValue(colTedarikci, dr[0]["Tedarikci"]);
                    // When dal reports failure the received quantity falls back to 0 instead of
                    // showing an error.
                    gw_fisDetay.SetFocusedRowCellValue(colNebimGelen, methodGelen.durum ? methodGelen.deger : 0);

                }
            }
            // Remaining is ordered minus the dal-supplied quantity: 100 ordered and 60 received
            // gives 40. An empty received cell counts as 0.
            if (e.PrevFocusedColumn == colSiparişMiktar || e.PrevFocusedColumn == colTalrinexGelen)
            {
                if (gw_fisDetay.GetFocusedRowCellValue(colSiparişMiktar) != null && gw_fisDetay.GetFocusedRowCellValue(colTalrinexGelen) != null)
                {
                    decimal _siparisMiktar = Convert.ToDecimal((gw_fisDetay.GetFocusedRowCellValue(colSiparişMiktar))?.ToString());
                    decimal _nebimGelen = Convert.ToDecimal((gw_fisDetay.GetFocusedRowCellValue(colNebimGelen))?.ToString());
                    gw_fisDetay.SetFocusedRowCellValue(colKalanAdet, (_siparisMiktar - _nebimGelen));

                }
            }
            // The received quantity depends on the order date passed to dal, so changing the date
            // fetches it again.
            if (e.PrevFocusedColumn == colSiparişTarihi)
            {
                if (gw_fisDetay.IsDataRow(gw_fisDetay.FocusedRowHandle))
                {
                    string _stokId = gw_fisDetay.GetFocusedRowCellValue(colStokKodu).ToString();
                    cs_metodDonen methodGelen = dal.urunNebimGelenMiktarGetir(_stokId, Convert.ToDateTime(gw_fisDetay.GetFocusedRowCellValue(colSiparişTarihi)));
                    gw_fisDetay.SetFocusedRowCellValue(colNebimGelen, methodGelen.durum ? methodGelen.deger : 0);
                }
            }
        }

        private void repBtnSil_ButtonClick(object sender, DevExpress.XtraEditors.Controls.ButtonPressedEventArgs e)
        {
            if ((gw_fisDetay.GetFocusedRowCellValue(colid)) != null)
            {
                DialogResult result= DevExpress.XtraEditors.XtraMessageBox.Show("Seçili satırı silmek istediğinize emin misiniz?", "Onay", MessageBoxButtons.YesNo, MessageBoxIcon.Question);
                if (result==DialogResult.Yes)
                {
                    Guid _Id = System.Guid.Parse(gw_fisDetay.GetFocusedRowCellValue(colid).ToString());
                    // The stored record is deleted first; the grid row is removed only on success,
                    // so the grid never drops a row that still exists in storage.
                    cs_metodDonen methodSil = dal.siparisDetaySil(_Id);
                    if (!methodSil.durum)
                    {
                        DevExpress.XtraEditors.XtraMessageBox.Show("siparisDetaySil\n" + methodSil.deger.ToString(), "Hata", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                    }
                    else
                    {
                        gw_fisDetay.DeleteRow(gw_fisDetay.FocusedRowHandle);
                    }
                }
            }
        }

        private void gw_fisDetay_RowStyle(object sender, RowStyleEventArgs e)
        {
            try
            {
                if (gw_fisDetay.IsDataRow(e.RowHandle))
                {
                    // int.Parse throws on empty or non-numeric cells. The catch below then leaves
                    // the row unstyled instead of breaking grid painting. The designer format rule
                    // "[Talrinex Gelen] <> [Nebim Gelen]" applies the same colouring.
                    int talrinexGelen = int.Parse((gw_fisDetay.GetRowCellValue(e.RowHandle, colTalrinexGelen))?.ToString());
                    int nebimGelen = int.Parse((gw_fisDetay.GetRowCellValue(e.RowHandle, colNebimGelen))?.ToString());

                    // For example 10 against 8 paints the row pink, while 8 against 8 keeps the
                    // default colour.
                    if (talrinexGelen != nebimGelen)
                    {
                        e.Appearance.BackColor = Color.LightPink;
                    }
                }

            }
            catch (Exception)
            {
            }
        }

        private void btn_Yenile_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            int rowno = gw_fisDetay.FocusedRowHandle;

            // The designer sets ClearBeforeFill, so the table is emptied and reloaded, replacing
            // any values not yet sent through satirKaydet. Focus is restored by handle, which is a
            // position and may land on a different record if rows changed.
            this.tbsiparisDetayTableAdapter.Fill(this.ds_siparisDetay.tbsiparisDetay);
            gw_fisDetay.FocusedRowHandle = rowno;
        }
    }
}
