/*
 * Drives the frm_urunPosYayin form through its grid to check how position slots are listed, added,
 * edited, deleted, reloaded, printed and imported. Each test gets its own form from the field
 * initializer, and Dispose closes it after the test. Slot seeds rows straight through the data
 * layer, and Kayit reads results back from tbkct_streamLine_urunPosYayin. Most tests seed, click
 * Yenile so the grid sees the seed, edit a cell, and then move focus to another row, because
 * leaving a row is what saves it. Tests that need an empty table delete every row first and then
 * open a second form, so that form loads nothing.
 */
using System;
using System.Globalization;
using System.Linq;
using System.Threading;
using System.Windows.Forms;
using DevExpress.XtraBars;
using DevExpress.XtraGrid.Views.Grid;
using Xunit;

namespace melraNex.Tests
{
    public class frm_urunPosYayinTests : IDisposable
    {
        /// <summary>
        /// xUnit builds a new instance for every test, so each test starts from a freshly opened
        /// form that loaded the table as it stood at that moment.
        /// </summary>
        readonly frm_urunPosYayin form = Sunucu.Ac<frm_urunPosYayin>();
        /// <summary>
        /// Looked up again on each access, so it always refers to the grid of the current form
        /// field.
        /// </summary>
        GridView Gw => Sunucu.Alan<GridView>(form, "gw_rapor");

        public void Dispose() => form.Dispose();

        /// <summary>
        /// Inserts one slot at 09:00 for GML200/BYZ with a new Guid id and returns that id. Tests
        /// use the id to find the row in the database after the grid has changed it.
        /// </summary>
        static string Slot(DateTime tarih, string pozisyon = "ÖN")
        {
            string id = Guid.NewGuid().ToString();
            Sunucu.Dal().urunPosYayinKaydetGuncelle(new cs_urunPosYayin { id = id, tarih = tarih, saat = new TimeSpan(9, 0, 0), pozisyon = pozisyon, urunKodu = "GML200", renkKodu = "BYZ" });
            return id;
        }

        /// <summary>
        /// Select() with no filter returns every row of the query, so the result is null when
        /// nothing matches, and SingleOrDefault throws if the condition matches more than one row.
        /// </summary>
        static System.Data.DataRow Kayit(string kosul) => Sunucu.Sorgu("select * from tbkct_streamLine_urunPosYayin where " + kosul).Select().SingleOrDefault();

        /// <summary>
        /// Raises OnCellMouseClick as a right-button click on column 0 of the given row, which is
        /// the path that decides whether the row's popup menu opens.
        /// </summary>
        void Sag(int satir) => Sunucu.Fare(Gw, "OnCellMouseClick", new DataGridViewCellMouseEventArgs(0, satir, 1, 1, new MouseEventArgs(MouseButtons.Right, 1, 0, 0, 0)));

        /// <summary>
        /// Null when no menu has been shown, which is how the tests detect that a right click
        /// opened nothing.
        /// </summary>
        ContextMenuStrip Menu => Sunucu.Alan<PopupMenu>(form, "popupMenu_gwRapor").Menu;

        [Fact]
        public void Acilis_katalogu_slotlari_surumu_ve_yeni_satiri_gosterir()
        {
            Assert.Equal(5, Sunucu.Alan<ds_urunKoduRenk>(form, "ds_urunKoduRenk").tburunKoduRenk.Rows.Count);
            // The grid count equals the table count, so the placeholder row at index 0 is not
            // counted in RowCount.
            Assert.Equal(Sunucu.Sorgu("select * from tbkct_streamLine_urunPosYayin").Rows.Count, Gw.RowCount);
            Assert.Equal(Application.ProductVersion, Sunucu.Alan<BarEditItem>(form, "lbl_version").EditValue);
            Assert.Equal("Yeni Kayıt Eklemek İçin Tıklayınız...", Sunucu.Hucre(Gw, 0, "colTarih").FormattedValue);
        }

        [Fact]
        public void Yeni_satir_urun_secilip_birakilinca_eklenir()
        {
            Slot(new DateTime(2027, 5, 4));
            Sunucu.Tikla(form, "Yenile");
            Sunucu.Yaz(Gw, 0, "colTarih", new DateTime(2027, 5, 5));
            // Editing only the date fills Saat with the current time of day; the difference from
            // now must lie between zero and one minute.
            Assert.InRange(DateTime.Now.TimeOfDay - (TimeSpan)Gw.GetFocusedRowCellValue("Saat"), TimeSpan.Zero, TimeSpan.FromMinutes(1));
            Assert.Equal("ÖN", Gw.GetFocusedRowCellValue("Pozisyon"));
            Assert.Equal(DateTime.Today, ((DateTime)Gw.GetFocusedRowCellValue("Kayıt Tarihi")).Date);
            string id = (string)Gw.GetFocusedRowCellValue("Id");
            // Picking "Lacivert" through the product lookup fills product code, colour code and
            // colour text together, here PNT300, LCV and Lacivert.
            Sunucu.Sec(Gw, 0, "colÜrünKodu", "colrenkAciklama", "Lacivert");
            Assert.Equal(new object[] { "PNT300", "LCV", "Lacivert" }, new[] { "Ürün Kodu", "Renk Kodu", "Renk Açıklama" }.Select(Gw.GetFocusedRowCellValue));
            // The row is still unsaved while it keeps focus.
            Assert.Null(Kayit("id = '" + id + "'"));
            // Moving focus to row 1 is what writes the new row, with the typed date and the picked
            // product.
            Sunucu.Hucre(Gw, 1, "colSaat");
            Assert.Equal(new object[] { new DateTime(2027, 5, 5), "PNT300", "LCV" }, new[] { "tarih", "urunKodu", "renkKodu" }.Select(s => Kayit("id = '" + id + "'")[s]));
        }

        [Fact]
        public void Tarihi_girilmeyen_yeni_satir_bugune_kaydedilir()
        {
            Slot(new DateTime(2027, 5, 6));
            Sunucu.Tikla(form, "Yenile");
            Sunucu.Sec(Gw, 0, "colÜrünKodu", "colrenkAciklama", "Lacivert");
            string id = (string)Gw.GetFocusedRowCellValue("Id");
            Sunucu.Hucre(Gw, 1, "colSaat");
            // No date was entered, so the saved tarih falls back to today.
            Assert.Equal(DateTime.Today, Kayit("id = '" + id + "'")["tarih"]);
        }

        [Fact]
        public void Yeni_satirin_saati_12_saatlik_kulturde_de_dolar()
        {
            var kultur = Thread.CurrentThread.CurrentCulture;
            // en-US formats times with AM/PM, which checks that the default Saat is still filled
            // under a 12-hour culture; the finally block restores the culture so later tests keep
            // the original one.
            Thread.CurrentThread.CurrentCulture = new CultureInfo("en-US");
            try
            {
                Sunucu.Yaz(Gw, 0, "colPozisyon", "1.ARKA");
                Assert.InRange(DateTime.Now.TimeOfDay - (TimeSpan)Gw.GetFocusedRowCellValue("Saat"), TimeSpan.Zero, TimeSpan.FromMinutes(1));
            }
            finally { Thread.CurrentThread.CurrentCulture = kultur; }
        }

        [Fact]
        public void Bos_tabloya_ilk_slot_Enter_ile_eklenir()
        {
            // Empty table; the shared form loaded before the delete, so a second form is opened to
            // start with no slots.
            Sunucu.Sorgu("delete from tbkct_streamLine_urunPosYayin");
            using (var bos = Sunucu.Ac<frm_urunPosYayin>())
            {
                var gw = Sunucu.Alan<GridView>(bos, "gw_rapor");
                Sunucu.Hucre(gw, 0, "colTarih");
                Sunucu.Izgara(gw).BeginEdit(true);
                // The text is typed into the live editor in the current culture's short date
                // format, as a user would type it.
                Sunucu.Izgara(gw).EditingControl.Text = new DateTime(2027, 1, 17).ToShortDateString();
                // Three Enter presses walk from the date cell to colÜrünKodu, as the next
                // assertion checks.
                for (int i = 0; i < 3; i++) Sunucu.Enter(gw);
                Assert.Equal("colÜrünKodu", Sunucu.Izgara(gw).CurrentCell.OwningColumn.Name);
                Sunucu.Sec(gw, 0, "colÜrünKodu", "colrenkAciklama", "Lacivert");
                // Choosing a product alone saves nothing yet; the next Enter commits the row.
                Assert.Equal(0, gw.RowCount);
                Sunucu.Enter(gw);
                // With the table emptied, "1 = 1" matches only the row just added.
                Assert.Equal(new object[] { new DateTime(2027, 1, 17), "ÖN", "PNT300", "LCV" }, new[] { "tarih", "pozisyon", "urunKodu", "renkKodu" }.Select(s => Kayit("1 = 1")[s]));
                // After saving, focus returns to a fresh new-item row whose Id is still empty.
                Assert.Equal(DevExpress.XtraGrid.GridControl.NewItemRowHandle, gw.FocusedRowHandle);
                Assert.Null(gw.GetFocusedRowCellValue("Id"));
            }
        }

        [Fact]
        public void Yenile_bekleyen_yeni_satiri_birakir_sonraki_satir_tiki_kaydeder()
        {
            string id = Slot(new DateTime(2027, 3, 3));
            Sunucu.Tikla(form, "Yenile");
            // Starts a new row and leaves an uncommitted date in its editor, so a pending new row
            // exists when Yenile is clicked.
            Sunucu.Yaz(Gw, 0, "colSaat", new TimeSpan(9, 30, 0));
            Sunucu.Hucre(Gw, 0, "colTarih");
            Sunucu.Izgara(Gw).BeginEdit(true);
            Sunucu.Izgara(Gw).EditingControl.Text = new DateTime(2027, 3, 4).ToShortDateString();
            // The count is taken before Yenile, so the assertion below shows that neither Yenile
            // nor the later focus change saved the pending row.
            int sayi = Sunucu.Sorgu("select * from tbkct_streamLine_urunPosYayin").Rows.Count;
            Sunucu.Tikla(form, "Yenile");
            int satir = Sunucu.Satir(Gw, "colTarih", new DateTime(2027, 3, 3).ToShortDateString());
            Sunucu.Yaz(Gw, satir, "colPozisyon", "3.ARKA");
            // Leaving the edited slot row saves only its changed Pozisyon.
            Sunucu.Hucre(Gw, 0, "colSaat");
            Assert.Equal(sayi, Sunucu.Sorgu("select * from tbkct_streamLine_urunPosYayin").Rows.Count);
            Assert.Equal("3.ARKA", Kayit("id = '" + id + "'")["pozisyon"]);
        }

        [Fact]
        public void Formun_ilk_Pozisyon_acilir_listesi_degeri_tutar_secilen_kaydedilir()
        {
            string id = Slot(new DateTime(2027, 2, 2), "3.ARKA");
            Sunucu.Tikla(form, "Yenile");
            Sunucu.Hucre(Gw, Sunucu.Satir(Gw, "colTarih", new DateTime(2027, 2, 2).ToShortDateString()), "colPozisyon");
            Sunucu.Izgara(Gw).BeginEdit(true);
            // The Pozisyon editor is a ComboBox, and it must open showing the stored value rather
            // than an empty or default one.
            var liste = (ComboBox)Sunucu.Izgara(Gw).EditingControl;
            Assert.Equal("3.ARKA", liste.Text);
            liste.SelectedItem = "5.ARKA";
            Sunucu.Hucre(Gw, 0, "colSaat");
            Assert.Equal("5.ARKA", Kayit("id = '" + id + "'")["pozisyon"]);
        }

        [Fact]
        public void Bos_tabloda_gecersiz_tarih_Yenile_ve_tik_formu_bozmaz()
        {
            Sunucu.Sorgu("delete from tbkct_streamLine_urunPosYayin");
            using (var bos = Sunucu.Ac<frm_urunPosYayin>())
            {
                var gw = Sunucu.Alan<GridView>(bos, "gw_rapor");
                Sunucu.Hucre(gw, 0, "colTarih");
                Sunucu.Izgara(gw).BeginEdit(true);
                Sunucu.Izgara(gw).EditingControl.Text = "abc";
                // "abc" is not a date, so ending the edit fails and the cell would stay in edit
                // mode.
                Assert.False(Sunucu.Izgara(gw).EndEdit());
                // Yenile must still drop the failed edit, leave edit mode and show the placeholder
                // row again.
                Sunucu.Tikla(bos, "Yenile");
                Assert.False(Sunucu.Izgara(gw).IsCurrentCellInEditMode);
                var saat = Sunucu.Hucre(gw, 0, "colSaat");
                Assert.Null(saat.Value);
                Assert.Equal("Yeni Kayıt Eklemek İçin Tıklayınız...", saat.OwningRow.Cells["colTarih"].FormattedValue);
            }
        }

        [Fact]
        public void Dokunulmayan_yeni_satir_kaydedilmez()
        {
            Slot(new DateTime(2027, 1, 1));
            Sunucu.Tikla(form, "Yenile");
            int sayi = Sunucu.Sorgu("select * from tbkct_streamLine_urunPosYayin").Rows.Count;
            // Visiting the new row and leaving it without editing must not add a record.
            Sunucu.Hucre(Gw, 0, "colSaat");
            Sunucu.Hucre(Gw, 1, "colSaat");
            Assert.Equal(sayi, Sunucu.Sorgu("select * from tbkct_streamLine_urunPosYayin").Rows.Count);
        }

        [Fact]
        public void Duzenlenen_satir_birakilinca_guncellenir()
        {
            string id = Slot(new DateTime(2027, 6, 6));
            Sunucu.Tikla(form, "Yenile");
            int satir = Sunucu.Satir(Gw, "colTarih", new DateTime(2027, 6, 6).ToShortDateString());
            Sunucu.Yaz(Gw, satir, "colSaat", new TimeSpan(16, 45, 0));
            Sunucu.Yaz(Gw, satir, "colPozisyon", "3.ARKA");
            // Saat, Pozisyon and Tarih are all changed before leaving the row, and the single save
            // on leaving carries all three.
            Sunucu.Yaz(Gw, satir, "colTarih", new DateTime(2027, 6, 7));
            Sunucu.Hucre(Gw, 0, "colSaat");
            Assert.Equal(new object[] { new DateTime(2027, 6, 7), new TimeSpan(16, 45, 0), "3.ARKA" }, new[] { "tarih", "saat", "pozisyon" }.Select(s => Kayit("id = '" + id + "'")[s]));
        }

        [Fact]
        public void Sag_tik_Satir_Sil_satiri_siler_yeni_satirda_menu_acilmaz()
        {
            string id = Slot(new DateTime(2027, 7, 7));
            Sunucu.Tikla(form, "Yenile");
            // Row 0 is the new-item row; a right click there opens no menu.
            Sag(0);
            Assert.Null(Menu);
            int satir = Sunucu.Satir(Gw, "colTarih", new DateTime(2027, 7, 7).ToShortDateString());
            Sag(satir);
            Sunucu.Tikla(Menu, "Satır Sil");
            Assert.Null(Kayit("id = '" + id + "'"));
            // Satir returns -1 when no grid row shows the value, so the slot is gone from the grid
            // as well as the table.
            Assert.Equal(-1, Sunucu.Satir(Gw, "colTarih", new DateTime(2027, 7, 7).ToShortDateString()));
        }

        [Fact]
        public void Yenile_slotlari_yeniden_yukler()
        {
            Slot(new DateTime(2027, 8, 8));
            // A slot added after the form opened stays hidden until Yenile reloads.
            Assert.Equal(-1, Sunucu.Satir(Gw, "colTarih", new DateTime(2027, 8, 8).ToShortDateString()));
            Sunucu.Tikla(form, "Yenile");
            Assert.NotEqual(-1, Sunucu.Satir(Gw, "colTarih", new DateTime(2027, 8, 8).ToShortDateString()));
        }

        [Fact]
        public void Onizle_ve_Yazdir_baski_onizlemesini_acar()
        {
            // Yanitla answers the window opened by the click with Cancel and returns what it saw;
            // exactly one window must appear, a print preview.
            var acilan = Sunucu.Yanitla(DialogResult.Cancel, () => Sunucu.Tikla(form, "Önizle ve Yazdır"));
            Assert.StartsWith("PrintPreviewForm", Assert.Single(acilan));
        }

        [Fact]
        public void Gorunum_Kaydet_gorunumu_saklar_sonraki_acilis_geri_yukler()
        {
            Slot(new DateTime(2027, 1, 2));
            Sunucu.Tikla(form, "Yenile");
            // A random width between 120 and 299 keeps a width left by an earlier run from passing
            // the check by chance.
            int genislik = new Random().Next(120, 300);
            Sunucu.Izgara(Gw).Columns["colPozisyon"].Width = genislik;
            Sag(1);
            // The menu item shows one message box, answered with OK, reporting the save.
            var mesaj = Sunucu.Yanitla(DialogResult.OK, () => Sunucu.Tikla(Menu, "Görünüm Kaydet"));
            Assert.Contains("Kayıt Başarılı", Assert.Single(mesaj));
            using (var yeni = Sunucu.Ac<frm_urunPosYayin>())
                Assert.Equal(genislik, Sunucu.Izgara(Sunucu.Alan<GridView>(yeni, "gw_rapor")).Columns["colPozisyon"].Width);
        }

        [Fact]
        public void Excelden_Veri_Al_sayfayi_kaydeder_ve_yeni_slotlari_gosterir()
        {
            // Builds a workbook with the shared header row and one slot row for ELB100/BEJ.
            string dosya = frm_exceldenVeriAl_urunPosYayinTests.Xlsx(frm_exceldenVeriAl_urunPosYayinTests.Basliklar, new[] { "2027-09-09", "12:00", "ÖN", "ELB100", "BEJ" });
            // The action given to Yanitla drives the import dialog: it reads the file and clicks
            // Kaydet before the dialog is answered with OK.
            Sunucu.Yanitla(DialogResult.OK, () => Sunucu.Tikla(form, "Excelden Veri Al"), diyalog =>
            {
                Sunucu.Cagir(diyalog, "dosyaOku", dosya);
                Sunucu.Tikla(diyalog, "Kaydet");
            });
            int satir = Sunucu.Satir(Gw, "colTarih", new DateTime(2027, 9, 9).ToShortDateString());
            // The imported slot's colour text "Bej" must be on screen without clicking Yenile.
            Assert.Equal("Bej", Sunucu.Izgara(Gw)["colRenkAçıklama", satir].Value);
        }
    }
}
