using System;
using System.Data;
using System.IO;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using ExcelDataReader;

namespace melraNex
{
    public partial class frm_exceldenVeriAl_urunPosYayin : DevExpress.XtraEditors.XtraForm
    {
        // The headers of the sheet's first row, which are the field names of frm_urunPosYayin's grid.
        static readonly string[] basliklar = { "Tarih", "Saat", "Pozisyon", "Ürün Kodu", "Renk Kodu" };
        dalController dal = new dalController();
        DataTable dt_veri;

        public frm_exceldenVeriAl_urunPosYayin()
        {
            InitializeComponent();
        }

        private void btn_dosyaSec_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            using (OpenFileDialog dosyaSec = new OpenFileDialog { Filter = "Excel Dosyası|*.xlsx;*.xls" })
            {
                if (dosyaSec.ShowDialog() == DialogResult.OK)
                    dosyaOku(dosyaSec.FileName);
            }
        }

        /// <summary>
        /// Reads the first worksheet into the grid: the first row holds the headers, every later
        /// non-empty row is one slot. A file that can't be read, lacks a header or holds a date or
        /// time that can't be read leaves nothing to save.
        /// </summary>
        private void dosyaOku(string dosyaYolu)
        {
            dt_veri = null;
            grd_veri.DataSource = null;
            try
            {
                DataTable dt = tabloAdapter.Tablo("urunPosYayin", "Tarih", typeof(DateTime), "Saat", typeof(TimeSpan),
                    "Pozisyon", typeof(string), "Ürün Kodu", typeof(string), "Renk Kodu", typeof(string));
                using (FileStream stream = File.OpenRead(dosyaYolu))
                using (IExcelDataReader reader = ExcelReaderFactory.CreateReader(stream))
                {
                    if (!reader.Read()) throw new Exception("Dosyada başlık satırı yok.");
                    int[] sutunlar = Array.ConvertAll(basliklar, baslik =>
                    {
                        for (int i = 0; i < reader.FieldCount; i++)
                            if (reader.GetValue(i)?.ToString().Trim() == baslik) return i;
                        throw new Exception(baslik + " başlığı bulunamadı.");
                    });
                    while (reader.Read())
                    {
                        object[] satir = Array.ConvertAll(sutunlar, reader.GetValue);
                        if (!Array.Exists(satir, deger => !string.IsNullOrWhiteSpace(deger?.ToString()))) continue;
                        dt.Rows.Add(tarihOku(satir[0]), satir[1] is string saat ? TimeSpan.Parse(saat) : tarihOku(satir[1]).TimeOfDay,
                            satir[2]?.ToString(), satir[3]?.ToString(), satir[4]?.ToString());
                    }
                }
                dt_veri = dt;
                grd_veri.DataSource = dt;
            }
            catch (Exception ex)
            {
                DevExpress.XtraEditors.XtraMessageBox.Show("dosyaOku\nHata :" + ex.Message, "Bilgi", MessageBoxButtons.OK, MessageBoxIcon.Information);
            }
        }

        static DateTime tarihOku(object deger) =>
            deger is DateTime tarih ? tarih : deger is double gun ? DateTime.FromOADate(gun) : DateTime.Parse(deger.ToString());

        /// <summary>
        /// Saves each row as a new slot. A saved row leaves the list, so that saving again after
        /// an error does not save it twice; when every row is saved the dialog closes with OK.
        /// </summary>
        private void btn_kaydet_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            if (dt_veri == null) return;
            while (dt_veri.Rows.Count > 0)
            {
                DataRow satir = dt_veri.Rows[0];
                cs_urunPosYayin gonder = new cs_urunPosYayin()
                {
                    id = Guid.NewGuid().ToString(),
                    tarih = (DateTime)satir["Tarih"],
                    saat = (TimeSpan)satir["Saat"],
                    pozisyon = satir["Pozisyon"].ToString(),
                    urunKodu = satir["Ürün Kodu"].ToString(),
                    renkKodu = satir["Renk Kodu"].ToString(),
                };
                cs_metodDonen gelen = dal.urunPosYayinKaydetGuncelle(gonder);
                if (!gelen.durum)
                {
                    XtraMessageBox.Show("urunPosYayinKaydetGuncelle\nHata :" + gelen.deger.ToString(), "Hata", MessageBoxButtons.OK, MessageBoxIcon.Error);
                    return;
                }
                dt_veri.Rows.Remove(satir);
            }
            DialogResult = DialogResult.OK;
        }
    }
}
