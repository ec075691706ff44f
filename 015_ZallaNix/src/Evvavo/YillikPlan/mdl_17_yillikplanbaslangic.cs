/*
 * Manages rows of REEL_YILLIK_PLAN_BASLANGICLARI: insert, list, fetch by ypb_guid, delete, and an
 * update entry point. Each public method checks the session's localdencalis flag. It either runs
 * its Local counterpart against o.connectionstring and the session's master database, or forwards
 * to the matching apireelist/YillikPlanBaslangic route. Insert and delete go through the
 * REEL_YILLIK_PLAN_BASLANGICLARI table object bound to a SqlCommand. Listing uses
 * reelistsp_ypblistele and fetching uses an inline parameterised select. A row created by
 * YpbKaydet gets a fresh GUID, which is the key YpbGetirGuid and YpbSil later take through
 * ypb_guid.
 */
using System;
using System.Collections.Generic;
using System.Data.SqlClient;
using System.Linq;
using ZallaNix.OrtakTanimlar;
using DalleDex.Structure;
using DalleDex.Evvavo.YillikPlan;
using TeldaRia;
using TeldaRia.Utilities;
using ReelOutSourceApp;
using System.Data;
using ReelClassLibrary;

namespace ZallaNix.Evvavo.YillikPlan
{
    public class mdl_17_yillikplanbaslangic : BaseModel
    {
        /// <summary>
        /// ypb_guid identifies an existing row for fetch and delete; the two dates and
        /// ypb_disihaftasayisi are read only by the insert.
        /// </summary>
        public class BaseClass
        {
            public string ypb_guid { get; set; }
            public DateTime ypb_baslangictarihi { get; set; }
            public DateTime ypb_bitistarihi { get; set; }
            public string ypb_disihaftasayisi { get; set; }
        }

        public mdl_17_yillikplanbaslangic(Oturum o, SessionUser session) : base(o, session) { }

        public DefaultReturn YpbKaydet(BaseClass parameters)
        {
            DefaultReturn result = new DefaultReturn();
            // A true localdencalis runs the insert locally; otherwise the request goes to the
            // YpbKaydet route with an empty argument list and this class's name.
            if (Tools.getbool(o.session.localdencalis))
                result = YpbKaydetLocal(parameters);
            else
                result = StaticClasses.GetApiSonuc2(session.apipath + "apireelist/YillikPlanBaslangic/YpbKaydet", new List<string>(), session, this.GetType().Name);
            return result;
        }

        public DefaultReturn YpbKaydetLocal(BaseClass parameters)
        {
            DefaultReturn result = new DefaultReturn();
            try
            {
                using (SqlConnection reelistconn = new SqlConnection(o.connectionstring))
                {
                    reelistconn.Open();
                    reelistconn.ChangeDatabase(o.session.masterdb);

                    SqlCommand cmd = reelistconn.CreateCommand();
                    // The table object is built on the same command that is later handed to
                    // Insert, so the insert runs on this open connection and database.
                    REEL_YILLIK_PLAN_BASLANGICLARI t = new REEL_YILLIK_PLAN_BASLANGICLARI(cmd);
                    DataTable dt = new DataTable();

                    // A new GUID on every call means saving twice inserts two rows rather than
                    // updating one; the key is never taken from parameters.ypb_guid.
                    t.ypb_guid = Tools.getstring(Guid.NewGuid());
                    // Branch code and academic year come from the session, so a caller can only
                    // insert for its own branch and year.
                    t.ypb_subekodu = Tools.getstring(session.reelist.subekodu);
                    t.ypb_akademikyil = Tools.getstring(session.reelist.akademikyil);
                    t.ypb_baslangictarihi = Tools.getdate(parameters.ypb_baslangictarihi);
                    t.ypb_bitistarihi = Tools.getdate(parameters.ypb_bitistarihi);
                    // The request's ypb_disihaftasayisi is stored in the ypb_gecikme_hafta field.
                    t.ypb_gecikme_hafta = Tools.getstring(parameters.ypb_disihaftasayisi);

                    // On failure, Insert's own DefaultReturn is passed back untouched; on success,
                    // its Sonuc is replaced by the confirmation message below.
                    result = t.Insert(cmd);
                    if (!result.Basarili)
                        return result;

                    result.Sonuc = "Yıllık Plan Başlangıcı Başarıyla Eklenmiştir!";
                }
            }
            catch (Exception e)
            {
                result.Sonuc = e.ToString();
                result.Basarili = false;
            }

            return result;

        }
        /// <summary>
        /// Takes no parameters; the branch and year filters come from the session alone.
        /// </summary>
        public DefaultReturn YpbListele()
        {
            DefaultReturn result = new DefaultReturn();
            if (Tools.getbool(o.session.localdencalis))
                result = YpbListeleLocal();
            else
                result = StaticClasses.GetApiSonuc2(session.apipath + "apireelist/YillikPlanBaslangic/YpbListele", new List<string>(), session, this.GetType().Name);
            return result;
        }
        public DefaultReturn YpbListeleLocal()
        {
            DefaultReturn result = new DefaultReturn();
            try
            {
                using (SqlConnection reelistconn = new SqlConnection(o.connectionstring))
                {
                    reelistconn.Open();
                    reelistconn.ChangeDatabase(o.session.masterdb);

                    SqlCommand command = reelistconn.CreateCommand();
                    // No CommandTimeout is set, so SqlCommand's default 30-second limit applies to
                    // this procedure.
                    command.CommandText = "exec reelistsp_ypblistele @sube_kodu,@akademikyil";
                    command.Parameters.Clear();
                    command.Parameters.AddWithValue("@sube_kodu", session.reelist.subekodu.ToString());
                    command.Parameters.AddWithValue("@akademikyil", session.reelist.akademikyil.ToString());

                    SqlDataAdapter da = new SqlDataAdapter(command);
                    DataTable dt = new DataTable();
                    da.Fill(dt);

                    // Basarili is true even for zero rows, so an empty list still comes back
                    // through Tools.tojson instead of as a no-data message.
                    result.Basarili = true;
                    result.Sonuc = Tools.tojson(dt);

                    reelistconn.Close();
                }
            }
            catch (Exception e)
            {
                result.Sonuc = e.ToString();
                result.Basarili = false;
            }

            return result;
        }

        /// <summary>
        /// Same dispatch pattern as YpbKaydet, targeting the YpbSil route remotely.
        /// </summary>
        public DefaultReturn YpbSil(BaseClass parameters)
        {
            DefaultReturn result = new DefaultReturn();
            if (Tools.getbool(o.session.localdencalis))
                result = YpbSilLocal(parameters);
            else
                result = StaticClasses.GetApiSonuc2(session.apipath + "apireelist/YillikPlanBaslangic/YpbSil", new List<string>(), session, this.GetType().Name);
            return result;
        }
        public DefaultReturn YpbSilLocal(BaseClass parameters)
        {
            DefaultReturn result = new DefaultReturn();
            try
            {
                using (SqlConnection reelistconn = new SqlConnection(o.connectionstring))
                {
                    reelistconn.Open();
                    reelistconn.ChangeDatabase(o.session.masterdb);

                    SqlCommand cmd = reelistconn.CreateCommand();
                    REEL_YILLIK_PLAN_BASLANGICLARI t = new REEL_YILLIK_PLAN_BASLANGICLARI(cmd);
                    DataTable dt = new DataTable();

                    // The guid is copied onto the table object and read back for Delete, which
                    // reports the outcome as a bool.
                    t.ypb_guid = Tools.getstring(parameters.ypb_guid);
                    result.Basarili = t.Delete(cmd, Tools.getstring(t.ypb_guid));
                    // A false result gets a fixed error message; the early return skips Close, but
                    // the using block still disposes the connection.
                    if (!result.Basarili)
                    {
                        result.Sonuc = "Yıllık Plan Başlangıç Tarihi Silerken Bir Hata Oluştu!";
                        return result;
                    }
                    result.Sonuc = "Yıllık Plan Başlangıç Tarihi Başarıyla Silinmiştir!";
                    reelistconn.Close();

                }
            }
            catch (Exception e)
            {
                result.Sonuc = e.ToString();
                result.Basarili = false;
            }

            return result;

        }

        /// <summary>
        /// Same dispatch pattern, targeting the YpbGetirGuid route remotely.
        /// </summary>
        public DefaultReturn YpbGetirGuid(BaseClass parameters)
        {
            DefaultReturn result = new DefaultReturn();
            if (Tools.getbool(o.session.localdencalis))
                result = YpbGetirGuidLocal(parameters);
            else
                result = StaticClasses.GetApiSonuc2(session.apipath + "apireelist/YillikPlanBaslangic/YpbGetirGuid", new List<string>(), session, this.GetType().Name);
            return result;
        }
        public DefaultReturn YpbGetirGuidLocal(BaseClass parameters)
        {
            DefaultReturn result = new DefaultReturn();
            try
            {
                using (SqlConnection reelistconn = new SqlConnection(o.connectionstring))
                {
                    reelistconn.Open();
                    reelistconn.ChangeDatabase(o.session.masterdb);

                    SqlCommand command = reelistconn.CreateCommand();
                    // CONVERT(date, ...) drops the time of day, so a stored datetime such as
                    // midnight-plus-hours comes back as its calendar date only.
                    command.CommandText = "select CONVERT(date,ypb_bitistarihi ) as ypb_bitistarihi,CONVERT(date,ypb_baslangictarihi ) as ypb_baslangictarihi,ypb_baslangichaftasi from REEL_YILLIK_PLAN_BASLANGICLARI where ypb_guid=@ypb_guid";
                    command.Parameters.Clear();
                    // The guid is bound as a parameter, so no request text is spliced into the
                    // SQL.
                    command.Parameters.AddWithValue("@ypb_guid", Tools.getstring(parameters.ypb_guid));

                    SqlDataAdapter da = new SqlDataAdapter(command);
                    DataTable dt = new DataTable();
                    da.Fill(dt);

                    // An unknown ypb_guid still yields Basarili true, with zero rows in the JSON.
                    result.Basarili = true;
                    result.Sonuc = Tools.tojson(dt);

                    reelistconn.Close();
                }
            }
            catch (Exception e)
            {
                result.Sonuc = e.ToString();
                result.Basarili = false;
            }

            return result;
        }

        /// <summary>
        /// Same dispatch pattern, targeting the YpbGuncelle route remotely.
        /// </summary>
        public DefaultReturn YpbGuncelle(BaseClass parameters)
        {
            DefaultReturn result = new DefaultReturn();
            if (Tools.getbool(o.session.localdencalis))
                result = YpbGuncelleLocal(parameters);
            else
                result = StaticClasses.GetApiSonuc2(session.apipath + "apireelist/YillikPlanBaslangic/YpbGuncelle", new List<string>(), session, this.GetType().Name);
            return result;
        }
        public DefaultReturn YpbGuncelleLocal(BaseClass parameters)
        {
            DefaultReturn result = new DefaultReturn();
            try
            {
                using (SqlConnection reelistconn = new SqlConnection(o.connectionstring))
                {
                    reelistconn.Open();
                    reelistconn.ChangeDatabase(o.session.masterdb);

                    SqlCommand cmd = reelistconn.CreateCommand();

                    reelistconn.Close();
                }
                result.Basarili = true;
                result.Sonuc = "Ders Başarıyla Güncellenmiştir!";
            }
            catch (Exception e)
            {
                result.Sonuc = e.ToString();
                result.Basarili = false;
            }
            return result;
        }
    }
}
