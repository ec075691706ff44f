/*
 * Serves one numbered report: it lists rows for a date range through the stored procedure
 * reelsp_178_Listele, reads a single CARI_HESAP_HAREKETLERI row by Guid together with its project,
 * responsibility-centre and movement-group names, and rewrites those five codes on that row.
 * Listele and GetById run locally or call the remote API depending on the session flag
 * localdencalis, while Guncelle always runs against the local database. Every method reports
 * through DefaultReturn, where Basarili marks success and Sonuc holds either JSON data, a user
 * message or the full exception text. Rapor carries the date range in, and DataSource describes
 * the columns of a row.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Data.SqlClient;
using TeldaRia;
using System.Data;
using WelmeVia.MIKRO.Ortak;
using ZallaNix;
using System.ComponentModel;
using System.ComponentModel.DataAnnotations;

namespace ZallaNix.SatınAlmaYonetimi.Raporlar
{
    
    /// <summary>
    /// Gets its connection data (o) and session (session) from BaseModel through the constructor;
    /// all methods below read the ERP database name, version and API path from them.
    /// </summary>
    public class mdl_178_AlisFaturaListesi:OrtakTanimlar.BaseModel
    {
        public mdl_178_AlisFaturaListesi(TeldaRia.Utilities.Oturum o, TeldaRia.Utilities.SessionUser session):base(o,session)
        {

        }
        /// <summary>
        /// Entry point for the list: when localdencalis is true the query runs here, otherwise the
        /// Rapor is serialized to JSON and sent as the single argument to the
        /// api_AlisFaturaListesi/Listele endpoint, whose DefaultReturn is passed back unchanged.
        /// </summary>
        public DefaultReturn Listele(Rapor rapor)
        {
            DefaultReturn res = new DefaultReturn();
            if (Tools.getbool(o.session.localdencalis))
                res = ListeleLokal(rapor);
            else
                res = OrtakTanimlar.StaticClasses.GetApiSonuc2(session.apipath + "apireel/api_AlisFaturaListesi/Listele", new List<string>() { Tools.tojson(rapor) }, session, GetType().Name);
            return res;
        }
        /// <summary>
        /// Executes the list query directly and returns whatever Tools.Doldur builds from the
        /// command; any exception becomes Basarili false with the exception text.
        /// </summary>
        public DefaultReturn ListeleLokal(Rapor rapor)
        {
            DefaultReturn res = new DefaultReturn();
            
            try
            {
                using (SqlConnection conn = new SqlConnection(o.connectionstring))
                {
                    conn.Open();
                    // The stored procedure is resolved in the ERP database named in the session,
                    // so this switch must happen before the command runs.
                    conn.ChangeDatabase(o.session.erp.erpdbname);
                    SqlCommand cmd = conn.CreateCommand();
                    // A timeout of 0 lets the procedure run without a time limit, so a long date
                    // range blocks the caller until it finishes.
                    cmd.CommandTimeout = 0;
                    cmd.CommandText = "exec reelsp_178_Listele @ilktarih,@sontarih";
                    cmd.Parameters.Clear();
                    cmd.Parameters.AddWithValue("@ilktarih", rapor.IlkTarih);
                    cmd.Parameters.AddWithValue("@sontarih", rapor.SonTarih);
                    // Tools.Doldur executes the command and fills the result; a failure inside it
                    // is caught below and overwrites Basarili and Sonuc.
                    res = Tools.Doldur(cmd, false);
                   
                }
            }
            catch (Exception ex)
            {
                res.Basarili = false;
                res.Sonuc = ex.ToString();
            }
            return res;
        }
        /// <summary>
        /// Same local-or-remote switch as Listele, but the remote route is api_178/GetById and the
        /// Guid travels as its string form.
        /// </summary>
        public DefaultReturn GetById(Guid recordguid)
        {
            DefaultReturn res = new DefaultReturn();
            if (Tools.getbool(o.session.localdencalis))
                res = GetByIdLokal(recordguid);
            else
                res = OrtakTanimlar.StaticClasses.GetApiSonuc2(session.apipath + "apireel/api_178/GetById", new List<string>() { recordguid.ToString() }, session, GetType().Name);
            return res;
        }
        /// <summary>
        /// Returns the selected row as a JSON-serialized DataTable; a Guid that matches no row
        /// still gives Basarili true with an empty table.
        /// </summary>
        public DefaultReturn GetByIdLokal(Guid recordguid)
        {
            DefaultReturn res = new DefaultReturn();
            try
            {
                using (SqlConnection conn = new SqlConnection(o.connectionstring))
                {
                    conn.Open();

                    SqlCommand cmd = conn.CreateCommand();
                    // Goes through cmd.Connection, which is the same connection as conn, so the
                    // query below runs in the ERP database.
                    cmd.Connection.ChangeDatabase(Tools.getstring(o.session.erp.erpdbname));
                    CARI_HESAP_HAREKETLERI cha = new CARI_HESAP_HAREKETLERI();
                    // Left joins keep the row even when a movement-group code has no match,
                    // leaving that hg_isim null; the names for project and responsibility centre
                    // come from the scalar functions fn_ProjeIsmi and fn_SorumlulukMerkeziIsmi,
                    // and nolock reads without waiting on other transactions' locks.
                    cmd.CommandText = @"select cha_projekodu,dbo.fn_ProjeIsmi(cha_projekodu) as projeisimi,cha_srmrkkodu,dbo.fn_SorumlulukMerkeziIsmi(cha_srmrkkodu) as srmismi,hg1_isim ,hg2_isim,hg3_isim,cha_HareketGrupKodu1,cha_HareketGrupKodu2,cha_HareketGrupKodu3 from CARI_HESAP_HAREKETLERI with(nolock)
                    left join HAREKET_GRUBU_1 with(nolock) on cha_HareketGrupKodu1=hg1_kod
                    left join HAREKET_GRUBU_2 with(nolock) on cha_HareketGrupKodu2=hg2_kod
                    left join HAREKET_GRUBU_3 with(nolock) on cha_HareketGrupKodu3=hg3_kod
                    where cha_Guid=@recordguid";
                    cmd.Parameters.Clear();
                    cmd.Parameters.AddWithValue("@recordguid", recordguid);

                    SqlDataAdapter dr = new SqlDataAdapter(cmd);
                    DataTable dt = new DataTable();


                    // Fill opens nothing new here because the connection is already open; it runs
                    // the query and loads every returned column into dt.
                    dr.Fill(dt);

                    res.Basarili = true;
                    res.Sonuc = Tools.tojson(dt);
                }
               
            }
            catch (Exception ex)
            {
                res.Basarili = false;
                res.Sonuc = ex.ToString();
                return res;
            }
           
            return res;
        }
        
        /// <summary>
        /// Writes the project, responsibility-centre and three movement-group codes onto one row;
        /// all five must be non-empty, only the project code is checked against PROJELER, and the
        /// row must be readable before the update inside a transaction.
        /// </summary>
        public DefaultReturn Guncelle(Guid chaGuid, string projeKodu, string srmmerkeziKodu, string hgk1, string hgk2, string hgk3)
        {
            DefaultReturn res = new DefaultReturn();
            try
            {
                // Checks run in parameter order and the first empty value wins, e.g. projeKodu
                // "P1" with srmmerkeziKodu "" returns "Sorumluluk Merkezi Seçiniz!" without
                // touching the database.
                if (string.IsNullOrEmpty(projeKodu))
                {
                    res.Basarili = false;
                    res.Sonuc = "Proje Seçiniz!";
                    return res;
                }
                if (string.IsNullOrEmpty(srmmerkeziKodu))
                {
                    res.Basarili = false;
                    res.Sonuc = "Sorumluluk Merkezi Seçiniz!";
                    return res;
                }
                if (string.IsNullOrEmpty(hgk1))
                {
                    res.Basarili = false;
                    res.Sonuc = "Hareket Grup Kodu1 Seçiniz!";
                    return res;
                }
                if (string.IsNullOrEmpty(hgk2))
                {
                    res.Basarili = false;
                    res.Sonuc = "Hareket Grup Kodu2 Seçiniz!";
                    return res;
                }
                if (string.IsNullOrEmpty(hgk3))
                {
                    res.Basarili = false;
                    res.Sonuc = "Hareket Grup Kodu3 Seçiniz!";
                    return res;
                }
                using (SqlConnection conn = new SqlConnection(o.connectionstring))
                {
                    conn.Open();

                    conn.ChangeDatabase(o.session.erp.erpdbname);
                    SqlCommand cmd = conn.CreateCommand();
                    cmd.CommandTimeout = 0;
                    PROJELER pro = new PROJELER();
                    SORUMLULUK_MERKEZLERI srmmerkezi = new SORUMLULUK_MERKEZLERI();
                    HAREKET_GRUBU_1 hg1 = new HAREKET_GRUBU_1();
                    CARI_HESAP_HAREKETLERI cha = new CARI_HESAP_HAREKETLERI();
                    cmd.CommandText = "Select * from PROJELER with (NOLOCK) where pro_kodu=@kod";
                    cmd.Parameters.Clear();
                    cmd.Parameters.AddWithValue("@kod", projeKodu);
                    // The project lookup happens before the transaction starts, so an unknown
                    // project code returns here with nothing to roll back.
                    if (!pro.ReadData(cmd,session.erp.erpversiyon).Basarili)
                    {
                        res.Basarili = false;
                        res.Sonuc = "Geçersiz Proje!" + Environment.NewLine + "Proje Seçiniz!";
                        return res;
                    }
                    
                    // Once a local transaction is pending, every command on this connection must
                    // carry it, which is why cmd.Transaction is set before the next query reuses
                    // cmd.
                    var tr = cmd.Connection.BeginTransaction();
                    cmd.Transaction = tr;
                    cmd.CommandText = "select * from CARI_HESAP_HAREKETLERI with(nolock) where cha_Guid=@guid";
                    cmd.Parameters.Clear();
                    cmd.Parameters.AddWithValue("@guid", chaGuid);
                    // If the row for chaGuid cannot be read, the transaction is rolled back and
                    // the update is never attempted.
                    if (!cha.ReadData(cmd, o.session.erp.erpversiyon).Basarili)
                    {
                        tr.Rollback();
                        res.Basarili = false;
                        res.Sonuc = "Satıra Ait Bilgi Okunamadı!";
                        return res;
                    }
                  
                        // Parameters are bound by name, so the order of the AddWithValue calls
                        // does not have to match their order in the SQL text.
                        cmd.CommandText = "update CARI_HESAP_HAREKETLERI SET cha_srmrkkodu=@srmmerkezi,cha_projekodu=@proje,cha_HareketGrupKodu1=@hgk1,cha_HareketGrupKodu2=@hgk2,cha_HareketGrupKodu3=@hgk3 where cha_Guid=@guid";
                        cmd.Parameters.Clear();
                        cmd.Parameters.AddWithValue("@proje", projeKodu);
                        cmd.Parameters.AddWithValue("@srmmerkezi", srmmerkeziKodu);
                        cmd.Parameters.AddWithValue("@hgk1", hgk1);
                        cmd.Parameters.AddWithValue("@hgk2", hgk2);
                        cmd.Parameters.AddWithValue("@hgk3", hgk3);
                        cmd.Parameters.AddWithValue("@guid", chaGuid);
                        try
                        {
                            cmd.ExecuteNonQuery();
                        }
                        catch (Exception ex)
                        {
                            // A failed update is rolled back and its exception text returned, so
                            // the row keeps its earlier codes.
                            tr.Rollback();
                            res.Basarili = false;
                            res.Sonuc = ex.ToString();
                            return res;
                        }
                        tr.Commit();
                       
                    // On success Sonuc is left as DefaultReturn's default; callers should rely on
                    // Basarili only.
                    res.Basarili = true;
                    
                }
            }
            catch (Exception ex)
            {
                // Catches failures outside the inner try, such as opening the connection,
                // switching the database or either ReadData call throwing.
                res.Basarili = false;
                res.Sonuc = ex.ToString();
               
            }
            return res;
        }
        public class Rapor
        {
            public DateTime IlkTarih { get; set; }
            public DateTime SonTarih { get; set; }
        }
        /// <summary>
        /// Row shape for the list, with DisplayName giving the column captions; the cha_ fields,
        /// projeisimi, srmismi and hg1_isim to hg3_isim share their names with the columns
        /// GetByIdLokal selects.
        /// </summary>
        public class DataSource
        {
          
            [DisplayName("Evrak No")]
            public string evrakno { get; set; }
            [DisplayName("Belge No")]
            public string BelgeNo { get; set; }
            [DisplayName("Belge Tarihi")]
            public DateTime BelgeTarihi { get; set; }
            public string Cins { get; set; }
            [DisplayName("N/İ")]
            public string normaliade { get; set; }
            [DisplayName("Açık/Kapalı")]
            public string acikkapali { get; set; }
            public DateTime Tarih { get; set; }
            public DateTime Vade { get; set; }
            [DisplayName("Cari")]
            public string cari { get; set; }
            [DisplayName("Cari Unvan")]
            public string cariunvan { get; set; }
            [DisplayName("Miktar Toplamı")]
            public decimal MiktarToplami { get; set; }
            /// <summary>
            /// cha_Guid is the key that GetById and Guncelle take; Editable(false) marks it
            /// read-only and Order -1 places it ahead of fields that set no order wherever
            /// DisplayAttribute ordering is honoured.
            /// </summary>
            [DisplayName("Kayıt ID")]
            [Editable(false)]
            [Display(Order = -1)]
            public Guid cha_Guid { get; set; }
            [DisplayName("Proje Kodu")]            
            public string cha_projekodu { get; set; }
            [DisplayName("Doviz")]
            public string cha_d_cins { get; set; }
            [DisplayName("Ara Toplam TL")]
            public decimal aratoplamtl { get; set; }
            [DisplayName("Toplam Vergi TL")]
            public decimal vergitl { get; set; }
            [DisplayName("Toplam TL")]
            public decimal toplamtl { get; set; }
            [DisplayName("Toplam Vergi")]
            public decimal toplamvergi { get; set; }
            [DisplayName("Ara Toplam")]
            public decimal aratoplam { get; set; }
            [DisplayName("Toplam")]
            public decimal toplam { get; set; }
            [DisplayName("Depo")]
            public string depo { get; set; }
            [DisplayName("Sor.Merk.Kodu")]
            public string cha_srmrkkodu { get; set; }
            [DisplayName("Hareket Grup Kodu 1")]
            public string cha_HareketGrupKodu1 { get; set; }
            [DisplayName("Hareket Grup Kodu 2")]
            public string cha_HareketGrupKodu2 { get; set; }
            [DisplayName("Hareket Grup Kodu 3")]
            public string cha_HareketGrupKodu3 { get; set; }
            [DisplayName("Proje İsmi")]
            public string projeisimi { get; set; }
            [DisplayName("Sor.Merk.Adı")]
            public string srmismi { get; set; }
            [DisplayName("Hareket Grup İsmi 1")]
            public string hg1_isim { get; set; }
            [DisplayName("Hareket Grup İsmi 2")]
            public string hg2_isim { get; set; }
            [DisplayName("Hareket Grup İsmi 3")]
            public string hg3_isim { get; set; }
            [DisplayName("Stok / Hizmet Kodu")]
            public string kod { get; set; }
            [DisplayName("Stok İsmi")]
            public string ismi { get; set; }

        }
    }
}
