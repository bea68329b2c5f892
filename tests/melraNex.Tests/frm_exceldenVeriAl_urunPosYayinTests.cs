/*
 * Drives the Excel import form for POS slots: Xlsx writes a minimal one-sheet workbook to a temp
 * file, the form reads it through dosyaOku, and clicking Kaydet should store each data row as a
 * slot. One test expects a blank row to be skipped and both data rows stored with their time,
 * position and codes; the other expects a sheet without the Renk Kodu header to give exactly one
 * message and save nothing.
 */
using System;
using System.IO;
using System.IO.Compression;
using System.Linq;
using System.Windows.Forms;
using Xunit;

namespace melraNex.Tests
{
    public class frm_exceldenVeriAl_urunPosYayinTests
    {
        /// <summary>A one-sheet .xlsx whose cells hold the given texts.</summary>
        internal static string Xlsx(params string[][] satirlar)
        {
            // A new Guid name keeps each call from overwriting another's file.
            string yol = Path.Combine(Path.GetTempPath(), Guid.NewGuid() + ".xlsx");
            // Namespace roots shared by every part written below.
            const string ana = "http://schemas.openxmlformats.org/", iliski = ana + "officeDocument/2006/relationships";
            // Five parts: content types, package relationships pointing at the workbook, and a
            // workbook listing one sheet, Sayfa1, whose rId1 resolves through the workbook
            // relationships to sheet1.xml.
            using (var zip = new ZipArchive(File.Create(yol), ZipArchiveMode.Create))
            {
                // Disposing the writer closes the entry before the next is made; a ZipArchive in
                // Create mode allows only one open entry at a time.
                void Yaz(string ad, string xml)
                {
                    using (var yazici = new StreamWriter(zip.CreateEntry(ad).Open())) yazici.Write(xml);
                }
                Yaz("[Content_Types].xml", $"<Types xmlns='{ana}package/2006/content-types'><Default Extension='rels' ContentType='application/vnd.openxmlformats-package.relationships+xml'/><Default Extension='xml' ContentType='application/xml'/>"
                    + $"<Override PartName='/xl/workbook.xml' ContentType='application/vnd.openxmlformats-officedocument.spreadsheetml.sheet.main+xml'/><Override PartName='/xl/worksheets/sheet1.xml' ContentType='application/vnd.openxmlformats-officedocument.spreadsheetml.worksheet+xml'/></Types>");
                Yaz("_rels/.rels", $"<Relationships xmlns='{ana}package/2006/relationships'><Relationship Id='rId1' Type='{iliski}/officeDocument' Target='xl/workbook.xml'/></Relationships>");
                Yaz("xl/workbook.xml", $"<workbook xmlns='{ana}spreadsheetml/2006/main' xmlns:r='{iliski}'><sheets><sheet name='Sayfa1' sheetId='1' r:id='rId1'/></sheets></workbook>");
                Yaz("xl/_rels/workbook.xml.rels", $"<Relationships xmlns='{ana}package/2006/relationships'><Relationship Id='rId1' Type='{iliski}/worksheet' Target='worksheets/sheet1.xml'/></Relationships>");
                // Cells are inline strings, so no shared-strings part is needed; the reference is
                // the column letter 'A' + j and row i + 1, so the third cell of the second row is
                // C2, and only 26 columns can be named.
                Yaz("xl/worksheets/sheet1.xml", $"<worksheet xmlns='{ana}spreadsheetml/2006/main'><sheetData>"
                    + string.Concat(satirlar.Select((satir, i) => $"<row r='{i + 1}'>" + string.Concat(satir.Select((metin, j) => $"<c r='{(char)('A' + j)}{i + 1}' t='inlineStr'><is><t>{metin}</t></is></c>")) + "</row>"))
                    + "</sheetData></worksheet>");
            }
            return yol;
        }

        /// <summary>
        /// Header texts in column order; the second test keeps only the first four with Take(4).
        /// </summary>
        internal static readonly string[] Basliklar = { "Tarih", "Saat", "Pozisyon", "Ürün Kodu", "Renk Kodu" };

        [Fact]
        public void Sayfanin_satirlari_yeni_slot_olarak_kaydedilir()
        {
            var form = Sunucu.Ac<frm_exceldenVeriAl_urunPosYayin>();
            // Header, a data row, a row of empty cells, then another data row; only the two data
            // rows are expected to be stored.
            Sunucu.Cagir(form, "dosyaOku", Xlsx(Basliklar, new[] { "2027-03-03", "11:45", "1.ARKA", "GML200", "MAV" }, new[] { "", "", "", "", "" }, new[] { "2027-03-03", "10:30", "ÖN", "PNT300", "LCV" }));
            Sunucu.Tikla(form, "Kaydet");
            Assert.Equal(DialogResult.OK, form.DialogResult);
            // Ordering by saat puts the 10:30 slot first, though it is last in the sheet.
            var satirlar = Sunucu.Sorgu("select saat, pozisyon, urunKodu, renkKodu from tbkct_streamLine_urunPosYayin where tarih = '2027-03-03' order by saat").Select();
            Assert.Equal(new object[] { new TimeSpan(10, 30, 0), "ÖN", "PNT300", "LCV" }, satirlar[0].ItemArray);
            Assert.Equal(new object[] { new TimeSpan(11, 45, 0), "1.ARKA", "GML200", "MAV" }, satirlar[1].ItemArray);
            // Exactly two rows, so the blank row produced no slot.
            Assert.Equal(2, satirlar.Length);
            form.Dispose();
        }

        [Fact]
        public void Renk_Kodu_basligi_olmayan_sayfa_bildirilir_ve_kaydedilmez()
        {
            var form = Sunucu.Ac<frm_exceldenVeriAl_urunPosYayin>();
            // Yanitla gets DialogResult.OK and the read, and returns the message texts;
            // Assert.Single requires exactly one.
            var mesajlar = Sunucu.Yanitla(DialogResult.OK, () =>
                Sunucu.Cagir(form, "dosyaOku", Xlsx(Basliklar.Take(4).ToArray(), new[] { "2027-04-04", "10:00", "ÖN", "PNT300" })));
            Assert.Contains("Renk Kodu başlığı bulunamadı", Assert.Single(mesajlar));
            Sunucu.Tikla(form, "Kaydet");
            // Kaydet after the failed read must not close the form with OK, and nothing may be
            // stored for that date.
            Assert.NotEqual(DialogResult.OK, form.DialogResult);
            Assert.Equal(0, Sunucu.Sorgu("select * from tbkct_streamLine_urunPosYayin where tarih = '2027-04-04'").Rows.Count);
            form.Dispose();
        }
    }
}
