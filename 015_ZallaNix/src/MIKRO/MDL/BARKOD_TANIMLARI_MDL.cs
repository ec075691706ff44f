/*
 * Creates, looks up, checks and deletes barcode rows in the BARKOD_TANIMLARI table of the ERP
 * database, and checks scanned codes against REEL_PALETDETAY. Every method that touches the
 * database opens its own SqlConnection from o.connectionstring and switches it to the ERP database
 * named in the session before running a command, so no connection, transaction or state is shared
 * between calls. Ean13BarkodVer uses ReadData to keep drawing sequence numbers until it builds a
 * barcode not yet in the table. PaletBarkoduOlustur maps each input item with GetPaletBarkodu and
 * inserts it with Add. Exceptions are caught in every database method and come back as an empty
 * string, false, or a failed result carrying the exception text.
 */
using Reel.Core.Utilities;
using Reel.Core.Utilities.Results;
using ReelClassLibrary.MIKRO.Barkodlar;
using WelmeVia.MIKRO.Ortak;
using JalmeRia;
using DalleDex.WMS.Operasyon;
using TeldaRia;
using static TeldaRia.enumarations;
using TeldaRia.Utilities;
using System;
using System.Collections.Generic;
using System.Data.SqlClient;
using static JalmeRia.Params;

namespace ZallaNix.MIKRO.MDL
{
    /// <summary>
    /// Has no fields, so an instance carries nothing between calls and can be created for each use.
    /// </summary>
    public class BARKOD_TANIMLARI_MDL
    {
        /// <summary>
        /// Builds a 13-digit EAN barcode from the prefix Baslangic and a database sequence,
        /// retrying with the next sequence value while ReadData reports that the code already
        /// exists. The sequence name includes the prefix, so each prefix is requested under its own
        /// name. Returns an empty string on any exception.
        /// </summary>
        public string Ean13BarkodVer(string Baslangic, Oturum o, bool sequence)
        {
            try
            {
                using (SqlConnection cn = new SqlConnection(o.connectionstring))
                {
                    // The connection and cmd are opened once and reused for every GetSequence call
                    // in the retry loop. ReadData opens a separate connection of its own for each
                    // existence check.
                    cn.Open();
                    SqlCommand cmd = cn.CreateCommand();
                    // Switches from the database in the connection string to the ERP database, so
                    // every later command on cmd runs there.
                    cmd.Connection.ChangeDatabase(Tools.getstring(o.session.erp.erpdbname));
                    // Declared outside the loop so the while condition after the body can test the
                    // value built in the last pass.
                    string Barkod;
                    do
                    {
                        //öncelikle sequence tablosundan en son alınan değeri alalım
                        string BarkodSıra = Tools.GetSequence(cmd, "Ean13BarkodVer_" + Baslangic, sequence, true).ToString();

                        //12 hane kadar 0 ile tamamala
                        //Anlaşılması açısından örneğin 1111 sayısını tamamlarsak aşağıdaki sonucu verir
                        //1111 --> 000000001111
                        for (; BarkodSıra.Length < (12 - Baslangic.Length); BarkodSıra = "0" + BarkodSıra) { }

                        //Sıraya Başlangıç değeri ekleme
                        BarkodSıra = Baslangic + BarkodSıra;

                        //Bir üst barkod elde etmek için 1 eklenmelidir. 
                        string SeriBst = (Convert.ToInt64(BarkodSıra) + 1).ToString();

                        //Kontrol hanesi hesaplama
                        //Tek sıradakiler 3 ile çarpılır.
                        //Çift sıradakiler birler basamağı olarak toplanır.
                        //3 ile çarpılan ve normal olan bu hanelerin toplamı toplanır.
                        //10 dan çıkarılır.
                        //Çıkan değeri kullanırız.
                        int deger1 = Convert.ToInt32(SeriBst[0].ToString());
                        // SeriBst must have at least 12 digits. A prefix with a leading 0 loses
                        // digits in the Int64 round trip above, indexing then throws, and the
                        // method returns "". Example with prefix "86" and sequence 41: padded to
                        // "860000000041", plus one gives "860000000042". The weighted digits are
                        // 8, 18, 0, 0, 0, 0, 0, 0, 0, 0, 4 and 6.
                        int deger2 = Convert.ToInt32(SeriBst[1].ToString()) * 3;
                        int deger3 = Convert.ToInt32(SeriBst[2].ToString());
                        int deger4 = Convert.ToInt32(SeriBst[3].ToString()) * 3;
                        int deger5 = Convert.ToInt32(SeriBst[4].ToString());
                        int deger6 = Convert.ToInt32(SeriBst[5].ToString()) * 3;
                        int deger7 = Convert.ToInt32(SeriBst[6].ToString());
                        int deger8 = Convert.ToInt32(SeriBst[7].ToString()) * 3;
                        int deger9 = Convert.ToInt32(SeriBst[8].ToString());
                        int deger10 = Convert.ToInt32(SeriBst[9].ToString()) * 3;
                        int deger11 = Convert.ToInt32(SeriBst[10].ToString());
                        int deger12 = Convert.ToInt32(SeriBst[11].ToString()) * 3;

                        // For the example above the sum is 8 + 18 + 4 + 6 = 36.
                        int toplam = (deger1) + (deger2) + (deger3) + (deger4) + (deger5) + (deger6) + (deger7) + (deger8) + (deger9) + (deger10) + (deger11) + (deger12);

                        // 36 % 10 = 6.
                        toplam = toplam % 10;

                        // 10 − 6 = 4, so the example barcode becomes "8600000000424".
                        toplam = (10 - toplam);

                        // When the sum is a multiple of 10, for example 40, the remainder is 0 and
                        // 10 − 0 gives 10. This maps that case to the single check digit 0.
                        if (toplam == 10) toplam = 0;

                        //Barkodu oluşturmak için son kontrol hanesi eklenir.
                        Barkod = SeriBst + toplam;
                    }
                    //Barkod zaten tanımlıysa yeni sıra numarası alınır
                    while (ReadData(o, Barkod));

                    // Reached only once ReadData returns false. That happens when no row was
                    // found, and also when the lookup threw.
                    return Barkod;
                }
            }
            catch (Exception ex)
            {
                // Covers connection, sequence, conversion and indexing failures alike, so callers
                // must treat "" as failure.
                return "";
            }
        }
        /// <summary>
        /// Returns true when BARKOD_TANIMLARI has a row for this code, as judged by
        /// tbl.ReadData(...).Basarili. An empty or null code returns false without a query, and any
        /// exception also returns false, which ends the retry loop in Ean13BarkodVer.
        /// </summary>
        public bool ReadData(Oturum o, string Barkod)
        {
            if (string.IsNullOrEmpty(Barkod))
            {
                return false;
            }
            else
            {
                try
                {
                    using (SqlConnection cn = new SqlConnection(o.connectionstring))
                    {
                        cn.Open();
                        SqlCommand cmd = cn.CreateCommand();
                        cmd.Connection.ChangeDatabase(Tools.getstring(o.session.erp.erpdbname));
                        BARKOD_TANIMLARI tbl = new BARKOD_TANIMLARI();
                        // with(nolock) reads without taking shared locks, so rows from uncommitted
                        // transactions can also count as existing.
                        cmd.CommandText = "select * from BARKOD_TANIMLARI with(nolock) where bar_kodu=@bar_kodu";
                        cmd.Parameters.Clear();
                        cmd.Parameters.AddWithValue("@bar_kodu", Barkod);
                        // The ERP version is passed through so the row reader can match the table
                        // layout of that version.
                        if (tbl.ReadData(cmd, o.session.erp.erpversiyon).Basarili)
                        {
                            return true;
                        }
                        else
                        {
                            return false;
                        }
                    }
                }
                catch (Exception ex)
                {
                    return false;
                }
            }

        }
        /// <summary>
        /// Same lookup as ReadData, but it reports through DefaultReturn. On success Sonuc holds
        /// the filled BARKOD_TANIMLARI object as JSON. Otherwise Sonuc holds a user message or the
        /// exception text.
        /// </summary>
        public DefaultReturn ReadData2(Oturum o, string Barkod)
        {
            DefaultReturn result = new DefaultReturn();
            if (string.IsNullOrEmpty(Barkod))
            {
                result.Basarili = false;
                result.Sonuc = "Barkod  Seçiniz!";
                return result;
            }
            else
            {
                try
                {
                    using (SqlConnection cn = new SqlConnection(o.connectionstring))
                    {
                        cn.Open();
                        SqlCommand cmd = cn.CreateCommand();
                        cmd.Connection.ChangeDatabase(Tools.getstring(o.session.erp.erpdbname));
                        BARKOD_TANIMLARI tbl = new BARKOD_TANIMLARI();
                        // Reset before the read, so the serialized object starts from Temizle's
                        // state rather than the constructor's.
                        tbl.Temizle();
                        cmd.CommandText = "select * from BARKOD_TANIMLARI with(nolock) where bar_kodu=@bar_kodu";
                        cmd.Parameters.Clear();
                        cmd.Parameters.AddWithValue("@bar_kodu", Barkod);
                        if (tbl.ReadData(cmd, o.session.erp.erpversiyon).Basarili)
                        {
                            result.Basarili = true;
                            result.Sonuc = Tools.tojson(tbl);
                        }
                        else
                        {
                            result.Basarili = false;
                            result.Sonuc = "Geçersiz Barkod" + Environment.NewLine + " Seçiniz!";
                        }
                    }
                }
                catch (Exception ex)
                {
                    result.Basarili = false;
                    result.Sonuc = ex.ToString();
                }
                return result;
            }

        }
        /// <summary>
        /// Rejects a scanned code only when it is the Barkodu of a REEL_PALETDETAY row and the
        /// user's WMS parameter is on. Every other case, including a failed lookup that did not
        /// throw, returns Basarili = true with no Sonuc set here.
        /// </summary>
        public DefaultReturn PaletBarkodKontrol(Oturum o, string Barkod)
        {
            DefaultReturn result = new DefaultReturn();
            if (string.IsNullOrEmpty(Barkod))
            {
                result.Basarili = false;
                result.Sonuc = "Barkod  Seçiniz!";
                return result;
            }
            else
            {
                try
                {
                    using (SqlConnection cn = new SqlConnection(o.connectionstring))
                    {
                        cn.Open();
                        SqlCommand cmd = cn.CreateCommand();
                        cmd.Connection.ChangeDatabase(Tools.getstring(o.session.erp.erpdbname));
                        Params Params = new Params();
                        Parametre prm = new Parametre();

                        // The parameter is read for the session user. Its sonuc is converted with
                        // Tools.getbool in the condition below.
                        Parametre tmpprm = Params.ParametreOku(o, 253, o.session.userid, 0, ParametreNo.WMS_Paletdetayda_Paletbarkodu_yerine_Barkod_Kabuledilsinmi);

                        REEL_PALETDETAY tbl = new REEL_PALETDETAY(cmd);

                        cmd.CommandText = "select * from REEL_PALETDETAY with(nolock) where Barkodu=@bar_kodu";
                        cmd.Parameters.Clear();
                        cmd.Parameters.AddWithValue("@bar_kodu", Barkod);

                        // && evaluates the table read first, so the parameter only decides the
                        // outcome when a pallet detail row was found. Found with the parameter on
                        // gives a failure; found with it off, or not found, gives success.
                        if (tbl.ReadData(cmd) && Tools.getbool(tmpprm.sonuc))
                        {
                            result.Basarili = false;
                            result.Sonuc = "Okutulan Barkod Palet Barkoduna Bağlı Palet Cıkarma İslemi Yaparak Okutunuz!";
                        }
                        else
                        {
                            result.Basarili = true;
                        }
                    }
                }
                catch (Exception ex)
                {
                    result.Basarili = false;
                    result.Sonuc = ex.ToString();
                }
                return result;
            }

        }
        /// <summary>
        /// Deletes the BARKOD_TANIMLARI rows that match both the barcode and the stock code. Both
        /// inputs are checked for empty before any connection is opened.
        /// </summary>
        public DefaultReturn BarkodSil(Oturum o, string Barkod, string StokKodu)
        {
            DefaultReturn result = new DefaultReturn();
            if (string.IsNullOrEmpty(Barkod))
            {
                result.Basarili = false;
                result.Sonuc = "Barkod  Seçiniz!";
                return result;
            }
            else if (string.IsNullOrEmpty(StokKodu))
            {
                result.Basarili = false;
                result.Sonuc = "Stok  Seçiniz!";
                return result;
            }
            else
            {
                try
                {
                    using (SqlConnection cn = new SqlConnection(o.connectionstring))
                    {
                        cn.Open();
                        SqlCommand cmd = cn.CreateCommand();
                        cmd.Connection.ChangeDatabase(Tools.getstring(o.session.erp.erpdbname));
                        cmd.CommandText = "Delete BARKOD_TANIMLARI  where bar_kodu=@bar_kodu and bar_stokkodu=@bar_stokkodu";
                        cmd.Parameters.Clear();
                        cmd.Parameters.AddWithValue("@bar_kodu", Barkod);
                        cmd.Parameters.AddWithValue("@bar_stokkodu", StokKodu);
                        // The affected-row count is ignored, so deleting zero rows returns the
                        // same result as a real delete. Only an exception sets Basarili to false.
                        cmd.ExecuteNonQuery();
                    }
                }
                catch (Exception ex)
                {
                    result.Basarili = false;
                    result.Sonuc = ex.ToString();
                }
                return result;
            }

        }

        /// <summary>
        /// Builds a pallet code with no check digit: the prefix followed by the next value of the
        /// sequence named BarkodTipi + Baslangic. Returns "" on any exception.
        /// </summary>
        public string PaletBarkodVer(string Baslangic, string BarkodTipi, Oturum o, bool sequence)
        {

            string PaletBarkod = "";
            try
            {
                using (SqlConnection cn = new SqlConnection(o.connectionstring))
                {
                    cn.Open();
                    SqlCommand cmd = cn.CreateCommand();
                    cmd.Connection.ChangeDatabase(Tools.getstring(o.session.erp.erpdbname));

                    //öncelikle sequence tablosundan en son alınan değeri alalım
                    PaletBarkod = Tools.GetSequence(cmd, BarkodTipi + Baslangic, true, true).ToString();

                    //6 hane kadar 0 ile tamamala
                    for (; PaletBarkod.Length < 6; PaletBarkod = "0" + PaletBarkod) { }
                    //Sıraya Başlangıç değeri ekleme
                    PaletBarkod = Baslangic + PaletBarkod;

                    return PaletBarkod;
                }
            }
            catch (Exception ex)
            {
                return "";
            }
        }

        /// <summary>
        /// Inserts one BARKOD_TANIMLARI row per input item. Each Add call opens its own connection,
        /// so the inserts are not wrapped in one transaction.
        /// </summary>
        public IDataResult<List<MikroBarkod>> PaletBarkoduOlustur(Oturum o, List<MikroBarkod> entities)
        {
            try
            {
                using (SqlConnection cn = new SqlConnection(o.connectionstring))
                {
                    cn.Open();
                    SqlCommand cmd = cn.CreateCommand();
                    cmd.Connection.ChangeDatabase(Tools.getstring(o.session.erp.erpdbname));

                    foreach (MikroBarkod item in entities)
                    {
                        BARKOD_TANIMLARI PaletBarkod = GetPaletBarkodu(item);
                        IDataResult<BARKOD_TANIMLARI> result = Add(o, PaletBarkod);
                        if (!result.Success)
                        {
                            // Stops at the first failed insert and returns its message. Rows
                            // inserted for earlier items stay in the table.
                            return new ErrorDataResult<List<MikroBarkod>>(result.Message);
                        }
                    }
                }
                // On success the result carries no data list. An empty entities list also reaches
                // this point.
                return new SuccessDataResult<List<MikroBarkod>>();
            }
            catch (Exception ex)
            {
                return new ErrorDataResult<List<MikroBarkod>>(ex.ToString());
            }
        }

        /// <summary>
        /// Copies the code, Guid, creator and the create and last-update dates from the input, and
        /// sets bar_fileid to 15 and bar_baglantitipi to 101. Every other column keeps whatever a
        /// new BARKOD_TANIMLARI holds, and Add writes those values as they are.
        /// </summary>
        public BARKOD_TANIMLARI GetPaletBarkodu(MikroBarkod mikroBarkod)
        {
            BARKOD_TANIMLARI PaletBarkod = new BARKOD_TANIMLARI();
            PaletBarkod.bar_fileid = 15;
            PaletBarkod.bar_create_user = mikroBarkod.bar_create_user;
            PaletBarkod.bar_create_date = mikroBarkod.bar_create_date;
            PaletBarkod.bar_lastup_date = mikroBarkod.bar_lastup_date;
            PaletBarkod.bar_baglantitipi = 101;
            PaletBarkod.bar_kodu = mikroBarkod.bar_kodu;
            PaletBarkod.bar_Guid = mikroBarkod.bar_Guid;

            return PaletBarkod;
        }

        /// <summary>
        /// Writes every listed column of one BARKOD_TANIMLARI row straight from the entity's
        /// properties. Nothing is filled in or validated here. Returns a success result without the
        /// entity, or an error carrying the exception text.
        /// </summary>
        public IDataResult<BARKOD_TANIMLARI> Add(Oturum o, BARKOD_TANIMLARI entity)
        {
            try
            {
                using (SqlConnection cn = new SqlConnection(o.connectionstring))
                {
                    cn.Open();
                    SqlCommand cmd = cn.CreateCommand();
                    cmd.Connection.ChangeDatabase(Tools.getstring(o.session.erp.erpdbname));
                    cmd.CommandText = @"INSERT INTO [BARKOD_TANIMLARI]
           ([bar_Guid]
           ,[bar_DBCno]
           ,[bar_SpecRECno]
           ,[bar_iptal]
           ,[bar_fileid]
           ,[bar_hidden]
           ,[bar_kilitli]
           ,[bar_degisti]
           ,[bar_checksum]
           ,[bar_create_user]
           ,[bar_create_date]
           ,[bar_lastup_user]
           ,[bar_lastup_date]
           ,[bar_special1]
           ,[bar_special2]
           ,[bar_special3]
           ,[bar_kodu]
           ,[bar_stokkodu]
           ,[bar_partikodu]
           ,[bar_lotno]
           ,[bar_serino_veya_bagkodu]
           ,[bar_barkodtipi]
           ,[bar_icerigi]
           ,[bar_birimpntr]
           ,[bar_master]
           ,[bar_bedenpntr]
           ,[bar_renkpntr]
           ,[bar_baglantitipi]
           ,[bar_har_uid]
           ,[bar_asortitanimkodu])
     VALUES
           (@bar_Guid
           ,@bar_DBCno
           ,@bar_SpecRECno
           ,@bar_iptal
           ,@bar_fileid
           ,@bar_hidden
           ,@bar_kilitli
           ,@bar_degisti
           ,@bar_checksum	
           ,@bar_create_user	
           ,@bar_create_date	
           ,@bar_lastup_user
           ,@bar_lastup_date
           ,@bar_special1
           ,@bar_special2
           ,@bar_special3
           ,@bar_kodu
           ,@bar_stokkodu
           ,@bar_partikodu
           ,@bar_lotno
           ,@bar_serino_veya_bagkodu
           ,@bar_barkodtipi
           ,@bar_icerigi
           ,@bar_birimpntr
           ,@bar_master
           ,@bar_bedenpntr
           ,@bar_renkpntr
           ,@bar_baglantitipi
           ,@bar_har_uid
           ,@bar_asortitanimkodu
		   )";
                    // Parameters bind by name, so the order of the AddWithValue calls does not
                    // have to match the column list. Each name must match its placeholder in the
                    // SQL text exactly.
                    cmd.Parameters.Clear();
                    cmd.Parameters.AddWithValue("@bar_Guid", entity.bar_Guid);
                    cmd.Parameters.AddWithValue("@bar_DBCno", entity.bar_DBCno);
                    cmd.Parameters.AddWithValue("@bar_SpecRECno", entity.bar_SpecRECno);
                    cmd.Parameters.AddWithValue("@bar_iptal", entity.bar_iptal);
                    cmd.Parameters.AddWithValue("@bar_fileid", entity.bar_fileid);
                    cmd.Parameters.AddWithValue("@bar_hidden", entity.bar_hidden);
                    cmd.Parameters.AddWithValue("@bar_kilitli", entity.bar_kilitli);
                    cmd.Parameters.AddWithValue("@bar_degisti", entity.bar_degisti);
                    cmd.Parameters.AddWithValue("@bar_checksum", entity.bar_checksum);
                    cmd.Parameters.AddWithValue("@bar_create_user", entity.bar_create_user);
                    cmd.Parameters.AddWithValue("@bar_create_date", entity.bar_create_date);
                    cmd.Parameters.AddWithValue("@bar_lastup_user", entity.bar_lastup_user);
                    cmd.Parameters.AddWithValue("@bar_lastup_date", entity.bar_lastup_date);
                    cmd.Parameters.AddWithValue("@bar_special1", entity.bar_special1);
                    cmd.Parameters.AddWithValue("@bar_special2", entity.bar_special2);
                    cmd.Parameters.AddWithValue("@bar_special3", entity.bar_special3);
                    cmd.Parameters.AddWithValue("@bar_kodu", entity.bar_kodu);
                    cmd.Parameters.AddWithValue("@bar_stokkodu", entity.bar_stokkodu);
                    cmd.Parameters.AddWithValue("@bar_partikodu", entity.bar_partikodu);
                    cmd.Parameters.AddWithValue("@bar_lotno", entity.bar_lotno);
                    cmd.Parameters.AddWithValue("@bar_serino_veya_bagkodu", entity.bar_serino_veya_bagkodu);
                    cmd.Parameters.AddWithValue("@bar_barkodtipi", entity.bar_barkodtipi);
                    cmd.Parameters.AddWithValue("@bar_icerigi", entity.bar_icerigi);
                    cmd.Parameters.AddWithValue("@bar_birimpntr", entity.bar_birimpntr);
                    cmd.Parameters.AddWithValue("@bar_master", entity.bar_master);
                    cmd.Parameters.AddWithValue("@bar_bedenpntr", entity.bar_bedenpntr);
                    cmd.Parameters.AddWithValue("@bar_renkpntr", entity.bar_renkpntr);
                    cmd.Parameters.AddWithValue("@bar_baglantitipi", entity.bar_baglantitipi);
                    cmd.Parameters.AddWithValue("@bar_har_uid", entity.bar_har_uid);
                    cmd.Parameters.AddWithValue("@bar_asortitanimkodu", entity.bar_asortitanimkodu);

                    cmd.ExecuteNonQuery();

                    // A constraint violation, such as a duplicate key, throws inside
                    // ExecuteNonQuery and is returned by the catch below as an error result.
                    return new SuccessDataResult<BARKOD_TANIMLARI>();
                }
            }
            catch (Exception ex)
            {
                return new ErrorDataResult<BARKOD_TANIMLARI>(ex.ToString());
            }
        }
    }
}
