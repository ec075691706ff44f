/*
 * Maintains serial-number pattern definitions in REEL_SERINO_TURLERI and lists the serials already
 * issued under a pattern. Each method opens its own connection, switches to the ERP database from
 * the session, and reports success, data or exception text through a DefaultReturn. Saving and
 * deactivating find the record by snt_guid with ReadData on a REEL_SERINO_TURLERI instance bound
 * to the command, then write through that same instance. Lists are returned as JSON strings in
 * Sonuc.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;
using System.Data;
using System.Data.SqlClient;
using Newtonsoft.Json;
using DalleDex.StokYonetimi.Kartlar;
using TeldaRia;
using TeldaRia.Utilities;
namespace ZallaNix.MIKRO.MDL
{
    public class DRADEFEN_SERINO_TURLERI_MDL
    {
        /// <summary>
        /// Returns every pattern ordered by snt_id. SQL functions resolve each pattern's brand,
        /// category, model and season names.
        /// </summary>
        public DefaultReturn Listele(Oturum o)
        {
            DefaultReturn dr = new DefaultReturn();
            try
            {
                using (SqlConnection cn = new SqlConnection(o.connectionstring))
                {
                    cn.Open();
                    SqlCommand cmd = cn.CreateCommand();
                    cmd.Connection.ChangeDatabase(Tools.getstring(o.session.erp.erpdbname));
                    REEL_SERINO_TURLERI tur = new REEL_SERINO_TURLERI(cmd);

                    // A timeout of 0 lets the query run without a time limit.
                    cmd.CommandTimeout = 0;
                    cmd.CommandText = "SELECT *,dbo.fn_MarkaIsmi(snt_marka) as MarkaIsmi,  dbo.fn_KategoriIsmi(snt_kategori) as KategoriIsmi,dbo.fn_ModelIsmi(snt_model) as ModelIsmi,dbo.fn_YilSezonIsmi(snt_sezon) as SezonIsmi  FROM REEL_SERINO_TURLERI with(NOLOCK) order by snt_id";
                    cmd.Parameters.Clear();                                   
                    SqlDataAdapter adapter = new SqlDataAdapter(cmd);
                    DataTable resulttable = new DataTable();
                    adapter.Fill(resulttable);
                    // The table is serialized and read back as a typed list, so the JSON returned
                    // has the shape of that class. Json.NET ignores unmatched members by default,
                    // so any column the class lacks is dropped.
                    var result = JsonConvert.DeserializeObject<List<ReelClassLibrary.PririLia.StokYonetimi.REEL_SERINO_TURLERI>>(Tools.tojson(resulttable));
                    dr.Basarili = true;
                    dr.Sonuc = Tools.tojson(result);
                }
            }
            catch (Exception ex)
            {

                dr.Basarili = false;
                dr.Sonuc = ex.ToString();
            }
            return dr;
        }

        /// <summary>
        /// Upserts a pattern keyed by row.snt_guid: an existing record has its editable fields
        /// replaced, and otherwise a new record is created. On success, Basarili and Sonuc come
        /// from the Update or Insert call.
        /// </summary>
        public DefaultReturn Kaydet(Oturum o,ReelClassLibrary.PririLia.StokYonetimi.REEL_SERINO_TURLERI row)
        {
            DefaultReturn dr = new DefaultReturn();
            try
            {
                using (SqlConnection cn = new SqlConnection(o.connectionstring))
                {
                    cn.Open();
                    SqlCommand cmd = cn.CreateCommand();
                    cmd.Connection.ChangeDatabase(Tools.getstring(o.session.erp.erpdbname));

                    REEL_SERINO_TURLERI tur = new REEL_SERINO_TURLERI(cmd);

                    cmd.CommandTimeout = 0;
                    cmd.CommandText = "select * from REEL_SERINO_TURLERI with(nolock) where snt_guid=@snt_guid";
                    cmd.Parameters.Clear();
                    cmd.Parameters.AddWithValue("@snt_guid", row.snt_guid);
                    // ReadData loads the matching row into tur and returns whether one was found.
                    if (tur.ReadData(cmd))
                    {
                        
                        // Guid, create date and creator stay as stored; only the last-update stamp
                        // and the six editable fields change.
                        tur.snt_lastupdate = DateTime.Now;
                        tur.snt_lastupuser = o.session.userid;


                        tur.snt_marka = row.snt_marka;
                        tur.snt_kategori = row.snt_kategori;
                        tur.snt_sezon = row.snt_sezon;
                        tur.snt_model = row.snt_model;
                        tur.snt_format = row.snt_format;
                        tur.snt_isactive = row.snt_isactive;
                        
                        dr = tur.Update(cmd);
                        if (!dr.Basarili)
                        {
                           
                            return dr;
                        }
                    }
                    else
                    {
                        // A new guid is generated here, so the guid sent in row is not kept for
                        // new records. An empty guid and an unknown guid both lead to an insert.
                        tur.snt_guid = Guid.NewGuid();
                        tur.snt_createdate = DateTime.Now;
                        tur.snt_createuser = o.session.userid;
                        tur.snt_lastupdate = DateTime.Now;
                        tur.snt_lastupuser = o.session.userid;
                        tur.snt_marka = row.snt_marka;
                        tur.snt_kategori = row.snt_kategori;
                        tur.snt_sezon = row.snt_sezon;
                        tur.snt_model = row.snt_model;
                        tur.snt_format = row.snt_format;
                        tur.snt_isactive = row.snt_isactive;
                        dr = tur.Insert(cmd);
                        if (!dr.Basarili)
                        {
                            return dr;
                        }
                    }


                }

            }
            catch (Exception ex)
            {

                dr.Basarili = false;
                dr.Sonuc = ex.ToString();
            }
            return dr;
        }

        /// <summary>
        /// Deactivates a pattern by clearing snt_isactive instead of deleting it. A guid with no
        /// record returns an error message.
        /// </summary>
        public DefaultReturn PasifEt(Oturum o, ReelClassLibrary.PririLia.StokYonetimi.REEL_SERINO_TURLERI row) 
        {
            DefaultReturn dr = new DefaultReturn();
            try
            {
                using (SqlConnection cn = new SqlConnection(o.connectionstring))
                {
                    cn.Open();
                    SqlCommand cmd = cn.CreateCommand();
                    cmd.Connection.ChangeDatabase(Tools.getstring(o.session.erp.erpdbname));

                    REEL_SERINO_TURLERI tur = new REEL_SERINO_TURLERI(cmd);

                    cmd.CommandTimeout = 0;
                    cmd.CommandText = "select * from REEL_SERINO_TURLERI with(nolock) where snt_guid=@snt_guid";
                    cmd.Parameters.Clear();
                    cmd.Parameters.AddWithValue("@snt_guid", row.snt_guid);
                    if (tur.ReadData(cmd))
                    {
                        // Only the flag changes; the last-update stamp is left as it was.
                        tur.snt_isactive = false;
                        dr = tur.Update(cmd);
                        if (!dr.Basarili)
                        {
                            return dr;
                        }
                    }
                    else
                    {
                        dr.Basarili = false;
                        dr.Sonuc = "Kayıt Bilgisi Okunamadı!";
                        return dr;
                    }
                }
            }
            catch (Exception ex)
            {
                dr.Basarili = false;
                dr.Sonuc = ex.ToString();
            }
            return dr;
        }

        /// <summary>
        /// Lists the serials whose sn_serinoformati equals the given pattern string exactly,
        /// highest sequence number first, so the first row holds the last number used.
        /// </summary>
        public DefaultReturn FormatDetayListele(Oturum o, string SerinoFormat) 
        {
            DefaultReturn dr = new DefaultReturn();
            try
            {
                using (SqlConnection cn = new SqlConnection(o.connectionstring))
                {
                    cn.Open();
                    SqlCommand cmd = cn.CreateCommand();
                    cmd.Connection.ChangeDatabase(Tools.getstring(o.session.erp.erpdbname));
                    REEL_SERINO_TURLERI tur = new REEL_SERINO_TURLERI(cmd);

                    cmd.CommandTimeout = 0;
                    cmd.CommandText = "select * from REEL_SERINO_TANIMLARI with(NOLOCK) where sn_serinoformati=@SerinoFormat order by sn_sirano desc";
                    cmd.Parameters.Clear();
                    cmd.Parameters.AddWithValue("@SerinoFormat", SerinoFormat);
                    SqlDataAdapter adapter = new SqlDataAdapter(cmd);
                    DataTable resulttable = new DataTable();
                    adapter.Fill(resulttable);
                    dr.Basarili = true;
                    // Unlike Listele, the table is serialized directly, so the JSON carries the
                    // raw column names.
                    dr.Sonuc = Tools.tojson(resulttable);
                }
            }
            catch (Exception ex)
            {

                dr.Basarili = false;
                dr.Sonuc = ex.ToString();
            }
            return dr;
        }
    }
}
