/*
 * Wraps each database operation in a method that opens its own SqlConnection, runs one command or
 * T-SQL batch, and reports through cs_metodDonen instead of throwing. On success durum is true and
 * deger is null, a DataTable or an int depending on the method; any exception in the try block is
 * caught and its message returned in deger with durum false. The save methods choose insert or
 * update inside SQL by testing whether the key row exists, so one call serves both. The delete
 * methods ignore the affected row count, so deleting an absent key still reports success.
 */
using System;
using System.Data;
using System.Data.SqlClient;
using System.Linq;

namespace melraNex
{
    public class dalController
    {
        /// <summary>
        /// Captured once at type initialization from the baglanti setting;
        /// siparisDetayKaydetGuncelle, siparisDetaySil and urunNebimGelenMiktarGetir read
        /// Properties.Settings.Default.baglanti at each call instead, so a runtime change to the
        /// setting reaches only those three.
        /// </summary>
        public static string connectionString = Properties.Settings.Default.baglanti;

        /// <summary>
        /// Validates the code pair against tbStok, then upserts one
        /// tbkct_streamLine_urunSosyalMedya row keyed by urunKodu plus renkKodu, all in one
        /// transaction. Example: for an unsaved pair the row is inserted with both trailing date
        /// columns set to getdate(); a second call with the same pair updates only yayinTarihi,
        /// is4kCekimVar and guncellemeTarihi.
        /// </summary>
        public cs_metodDonen urunSosyalMedyaKaydetGuncelle(cs_urunSosyalMedya _csurunSosyalMedya)
        {
            cs_metodDonen _csMetodDonen = new cs_metodDonen();
            try
            {
                using (SqlConnection oConn = new SqlConnection(connectionString))
                {
                    SqlCommand oCommand = new SqlCommand();
                    oCommand.Parameters.AddWithValue("@urunKodu", _csurunSosyalMedya.urunKodu);
                    oCommand.Parameters.AddWithValue("@renkKodu", _csurunSosyalMedya.renkKodu);
                    oCommand.Parameters.AddWithValue("@yayinTarihi", _csurunSosyalMedya.yayinTarihi);
                    oCommand.Parameters.AddWithValue("@is4kCekimVar", _csurunSosyalMedya.is4kCekimVar);
                    // Each raiserror at severity 16 is followed by goto Error_Handler, which rolls
                    // back; SqlClient raises that error as a SqlException from ExecuteNonQuery, so
                    // the formatted message lands in deger. On the normal path Commit Tran runs
                    // and control falls into Error_Handler, where @@TRANCOUNT is zero and nothing
                    // is rolled back. The insert lists no columns, so the value order must match
                    // the table's columns.
                    oCommand.CommandText = @"
Begin Tran

	if not exists(select * from tbStok where sModel=@urunKodu)
	raiserror('%s kodlu ürün kodu kayıtlı değil!',16,1,@urunKodu)
	if @@ERROR<>0 goto Error_Handler

	if not exists(select * from tbStok where sModel=@urunKodu and sRenk=@renkKodu)
	raiserror('%s kodlu ürün koduna ait %s renk kodu bulunamadı',16,1,@urunKodu,@renkKodu)
	if @@ERROR<>0 goto Error_Handler


if not exists(select * from tbkct_streamLine_urunSosyalMedya where urunKodu=@urunKodu and renkKodu=@renkKodu)
	insert into tbkct_streamLine_urunSosyalMedya values
	           (@urunKodu
	           ,@renkKodu
	           ,@yayinTarihi
               ,@is4kCekimVar
			   ,getdate()
			   ,getdate())
else
	Update tbkct_streamLine_urunSosyalMedya
		set yayinTarihi=@yayinTarihi,
            is4kCekimVar=@is4kCekimVar,
            guncellemeTarihi=getdate()
		where urunKodu=@urunKodu and renkKodu=@renkKodu

Commit Tran
Error_Handler:
	if @@TRANCOUNT<>0 Rollback Tran
";
                    oCommand.Connection = oConn;
                    oConn.Open();
                    oCommand.ExecuteNonQuery();
                    oConn.Close();
                    // Nothing is put in deger on success; callers read only durum here.
                    _csMetodDonen.durum = true;
                    return _csMetodDonen;
                }
            }
            catch (Exception ex)
            {
                // Connection failures, SQL errors and the raiserror checks all end here alike;
                // callers can tell them apart only by the message text.
                _csMetodDonen.durum = false;
                _csMetodDonen.deger = ex.Message;
                return _csMetodDonen;
            }
        }


        /// <summary>
        /// Removes the tbkct_streamLine_urunSosyalMedya row for the exact code pair and leaves
        /// tbStok untouched.
        /// </summary>
        public cs_metodDonen urunSosyalMedyaSil(String _urunKodu, String _renkKodu)
        {
            cs_metodDonen _csMetodDonen = new cs_metodDonen();
            try
            {
                using (SqlConnection oConn = new SqlConnection(connectionString))
                {
                    SqlCommand oCommand = new SqlCommand();
                    oCommand.Parameters.AddWithValue("@urunKodu", _urunKodu);
                    oCommand.Parameters.AddWithValue("@renkKodu", _renkKodu);
                    oCommand.CommandText = @"
delete from tbkct_streamLine_urunSosyalMedya where urunKodu=@urunKodu and renkKodu=@renkKodu
";
                    oCommand.Connection = oConn;
                    oConn.Open();
                    oCommand.ExecuteNonQuery();
                    oConn.Close();
                    _csMetodDonen.durum = true;
                    return _csMetodDonen;
                }
            }
            catch (Exception ex)
            {
                _csMetodDonen.durum = false;
                _csMetodDonen.deger = ex.Message;
                return _csMetodDonen;
            }
        }


        /// <summary>
        /// Runs _sqlText exactly as given, with no parameters, and fills a new DataTable from its
        /// results. deger is then that DataTable typed as Object, so callers cast it after checking
        /// durum; a query with no rows yields an empty table and durum true.
        /// </summary>
        public cs_metodDonen dataTableGetir(String _sqlText)
        {
            cs_metodDonen _csMetodDonen = new cs_metodDonen();
            try
            {
                using (SqlConnection oConn = new SqlConnection(connectionString))
                {
                    SqlCommand oCommand = new SqlCommand(_sqlText, oConn);
                    SqlDataAdapter da = new SqlDataAdapter(oCommand);
                    DataTable dt = new DataTable();
                    oConn.Open();
                    da.Fill(dt);
                    oConn.Close();
                    _csMetodDonen.durum = true;
                    _csMetodDonen.deger = dt;
                    return _csMetodDonen;
                }
            }
            catch (Exception ex)
            {
                _csMetodDonen.durum = false;
                _csMetodDonen.deger = ex.Message;
                return _csMetodDonen;
            }
        }

        /// <summary>
        /// Upserts one tbkct_streamLine_verilenSiparisDetay row keyed by the Guid id: inserts all
        /// seven values when the id is absent, otherwise overwrites the other six columns. Calling
        /// twice with the same id leaves one row holding the second call's values. The insert lists
        /// no columns, so the value order must match the table's columns; there is no explicit
        /// transaction and stokId is not checked against tbStok.
        /// </summary>
        public cs_metodDonen siparisDetayKaydetGuncelle(cs_siparisDetay _csSiparisDetay)
        {
            cs_metodDonen _csMetodDonen = new cs_metodDonen();
            try
            {
                using (SqlConnection oConn = new SqlConnection(Properties.Settings.Default.baglanti))
                {
                    SqlCommand oCommand = new SqlCommand();
                    oCommand.Parameters.AddWithValue("@id", _csSiparisDetay.id);
                    oCommand.Parameters.AddWithValue("@siparisTarihi", SqlDbType.Date).Value=_csSiparisDetay.siparisTarihi;
                    oCommand.Parameters.AddWithValue("@teslimTarihi", SqlDbType.Date).Value=_csSiparisDetay.teslimTarihi;
                    oCommand.Parameters.AddWithValue("@stokId", _csSiparisDetay.stokId);
                    oCommand.Parameters.AddWithValue("@siparisMiktar", SqlDbType.Int).Value = _csSiparisDetay.siparisMiktar;
                    oCommand.Parameters.AddWithValue("@aciklama", _csSiparisDetay.aciklama);
                    oCommand.Parameters.AddWithValue("@gelenAdet", SqlDbType.Int).Value = _csSiparisDetay.gelenAdet;
                    oCommand.CommandText = @"
if not exists(select * from tbkct_streamLine_verilenSiparisDetay where id=@id)
	insert into tbkct_streamLine_verilenSiparisDetay values
	           (@id
	           ,@siparisTarihi
	           ,@teslimTarihi
	           ,@stokId
	           ,@siparisMiktar
	           ,@aciklama
	           ,@gelenAdet)
else
	Update tbkct_streamLine_verilenSiparisDetay
   set siparisTarihi= @siparisTarihi 
      ,teslimTarihi= @teslimTarihi 
      ,stokId= @stokId 
      ,siparisMiktar= @siparisMiktar
      ,aciklama= @aciklama 
      ,gelenAdet= @gelenAdet 
 where id=@id
";
                    oCommand.Connection = oConn;
                    oConn.Open();
                    oCommand.ExecuteNonQuery();
                    oConn.Close();
                    _csMetodDonen.durum = true;
                    return _csMetodDonen;
                }
            }
            catch (Exception ex)
            {
                _csMetodDonen.durum = false;
                _csMetodDonen.deger = ex.Message;
                return _csMetodDonen;
            }
        }

        /// <summary>
        /// Deletes the tbkct_streamLine_verilenSiparisDetay rows whose id equals _id, the key
        /// siparisDetayKaydetGuncelle upserts by.
        /// </summary>
        public cs_metodDonen siparisDetaySil(Guid _id)
        {
            cs_metodDonen _csMetodDonen = new cs_metodDonen();
            try
            {
                using (SqlConnection oConn = new SqlConnection(Properties.Settings.Default.baglanti))
                {
                    SqlCommand oCommand = new SqlCommand();
                    oCommand.Parameters.AddWithValue("@id", _id);
                    oCommand.CommandText = @"
delete tbkct_streamLine_verilenSiparisDetay where id=@id
";
                    oCommand.Connection = oConn;
                    oConn.Open();
                    oCommand.ExecuteNonQuery();
                    oConn.Close();
                    _csMetodDonen.durum = true;
                    return _csMetodDonen;
                }
            }
            catch (Exception ex)
            {
                _csMetodDonen.durum = false;
                _csMetodDonen.deger = ex.Message;
                return _csMetodDonen;
            }
        }

        /// <summary>
        /// Sums lGirisMiktar1 minus lCikisMiktar1 over tbStokFisiDetayi rows with nStokID equal to
        /// _stokId, dteFisTarihi on or after _siparisTarihi and sFisTipi IA or FA. Example:
        /// matching rows (10, 0) and (5, 2) give 13; with no matching rows SUM is NULL, which
        /// isnull turns into 0. On success deger holds the total as a boxed int.
        /// </summary>
        public cs_metodDonen urunNebimGelenMiktarGetir(String _stokId, DateTime _siparisTarihi)
        {
            cs_metodDonen _csMetodDonen = new cs_metodDonen();
            try
            {
                using (SqlConnection oConn = new SqlConnection(Properties.Settings.Default.baglanti))
                {
                    SqlCommand oCommand = new SqlCommand();
                    oCommand.Parameters.AddWithValue("@stokId", _stokId);
                    oCommand.Parameters.AddWithValue("@siparisTarihi", SqlDbType.Date).Value = _siparisTarihi;
                    oCommand.CommandText = @"
select isnull(SUM(lGirisMiktar1-lCikisMiktar1),0) from tbStokFisiDetayi where dteFisTarihi>=@siparisTarihi
				and nStokID=@stokId
				and sFisTipi in ('IA','FA') 
";
                    oCommand.Connection = oConn;
                    oConn.Open();
                    Object _toplam = oCommand.ExecuteScalar();
                    oConn.Close();
                    _csMetodDonen.durum = true;
                    // A total outside the int range makes Convert.ToInt32 throw OverflowException,
                    // which the catch reports as durum false.
                    _csMetodDonen.deger = Convert.ToInt32(_toplam);
                    return _csMetodDonen;
                }
            }
            catch (Exception ex)
            {
                _csMetodDonen.durum = false;
                _csMetodDonen.deger = ex.Message;
                return _csMetodDonen;
            }
        }

        /// <summary>
        /// Deletes tbkct_streamLine_urunPosYayin rows by the same string id
        /// urunPosYayinKaydetGuncelle keys on.
        /// </summary>
        public cs_metodDonen urunPosYayinSil(String _id)
        {
            cs_metodDonen _csMetodDonen = new cs_metodDonen();
            try
            {
                using (SqlConnection oConn = new SqlConnection(connectionString))
                {
                    SqlCommand oCommand = new SqlCommand();
                    oCommand.Parameters.AddWithValue("@id", _id);
                    oCommand.CommandText = @"
delete from tbkct_streamLine_urunPosYayin where id=@id
";
                    oCommand.Connection = oConn;
                    oConn.Open();
                    oCommand.ExecuteNonQuery();
                    oConn.Close();
                    _csMetodDonen.durum = true;
                    return _csMetodDonen;
                }
            }
            catch (Exception ex)
            {
                _csMetodDonen.durum = false;
                _csMetodDonen.deger = ex.Message;
                return _csMetodDonen;
            }
        }

        /// <summary>
        /// Upserts one tbkct_streamLine_urunPosYayin row keyed by the caller-supplied string id,
        /// storing tarih, saat, pozisyon and the code pair. An insert fills both trailing date
        /// columns with GETDATE(); an update refreshes only guncellemeTarihi, so the insert-time
        /// stamp survives later saves. Unlike urunSosyalMedyaKaydetGuncelle, the codes are not
        /// checked against tbStok.
        /// </summary>
        public cs_metodDonen urunPosYayinKaydetGuncelle(cs_urunPosYayin _csurunPosYayin)
        {
            cs_metodDonen _csMetodDonen = new cs_metodDonen();
            try
            {
                using (SqlConnection oConn = new SqlConnection(connectionString))
                {
                    SqlCommand oCommand = new SqlCommand();
                    oCommand.Parameters.AddWithValue("@urunKodu", _csurunPosYayin.urunKodu);
                    oCommand.Parameters.AddWithValue("@renkKodu", _csurunPosYayin.renkKodu);
                    oCommand.Parameters.AddWithValue("@tarih", SqlDbType.Date).Value= _csurunPosYayin.tarih;
                    oCommand.Parameters.AddWithValue("@saat", _csurunPosYayin.saat);
                    oCommand.Parameters.AddWithValue("@pozisyon", _csurunPosYayin.pozisyon);
                    oCommand.Parameters.AddWithValue("@id", _csurunPosYayin.id);
                    // The insert lists no columns, so the table's columns must run in this value
                    // order: id, tarih, saat, pozisyon, the two codes, then the two dates.
                    oCommand.CommandText = @"
if not exists(select * from tbkct_streamLine_urunPosYayin where id=@id)
	insert into tbkct_streamLine_urunPosYayin values
	           (@id
	           ,@tarih
	           ,@saat
	           ,@pozisyon
	           ,@urunkodu
	           ,@renkKodu
	           ,GETDATE()
	           ,GETDATE())
else
	Update tbkct_streamLine_urunPosYayin
	   set tarih= @tarih
	      ,saat= @saat
	      ,pozisyon= @pozisyon 
	      ,urunkodu= @urunkodu 
	      ,renkKodu= @renkKodu 
	      ,guncellemeTarihi= getdate()
	 where id=@id
";
                    oCommand.Connection = oConn;
                    oConn.Open();
                    oCommand.ExecuteNonQuery();
                    oConn.Close();
                    _csMetodDonen.durum = true;
                    return _csMetodDonen;
                }
            }
            catch (Exception ex)
            {
                _csMetodDonen.durum = false;
                _csMetodDonen.deger = ex.Message;
                return _csMetodDonen;
            }
        }

    }
}
