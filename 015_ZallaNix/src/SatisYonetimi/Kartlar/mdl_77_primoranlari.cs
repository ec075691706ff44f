/*
 * Manages commission rate rows per sales representative in REEL_PRIM_ORANLARI in the ERP database.
 * Each row ties a representative code and a customer account to a multiplier type and to prim,
 * iade and ceza rates for the dayanikli and taze groups. Every public method picks between its
 * Lokal counterpart and the apireel/api_77 endpoint by the session's localdencalis flag. Listele
 * loads a representative's rows into DataSource objects, and Kaydet writes an EVRAK of rows back
 * keyed by guid. DeleteRow removes one row, Sil removes all rows of a representative, and Yazdir
 * runs the print procedure; failures, exceptions included, come back with Basarili false.
 */
using ZallaNix.OrtakTanimlar;
using ZallaNix.SatisYonetimi.Foyler;
using DalleDex.SatisYonetimi.Kartlar;
using TeldaRia;
using TeldaRia.Utilities;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Data.SqlClient;

namespace ZallaNix.SatisYonetimi.Kartlar
{
    public class mdl_77_primoranlari : BaseModel
    {
        /// <summary>
        /// One grid row: KayitID holds the row's prim_guid and decides in KaydetLokal whether the
        /// row is updated or inserted; cariunvan is filled only when listing and is never written
        /// back.
        /// </summary>
        public class DataSource
        {
            public Guid KayitID { get; set; }
            public string carikod { get; set; }
            public string cariunvan { get; set; }
            public CARPAN carpan { get; set; }
            public decimal dayanikli_primorani { get; set; }
            public decimal dayanikli_iadeorani { get; set; }
            public decimal dayanikli_cezaorani { get; set; }
            public decimal taze_primorani { get; set; }
            public decimal taze_iadeorani { get; set; }
            public decimal taze_cezaorani { get; set; }

        }
        /// <summary>
        /// Save and delete payload: plasiyerkodu applies to every row in dataSource, so DataSource
        /// carries no representative code of its own.
        /// </summary>
        public class EVRAK
        {
            public string plasiyerkodu { get; set; }
            public List<DataSource> dataSource { get; set; }
        }
        /// <summary>
        /// Stored in prim_carpan as its integer value, so 0 and 1 must keep their meaning for
        /// existing rows to read back correctly; the Description texts are display names.
        /// </summary>
        public enum CARPAN
        {
            [Description("Adet")]
            ADET= 0,
            [Description("Tutar")]
            TUTAR = 1,
        }
        public mdl_77_primoranlari(Oturum o, SessionUser session) : base(o, session)
        {

        }
        /// <summary>
        /// Remote mode sends the representative code as the single argument.
        /// </summary>
        public DefaultReturn Listele(string plasiyerkodu)
        {
            DefaultReturn donecek = new DefaultReturn();
            if (Tools.getbool(o.session.localdencalis))
                donecek = ListeleLokal(plasiyerkodu);
            else
                donecek = StaticClasses.GetApiSonuc2(session.apipath + "apireel/api_77/Listele"
                    , new List<string>() { plasiyerkodu.ToString() }
                    , session
                    , GetType().Name);

            return donecek;
        }
        public DefaultReturn ListeleLokal(string plasiyerkodu)
        {
            DefaultReturn donecek = new DefaultReturn();
            try
            {
                List<DataSource> dataSource = new List<DataSource>();
                using (SqlConnection sqlconnection = new SqlConnection(o.connectionstring))
                {
                    sqlconnection.Open();
                    SqlCommand cmd = sqlconnection.CreateCommand();
                    cmd.Connection.ChangeDatabase(Tools.getstring(o.session.erp.erpdbname));
                    REEL_PRIM_ORANLARI rEEL_PRIM_ORANLARI = new REEL_PRIM_ORANLARI(cmd);

                    // The account title is computed in the query by fn_CarininIsminiBul rather
                    // than stored in the table; rows come back ordered by prim_id.
                    cmd.CommandText = @"select *,dbo.fn_CarininIsminiBul(0,prim_carikodu) as cariunvan from REEL_PRIM_ORANLARI with(nolock) where prim_plasiyerkodu=@plasiyerkodu order by prim_id";
                    cmd.Parameters.Clear();
                    cmd.Parameters.AddWithValue("@plasiyerkodu", plasiyerkodu);
                    SqlDataAdapter da = new SqlDataAdapter(cmd);
                    DataTable dt = new DataTable();
                    da.Fill(dt);
                    // Each row is mapped column by column, so renaming a table column means
                    // changing the matching key here.
                    for (int i = 0; i < dt.Rows.Count; i++)
                    {
                        DataSource dss = new DataSource();
                        dss.KayitID = Tools.getguid(dt.Rows[i]["prim_guid"]);
                        dss.carikod = Tools.getstring(dt.Rows[i]["prim_carikodu"]);
                        dss.cariunvan = Tools.getstring(dt.Rows[i]["cariunvan"]);

                        // The stored integer is cast straight to CARPAN; a value other than 0 or 1
                        // yields an unnamed enum value rather than an error.
                        dss.carpan = (CARPAN)Tools.Tamsayi(dt.Rows[i]["prim_carpan"]);
                        dss.dayanikli_primorani = Tools.getdeci(dt.Rows[i]["prim_dayanikli_primorani"]);
                        dss.dayanikli_iadeorani = Tools.getdeci(dt.Rows[i]["prim_dayanikli_iadeorani"]);
                        dss.dayanikli_cezaorani = Tools.getdeci(dt.Rows[i]["prim_dayanikli_cezaorani"]);

                        dss.taze_primorani = Tools.getdeci(dt.Rows[i]["prim_taze_primorani"]);
                        dss.taze_iadeorani = Tools.getdeci(dt.Rows[i]["prim_taze_iadeorani"]);
                        dss.taze_cezaorani = Tools.getdeci(dt.Rows[i]["prim_taze_cezaorani"]);

                        dataSource.Add(dss);
                    }
                    donecek.Basarili = true;
                    // A representative with no rows still succeeds, returning the JSON of an empty
                    // list.
                    donecek.Sonuc = Tools.tojson(dataSource);
                }
            }
            catch (Exception ex)
            {
                donecek.Basarili = false;
                donecek.Sonuc = ex.ToString();
                return donecek;
            }
            return donecek;
        }
        public DefaultReturn DeleteRow(Guid recordguid)
        {
            DefaultReturn donecek = new DefaultReturn();
            if (Tools.getbool(o.session.localdencalis))
                donecek = DeleteRowLokal(recordguid);
            else
                donecek = StaticClasses.GetApiSonuc2(session.apipath + "apireel/api_77/DeleteRow"
                    , new List<string>() { recordguid.ToString() }
                    , session
                    , GetType().Name);

            return donecek;
        }
        /// <summary>
        /// Deletes by guid in a single statement; the affected row count is not checked, so a guid
        /// matching no row still reports success.
        /// </summary>
        public DefaultReturn DeleteRowLokal(Guid recordguid)
        {
            DefaultReturn donecek = new DefaultReturn();
            try
            {
                using (SqlConnection sqlconnection = new SqlConnection(o.connectionstring))
                {
                    sqlconnection.Open();
                    SqlCommand cmd = sqlconnection.CreateCommand();
                    cmd.Connection.ChangeDatabase(Tools.getstring(o.session.erp.erpdbname));
                    REEL_PRIM_ORANLARI rEEL_PRIM_ORANLARI = new REEL_PRIM_ORANLARI(cmd);

                    cmd.CommandText = @"DELETE REEL_PRIM_ORANLARI where prim_guid=@recordguid";
                    cmd.Parameters.Clear();
                    cmd.Parameters.AddWithValue("@recordguid", recordguid);
                    cmd.ExecuteNonQuery();

                    donecek.Basarili = true;
                }
            }
            catch (Exception ex)
            {
                donecek.Basarili = false;
                donecek.Sonuc = ex.ToString();
                return donecek;
            }
            return donecek;
        }
        public DefaultReturn Kaydet(EVRAK evrak)
        {
            DefaultReturn donecek = new DefaultReturn();
            if (Tools.getbool(o.session.localdencalis))
                donecek = KaydetLokal(evrak);
            else
                donecek = StaticClasses.GetApiSonuc2(session.apipath + "apireel/api_77/Kaydet"
                    , new List<string>() { Tools.tojson(evrak) }
                    , session
                    , GetType().Name);

            return donecek;
        }
        public DefaultReturn KaydetLokal(EVRAK evrak)
        {
            DefaultReturn donecek = new DefaultReturn();
            try
            {
                // A representative code and at least one row are both required before a connection
                // is opened.
                if (string.IsNullOrEmpty(evrak.plasiyerkodu))
                {
                    donecek.Basarili = false;
                    donecek.Sonuc = "Plasiyer Seçiniz!";
                    return donecek;
                }
                if (evrak.dataSource.Count == 0)
                {
                    donecek.Basarili = false;
                    donecek.Sonuc = "Kayıt Edilecek Satır Detayı Bulunamadı!";
                    return donecek;
                }
                using (SqlConnection sqlconnection = new SqlConnection(o.connectionstring))
                {
                    sqlconnection.Open();
                    SqlCommand cmd = sqlconnection.CreateCommand();
                    cmd.Connection.ChangeDatabase(Tools.getstring(o.session.erp.erpdbname));
                    REEL_PRIM_ORANLARI rEEL_PRIM_ORANLARI = new REEL_PRIM_ORANLARI(cmd);


                    // One REEL_PRIM_ORANLARI instance and one command serve every row: each pass
                    // clears the parameters and reads by the row's KayitID. It then either updates
                    // the loaded record or fills in and inserts a new one.
                    foreach (DataSource ds in evrak.dataSource)
                    {
                        cmd.CommandText = @"select * from REEL_PRIM_ORANLARI with(nolock) where prim_guid=@prim_guid";
                        cmd.Parameters.Clear();
                        cmd.Parameters.AddWithValue("@prim_guid", ds.KayitID);
                        if (rEEL_PRIM_ORANLARI.ReadData(cmd))
                        {
                            // The update path refreshes the audit fields, account, multiplier and
                            // rates but leaves prim_plasiyerkodu and the creation fields as read,
                            // so a row keeps its original representative.
                            rEEL_PRIM_ORANLARI.prim_lastupdate = DateTime.Now;
                            rEEL_PRIM_ORANLARI.prim_lastupuser = o.session.userid;
                            rEEL_PRIM_ORANLARI.prim_carikodu = Tools.getstring(ds.carikod);
                            rEEL_PRIM_ORANLARI.prim_carpan = (int)ds.carpan;
                            rEEL_PRIM_ORANLARI.prim_dayanikli_primorani = Tools.getdeci(ds.dayanikli_primorani);
                            rEEL_PRIM_ORANLARI.prim_dayanikli_iadeorani = Tools.getdeci(ds.dayanikli_iadeorani);
                            rEEL_PRIM_ORANLARI.prim_dayanikli_cezaorani = Tools.getdeci(ds.dayanikli_cezaorani);
                            rEEL_PRIM_ORANLARI.prim_taze_primorani = Tools.getdeci(ds.taze_primorani);
                            rEEL_PRIM_ORANLARI.prim_taze_iadeorani = Tools.getdeci(ds.taze_iadeorani);
                            rEEL_PRIM_ORANLARI.prim_taze_cezaorani = Tools.getdeci(ds.taze_cezaorani);

                            donecek = rEEL_PRIM_ORANLARI.Update(cmd);
                            // The first failing row, on either path, ends the loop and returns its
                            // result; rows saved before it are not undone in this method.
                            if (donecek.Basarili == false)
                                return donecek;
                        }
                        else
                        {
                            // Creation and last-update fields get the same user and the same
                            // moment, taken from the local clock.
                            rEEL_PRIM_ORANLARI.prim_createdate = DateTime.Now;
                            rEEL_PRIM_ORANLARI.prim_createuser = o.session.userid;
                            rEEL_PRIM_ORANLARI.prim_lastupdate = DateTime.Now;
                            rEEL_PRIM_ORANLARI.prim_lastupuser = o.session.userid;
                            rEEL_PRIM_ORANLARI.prim_plasiyerkodu = Tools.getstring(evrak.plasiyerkodu);
                            rEEL_PRIM_ORANLARI.prim_carikodu = Tools.getstring(ds.carikod);
                            rEEL_PRIM_ORANLARI.prim_carpan = (int)ds.carpan;
                            rEEL_PRIM_ORANLARI.prim_dayanikli_primorani = Tools.getdeci(ds.dayanikli_primorani);
                            rEEL_PRIM_ORANLARI.prim_dayanikli_iadeorani = Tools.getdeci(ds.dayanikli_iadeorani);
                            rEEL_PRIM_ORANLARI.prim_dayanikli_cezaorani = Tools.getdeci(ds.dayanikli_cezaorani);
                            rEEL_PRIM_ORANLARI.prim_taze_primorani = Tools.getdeci(ds.taze_primorani);
                            rEEL_PRIM_ORANLARI.prim_taze_iadeorani = Tools.getdeci(ds.taze_iadeorani);
                            rEEL_PRIM_ORANLARI.prim_taze_cezaorani = Tools.getdeci(ds.taze_cezaorani);
                            // New rows always get a fresh guid; the KayitID sent by the client is
                            // used only for the lookup above.
                            rEEL_PRIM_ORANLARI.prim_guid = Guid.NewGuid();
                            donecek = rEEL_PRIM_ORANLARI.Insert(cmd);
                            if (donecek.Basarili == false)
                                return donecek;
                        }

                    }
                    // With every row saved, Sonuc holds whatever the last Update or Insert set.
                    donecek.Basarili = true;

                }
            }
            catch (Exception ex)
            {
                donecek.Basarili = false;
                donecek.Sonuc = ex.ToString();
                return donecek;
            }
            return donecek;
        }
        public DefaultReturn Sil(EVRAK evrak)
        {
            DefaultReturn donecek = new DefaultReturn();
            if (Tools.getbool(o.session.localdencalis))
                donecek = SilLokal(evrak);
            else
                donecek = StaticClasses.GetApiSonuc2(session.apipath + "apireel/api_77/Sil"
                    , new List<string>() { Tools.tojson(evrak) }
                    , session
                    , GetType().Name);

            return donecek;
        }
        /// <summary>
        /// Removes every rate row of the representative in one statement; the row list in the EVRAK
        /// is not read.
        /// </summary>
        public DefaultReturn SilLokal(EVRAK evrak)
        {
            DefaultReturn donecek = new DefaultReturn();
            try
            {
                if (string.IsNullOrEmpty(evrak.plasiyerkodu))
                {
                    donecek.Basarili = false;
                    donecek.Sonuc = "Plasiyer Seçiniz!";
                    return donecek;
                }
                using (SqlConnection sqlconnection = new SqlConnection(o.connectionstring))
                {
                    sqlconnection.Open();
                    SqlCommand cmd = sqlconnection.CreateCommand();
                    cmd.Connection.ChangeDatabase(Tools.getstring(o.session.erp.erpdbname));
                    REEL_PRIM_ORANLARI rEEL_PRIM_ORANLARI = new REEL_PRIM_ORANLARI(cmd);
                    // The inner catch returns the same shape as the outer one, so to callers a
                    // failed delete looks the same as a failed connection.
                    try
                    {
                        cmd.CommandText = @"DELETE  REEL_PRIM_ORANLARI  where prim_plasiyerkodu=@prim_plasiyerkodu";
                        cmd.Parameters.Clear();
                        cmd.Parameters.AddWithValue("@prim_plasiyerkodu", evrak.plasiyerkodu);
                        cmd.ExecuteNonQuery();
                    }
                    catch (Exception ex)
                    {
                        donecek.Basarili = false;
                        donecek.Sonuc = ex.ToString();
                        return donecek;
                    }

                    donecek.Basarili = true;
                }
            }
            catch (Exception ex)
            {
                donecek.Basarili = false;
                donecek.Sonuc = ex.ToString();
                return donecek;
            }
            return donecek;
        }
        public DefaultReturn Yazdir(bool topluliste,string plasiyerkodu)
        {
            DefaultReturn donecek = new DefaultReturn();
            if (Tools.getbool(o.session.localdencalis))
                donecek = YazdirLokal(topluliste, plasiyerkodu);
            else
                donecek = StaticClasses.GetApiSonuc2(session.apipath + "apireel/api_77/Yazdir"
                    , new List<string>() { topluliste.ToString(),plasiyerkodu }
                    , session
                    , GetType().Name);

            return donecek;
        }
        public DefaultReturn YazdirLokal(bool topluliste, string plasiyerkodu)
        {
            DefaultReturn donecek = new DefaultReturn();
            try
            {
                using (SqlConnection sqlconnection = new SqlConnection(o.connectionstring))
                {
                    sqlconnection.Open();
                    SqlCommand cmd = sqlconnection.CreateCommand();
                    cmd.Connection.ChangeDatabase(Tools.getstring(o.session.erp.erpdbname));
                    REEL_PRIM_ORANLARI rEEL_PRIM_ORANLARI = new REEL_PRIM_ORANLARI(cmd);

                    // The procedure receives the user id, the topluliste flag and the
                    // representative code, and decides itself what to return.
                    cmd.CommandText = @"exec reelsp_77_yazdir @userid,@topluliste,@plasiyerkodu";
                    cmd.Parameters.Clear();
                    cmd.Parameters.AddWithValue("@userid", o.session.userid);
                    cmd.Parameters.AddWithValue("@topluliste", topluliste);
                    cmd.Parameters.AddWithValue("@plasiyerkodu", plasiyerkodu);
                    // Filling a DataSet rather than a DataTable keeps every result set the
                    // procedure returns, and the whole DataSet is serialized into Sonuc.
                    SqlDataAdapter da = new SqlDataAdapter(cmd);
                    DataSet ds = new DataSet();
                    da.Fill(ds);

                    donecek.Basarili = true;
                    donecek.Sonuc = Tools.tojson(ds);
                }
            }
            catch (Exception ex)
            {
                donecek.Basarili = false;
                donecek.Sonuc = ex.ToString();
                return donecek;
            }
            return donecek;
        }

    }
}
