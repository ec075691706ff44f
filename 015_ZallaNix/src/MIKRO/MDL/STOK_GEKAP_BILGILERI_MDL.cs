/*
 * Reads and maintains per-stock GEKAP lines stored in LANVEVIK_GEKAP_BILGILERI, whose codes are
 * described by the REEL_GEKAPLAR list. Each public method opens its own connection from the
 * session's connection string, switches to the ERP database named in the session and closes the
 * connection when its using block ends. Every method reports through a DefaultReturn: Basarili
 * marks success, and Sonuc carries either JSON, a message or the full exception text. Listele and
 * GekapKodListesi return rows as JSON, Kaydet updates a line found by KayitID or inserts a new
 * one, and Sil only marks a line inactive.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Data;
using System.Data.SqlClient;
using DalleDex.StokYonetimi.Kartlar;
using TeldaRia;
using ReelClassLibrary.MIKRO.STOKLAR;
using TeldaRia.Utilities;
using Newtonsoft.Json;

namespace ZallaNix.MIKRO.MDL
{
    /// <summary>
    /// Holds no fields, so no state carries over between calls; each method stands alone and may be
    /// called in any order.
    /// </summary>
    public class STOK_GEKAP_BILGILERI_MDL
    {
        public DefaultReturn Listele(Oturum o, string StokKodu)
        {
            DefaultReturn r = new DefaultReturn();
            try
            {
                using (SqlConnection myConn = new SqlConnection(o.connectionstring))
                {
                    myConn.Open();
                    SqlCommand myCmd = myConn.CreateCommand();
                    // The SQL below names its tables without a database prefix, so it resolves
                    // against the ERP database selected here rather than the connection string's
                    // default.
                    myCmd.Connection.ChangeDatabase(o.session.erp.erpdbname.getstring());
                    LANVEVIK_GEKAP_BILGILERI table = new LANVEVIK_GEKAP_BILGILERI(myCmd);

                    // Zero removes the command time limit, so a slow query waits instead of
                    // throwing a timeout exception.
                    myCmd.CommandTimeout = 0;
                    // The inner join drops any line whose gkp_kod has no REEL_GEKAPLAR entry.
                    // There is no filter on gkp_IsActive, so lines deactivated by Sil are still
                    // returned. NOLOCK lets the read see uncommitted changes.
                    myCmd.CommandText = @"SELECT 
gkp_guid
,gkp_birimno
,gkp_kod
,gkp_miktar
,gkp_birincilambalaj
,dbo.fn_StokBirimi(gkp_stokkodu, gkp_birimno) as BirimAdi
,gp_grup as GekapGrup
,gp_urun as GekapUrun
,gp_birim as GekapBirim
,gkp_satirno as SatirNo
,gkp_IsActive
FROM LANVEVIK_GEKAP_BILGILERI with(NOLOCK)
INNER JOIN REEL_GEKAPLAR with(NOLOCK) on gkp_kod = gp_kod
where gkp_stokkodu = @stokkodu order by gkp_satirno";
                    // Starts from an empty parameter list so that only @stokkodu is bound to this
                    // query.
                    myCmd.Parameters.Clear();
                    myCmd.Parameters.AddWithValue("@stokkodu", StokKodu);
                    SqlDataAdapter da = new SqlDataAdapter(myCmd);
                    DataTable dt = new DataTable();
                    da.Fill(dt);

                    List<STOK_GEKAP_BILGILERI> list = new List<STOK_GEKAP_BILGILERI>();

                    // Maps each row by column name or alias. StokKodu is not selected, so it keeps
                    // its default on the returned objects.
                    for (int i = 0; i < dt.Rows.Count; i++)
                    {
                        STOK_GEKAP_BILGILERI row = new STOK_GEKAP_BILGILERI();
                        row.KayitID = dt.Rows[i]["gkp_guid"].getguid();
                        row.BirimNo = dt.Rows[i]["gkp_birimno"].Tamsayi();
                        row.BirimAdi = dt.Rows[i]["BirimAdi"].getstring();
                        row.GekapKodu = dt.Rows[i]["gkp_kod"].getstring();
                        row.Miktar = dt.Rows[i]["gkp_miktar"].getdeci();
                        row.GekapBirim = dt.Rows[i]["GekapBirim"].getstring();
                        row.BirincilAmbalaj = dt.Rows[i]["gkp_birincilambalaj"].getbool();
                        row.IsActive = dt.Rows[i]["gkp_IsActive"].getbool();
                        row.GekapGrup = dt.Rows[i]["GekapGrup"].getstring();
                        row.GekapUrun = dt.Rows[i]["GekapUrun"].getstring();
                        row.SatirNo = dt.Rows[i]["SatirNo"].Tamsayi();
                        list.Add(row);
                    }

                    r.Basarili = true;
                    // When the stock has no lines, this still succeeds and returns an empty JSON
                    // list.
                    r.Sonuc = list.tojson();
                }
            }
            catch (Exception ex)
            {
                r.Basarili = false;
                r.Sonuc = ex.ToString();
            }
            return r;
        }

        public DefaultReturn GekapKodListesi(Oturum o)
        {
            DefaultReturn r = new DefaultReturn();
            try
            {
                using (SqlConnection myConn = new SqlConnection(o.connectionstring))
                {
                    myConn.Open();
                    SqlCommand myCmd = myConn.CreateCommand();
                    myCmd.Connection.ChangeDatabase(o.session.erp.erpdbname.getstring());
                    REEL_GEKAPLAR table = new REEL_GEKAPLAR(myCmd);

                    myCmd.CommandTimeout = 0;
                    myCmd.CommandText = "SELECT * FROM REEL_GEKAPLAR with(NOLOCK) order by gp_kod";
                    myCmd.Parameters.Clear();
                    SqlDataAdapter da = new SqlDataAdapter(myCmd);
                    DataTable dt = new DataTable();
                    da.Fill(dt);

                    // Converts the DataTable to typed objects through a JSON round trip. Json.NET
                    // matches columns to GEKAPLAR properties by name, ignoring case by default,
                    // and skips unmatched columns.
                    List<GEKAPLAR> list = JsonConvert.DeserializeObject<List<GEKAPLAR>>(dt.tojson());

                    r.Basarili = true;
                    r.Sonuc = list.tojson();
                }
            }
            catch (Exception ex)
            {
                r.Basarili = false;
                r.Sonuc = ex.ToString();
            }
            return r;
        }

        public DefaultReturn Kaydet(Oturum o, STOK_GEKAP_BILGILERI row)
        {
            DefaultReturn r = new DefaultReturn();
            try
            {
                using (SqlConnection myConn = new SqlConnection(o.connectionstring))
                {
                    myConn.Open();
                    SqlCommand myCmd = myConn.CreateCommand();
                    myCmd.Connection.ChangeDatabase(o.session.erp.erpdbname.getstring());
                    LANVEVIK_GEKAP_BILGILERI table = new LANVEVIK_GEKAP_BILGILERI(myCmd);

                    myCmd.CommandTimeout = 0;
                    // Looks up the existing line by KayitID. The outcome of ReadData decides
                    // between the update and insert branches below.
                    myCmd.CommandText = "select * from LANVEVIK_GEKAP_BILGILERI with(nolock) where gkp_guid=@gkp_guid";
                    myCmd.Parameters.Clear();
                    myCmd.Parameters.AddWithValue("@gkp_guid", row.KayitID);
                    if (table.ReadData(myCmd))
                    {
                        // On update, gkp_stokkodu and the create date and user are left as read.
                        // Only the unit, code, quantity, packaging flag, line number, active flag
                        // and last-update stamp are overwritten.
                        table.gkp_lastupdate = DateTime.Now;
                        table.gkp_lastupuser = o.session.userid;
                        table.gkp_birimno = row.BirimNo;
                        table.gkp_kod = row.GekapKodu;
                        table.gkp_miktar = row.Miktar;
                        table.gkp_birincilambalaj = row.BirincilAmbalaj;
                        table.gkp_satirno = row.SatirNo;
                        table.gkp_IsActive = row.IsActive;

                        r = table.Update(myCmd);
                        // Passes the failed DefaultReturn from Update straight back to the caller,
                        // keeping its own Sonuc.
                        if (!r.Basarili) { return r; }
                    }
                    else
                    {
                        // A KayitID matching no row leads to an insert under a freshly generated
                        // guid. The caller's KayitID is not reused, so calling again with the same
                        // object inserts another line.
                        table.gkp_guid = Guid.NewGuid();
                        table.gkp_createdate = DateTime.Now;
                        table.gkp_createuser = o.session.userid;
                        table.gkp_lastupdate = DateTime.Now;
                        table.gkp_lastupuser = o.session.userid;
                        table.gkp_stokkodu = row.StokKodu;
                        table.gkp_birimno = row.BirimNo;
                        table.gkp_kod = row.GekapKodu;
                        table.gkp_miktar = row.Miktar;
                        table.gkp_birincilambalaj = row.BirincilAmbalaj;
                        table.gkp_satirno = row.SatirNo;
                        table.gkp_IsActive = row.IsActive;

                        r = table.Insert(myCmd);
                        if (!r.Basarili) { return r; }
                    }
                }
                // Reached only after a successful Update or Insert. Sonuc keeps whatever those
                // calls set.
                r.Basarili = true;
            }
            catch (Exception ex)
            {
                r.Basarili = false;
                r.Sonuc = ex.ToString();
            }
            return r;
        }

        public DefaultReturn Sil(Oturum o, STOK_GEKAP_BILGILERI row)
        {
            DefaultReturn r = new DefaultReturn();
            try
            {
                using (SqlConnection myConn = new SqlConnection(o.connectionstring))
                {
                    myConn.Open();
                    SqlCommand myCmd = myConn.CreateCommand();
                    myCmd.Connection.ChangeDatabase(o.session.erp.erpdbname.getstring());
                    LANVEVIK_GEKAP_BILGILERI table = new LANVEVIK_GEKAP_BILGILERI(myCmd);

                    myCmd.CommandTimeout = 0;
                    myCmd.CommandText = "select * from LANVEVIK_GEKAP_BILGILERI with(nolock) where gkp_guid=@gkp_guid";
                    myCmd.Parameters.Clear();
                    myCmd.Parameters.AddWithValue("@gkp_guid", row.KayitID);
                    if (table.ReadData(myCmd))
                    {
                        // Soft delete: the row stays in the table with its active flag off, and
                        // the last-update fields are not changed.
                        table.gkp_IsActive = false;

                        r = table.Update(myCmd);
                        if (!r.Basarili) { return r; }
                    }
                    else
                    {
                        // Unlike Kaydet, a missing row is treated as a failure here rather than a
                        // reason to insert.
                        r.Basarili = false;
                        r.Sonuc = "Kayıt Bilgisi Okunamadı!";
                        return r;
                    }
                }
                r.Basarili = true;
            }
            catch (Exception ex)
            {
                // Any exception, including a failure to open the connection or to switch
                // databases, is returned as text instead of being thrown.
                r.Basarili = false;
                r.Sonuc = ex.ToString();
            }
            return r;
        }
    }
}
