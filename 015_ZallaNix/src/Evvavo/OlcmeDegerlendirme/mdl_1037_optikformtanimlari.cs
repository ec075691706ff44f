/*
 * Maintains optical form definitions: it creates a named form, renames it, deletes it and lists
 * all forms. Each public method reads the session's localdencalis flag. It then either runs its
 * Local counterpart on the session's master database or returns GetApiSonuc2's result for a fixed
 * apireelist/Optikformtanimlari path. A save is refused when the name already exists. A delete is
 * refused while any row in REEL_OPTIK_FORM_ALAN_TANIMLARI still references the form's guid. Every
 * outcome is a DefaultReturn with Basarili and a message or JSON text in Sonuc.
 */
using RestSharp;
using System;
using System.Collections.Generic;
using System.Data.SqlClient;
using System.Data;
using System.Linq;
using Reel.Core;
using Reel.Application;
using DalleDex.Evvavo.Kartlar;
using TeldaRia;
using DalleDex.Structure;
using TeldaRia.Utilities;
using DalleDex.Evvavo.OlcmeDegerlendirme;

namespace ZallaNix.Evvavo.OlcmeDegerlendirme
{
    public class mdl_1037_optikformtanimlari : OrtakTanimlar.BaseModel
    {
        /// <summary>
        /// Shared input for save, update and delete. KaydetLocal uses optikformaadi, SilLocal uses
        /// guid, and GuncelleLocal uses both. subekodu and akademikyilkodu are not read; the
        /// session's values are stored instead.
        /// </summary>
        public class BaseClass
        {
            public string subekodu { get; set; }
            public String akademikyilkodu { get; set; }
            public string optikformaadi { get; set; }
            public Guid guid { get; set; }
        }

        public mdl_1037_optikformtanimlari(Utilities.Oturum o, SessionUser session) : base(o, session)
        {

        }
        /// <summary>
        /// Sends the save either to KaydetLocal or to the remote Kaydet endpoint, which is called
        /// with an empty argument list.
        /// </summary>
        public DefaultReturn Kaydet(mdl_1037_optikformtanimlari.BaseClass parameters)
        {
            var c = new DefaultReturn();
            if (Tools.getbool(o.session.localdencalis))
            {
                c = KaydetLocal(parameters);
            }
            else
            {
                c = OrtakTanimlar.StaticClasses.GetApiSonuc2(session.apipath + "apireelist/Optikformtanimlari/Kaydet", new List<string>(), session, GetType().Name);
            }

            return c;
        }
        /// <summary>
        /// Checks whether a form with the same name exists, and only if none does, inserts a new
        /// row under a serializable transaction.
        /// </summary>
        public DefaultReturn KaydetLocal(mdl_1037_optikformtanimlari.BaseClass parameters)
        {

            var c = new DefaultReturn();
            try
            {
                using (SqlConnection Db = new SqlConnection(o.connectionstring))
                {
                    Db.Open();
                    Db.ChangeDatabase(o.session.masterdb);
                    SqlCommand Cmd = Db.CreateCommand();
                    REEL_OPTIK_FORM_TANIMLARI tblinsert = new REEL_OPTIK_FORM_TANIMLARI(Cmd);
                    DataTable dt = new DataTable();
                    // The name check covers all rows, whatever their branch or academic year.
                    // with(nolock) lets it read without waiting on locks held by other sessions.
                    Cmd.CommandText = "select * from REEL_OPTIK_FORM_TANIMLARI with(nolock) where optikformaadi=@optikformaadi";
                    Cmd.Parameters.Clear();
                    Cmd.Parameters.AddWithValue("@optikformaadi", parameters.optikformaadi);
                    SqlDataAdapter sda = new SqlDataAdapter(Cmd);
                    sda.Fill(dt);
                    // Example: saving 'Form A' while a row named 'Form A' exists returns Basarili
                    // false with the name placed before the message, and nothing is inserted.
                    if (dt.Rows.Count > 0)
                    {
                        c.Sonuc = parameters.optikformaadi + " Adınıda Daha Önce Tanımlanmış Bir Optik Form Vardır";
                        c.Basarili = false;
                        return c;
                    }
                    // The transaction begins only after the duplicate check. It must be set on Cmd
                    // because the insert reuses that same command object.
                    SqlTransaction tr = Db.BeginTransaction(IsolationLevel.Serializable);
                    Cmd.Transaction = tr;

                    // Each new form gets a fresh guid, which is the key that SilLocal and
                    // GuncelleLocal later use to find it.
                    tblinsert.guid = Guid.NewGuid();
                    tblinsert.optikformaadi = Tools.getstring(parameters.optikformaadi);               
                    tblinsert.createdate = Tools.getdate(DateTime.Now);
                    tblinsert.lastupdate = Tools.getdate(DateTime.Now);
                    tblinsert.createuser = Tools.Tamsayi(session.erp.erpuserno);
                    tblinsert.lastupuser = Tools.Tamsayi(session.erp.erpuserno);
                    tblinsert.subekodu = Tools.getstring(session.reelist.subekodu);
                    tblinsert.akademikyilkodu = Tools.getstring(session.reelist.akademikyil);
                    c = tblinsert.Insert(Cmd);
                    // A failed insert rolls back and returns the table wrapper's hatamesaji as the
                    // message.
                    if (!c.Basarili)
                    {
                        tr.Rollback();
                        c.Sonuc = tblinsert.hatamesaji;
                        return c;
                    }
                    c.Sonuc = "Kaydınız Tamamlanmıştır ...";
                    tr.Commit();
                }

            }
            catch (Exception ex)
            {
                c.Sonuc = ex.ToString();
                c.Basarili = false;
            }
            return c;
        }
        public DefaultReturn Sil(mdl_1037_optikformtanimlari.BaseClass parameters)
        {
            var c = new DefaultReturn();
            if (Tools.getbool(o.session.localdencalis))
            {
                c = SilLocal(parameters);
            }
            else
            {
                c = OrtakTanimlar.StaticClasses.GetApiSonuc2(session.apipath + "apireelist/Optikformtanimlari/Sil", new List<string>(), session, GetType().Name);
            }

            return c;
        }
        /// <summary>
        /// Deletes a form by guid only if no field definitions reference it. The count query and
        /// the delete share one command, and only the delete runs inside the serializable
        /// transaction.
        /// </summary>
        public DefaultReturn SilLocal(mdl_1037_optikformtanimlari.BaseClass parameters)
        {

            var c = new DefaultReturn();
            try
            {
                using (SqlConnection Db = new SqlConnection(o.connectionstring))
                {
                    Db.Open();
                    Db.ChangeDatabase(o.session.masterdb);
                    SqlCommand Cmd = Db.CreateCommand();
                    REEL_OPTIK_FORM_TANIMLARI TableONLY = new REEL_OPTIK_FORM_TANIMLARI(Cmd);
                    DataTable dt = new DataTable();

                    Cmd.CommandText = "SELECT count(*) FROM REEL_OPTIK_FORM_ALAN_TANIMLARI with(nolock) where optikformguid=@optikformguid";
                    Cmd.Parameters.Clear();
                    // Here the guid is sent as an upper-case string, while the delete below sends
                    // the Guid value itself.
                    Cmd.Parameters.AddWithValue("@optikformguid", Tools.getstring(parameters.guid).ToUpper());
                    int dttest = Tools.Tamsayi(Cmd.ExecuteScalar());

                    // Example: a form with 3 defined fields gives dttest 3, so the refusal message
                    // is returned and the delete never runs.
                    if (dttest > 0)
                    {
                        c.Basarili = false;
                        c.Sonuc = "Optik Forma Ait Tanımlanmış Alan Vardır.";
                        return c;
                    }
                    SqlTransaction tr = Db.BeginTransaction(IsolationLevel.Serializable);
                    Cmd.Transaction = tr;


                    // The affected row count is not checked, so a guid that matches no row still
                    // reports 'Silme İşlemi Başarılı'.
                    Cmd.CommandText = "delete from REEL_OPTIK_FORM_TANIMLARI where guid= @guid";
                    Cmd.Parameters.Clear();
                    Cmd.Parameters.AddWithValue("@guid", parameters.guid);
                    try
                    {
                        Cmd.ExecuteNonQuery();
                        c.Basarili = true;
                        c.Sonuc = "Silme İşlemi Başarılı";
                    }
                    catch (Exception dx)
                    {
                        // A database error during the delete rolls back and returns only the
                        // exception message, not the full text that the outer catch returns.
                        tr.Rollback();
                        c.Basarili = false;
                        c.Sonuc = dx.Message;
                        return c;
                    }
                    tr.Commit();
                }

            }
            catch (Exception ex)
            {
                c.Sonuc = ex.ToString();
                c.Basarili = false;
            }
            return c;
        }

        /// <summary>
        /// Sends the rename either to GuncelleLocal or to the remote Guncelle endpoint, which is
        /// called with an empty argument list.
        /// </summary>
        public DefaultReturn Guncelle(mdl_1037_optikformtanimlari.BaseClass parameters)
        {
            var c = new DefaultReturn();
            if (Tools.getbool(o.session.localdencalis))
            {
                c = GuncelleLocal(parameters);
            }
            else
            {
                c = OrtakTanimlar.StaticClasses.GetApiSonuc2(session.apipath + "apireelist/Optikformtanimlari/Guncelle", new List<string>(), session, GetType().Name);
            }

            return c;
        }
        /// <summary>
        /// Renames a form by calling reelistsp_optikformguncelle with the form guid and the new
        /// name.
        /// </summary>
        public DefaultReturn GuncelleLocal(mdl_1037_optikformtanimlari.BaseClass parameters)
        {

            var c = new DefaultReturn();
            try
            {
                using (SqlConnection Db = new SqlConnection(o.connectionstring))
                {
                    Db.Open();
                    Db.ChangeDatabase(o.session.masterdb);
                    SqlCommand Cmd = Db.CreateCommand();
                    REEL_OPTIK_FORM_TANIMLARI tblsecenek = new REEL_OPTIK_FORM_TANIMLARI(Cmd);
                    DataTable dt = new DataTable();                

                    // The procedure runs inside a serializable transaction, which is committed
                    // only if ExecuteNonQuery returns without throwing.
                    SqlTransaction tr = Db.BeginTransaction(IsolationLevel.Serializable);
                    Cmd.Transaction = tr;

                    Cmd.CommandText = "exec reelistsp_optikformguncelle @guid,@optik_adi";
                    Cmd.Parameters.Clear();
                    Cmd.Parameters.AddWithValue("@guid", parameters.guid);
                    Cmd.Parameters.AddWithValue("@optik_adi", parameters.optikformaadi);
                    try
                    {
                        Cmd.ExecuteNonQuery();
                        c.Basarili = true;
                        c.Sonuc = "Güncelleme İşlemi Başarılı";
                    }
                    catch (Exception dx)
                    {
                        // On a procedure error the method returns the message at once. The
                        // transaction is never committed, and it ends when the using block
                        // disposes the connection.
                        c.Basarili = false;
                        c.Sonuc = dx.Message;
                        return c;
                    }                    
                    tr.Commit();
                }

            }
            catch (Exception ex)
            {
                c.Sonuc = ex.ToString();
                c.Basarili = false;
            }
            return c;
        }

        /// <summary>
        /// Sends the list request either to OptikListLocal or to the remote OptikList endpoint.
        /// </summary>
        public DefaultReturn OptikList()
        {
            var c = new DefaultReturn();
            if (Tools.getbool(o.session.localdencalis))
            {
                c = OptikListLocal();
            }
            else
            {
                c = OrtakTanimlar.StaticClasses.GetApiSonuc2(session.apipath + "apireelist/Optikformtanimlari/OptikList", new List<string>(), session, GetType().Name);
            }

            return c;
        }
        /// <summary>
        /// Returns all optical forms as JSON from reelistsp_optiklist. No CommandTimeout is set, so
        /// the default 30-second limit applies.
        /// </summary>
        public DefaultReturn OptikListLocal()
        {
            var c = new DefaultReturn();
            try
            {
                using (SqlConnection Db = new SqlConnection(o.connectionstring))
                {
                    Db.Open();
                    Db.ChangeDatabase(o.session.masterdb);
                    SqlCommand Cmd = Db.CreateCommand();
                    Cmd.CommandText = "exec reelistsp_optiklist";
                    Cmd.Parameters.Clear();
             
                    SqlDataAdapter sda = new SqlDataAdapter(Cmd);
                    DataTable dt = new DataTable();
                    sda.Fill(dt);
                    // No rows gives Basarili false with the 'no data' message rather than an empty
                    // JSON array.
                    if (dt.Rows.Count != 0)
                    {
                        c.Basarili = true;
                        c.Sonuc = Tools.tojson(dt);
                    }
                    else
                    {
                        c.Basarili = false;
                        c.Sonuc = "Veri Bulunmamaktadır!";
                    }
                }

            }
            catch (Exception ex)
            {
                c.Sonuc = ex.ToString();
                c.Basarili = false;
            }
            return c;
        }
    }
}
