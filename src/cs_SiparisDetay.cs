/*
 * Plain data holder whose values siparisDetayKaydetGuncelle binds as SQL parameters, upserting one
 * row keyed by id.
 */
using System;

namespace melraNex
{
    public class cs_siparisDetay
    {
        public Guid id { get; set; }
        public DateTime siparisTarihi { get; set; }
        public DateTime teslimTarihi { get; set; }
        public String stokId { get; set; }
        public int siparisMiktar { get; set; }
        public String aciklama { get; set; }
        public int gelenAdet { get; set; }
    }
}
