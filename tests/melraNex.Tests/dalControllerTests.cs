/*
 * Tests dalController's save-or-update and delete for social media, order detail and POS slot
 * rows, its messages for unknown product or colour codes, dataTableGetir's table-or-message
 * result, and the received quantity counted from a date. Each test writes through dal and then
 * reads the table back with Sunucu.Sorgu, so the checks are on stored rows and not only on the
 * durum flag. Saving an existing key again must update that row rather than add one, and deleting
 * the same key twice must still report success.
 */
using System;
using System.Data;
using Xunit;

namespace melraNex.Tests
{
    public class dalControllerTests
    {
        readonly dalController dal = Sunucu.Dal();

        /// <summary>
        /// Builds the count(*) query by pasting the table and condition in as given, then converts
        /// the first cell of the first row, so conditions must carry their own quotes.
        /// </summary>
        static int Say(string tablo, string kosul) => Convert.ToInt32(Sunucu.Sorgu("select count(*) from " + tablo + " where " + kosul).Rows[0][0]);

        [Fact]
        public void urunSosyalMedya_kaydeder_gunceller_ve_siler()
        {
            // Two colours of one product are written so the delete below can be shown to remove
            // only the colour it names.
            foreach (var renk in new[] { "SYH", "BEJ" })
                Assert.True(dal.urunSosyalMedyaKaydetGuncelle(new cs_urunSosyalMedya { urunKodu = "ELB100", renkKodu = renk, yayinTarihi = new DateTime(2026, 12, 1) }).durum);
            // SYH again, with a new date and the 4K flag: this must update the existing row, which
            // is why exactly one SYH row is expected below.
            Assert.True(dal.urunSosyalMedyaKaydetGuncelle(new cs_urunSosyalMedya { urunKodu = "ELB100", renkKodu = "SYH", yayinTarihi = new DateTime(2026, 12, 5), is4kCekimVar = true }).durum);
            var satir = Sunucu.Sorgu("select * from tbkct_streamLine_urunSosyalMedya where urunKodu = 'ELB100' and renkKodu = 'SYH'");
            Assert.Equal(1, satir.Rows.Count);
            // The stored date must come back as a DateTime equal to the written one, and the flag
            // as boolean true.
            Assert.Equal(new DateTime(2026, 12, 5), satir.Rows[0]["yayinTarihi"]);
            Assert.Equal(true, satir.Rows[0]["is4kCekimVar"]);

            Assert.True(dal.urunSosyalMedyaSil("ELB100", "SYH").durum);
            // A second delete finds no row and is still expected to report durum true.
            Assert.True(dal.urunSosyalMedyaSil("ELB100", "SYH").durum);
            Assert.Equal(0, Say("tbkct_streamLine_urunSosyalMedya", "urunKodu = 'ELB100' and renkKodu = 'SYH'"));
            // BEJ survives, so the delete is keyed on both product and colour code.
            Assert.Equal(1, Say("tbkct_streamLine_urunSosyalMedya", "urunKodu = 'ELB100' and renkKodu = 'BEJ'"));
        }

        /// <summary>
        /// Unknown product, and a known product with an unknown colour, each give their own text in
        /// deger, and neither writes a row.
        /// </summary>
        [Theory]
        [InlineData("YOK1", "SYH", "YOK1 kodlu ürün kodu kayıtlı değil!")]
        [InlineData("GML200", "YOK", "GML200 kodlu ürün koduna ait YOK renk kodu bulunamadı")]
        public void urunSosyalMedya_bilinmeyen_kodu_yazmaz(string urunKodu, string renkKodu, string hata)
        {
            var sonuc = dal.urunSosyalMedyaKaydetGuncelle(new cs_urunSosyalMedya { urunKodu = urunKodu, renkKodu = renkKodu, yayinTarihi = DateTime.Today });
            Assert.False(sonuc.durum);
            Assert.Contains(hata, (string)sonuc.deger);
            // Counts on the product code alone, so any row written for that code fails the test
            // whatever its colour.
            Assert.Equal(0, Say("tbkct_streamLine_urunSosyalMedya", "urunKodu = '" + urunKodu + "'"));
        }

        [Fact]
        public void dataTableGetir_tablo_ya_da_hata_dondurur()
        {
            // Ordering by nStokID fixes the order in which the three expected stock codes are
            // compared.
            var sonuc = dal.dataTableGetir("select sKodu from tbStok where sModel = 'ELB100' order by nStokID");
            Assert.True(sonuc.durum);
            Assert.Equal(new object[] { "ELB100-SYH-S", "ELB100-SYH-M", "ELB100-BEJ-S" }, Array.ConvertAll(((DataTable)sonuc.deger).Select(), r => r[0]));
            // An unknown table makes durum false, and the text in deger must name the table.
            sonuc = dal.dataTableGetir("select * from tbYok");
            Assert.False(sonuc.durum);
            Assert.Contains("tbYok", (string)sonuc.deger);
        }

        /// <summary>
        /// For stock 1, starting on 2026-11-20 instead of 2026-11-01 drops the count from 65 to 15,
        /// so 50 of it is dated before the 20th; stock 5 has nothing to count.
        /// </summary>
        [Theory]
        [InlineData("1", "2026-11-01", 65)]
        [InlineData("1", "2026-11-20", 15)]
        [InlineData("4", "2026-11-15", 12)]
        [InlineData("5", "2026-11-01", 0)]
        public void urunNebimGelenMiktarGetir_IA_FA_fislerini_tarihten_itibaren_sayar(string stokId, string tarih, int beklenen)
        {
            var sonuc = dal.urunNebimGelenMiktarGetir(stokId, DateTime.Parse(tarih));
            Assert.True(sonuc.durum);
            // Both sides are compared as boxed values, so deger must hold an int; a long or
            // decimal 65 would not be equal.
            Assert.Equal(beklenen, sonuc.deger);
        }

        [Fact]
        public void siparisDetay_kaydeder_gunceller_ve_siler()
        {
            // A second id shows that update and delete touch only the row with the given id.
            Guid[] idler = { Guid.NewGuid(), Guid.NewGuid() };
            foreach (var id in idler)
                Assert.True(dal.siparisDetayKaydetGuncelle(new cs_siparisDetay { id = id, siparisTarihi = new DateTime(2026, 11, 1), teslimTarihi = new DateTime(2026, 12, 1), stokId = "2", siparisMiktar = 10, aciklama = "ilk" }).durum);
            // Changes every field of the first row and adds gelenAdet 4.
            Assert.True(dal.siparisDetayKaydetGuncelle(new cs_siparisDetay { id = idler[0], siparisTarihi = new DateTime(2026, 11, 2), teslimTarihi = new DateTime(2026, 12, 2), stokId = "3", siparisMiktar = 12, aciklama = "ikinci", gelenAdet = 4 }).durum);
            var satir = Sunucu.Sorgu("select * from tbkct_streamLine_verilenSiparisDetay where id = '" + idler[0] + "'").Rows[0];
            // ItemArray is compared in column order, so the table's columns and their read-back
            // types must match: Guid id, two DateTimes, stokId as the string "3", then 12, the
            // text and 4.
            Assert.Equal(new object[] { idler[0], new DateTime(2026, 11, 2), new DateTime(2026, 12, 2), "3", 12, "ikinci", 4 }, satir.ItemArray);

            Assert.True(dal.siparisDetaySil(idler[0]).durum);
            Assert.True(dal.siparisDetaySil(idler[0]).durum);
            Assert.Equal(0, Say("tbkct_streamLine_verilenSiparisDetay", "id = '" + idler[0] + "'"));
            Assert.Equal(1, Say("tbkct_streamLine_verilenSiparisDetay", "id = '" + idler[1] + "'"));
        }

        [Fact]
        public void urunPosYayin_kaydeder_gunceller_ve_siler()
        {
            // Ids here are Guid strings, where cs_siparisDetay takes a Guid.
            string[] idler = { Guid.NewGuid().ToString(), Guid.NewGuid().ToString() };
            foreach (var id in idler)
                Assert.True(dal.urunPosYayinKaydetGuncelle(new cs_urunPosYayin { id = id, tarih = new DateTime(2026, 12, 20), saat = new TimeSpan(9, 30, 0), pozisyon = "ÖN", urunKodu = "GML200", renkKodu = "BYZ" }).durum);
            // Same id with new date, time, position and colour: an update of the first slot.
            Assert.True(dal.urunPosYayinKaydetGuncelle(new cs_urunPosYayin { id = idler[0], tarih = new DateTime(2026, 12, 21), saat = new TimeSpan(10, 15, 0), pozisyon = "2.ARKA", urunKodu = "GML200", renkKodu = "MAV" }).durum);
            var satir = Sunucu.Sorgu("select tarih, saat, pozisyon, urunKodu, renkKodu from tbkct_streamLine_urunPosYayin where id = '" + idler[0] + "'").Rows[0];
            // saat must read back as a TimeSpan, not as text.
            Assert.Equal(new object[] { new DateTime(2026, 12, 21), new TimeSpan(10, 15, 0), "2.ARKA", "GML200", "MAV" }, satir.ItemArray);

            Assert.True(dal.urunPosYayinSil(idler[0]).durum);
            Assert.True(dal.urunPosYayinSil(idler[0]).durum);
            Assert.Equal(0, Say("tbkct_streamLine_urunPosYayin", "id = '" + idler[0] + "'"));
            Assert.Equal(1, Say("tbkct_streamLine_urunPosYayin", "id = '" + idler[1] + "'"));
        }
    }
}
