using System;
using System.Data;

namespace melraNex
{
    /// <summary>The supplier order lines that frm_verilenSiparisKaydet's grid shows.</summary>
    public class ds_siparisDetay : DataSet
    {
        public ds_siparisDetay()
        {
            DataSetName = nameof(ds_siparisDetay);
            Tables.Add(tbsiparisDetay);
        }

        public DataTable tbsiparisDetay { get; } = tabloAdapter.Tablo("tbsiparisDetay",
            "id", typeof(Guid), "Tedarikci", typeof(string), "Sipariş Tarihi", typeof(DateTime), "Teslim Tarihi", typeof(DateTime),
            "Stok ID", typeof(string), "Model Kodu", typeof(string), "Stok Açıklama", typeof(string), "Kısa Adı", typeof(string),
            "Renk Kodu", typeof(string), "Renk Adı", typeof(string), "Beden", typeof(string), "Açıklama", typeof(string),
            "Sipariş Miktar", typeof(int), "Talrinex Gelen", typeof(int), "Nebim Gelen", typeof(int), "Kalan Adet", typeof(int),
            "Fazla Adet", typeof(int), "Fazla Oran", typeof(double));
    }
}

namespace melraNex.ds_siparisDetayTableAdapters
{
    /// <summary>
    /// Each line with its stock item's details. Nebim Gelen counts as urunNebimGelenMiktarGetir
    /// does (IA and FA slips from the order date on, entries minus exits); Kalan Adet is the
    /// order less that, Fazla Adet what came over the order and Fazla Oran its share of the order.
    /// </summary>
    public class tbsiparisDetayTableAdapter : tabloAdapter
    {
        public tbsiparisDetayTableAdapter() : base(@"
select x.id, s.sTedarikci as Tedarikci, x.siparisTarihi as [Sipariş Tarihi], x.teslimTarihi as [Teslim Tarihi],
       x.stokId as [Stok ID], s.sModel as [Model Kodu], s.sAciklama as [Stok Açıklama], s.sKisaAdi as [Kısa Adı],
       s.sRenk as [Renk Kodu], s.sRenkAdi as [Renk Adı], s.sBeden as Beden, x.aciklama as [Açıklama],
       x.siparisMiktar as [Sipariş Miktar], x.gelenAdet as [Talrinex Gelen], x.gelen as [Nebim Gelen],
       x.siparisMiktar - x.gelen as [Kalan Adet],
       case when x.gelen > x.siparisMiktar then x.gelen - x.siparisMiktar else 0 end as [Fazla Adet],
       case when x.siparisMiktar = 0 or x.gelen <= x.siparisMiktar then 0
            else (x.gelen - x.siparisMiktar) * 1.0 / x.siparisMiktar end as [Fazla Oran]
from (select d.*, (select isnull(sum(f.lGirisMiktar1 - f.lCikisMiktar1), 0) from tbStokFisiDetayi f
                   where f.dteFisTarihi >= d.siparisTarihi and f.nStokID = d.stokId and f.sFisTipi in ('IA', 'FA')) as gelen
      from tbkct_streamLine_verilenSiparisDetay d) x
left join tbStok s on s.nStokID = x.stokId")
        {
        }
    }
}
