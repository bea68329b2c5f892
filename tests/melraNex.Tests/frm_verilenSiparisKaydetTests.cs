/*
 * Drives the frm_verilenSiparisKaydet form to check how order lines are loaded, coloured, filled
 * from a chosen stock, recalculated, saved, deleted, reloaded and kept in layout. The constructor
 * opens no form: each test seeds lines with Satir first and then calls Ac, so the loaded grid
 * contains them. Dispose also copes with a test that never opened a form. Every seeded line
 * carries a fresh Guid as its Açıklama; Bul uses it to find the grid row and Kayit to find the
 * database row.
 */
using System;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using DevExpress.XtraGrid.Views.Grid;
using Microsoft.Win32;
using Xunit;

namespace melraNex.Tests
{
    public class frm_verilenSiparisKaydetTests : IDisposable
    {
        frm_verilenSiparisKaydet form;
        GridView Gw => Sunucu.Alan<GridView>(form, "gw_fisDetay");

        public void Dispose() => form?.Dispose();

        /// <summary>A line saved as the screen saves it, told apart by its Açıklama.</summary>
        static string Satir(string stokId, int miktar, int gelen, DateTime tarih)
        {
            string aciklama = Guid.NewGuid().ToString("N");
            Sunucu.Dal().siparisDetayKaydetGuncelle(new cs_siparisDetay { id = Guid.NewGuid(), siparisTarihi = tarih, teslimTarihi = tarih, stokId = stokId, siparisMiktar = miktar, gelenAdet = gelen, aciklama = aciklama });
            return aciklama;
        }

        /// <summary>
        /// Reassigns the field, so a test can close one form and open another; Dispose only sees
        /// the latest.
        /// </summary>
        void Ac() => form = Sunucu.Ac<frm_verilenSiparisKaydet>();
        /// <summary>
        /// Returns -1 when no row shows that Açıklama; the delete test treats any negative result
        /// as absent.
        /// </summary>
        int Bul(string aciklama) => Sunucu.Satir(Gw, "colAçıklama", aciklama);
        /// <summary>
        /// Looks a column up by field name rather than by column name, so the tests can use
        /// captions such as "Kalan Adet".
        /// </summary>
        object Deger(int satir, string alan) => Gw.GetRowCellValue(satir, Gw.Columns.First(c => c.FieldName == alan));
        static System.Data.DataRow Kayit(string aciklama) => Sunucu.Sorgu("select * from tbkct_streamLine_verilenSiparisDetay where aciklama = '" + aciklama + "'").Select().SingleOrDefault();

        /// <summary>
        /// Hooks CellFormatting only long enough to read one formatted value of the row, which
        /// raises formatting and captures the back colour it assigns.
        /// </summary>
        Color Renk(int satir)
        {
            var renk = Color.Empty;
            DataGridViewCellFormattingEventHandler izle = (s, e) => renk = e.CellStyle.BackColor;
            Sunucu.Izgara(Gw).CellFormatting += izle;
            _ = Sunucu.Izgara(Gw)[0, satir].FormattedValue;
            Sunucu.Izgara(Gw).CellFormatting -= izle;
            return renk;
        }

        [Fact]
        public void Acilis_urunleri_ve_satirlari_yukler_farkli_geleni_boyar()
        {
            // Deletes the stored layout, so this opening runs without a saved view.
            Registry.CurrentUser.DeleteSubKeyTree("SOFTWARE\\melraNex", false);
            // Both lines use stock 1 and the same date; only the arrived count differs, 10 against
            // 65.
            string farkli = Satir("1", 100, 10, new DateTime(2026, 11, 1)), ayni = Satir("1", 100, 65, new DateTime(2026, 11, 1));
            Ac();
            Assert.Equal(6, Sunucu.Alan<ds_urunler>(form, "ds_urunler").tburunler.Rows.Count);
            Assert.Equal(Sunucu.Sorgu("select * from tbkct_streamLine_verilenSiparisDetay").Rows.Count, Gw.RowCount);
            // Without a saved layout, the Tedarikci column must not be left at a width of 75.
            Assert.NotEqual(75, Sunucu.Izgara(Gw).Columns["colTedarikci"].Width);
            // With 10 entered as arrived and Nebim Gelen at 65 for this stock and date, the row is
            // painted LightPink; the line entered with 65 is not.
            Assert.Equal(Color.LightPink, Renk(Bul(farkli)));
            Assert.NotEqual(Color.LightPink, Renk(Bul(ayni)));
        }

        [Fact]
        public void Yeni_satira_secilen_stok_bilgileri_getirir_ve_birakilinca_kaydedilir()
        {
            Satir("2", 5, 0, DateTime.Today);
            Ac();
            int yeni = Gw.RowCount;
            // Index RowCount is the new-item row at the bottom of this grid.
            Sunucu.Sec(Gw, yeni, "colStokKodu", "Stok Kodu", "GML200-BYZ-M");
            Assert.IsType<Guid>(Deger(Gw.FocusedRowHandle, "id"));
            // A chosen stock starts with zero quantities and today as the order date; the DateTime
            // branch drops the time part before comparing.
            Assert.Equal(new object[] { 0, 0, 0, DateTime.Today }, new[] { "Sipariş Miktar", "Talrinex Gelen", "Kalan Adet", "Sipariş Tarihi" }.Select(a => Deger(Gw.FocusedRowHandle, a) is DateTime t ? t.Date : Deger(Gw.FocusedRowHandle, a)));
            Sunucu.Yaz(Gw, yeni, "colAçıklama", "yeni stok satırı");
            Assert.Equal(new object[] { "4", "Poplin Gömlek", "BYZ", "Beyaz", "M", "GML200", "Deneme Konfeksiyon", 0 },
                new[] { "Stok ID", "Stok Açıklama", "Renk Kodu", "Renk Adı", "Beden", "Model Kodu", "Tedarikci", "Nebim Gelen" }.Select(a => Deger(Gw.FocusedRowHandle, a)));
            // Moving focus to row 0 leaves the new row, which saves it under stock id 4.
            Sunucu.Hucre(Gw, 0, "colAçıklama");
            Assert.Equal("4", Kayit("yeni stok satırı")["stokId"]);
        }

        [Fact]
        public void Stok_hucresine_yazilan_ilk_tus_aranir_Enter_bulunani_secer()
        {
            Ac();
            Sunucu.Hucre(Gw, Gw.RowCount, "colStokKodu");
            // A single typed key opens the lookup popup with that key already in its search box.
            Sunucu.Tus(Gw, '6');
            var arama = Application.OpenForms.Cast<Form>().Last(f => f.GetType().Name == "LookupPopup").Controls.OfType<TextBox>().Single();
            Assert.Equal("6", arama.Text);
            // OnKeyDown is protected, so reflection invokes it to send Enter to the search box;
            // Enter picks the item found for "6".
            typeof(Control).GetMethod("OnKeyDown", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance).Invoke(arama, new object[] { new KeyEventArgs(Keys.Enter) });
            Assert.Equal("6", Deger(Gw.FocusedRowHandle, "Stok ID"));
        }

        [Theory]
        [InlineData(null)]
        [InlineData(0)]
        public void Bos_ya_da_0_stok_secimi_bir_sey_aramaz(object stok)
        {
            string aciklama = Satir(null, 5, 0, new DateTime(2026, 11, 1));
            Ac();
            int satir = Bul(aciklama);
            // An empty stock or a 0 stock must not trigger a lookup, so Tedarikci stays DBNull
            // after leaving the cell.
            Sunucu.Yaz(Gw, satir, "colStokKodu", stok);
            Sunucu.Hucre(Gw, satir, "colSiparişMiktar");
            Assert.Equal(DBNull.Value, Deger(satir, "Tedarikci"));
        }

        [Fact]
        public void Bos_tabloya_ilk_satir_Enter_ile_eklenir()
        {
            Sunucu.Sorgu("delete from tbkct_streamLine_verilenSiparisDetay");
            Ac();
            Sunucu.Sec(Gw, 0, "colStokKodu", "Stok Kodu", "GML200-BYZ-M");
            // In an empty table, Enter commits the first row, and further Enter presses move along
            // it.
            Sunucu.Enter(Gw);
            Sunucu.Yaz(Gw, 0, "colAçıklama", "Acil");
            for (int i = 0; i < 3; i++) Sunucu.Enter(Gw);
            Sunucu.Yaz(Gw, 0, "colSiparişMiktar", 100);
            for (int i = 0; i < 3; i++) Sunucu.Enter(Gw);
            // Arrived stays 0, so with Nebim Gelen at 0 the 100 ordered leaves Kalan Adet at 100.
            Assert.Equal(new object[] { "4", 100, 0 }, new[] { "stokId", "siparisMiktar", "gelenAdet" }.Select(s => Kayit("Acil")[s]));
            Assert.Equal(100, Deger(0, "Kalan Adet"));
        }

        [Fact]
        public void Stoksuz_kaydedilen_satir_tarih_degisince_ve_Yenile_sonrasi_calisir()
        {
            string aciklama = Guid.NewGuid().ToString("N");
            Ac();
            int yeni = Gw.RowCount;
            Sunucu.Yaz(Gw, yeni, "colAçıklama", aciklama);
            Sunucu.Hucre(Gw, yeni, "colSil");
            Sunucu.Enter(Gw);
            // A line saved with no stock chosen is stored with an empty stockId, not a null one.
            Assert.Equal("", Kayit(aciklama)["stokId"]);
            int satir = Bul(aciklama);
            Sunucu.Yaz(Gw, satir, "colSiparişTarihi", new DateTime(2026, 10, 1));
            Sunucu.Hucre(Gw, satir, "colTeslimTarihi");
            // Changing the date of such a line must still recalculate Nebim Gelen, to 0, and
            // Yenile must still load it.
            Assert.Equal(0, Deger(satir, "Nebim Gelen"));
            Sunucu.Tikla(form, "Yenile");
            Assert.NotEqual(-1, Bul(aciklama));
        }

        [Fact]
        public void Miktar_ve_tarih_birakilinca_Kalan_Adet_ve_Nebim_Gelen_yeniden_hesaplanir()
        {
            string aciklama = Satir("1", 50, 0, new DateTime(2026, 12, 1));
            Ac();
            int satir = Bul(aciklama);
            Sunucu.Yaz(Gw, satir, "colSiparişTarihi", new DateTime(2026, 11, 1));
            Sunucu.Hucre(Gw, satir, "colTeslimTarihi");
            // Moving the order date back makes Nebim Gelen 65 for stock 1, so 100 ordered leaves
            // Kalan Adet at 35 once the quantity cell is left.
            Assert.Equal(65, Deger(satir, "Nebim Gelen"));
            Sunucu.Yaz(Gw, satir, "colSiparişMiktar", 100);
            Sunucu.Hucre(Gw, satir, "colTalrinexGelen");
            Assert.Equal(35, Deger(satir, "Kalan Adet"));
        }

        [Fact]
        public void Kaydet_her_satiri_kaydeder_hata_veren_satirda_durur()
        {
            string aciklama = Satir("3", 7, 0, new DateTime(2026, 11, 1));
            Satir("3", 8, 0, new DateTime(2026, 11, 1));
            Ac();
            Sunucu.Yaz(Gw, Bul(aciklama), "colTalrinexGelen", 6);
            // One Kaydet click saves every line and reports a single success message.
            Assert.Contains("Kayıt Başarılı", Assert.Single(Sunucu.Yanitla(DialogResult.OK, () => Sunucu.Tikla(form, "Kaydet"))));
            Assert.Equal(6, Kayit(aciklama)["gelenAdet"]);

            string baglanti = Properties.Settings.Default.baglanti;
            // The swapped connection string makes the save call fail; the single error message
            // must name siparisDetayKaydetGuncelle. The finally block restores the setting so
            // later tests still reach the database.
            Properties.Settings.Default["baglanti"] = "Data Source=127.0.0.1,1;User ID=test;Password=test;Connect Timeout=1";
            try
            {
                Assert.Contains("siparisDetayKaydetGuncelle", Assert.Single(Sunucu.Yanitla(DialogResult.OK, () => Sunucu.Tikla(form, "Kaydet"))));
            }
            finally { Properties.Settings.Default["baglanti"] = baglanti; }
        }

        [Theory]
        [InlineData(DialogResult.No, 1)]
        [InlineData(DialogResult.Yes, 0)]
        public void Sil_sorar_Evet_satiri_siler_Hayir_tutar(DialogResult cevap, int kalan)
        {
            string aciklama = Satir("5", 3, 0, new DateTime(2026, 11, 1));
            Ac();
            // Clicking the colSil cell asks for confirmation; No keeps the line and Yes deletes it
            // from both the table and the grid.
            var soru = Sunucu.Yanitla(cevap, () => Sunucu.Fare(Gw, "OnCellContentClick", new DataGridViewCellEventArgs(Sunucu.Izgara(Gw).Columns["colSil"].Index, Bul(aciklama))));
            Assert.Contains("Seçili satırı silmek istediğinize emin misiniz?", Assert.Single(soru));
            Assert.Equal(kalan, Kayit(aciklama) == null ? 0 : 1);
            Assert.Equal(kalan, Bul(aciklama) < 0 ? 0 : 1);
        }

        [Fact]
        public void Yenile_satirlari_yeniden_yukler_odagi_konumunda_tutar()
        {
            Satir("6", 1, 0, DateTime.Today);
            Satir("6", 2, 0, DateTime.Today);
            Ac();
            // Focus is set to row 1 before Yenile, so the reload must leave focus on that row
            // while adding the newly seeded line.
            Sunucu.Hucre(Gw, 1, "colAçıklama");
            string aciklama = Satir("6", 3, 0, DateTime.Today);
            Sunucu.Tikla(form, "Yenile");
            Assert.NotEqual(-1, Bul(aciklama));
            Assert.Equal(1, Gw.FocusedRowHandle);
        }

        [Fact]
        public void Disari_Aktar_baski_onizlemesini_acar()
        {
            Ac();
            Assert.StartsWith("PrintPreviewForm", Assert.Single(Sunucu.Yanitla(DialogResult.Cancel, () => Sunucu.Tikla(form, "Dışarı Aktar"))));
        }

        [Fact]
        public void Gorunum_kapanista_saklanir_acilista_geri_yuklenir()
        {
            Ac();
            int genislik = new Random().Next(120, 300);
            Sunucu.Izgara(Gw).Columns["colAçıklama"].Width = genislik;
            // Closing the form stores the layout; unlike the slot screen, no menu click is needed.
            form.Close();
            Ac();
            Assert.Equal(genislik, Sunucu.Izgara(Gw).Columns["colAçıklama"].Width);
        }
    }
}
