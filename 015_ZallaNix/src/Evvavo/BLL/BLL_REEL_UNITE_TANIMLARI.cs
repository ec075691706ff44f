/*
 * Create, update, read, soft-delete and list operations for unit definitions. Each unit is linked
 * to a branch by guid. Every method opens its own connection to the session's masterdb, works
 * through a DalleDex table object bound to that command, and returns a DefaultReturn. On success
 * Sonuc holds JSON; on failure it holds a fixed message or the exception text. Sil only marks a
 * row passive.
 */
using ReelClassLibrary.Evvavo.OlcmeDegerlendirme.Kartlar;
using ZallaNix.OrtakTanimlar;
using DalleDex.Evvavo.TanitimKartlari;
using TeldaRia;
using TeldaRia.Utilities;
using System;
using System.Data;
using System.Data.SqlClient;
using System.Linq;
namespace ZallaNix.Evvavo.BLL
{
    public class BLL_REEL_UNITE_TANIMLARI
    {
        /// <summary>
        /// Inserts a new unit with fresh audit fields and a new guid. It writes that guid back into
        /// the caller's entity before returning it.
        /// </summary>
        public DefaultReturn Kaydet(Oturum o, ReelClassLibrary.Evvavo.OlcmeDegerlendirme.Kartlar.REEL_UNITE_TANIMLARI entity)
        {
            DefaultReturn dr = new DefaultReturn();
            try
            {
                using (SqlConnection scon = new SqlConnection(o.connectionstring))
                {
                    scon.Open();
                    SqlCommand cmd = scon.CreateCommand();
                    cmd.Connection.ChangeDatabase(o.session.masterdb);

                    DalleDex.Evvavo.TanitimKartlari.REEL_UNITE_TANIMLARI tablo = new DalleDex.Evvavo.TanitimKartlari.REEL_UNITE_TANIMLARI(cmd);
                    // Temizle runs before the field assignments, so the values below are the last
                    // ones written before Insert.
                    tablo.Temizle();

                    tablo.unite_createdate = DateTime.Now;
                    tablo.unite_createuser = o.session.userid;
                    tablo.unite_lastupdate = DateTime.Now;
                    tablo.unite_lastupuser = o.session.userid;
                    tablo.unite_adi = Tools.getstringtrimupper(entity.unite_adi);
                    // The branch guid is copied as given. Nothing here checks that a matching
                    // branch exists.
                    tablo.unite_bransguid = entity.unite_bransguid;
                    // The passive flag is copied directly from the entity, with no conversion.
                    tablo.unite_pasif = entity.unite_pasif;
                    // A fresh guid for each call, so repeated saves of one entity create separate
                    // rows.
                    tablo.unite_guid = Guid.NewGuid();
                    dr = tablo.Insert(cmd);
                    if (!dr.Basarili)
                        return dr;
                    // Without this assignment the returned entity would not carry the guid of the
                    // row that was just inserted.
                    entity.unite_guid = tablo.unite_guid;
                    dr.Sonuc = Tools.tojson(entity);
                    dr.Basarili = true;
                }
            }
            catch (Exception e)
            {
                dr.Basarili = false;
                dr.Sonuc = e.ToString();
            }
            return dr;
        }
        /// <summary>
        /// Loads the row by entity.unite_guid and changes only the name, the passive flag and the
        /// last-update fields. The branch guid and the create fields keep the stored values.
        /// </summary>
        public DefaultReturn Guncelle(Oturum o, ReelClassLibrary.Evvavo.OlcmeDegerlendirme.Kartlar.REEL_UNITE_TANIMLARI entity)
        {
            DefaultReturn dr = new DefaultReturn();
            try
            {
                using (SqlConnection scon = new SqlConnection(o.connectionstring))
                {
                    scon.Open();
                    SqlCommand cmd = scon.CreateCommand();
                    cmd.Connection.ChangeDatabase(o.session.masterdb);
                    DalleDex.Evvavo.TanitimKartlari.REEL_UNITE_TANIMLARI tablo = new DalleDex.Evvavo.TanitimKartlari.REEL_UNITE_TANIMLARI(cmd);

                    cmd.CommandText = "select * from REEL_UNITE_TANIMLARI with(nolock) where unite_guid=@unite_guid";
                    cmd.Parameters.Clear();
                    cmd.Parameters.AddWithValue("@unite_guid", entity.unite_guid);
                    // When no row matches the guid, the else branch returns "Kayıt Okunamadı!" and
                    // nothing is written.
                    if (tablo.ReadData(cmd))
                    {
                        tablo.unite_lastupdate = DateTime.Now;
                        tablo.unite_lastupuser = o.session.userid;
                        // The name is trimmed and upper-cased, the same as on insert, so both
                        // paths store the same form.
                        tablo.unite_adi = Tools.getstringtrimupper(entity.unite_adi);
                        tablo.unite_pasif = Tools.getbool(entity.unite_pasif);
                        dr = tablo.Update(cmd);
                        if (!dr.Basarili)
                            return dr;
                    }
                    else
                    {
                        dr.Basarili = false;
                        dr.Sonuc = "Kayıt Okunamadı!";
                        return dr;
                    }

                    // The reply serialises the caller's entity, not the row read from the
                    // database. Fields that were not updated therefore reflect whatever the caller
                    // sent.
                    dr.Sonuc = Tools.tojson(entity);
                    dr.Basarili = true;
                }
            }
            catch (Exception e)
            {
                dr.Basarili = false;
                dr.Sonuc = e.ToString();
            }
            return dr;

        }
        /// <summary>
        /// Returns a single unit as JSON by guid, including passive units.
        /// </summary>
        public DefaultReturn Getir(Oturum o, Guid recordguid)
        {
            DefaultReturn dr = new DefaultReturn();
            try
            {
                using (SqlConnection scon = new SqlConnection(o.connectionstring))
                {
                    scon.Open();
                    SqlCommand cmd = scon.CreateCommand();
                    cmd.Connection.ChangeDatabase(o.session.masterdb);
                    DalleDex.Evvavo.TanitimKartlari.REEL_UNITE_TANIMLARI tablo = new DalleDex.Evvavo.TanitimKartlari.REEL_UNITE_TANIMLARI(cmd);

                    cmd.CommandText = "select * from REEL_UNITE_TANIMLARI with(nolock) where unite_guid=@unite_guid";
                    cmd.Parameters.Clear();
                    cmd.Parameters.AddWithValue("@unite_guid", recordguid);

                    // A missing row gives a normal failure result with a fixed message, not an
                    // exception.
                    if (!tablo.ReadData(cmd))
                    {
                        dr.Basarili = false;
                        dr.Sonuc = "Kayıt Okunamadı!";
                        return dr;
                    }

                    dr.Sonuc = Tools.tojson(tablo);
                    dr.Basarili = true;
                }
            }
            catch (Exception e)
            {
                dr.Basarili = false;
                dr.Sonuc = e.ToString();
            }
            return dr;
        }
        /// <summary>
        /// Soft delete by guid: it sets unite_pasif and the audit fields and keeps the row.
        /// </summary>
        public DefaultReturn Sil(Oturum o, Guid recordguid)
        {
            DefaultReturn dr = new DefaultReturn();
            try
            {
                using (SqlConnection scon = new SqlConnection(o.connectionstring))
                {
                    scon.Open();
                    SqlCommand cmd = scon.CreateCommand();
                    cmd.Connection.ChangeDatabase(o.session.masterdb);
                    DalleDex.Evvavo.TanitimKartlari.REEL_UNITE_TANIMLARI tablo = new DalleDex.Evvavo.TanitimKartlari.REEL_UNITE_TANIMLARI(cmd);

                    cmd.CommandText = "select * from REEL_UNITE_TANIMLARI with(nolock) where unite_guid=@unite_guid";
                    cmd.Parameters.Clear();
                    cmd.Parameters.AddWithValue("@unite_guid", recordguid);

                    if (!tablo.ReadData(cmd))
                    {
                        dr.Basarili = false;
                        dr.Sonuc = "Kayıt Okunamadı!";
                        return dr;
                    }
                    else
                    {
                        // The update runs even if the row is already passive, which refreshes the
                        // last-update time and user.
                        tablo.unite_pasif = true;
                        tablo.unite_lastupdate = DateTime.Now;
                        tablo.unite_lastupuser = o.session.userid;
                        dr = tablo.Update(cmd);
                        if (!dr.Basarili)
                            return dr;
                    }

                    // The reply is the row after it has been marked passive.
                    dr.Sonuc = Tools.tojson(tablo);
                    dr.Basarili = true;
                }
            }
            catch (Exception e)
            {
                dr.Basarili = false;
                dr.Sonuc = e.ToString();
            }
            return dr;
        }
        /// <summary>
        /// Lists unit definitions as JSON from a DataTable. It does not filter by branch.
        /// </summary>
        public DefaultReturn Listele(Oturum o, bool pasiflerigetir)
        {
            DefaultReturn dr = new DefaultReturn();
            try
            {
                using (SqlConnection scon = new SqlConnection(o.connectionstring))
                {
                    scon.Open();
                    SqlCommand cmd = scon.CreateCommand();
                    cmd.Connection.ChangeDatabase(o.session.masterdb);
                    DalleDex.Evvavo.TanitimKartlari.REEL_UNITE_TANIMLARI tablo = new DalleDex.Evvavo.TanitimKartlari.REEL_UNITE_TANIMLARI(cmd);

                    // With pasiflerigetir false, "@unite_pasif=0" is true for every row, so all
                    // units are returned. With true, only rows whose unite_pasif is 1 match.
                    cmd.CommandText = "select * from REEL_UNITE_TANIMLARI with(nolock) where (unite_pasif=@unite_pasif or @unite_pasif=0)";
                    cmd.Parameters.Clear();
                    cmd.Parameters.AddWithValue("@unite_pasif", pasiflerigetir);
                    
                    SqlDataAdapter adap = new SqlDataAdapter(cmd);
                    DataTable dt = new DataTable();
                    // Fill uses the already open connection, and the table object above plays no
                    // part in this query.
                    adap.Fill(dt);

                    dr.Sonuc = Tools.tojson(dt);
                    dr.Basarili = true;
                }
            }
            catch (Exception e)
            {
                dr.Basarili = false;
                dr.Sonuc = e.ToString();
            }
            return dr;
        }
    }
}
