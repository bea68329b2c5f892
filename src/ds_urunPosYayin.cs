/*
 * Declares the slot data set and the adapter whose query fills its one table; every SQL alias is
 * spelled exactly like a DataTable column, spaces and Turkish letters included.
 */
using System;
using System.Data;

namespace melraNex
{
    /// <summary>The point-of-sale screen slots that frm_urunPosYayin's grid shows.</summary>
    public class ds_urunPosYayin : DataSet
    {
        public ds_urunPosYayin()
        {
            DataSetName = nameof(ds_urunPosYayin);
            Tables.Add(tbkct_streamLine_urunPosYayin);
        }

        /// <summary>
        /// After the table name the arguments alternate column name and type; Sıra is long because
        /// row_number returns bigint.
        /// </summary>
        public DataTable tbkct_streamLine_urunPosYayin { get; } = tabloAdapter.Tablo("tbkct_streamLine_urunPosYayin",
            "Id", typeof(string), "Sıra", typeof(long), "Tarih", typeof(DateTime), "Saat", typeof(TimeSpan),
            "Pozisyon", typeof(string), "Ürün Kodu", typeof(string), "Renk Kodu", typeof(string),
            "Renk Açıklama", typeof(string), "Kayıt Tarihi", typeof(DateTime), "Güncelleme Tarihi", typeof(DateTime));
    }
}

namespace melraNex.ds_urunPosYayinTableAdapters
{
    /// <summary>Sıra numbers the slots in the order they were entered; Renk Açıklama is the colour's name in tbStok.</summary>
    public class tbkct_streamLine_urunPosYayinTableAdapter : tabloAdapter
    {
        /// <summary>
        /// max() gives one Renk Açıklama when several tbStok rows share the model and colour, and
        /// null when none match; Sıra is worked out on each query, not stored, so it shifts when an
        /// earlier slot goes.
        /// </summary>
        public tbkct_streamLine_urunPosYayinTableAdapter() : base(@"
select p.id as Id, row_number() over (order by p.kayitTarihi) as [Sıra], p.tarih as Tarih, p.saat as Saat,
       p.pozisyon as Pozisyon, p.urunKodu as [Ürün Kodu], p.renkKodu as [Renk Kodu],
       (select max(s.sRenkAdi) from tbStok s where s.sModel = p.urunKodu and s.sRenk = p.renkKodu) as [Renk Açıklama],
       p.kayitTarihi as [Kayıt Tarihi], p.guncellemeTarihi as [Güncelleme Tarihi]
from tbkct_streamLine_urunPosYayin p")
        {
        }
    }
}
