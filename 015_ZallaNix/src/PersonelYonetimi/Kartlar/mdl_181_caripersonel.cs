/*
 * Reads and writes personnel rows in REEL_CARI_PERSONELLER in the session's ERP database, and
 * issues a six-digit numeric code for a person found by TC number. Each public method checks the
 * session's localdencalis flag and either runs its Lokal counterpart in-process or calls
 * GetApiSonuc2 against a path under session.apipath. The Lokal methods open a connection from
 * o.connectionstring, switch it to o.session.erp.erpdbname, and read or write rows through a
 * DalleDex table object. Each Lokal method catches exceptions and reports them as a failed
 * DefaultReturn with the exception text in Sonuc.
 */
using RestSharp;
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.SqlClient;
using System.Linq;
using System.Net.Http;
using System.Security.Cryptography;
using System.Text;
using static ZallaNix.OrtakTanimlar.StaticClasses;
using static TeldaRia.Tools;
namespace ZallaNix.PersonelYonetimi.Kartlar
{
    public class mdl_181_caripersonel : OrtakTanimlar.BaseModel
    {
        public mdl_181_caripersonel(TeldaRia.Utilities.Oturum o, TeldaRia.Utilities.SessionUser session) : base(o, session)
        {
        }
        /// <summary>
        /// Returns the personnel list as JSON, either through AramaLokal or remotely through
        /// GetApiSonuc2 with an empty argument list.
        /// </summary>
        public TeldaRia.DefaultReturn Arama()
        {
            TeldaRia.DefaultReturn sonuc = new TeldaRia.DefaultReturn();
            if (getbool(o.session.localdencalis))
            {
                sonuc = AramaLokal();
            }
            else
            {
                sonuc = GetApiSonuc2($"{session.apipath}apireel/api_20_konsinyesevkirsaliyesi/EvrakSiraNoAl", new List<string>(), session, this.GetType().ToString());
            }
            return sonuc;
        }
        public TeldaRia.DefaultReturn AramaLokal()
        {
            TeldaRia.DefaultReturn sonuc = new TeldaRia.DefaultReturn();
            try
            {
                using (SqlConnection connection = new SqlConnection(o.connectionstring))
                {
                    connection.Open();
                    SqlCommand cmd = connection.CreateCommand();
                    // The connection opens on whatever database o.connectionstring names.
                    // Switching to the session's ERP database makes the unqualified table name
                    // resolve there, and every query in this class does the same first.
                    cmd.Connection.ChangeDatabase(o.session.erp.erpdbname);
                    DalleDex.PersonelYonetimi.REEL_CARI_PERSONELLER tbl = new DalleDex.PersonelYonetimi.REEL_CARI_PERSONELLER(cmd);
                    // Columns are aliased to display captions, so the JSON keys are those captions
                    // and not the column names. Rows are ordered by first name, and with(nolock)
                    // reads without waiting on locks, so uncommitted rows may appear.
                    cmd.CommandText = @"select 
 cp_guid as [Kayıt ID]
,cp_ad AS [Ad]
,cp_soyad AS [Soyad]
,cp_tcno AS [TC No]
,cp_ceptelefonu AS [Cep Telefonu]
,cp_email as [E-mail]
from REEL_CARI_PERSONELLER with(nolock) order by cp_ad";
                    cmd.Parameters.Clear();
                    SqlDataAdapter da = new SqlDataAdapter(cmd);
                    DataTable dt = new DataTable();
                    da.Fill(dt);
                    sonuc.Basarili = true;
                    // The filled DataTable is serialized whole, so an empty table still counts as
                    // success.
                    sonuc.Sonuc = tojson(dt);
                }
            }
            catch (Exception ex)
            {
                sonuc.Basarili = false;
                sonuc.Sonuc = ex.ToString();
            }
            return sonuc;
        }

        /// <summary>
        /// Fetches one person by cp_guid, either through GetbyIdLokal or remotely through
        /// GetApiSonuc2.
        /// </summary>
        public TeldaRia.DefaultReturn GetbyId(Guid kayitId)
        {
            TeldaRia.DefaultReturn sonuc = new TeldaRia.DefaultReturn();
            if (getbool(o.session.localdencalis))
            {
                sonuc = GetbyIdLokal(kayitId);
            }
            else
            {
                sonuc = GetApiSonuc2($"{session.apipath}apireel/api_20_konsinyesevkirsaliyesi/EvrakSiraNoAl", new List<string>(), session, this.GetType().ToString());
            }
            return sonuc;
        }

        public TeldaRia.DefaultReturn GetbyIdLokal(Guid kayitId)
        {
            TeldaRia.DefaultReturn sonuc = new TeldaRia.DefaultReturn();
            try
            {
                var vResult = new CARIPERSONEL();
                using (SqlConnection connection = new SqlConnection(o.connectionstring))
                {
                    connection.Open();
                    SqlCommand cmd = connection.CreateCommand();
                    cmd.Connection.ChangeDatabase(o.session.erp.erpdbname);
                    DalleDex.PersonelYonetimi.REEL_CARI_PERSONELLER tbl = new DalleDex.PersonelYonetimi.REEL_CARI_PERSONELLER(cmd);
                    cmd.CommandText = @"select * from REEL_CARI_PERSONELLER with(nolock) where cp_guid=@cp_guid";
                    cmd.Parameters.Clear();
                    cmd.Parameters.AddWithValue("@cp_guid",kayitId);
                    // A false ReadData means no row matched the id. The early return still
                    // disposes the connection through the using block.
                    if(tbl.ReadData(cmd)==false)
                    {
                        sonuc.Basarili = false;
                        sonuc.Sonuc = "Kayıt Bilgisi Okunumadı!";
                        return sonuc;
                    }
                    // After ReadData succeeds, the row's values are read from tbl's properties and
                    // copied into a CARIPERSONEL, which is returned as JSON.
                    vResult.KayitId = getguid(tbl.cp_guid);
                    vResult.Ad = getstring(tbl.cp_ad);
                    vResult.Soyad = getstring(tbl.cp_soyad);
                    vResult.TCNO = getstring(tbl.cp_tcno);
                    vResult.CepTelefonu = getstring(tbl.cp_ceptelefonu);
                    vResult.Email = getstring(tbl.cp_email);
                    sonuc.Basarili = true;
                    sonuc.Sonuc = tojson(vResult);
                }
            }
            catch (Exception ex)
            {
                sonuc.Basarili = false;
                sonuc.Sonuc = ex.ToString();
            }
            return sonuc;
        }

        /// <summary>
        /// Saves a person, either through KaydetLokal or remotely through GetApiSonuc2.
        /// </summary>
        public TeldaRia.DefaultReturn Kaydet(mdl_181_caripersonel.CARIPERSONEL cariper)
        {
            TeldaRia.DefaultReturn sonuc = new TeldaRia.DefaultReturn();
            if (getbool(o.session.localdencalis))
            {
                sonuc = KaydetLokal(cariper);
            }
            else
            {
                sonuc = GetApiSonuc2($"{session.apipath}apireel/api_20_konsinyesevkirsaliyesi/EvrakSiraNoAl", new List<string>(), session, this.GetType().ToString());
            }
            return sonuc;
        }

        /// <summary>
        /// Upserts by KayitId: the lookup below decides whether to update the matched row or insert
        /// a new one.
        /// </summary>
        public TeldaRia.DefaultReturn KaydetLokal(mdl_181_caripersonel.CARIPERSONEL cariper)
        {
            TeldaRia.DefaultReturn sonuc = new TeldaRia.DefaultReturn();
            try
            {
                using (SqlConnection connection = new SqlConnection(o.connectionstring))
                {
                    connection.Open();
                    SqlCommand cmd = connection.CreateCommand();
                    cmd.Connection.ChangeDatabase(o.session.erp.erpdbname);
                    DalleDex.PersonelYonetimi.REEL_CARI_PERSONELLER tbl = new DalleDex.PersonelYonetimi.REEL_CARI_PERSONELLER(cmd);
                    cmd.CommandText = @"select * from REEL_CARI_PERSONELLER with(nolock) where cp_guid=@cp_guid";
                    cmd.Parameters.Clear();
                    cmd.Parameters.AddWithValue("@cp_guid",cariper.KayitId);
                    if (tbl.ReadData(cmd)==true)
                    {
                        // Only the editable fields and the last-update stamp are overwritten.
                        // Create date, creator and cp_guid keep the values that ReadData loaded.
                        tbl.cp_lastupdate = DateTime.Now;
                        tbl.cp_lastupuser = o.session.userid;
                        tbl.cp_tcno = cariper.TCNO;
                        tbl.cp_ad = cariper.Ad;
                        tbl.cp_soyad = cariper.Soyad;
                        tbl.cp_ceptelefonu = cariper.CepTelefonu;
                        tbl.cp_email = cariper.Email;
                        sonuc=tbl.Update(cmd);
                        if(sonuc.Basarili==false)
                        {
                            return sonuc;
                        }
                    }
                    else
                    {
                        // No row matched, so a new record is built, and its create and last-update
                        // stamps both use the current time and session user.
                        tbl.cp_createdate = DateTime.Now;
                        tbl.cp_createuser = o.session.userid;
                        tbl.cp_lastupdate = DateTime.Now;
                        tbl.cp_lastupuser = o.session.userid;
                        tbl.cp_tcno = cariper.TCNO;
                        tbl.cp_ad = cariper.Ad;
                        tbl.cp_soyad = cariper.Soyad;
                        tbl.cp_ceptelefonu = cariper.CepTelefonu;
                        tbl.cp_email = cariper.Email;
                        // The inserted row gets a freshly generated Guid, so the caller's KayitId
                        // is not used as the key of a new row.
                        tbl.cp_guid = Guid.NewGuid();
                        sonuc = tbl.Insert(cmd);
                        if(sonuc.Basarili==false)
                        {
                            return sonuc;
                        }
                    }
                    // This line is reached only when Update or Insert succeeded, and Sonuc keeps
                    // whatever text that call returned.
                    sonuc.Basarili = true;
                }
            }
            catch (Exception ex)
            {
                sonuc.Basarili = false;
                sonuc.Sonuc = ex.ToString();
            }
            return sonuc;
        }

        /// <summary>
        /// Issues a numeric code for the person with the given TC number, either through
        /// SmsGonderLokal or by sending the TC number as the single remote argument.
        /// </summary>
        public TeldaRia.DefaultReturn SmsGonder(string tcNo)
        {
            TeldaRia.DefaultReturn sonuc = new TeldaRia.DefaultReturn();
            if (getbool(o.session.localdencalis))
            {
                sonuc = SmsGonderLokal(tcNo);
            }
            else
            {
                sonuc = GetApiSonuc2($"{session.apipath}apireel/api_181/SmsGonder", new List<string>() { getstring(tcNo) }, session, this.GetType().ToString());
            }
            return sonuc;
        }

        public TeldaRia.DefaultReturn SmsGonderLokal(string tcNo)
        {
            TeldaRia.DefaultReturn sonuc = new TeldaRia.DefaultReturn();
            try
            {
                using (SqlConnection connection = new SqlConnection(o.connectionstring))
                {
                    connection.Open();
                    SqlCommand cmd = connection.CreateCommand();
                    cmd.Connection.ChangeDatabase(o.session.erp.erpdbname);
                    DalleDex.PersonelYonetimi.REEL_CARI_PERSONELLER tbl = new DalleDex.PersonelYonetimi.REEL_CARI_PERSONELLER(cmd);
                    cmd.CommandText = @"select * from REEL_CARI_PERSONELLER with(nolock) where cp_tcno=@tcno";
                    cmd.Parameters.Clear();
                    cmd.Parameters.AddWithValue("@tcno", tcNo);
                    // If no row has this cp_tcno, no code is produced and a not-found message is
                    // returned.
                    if(tbl.ReadData(cmd)==false)
                    {
                        sonuc.Basarili = false;
                        sonuc.Sonuc = "TC Numarasına Ait Kayıt Bulunamadı!";
                        return sonuc;
                    }
                    int rSayi;
                    using (RandomNumberGenerator rastgele = RandomNumberGenerator.Create())
                    {
                        byte[] baytlar = new byte[4];
                        rastgele.GetBytes(baytlar);
                        // Four random bytes form an unsigned 32-bit value. Its remainder modulo
                        // 899999 lies in 0..899998, so the code lies in 100000..999998 and always
                        // has six digits. For example, 1000000 gives remainder 100001 and code
                        // 200001.
                        rSayi = 100000 + (int)(BitConverter.ToUInt32(baytlar, 0) % 899999u);
                    }
                    sonuc.Basarili = true;
                    // The code is returned as text in Sonuc; this method does not store it.
                    sonuc.Sonuc = rSayi.ToString();
                }
            }
            catch (Exception ex)
            {
                sonuc.Basarili = false;
                sonuc.Sonuc = ex.ToString();
            }
            return sonuc;
        }

        /// <summary>
        /// Transport shape for one person: KayitId maps to cp_guid and the other properties map to
        /// the matching cp_ columns, as GetbyIdLokal and KaydetLokal copy them.
        /// </summary>
        public class CARIPERSONEL
        {
            public Guid KayitId { get; set; }
            public string TCNO { get; set; }
            public string Ad { get; set; }
            public string Soyad { get; set; }
            public string CepTelefonu { get; set; }
            public string Email { get; set; }
        }
    }
}
