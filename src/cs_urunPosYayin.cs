/*
 * Data carrier that urunPosYayinKaydetGuncelle upserts by its string id; the two timestamp fields
 * are not sent, the SQL stamps GETDATE() instead.
 */
using System;

namespace melraNex
{
    public class cs_urunPosYayin
    {
        public String id { get; set; }
        public DateTime tarih { get; set; }
        public TimeSpan saat { get; set; }
        public String pozisyon { get; set; }
        public String urunKodu { get; set; }
        public String renkKodu { get; set; }
        public DateTime kayitTarihi { get; set; }
        public DateTime guncellemeTarihi { get; set; }
    }
}
