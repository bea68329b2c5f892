/*
 * Declares the stock data set with one table of string columns, and the adapter that reads it from
 * tbStok, each SQL alias matching a table column name.
 */
using System.Data;

namespace melraNex
{
    /// <summary>The stock items behind frm_verilenSiparisKaydet's stock lookup.</summary>
    public class ds_urunler : DataSet
    {
        public ds_urunler()
        {
            DataSetName = nameof(ds_urunler);
            Tables.Add(tburunler);
        }

        /// <summary>
        /// Eight name and type pairs follow the table name, in the same order as the query's
        /// columns.
        /// </summary>
        public DataTable tburunler { get; } = tabloAdapter.Tablo("tburunler",
            "Stok ID", typeof(string), "Stok Kodu", typeof(string), "Ürün Açıklama", typeof(string),
            "Model Kodu", typeof(string), "Renk Kodu", typeof(string), "Renk Açıklama", typeof(string),
            "Beden Kodu", typeof(string), "Tedarikci", typeof(string));
    }
}

namespace melraNex.ds_urunlerTableAdapters
{
    /// <summary>One row per stock item of tbStok.</summary>
    public class tburunlerTableAdapter : tabloAdapter
    {
        /// <summary>
        /// With no where or order by, every tbStok row comes back, in no guaranteed order.
        /// </summary>
        public tburunlerTableAdapter() : base(@"
select nStokID as [Stok ID], sKodu as [Stok Kodu], sAciklama as [Ürün Açıklama], sModel as [Model Kodu],
       sRenk as [Renk Kodu], sRenkAdi as [Renk Açıklama], sBeden as [Beden Kodu], sTedarikci as Tedarikci
from tbStok")
        {
        }
    }
}
