using System.Data;

namespace melraNex
{
    /// <summary>The product and colour catalogue behind frm_urunPosYayin's product lookup.</summary>
    public class ds_urunKoduRenk : DataSet
    {
        public ds_urunKoduRenk()
        {
            DataSetName = nameof(ds_urunKoduRenk);
            Tables.Add(tburunKoduRenk);
        }

        public DataTable tburunKoduRenk { get; } = tabloAdapter.Tablo("tburunKoduRenk",
            "urunKodu", typeof(string), "renkKodu", typeof(string), "renkAciklama", typeof(string));
    }
}

namespace melraNex.ds_urunKoduRenkTableAdapters
{
    /// <summary>Each product and colour pair of tbStok once.</summary>
    public class tburunKoduRenkTableAdapter : tabloAdapter
    {
        public tburunKoduRenkTableAdapter() : base(@"
select sModel as urunKodu, sRenk as renkKodu, max(sRenkAdi) as renkAciklama
from tbStok
group by sModel, sRenk")
        {
        }
    }
}
