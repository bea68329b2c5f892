/*
 * Input for urunSosyalMedyaKaydetGuncelle, keyed by urunKodu plus renkKodu; its two timestamps go
 * unsent, the SQL sets them.
 */
using System;

namespace melraNex
{
    public class cs_urunSosyalMedya
    {
        public String urunKodu { get; set; }
        public String renkKodu { get; set; }
        public DateTime yayinTarihi { get; set; }
        public bool is4kCekimVar { get; set; }
        public DateTime kayitTarihi { get; set; }
        public DateTime guncellemeTarihi { get; set; }
    }
}
