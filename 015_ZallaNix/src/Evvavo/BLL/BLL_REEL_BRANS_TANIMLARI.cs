/*
 * Create, update, read, soft-delete and list operations for branch definition records in the
 * session's master database. Each public method opens its own connection, switches to the
 * session's masterdb, and works through a DalleDex table object built on that command. Reads by
 * guid use ReadData; writes use Insert or Update. Every method returns a DefaultReturn. On success
 * Sonuc holds JSON. On failure Basarili is false and Sonuc holds either a fixed message or the
 * exception text. Sil never removes a row; it only sets the passive flag.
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
    public class BLL_REEL_BRANS_TANIMLARI
    {
        /// <summary>
        /// Builds a brand-new record from the incoming entity. Identity, audit fields and the guid
        /// are all produced here, and any guid the caller supplies is ignored.
        /// </summary>
        public DefaultReturn Kaydet(Oturum o, ReelClassLibrary.Evvavo.OlcmeDegerlendirme.Kartlar.REEL_BRANS_TANIMLARI entity)
        {
            DefaultReturn dr = new DefaultReturn();
            try
            {
                using (SqlConnection scon = new SqlConnection(o.connectionstring))
                {
                    scon.Open();
                    SqlCommand cmd = scon.CreateCommand();
                    cmd.Connection.ChangeDatabase(o.session.masterdb);

                    // The table object is bound to cmd, so the later Insert runs on the same
                    // connection and database.
                    DalleDex.Evvavo.TanitimKartlari.REEL_BRANS_TANIMLARI tablo = new DalleDex.Evvavo.TanitimKartlari.REEL_BRANS_TANIMLARI(cmd);
                    // Temizle runs before any field is assigned, so the assignments below are the
                    // last values written to those fields before Insert.
                    tablo.Temizle();

                    tablo.brans_createdate = DateTime.Now;
                    tablo.brans_createuser = o.session.userid;
                    tablo.brans_lastupdate = DateTime.Now;
                    tablo.brans_lastupuser = o.session.userid;
                    // Code and name are trimmed and upper-cased, so " abc " is stored as "ABC".
                    tablo.brans_kodu = Tools.getstringtrimupper(entity.brans_kodu);
                    tablo.brans_adi = Tools.getstringtrimupper(entity.brans_adi);
                    tablo.brans_pasif = Tools.getbool(entity.brans_aktif);
                    // A new guid is generated for every call. Saving the same entity twice
                    // therefore creates two separate records.
                    tablo.brans_guid = Guid.NewGuid();
                    // Insert's own DefaultReturn is passed back unchanged when it reports failure.
                    // The early return still disposes the connection through the using block.
                    dr = tablo.Insert(cmd);
                    if (!dr.Basarili)
                        return dr;

                    // The JSON returned is the stored table object, including the new guid, not
                    // the caller's entity.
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
        /// Loads the existing row by entity.brans_guid and overwrites only the last-update audit
        /// fields, code, name and passive flag. The create fields and the guid keep the values that
        /// were read.
        /// </summary>
        public DefaultReturn Guncelle(Oturum o, ReelClassLibrary.Evvavo.OlcmeDegerlendirme.Kartlar.REEL_BRANS_TANIMLARI entity)
        {
            DefaultReturn dr = new DefaultReturn();
            try
            {
                using (SqlConnection scon = new SqlConnection(o.connectionstring))
                {
                    scon.Open();
                    SqlCommand cmd = scon.CreateCommand();
                    cmd.Connection.ChangeDatabase(o.session.masterdb);
                    DalleDex.Evvavo.TanitimKartlari.REEL_BRANS_TANIMLARI tablo = new DalleDex.Evvavo.TanitimKartlari.REEL_BRANS_TANIMLARI(cmd);

                    // The same cmd is reused for the lookup. Parameters are cleared first so no
                    // values from a previous statement remain on the command.
                    cmd.CommandText = "select * from REEL_BRANS_TANIMLARI with(nolock) where brans_guid=@brans_guid";
                    cmd.Parameters.Clear();
                    cmd.Parameters.AddWithValue("@brans_guid", entity.brans_guid);
                    // ReadData returning false, for example on an unknown guid, leads to the
                    // "Kayıt Okunamadı!" result. In that case no update is attempted.
                    if (tablo.ReadData(cmd))
                    {
                        tablo.brans_lastupdate = DateTime.Now;
                        tablo.brans_lastupuser = o.session.userid;
                        tablo.brans_kodu = Tools.getstringtrimupper(entity.brans_kodu);
                        tablo.brans_adi = Tools.getstringtrimupper(entity.brans_adi);
                        tablo.brans_pasif = Tools.getbool(entity.brans_aktif);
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

                    // The reply carries the row as it was written back, after the update.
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
        /// Returns one branch definition as JSON by its guid, whether or not it is marked passive.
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
                    DalleDex.Evvavo.TanitimKartlari.REEL_BRANS_TANIMLARI tablo = new DalleDex.Evvavo.TanitimKartlari.REEL_BRANS_TANIMLARI(cmd);

                    cmd.CommandText = "select * from REEL_BRANS_TANIMLARI with(nolock) where brans_guid=@brans_guid";
                    cmd.Parameters.Clear();
                    cmd.Parameters.AddWithValue("@brans_guid", recordguid);

                    // A guid with no matching row gives Basarili false with a fixed message, not
                    // an exception.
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
        /// Soft delete: the row stays in the table, and only its passive flag and last-update
        /// fields change.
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
                    DalleDex.Evvavo.TanitimKartlari.REEL_BRANS_TANIMLARI tablo = new DalleDex.Evvavo.TanitimKartlari.REEL_BRANS_TANIMLARI(cmd);

                    cmd.CommandText = "select * from REEL_BRANS_TANIMLARI with(nolock) where brans_guid=@brans_guid";
                    cmd.Parameters.Clear();
                    cmd.Parameters.AddWithValue("@brans_guid", recordguid);

                    if (!tablo.ReadData(cmd))
                    {
                        dr.Basarili = false;
                        dr.Sonuc = "Kayıt Okunamadı!";
                        return dr;
                    }
                    else
                    {
                        // Setting the flag to true on a row that is already passive still performs
                        // the update and refreshes the audit fields.
                        tablo.brans_pasif = true;
                        tablo.brans_lastupdate = DateTime.Now;
                        tablo.brans_lastupuser = o.session.userid;
                        dr = tablo.Update(cmd);
                        if (!dr.Basarili)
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
        /// Lists branch definitions as a DataTable serialised to JSON. The passive flag controls
        /// which rows are included.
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
                    DalleDex.Evvavo.TanitimKartlari.REEL_BRANS_TANIMLARI tablo = new DalleDex.Evvavo.TanitimKartlari.REEL_BRANS_TANIMLARI(cmd);

                    // With pasiflerigetir false, the clause "@brans_pasif=0" holds for every row,
                    // so all rows come back. With true, only rows whose brans_pasif is 1 match.
                    cmd.CommandText = "select * from REEL_BRANS_TANIMLARI with(nolock) where (brans_pasif=@brans_pasif or @brans_pasif=0)";
                    cmd.Parameters.Clear();
                    cmd.Parameters.AddWithValue("@brans_pasif", pasiflerigetir);

                    // The adapter opens no connection of its own here, because the command's
                    // connection is already open. The table object created above is not used by
                    // this query.
                    SqlDataAdapter adap = new SqlDataAdapter(cmd);
                    DataTable dt = new DataTable();
                    adap.Fill(dt);

                    dr.Sonuc = Tools.tojson(dt);
                    dr.Basarili = true;

                }
            }
            catch (Exception e)
            {
                // Any failure, whether opening the connection, switching database or running the
                // query, ends up here with the exception text as Sonuc.
                dr.Basarili = false;
                dr.Sonuc = e.ToString();
            }
            return dr;
        }
    }
}
