/*
 * Checks that the typed DataSets' table adapters fill their joined and computed columns: a POS
 * slot gets its colour description, the product-colour catalogue its colour names, the product
 * list its supplier, and order details their received, remaining and excess figures with the
 * colour name. Slots and orders are first written through dalController so the fills have known
 * rows to join on.
 */
using System;
using System.Linq;
using Xunit;

namespace melraNex.Tests
{
    public class dsTests
    {
        [Fact]
        public void TableAdapterlar_birlesik_ve_hesaplanan_sutunlari_doldurur()
        {
            var dal = Sunucu.Dal();
            string posId = Guid.NewGuid().ToString();
            // PNT300 in LCV, so the fill below must bring the description Lacivert through its
            // join.
            dal.urunPosYayinKaydetGuncelle(new cs_urunPosYayin { id = posId, tarih = new DateTime(2026, 12, 24), saat = new TimeSpan(8, 0, 0), pozisyon = "ÖN", urunKodu = "PNT300", renkKodu = "LCV" });
            var pos = new ds_urunPosYayin();
            new ds_urunPosYayinTableAdapters.tbkct_streamLine_urunPosYayinTableAdapter().Fill(pos.tbkct_streamLine_urunPosYayin);
            Assert.Equal("Lacivert", pos.tbkct_streamLine_urunPosYayin.Select("Id = '" + posId + "'").Single()["Renk Açıklama"]);

            var katalog = new ds_urunKoduRenk();
            new ds_urunKoduRenkTableAdapters.tburunKoduRenkTableAdapter().Fill(katalog.tburunKoduRenk);
            // The sort argument orders rows by renkKodu, BEJ before SYH, hence Bej then Siyah.
            Assert.Equal(new[] { "Bej", "Siyah" }, katalog.tburunKoduRenk.Select("urunKodu = 'ELB100'", "renkKodu").Select(r => r["renkAciklama"]));

            var urunler = new ds_urunler();
            new ds_urunlerTableAdapters.tburunlerTableAdapter().Fill(urunler.tburunler);
            // Counts every row the adapter returns, so adding product rows to the data changes
            // this number.
            Assert.Equal(6, urunler.tburunler.Rows.Count);
            Assert.Equal("Deneme Konfeksiyon", urunler.tburunler.Select("[Stok ID] = 4").Single()["Tedarikci"]);

            // Two orders: 100 of stock 1 with gelenAdet 65, and 10 of stock 4 with gelenAdet 10.
            Guid eksik = Guid.NewGuid(), fazla = Guid.NewGuid();
            dal.siparisDetayKaydetGuncelle(new cs_siparisDetay { id = eksik, siparisTarihi = new DateTime(2026, 11, 1), teslimTarihi = new DateTime(2026, 12, 1), stokId = "1", siparisMiktar = 100, gelenAdet = 65, aciklama = "" });
            dal.siparisDetayKaydetGuncelle(new cs_siparisDetay { id = fazla, siparisTarihi = new DateTime(2026, 11, 1), teslimTarihi = new DateTime(2026, 12, 1), stokId = "4", siparisMiktar = 10, gelenAdet = 10, aciklama = "" });
            var siparis = new ds_siparisDetay();
            new ds_siparisDetayTableAdapters.tbsiparisDetayTableAdapter().Fill(siparis.tbsiparisDetay);
            // Reads the five computed or joined columns, in this order, from the single row with
            // the given id.
            object[] Hesap(Guid id) => new[] { "Nebim Gelen", "Kalan Adet", "Fazla Adet", "Fazla Oran", "Renk Adı" }.Select(s => siparis.tbsiparisDetay.Select("id = '" + id + "'").Single()[s]).ToArray();
            // Stock 1: Nebim Gelen 65, Kalan 100 − 65 = 35, no excess, so Fazla Oran 0.0.
            Assert.Equal(new object[] { 65, 35, 0, 0.0, "Siyah" }, Hesap(eksik));
            // Stock 4: Nebim Gelen is 12, not the gelenAdet of 10 passed in; Kalan 10 − 12 = −2,
            // Fazla 2, Fazla Oran 2 / 10 = 0.2.
            Assert.Equal(new object[] { 12, -2, 2, 0.2, "Beyaz" }, Hesap(fazla));
        }
    }
}
