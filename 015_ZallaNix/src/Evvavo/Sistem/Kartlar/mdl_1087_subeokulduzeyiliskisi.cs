/*
 * Manages rows that link one branch code to school-level GUIDs in the
 * REEL_SUBE_OKUL_DUZEY_ILISKISI table. Each public operation (Kaydet, Listele, Sil) checks the
 * session flag localdencalis. When it is set, the operation runs its local method directly against
 * SQL Server in the session's master database. Otherwise it calls the matching route under
 * apireelist/api_1087 through GetApiSonuc2. Every path reports through a DefaultReturn: Basarili
 * carries success and Sonuc carries a message, error text or JSON. Local methods open and dispose
 * their own connection per call and share only the base class's o and session.
 */
using System;
using System.Collections.Generic;
using System.Linq;

namespace ZallaNix.Evvavo.Sistem.Kartlar
{
    public class mdl_1087_subeokulduzeyiliskisi : OrtakTanimlar.BaseModel
    {
        /// <summary>
        /// Save payload: a single branch code plus a list of school-level GUIDs, and KaydetLokal
        /// writes one row per ds entry, all with this same branch.
        /// </summary>
        public class Baseclass
        {
			public string iliski_subekodu { get; set; }
			public List<Src> ds { get; set; }

        }
		public class Src
		{
			public Guid od_guid { get; set; }
		}
        /// <summary>
        /// The base constructor stores the session objects that supply o and session to every
        /// method here.
        /// </summary>
        public mdl_1087_subeokulduzeyiliskisi(TeldaRia.Utilities.Oturum o, TeldaRia.Utilities.SessionUser session)
            : base(o, session)
        {
        }

        public TeldaRia.DefaultReturn Kaydet(Baseclass bc)
        {
            TeldaRia.DefaultReturn dr = new TeldaRia.DefaultReturn();

            if (TeldaRia.Tools.getbool(o.session.localdencalis))
            {
                dr = KaydetLokal(bc);
            }
            else
            {
                // The payload goes as JSON in a single-element argument list, with this class's
                // name passed alongside.
                dr = OrtakTanimlar.StaticClasses.GetApiSonuc2(session.apipath + "apireelist/api_1087/Kaydet", new List<string>() { TeldaRia.Tools.tojson(bc) }, session, this.GetType().Name);
            }
            return dr;
        }
        /// <summary>
        /// Inserts every ds entry inside one ReadCommitted transaction, so the first failed Insert
        /// rolls back the rows written before it; for example a branch with three GUIDs yields
        /// three rows, each with a new iliski_guid.
        /// </summary>
        public TeldaRia.DefaultReturn KaydetLokal(Baseclass bc)
        {
            TeldaRia.DefaultReturn dr = new TeldaRia.DefaultReturn();
            try
            {
                using (System.Data.SqlClient.SqlConnection cn = new System.Data.SqlClient.SqlConnection
           (o.connectionstring))
                {
                    cn.Open();
                    System.Data.SqlClient.SqlCommand cmd = cn.CreateCommand();
                    // Switches to the master database named in the session so the unqualified
                    // table names below resolve there.
                    cmd.Connection.ChangeDatabase(TeldaRia.Tools.getstring(o.session.masterdb));
                    DalleDex.Evvavo.Sistem.Kartlar.REEL_SUBE_OKUL_DUZEY_ILISKISI Tables = new DalleDex.Evvavo.Sistem.Kartlar.REEL_SUBE_OKUL_DUZEY_ILISKISI(cmd);
                    Tables.Temizle();
                    
                    System.Data.SqlClient.SqlTransaction tr = cn.BeginTransaction(System.Data.IsolationLevel.ReadCommitted);
                    cmd.Transaction = tr;
                    // Returns before any Insert, so a missing branch code writes nothing.
                    if (string.IsNullOrEmpty(TeldaRia.Tools.getstring(bc.iliski_subekodu)))
                    {
                        dr.Basarili = false;
                        dr.Sonuc = "Şube Seçiniz";
                        return dr;
                    }
                    foreach (Src S in bc.ds)
                    {
                        // The Guid is turned into a string for the emptiness check and converted
                        // back with getguid below.
                        if(string.IsNullOrEmpty(TeldaRia.Tools.getstring(S.od_guid)))
                        {
                            dr.Basarili = false;
                            dr.Sonuc = "Okul Düzeyi Seçiniz";
                            return dr;
                        }
                        // One Tables instance is reused for every row; each iteration overwrites
                        // all fields, and the fresh iliski_guid keeps the rows distinct.
                        Tables.iliski_createdate = DateTime.Now;
                        Tables.iliski_createuser = o.session.userid;
                        Tables.iliski_lastupdate = DateTime.Now;
                        Tables.iliski_lastupuser = o.session.userid;
                        Tables.iliski_sube = TeldaRia.Tools.getstring(bc.iliski_subekodu);
                        Tables.iliski_okulduzeyguid = TeldaRia.Tools.getguid(S.od_guid);
                        Tables.iliski_guid = Guid.NewGuid();
                        // dr is replaced by Insert's own result, so on failure its Sonuc holds the
                        // insert's message and receives the prefix below.
                        dr = Tables.Insert(cmd);
                        if (!dr.Basarili)
                        {
                            tr.Rollback();
                            dr.Sonuc = "Kaydetme Hatası: "+ dr.Sonuc;
                            return dr;
                        }
                    }
                    // Reached only after every Insert succeeded, so an empty ds commits zero rows
                    // and still reports success.
                    dr.Sonuc = "Kayıt Başarılı";
                    dr.Basarili = true;
                    tr.Commit();
                }
            }
            catch (Exception ex)
            {
                // Any exception, including a failure to open the connection, returns the full
                // exception text as Sonuc.
                dr.Basarili = false;
                dr.Sonuc = ex.ToString();
            }
            return dr;
        }
        /// <summary>
        /// Same local-or-API routing as Kaydet, with an empty argument list.
        /// </summary>
        public TeldaRia.DefaultReturn Listele()
        {
            TeldaRia.DefaultReturn dr = new TeldaRia.DefaultReturn();

            if (TeldaRia.Tools.getbool(o.session.localdencalis))
            {
                dr = ListeleLocal();
            }
            else
            {
                dr = OrtakTanimlar.StaticClasses.GetApiSonuc2(session.apipath + "apireelist/api_1087/Listele", new List<string>(), session, this.GetType().Name);
            }
            return dr;
        }
        /// <summary>
        /// Returns every relation row ordered by creation time as a JSON DataTable, plus an
        /// okulduzeyadi column taken from the first REEL_OKUL_DUZEYLERI row with a matching guid,
        /// or NULL when there is none.
        /// </summary>
        public TeldaRia.DefaultReturn ListeleLocal()
        {
            TeldaRia.DefaultReturn dr = new TeldaRia.DefaultReturn();
            using (System.Data.SqlClient.SqlConnection cn = new System.Data.SqlClient.SqlConnection(o.connectionstring))
            {
                try
                {
                    cn.Open();
                    System.Data.SqlClient.SqlCommand cmd = cn.CreateCommand();
                    cmd.Connection.ChangeDatabase(TeldaRia.Tools.getstring(o.session.masterdb));
                    cmd.CommandText = "select *,(select top  1 od_adi from REEL_OKUL_DUZEYLERI with(nolock) where od_guid=iliski_okulduzeyguid) as okulduzeyadi from REEL_SUBE_OKUL_DUZEY_ILISKISI with(nolock) order by iliski_createdate";
                    cmd.Parameters.Clear();
                    System.Data.SqlClient.SqlDataAdapter adt = new System.Data.SqlClient.SqlDataAdapter(cmd);
                    System.Data.DataTable dt = new System.Data.DataTable();
                    adt.Fill(dt);
                    dr.Basarili = true;
                    dr.Sonuc = TeldaRia.Tools.tojson(dt);
                }
                catch (Exception ex)
                {
                    string h = ex.Message;
                    // SQL Server reports a missing table with this message prefix, so this case
                    // becomes a warning-coded result instead of a raw error dump.
                    if (h.StartsWith("Invalid object name"))
                    {
                        dr.Sonuc = "Okul Düzey Grubu Tanımlamalısınız ...";
                        dr.Basarili = false;
                        dr.Hatakodu = TeldaRia.DefaultReturn.Hatakodlari.UyariMesaji;
                    }
                    else
                    {
                        dr.Basarili = false;
                        dr.Sonuc = ex.ToString();
                    }
                }
            }
            return dr;
        }
        /// <summary>
        /// Same local-or-API routing as the other operations.
        /// </summary>
        public TeldaRia.DefaultReturn Sil(string guid)
        {
            TeldaRia.DefaultReturn dr = new TeldaRia.DefaultReturn();

            if (TeldaRia.Tools.getbool(o.session.localdencalis))
            {
                dr = SilLocal(guid);
            }
            else
            {
                dr = OrtakTanimlar.StaticClasses.GetApiSonuc2(session.apipath + "apireelist/api_1087/Sil", new List<string>(), session, this.GetType().Name);
            }
            return dr;
        }
        /// <summary>
        /// Finds the row by its iliski_guid and then deletes it by its integer iliski_id, which
        /// ReadData has loaded into Tables.
        /// </summary>
        public TeldaRia.DefaultReturn SilLocal(string guid)
        {
            TeldaRia.DefaultReturn dr = new TeldaRia.DefaultReturn();
            using (System.Data.SqlClient.SqlConnection cn = new System.Data.SqlClient.SqlConnection(o.connectionstring))
            {
                try
                {
                    cn.Open();
                    System.Data.SqlClient.SqlCommand cmd = cn.CreateCommand();
                    cmd.Connection.ChangeDatabase(TeldaRia.Tools.getstring(o.session.masterdb));
                    DalleDex.Evvavo.Sistem.Kartlar.REEL_SUBE_OKUL_DUZEY_ILISKISI Tables = new DalleDex.Evvavo.Sistem.Kartlar.REEL_SUBE_OKUL_DUZEY_ILISKISI(cmd);
                    cmd.CommandText = "select * from REEL_SUBE_OKUL_DUZEY_ILISKISI with(nolock) where iliski_guid=@iliski_guid";
                    cmd.Parameters.Clear();
                    cmd.Parameters.AddWithValue("@iliski_guid", TeldaRia.Tools.getguid(guid));
                    // When no row matches, Delete is skipped and Basarili keeps the value it got
                    // when dr was constructed, which then selects the message below.
                    if(Tables.ReadData(cmd))
                    {
                        dr.Basarili = Tables.Delete(cmd,TeldaRia.Tools.Tamsayi(Tables.iliski_id));
                    }
                    if(dr.Basarili)
                    {
                        dr.Sonuc = "İlişki Silindi";
                    }
                    else
                    {
                        dr.Sonuc = "İlişki Silinemedi";
                    }
                }
                catch (Exception ex)
                {
                    dr.Basarili = false;
                    dr.Sonuc = ex.ToString();
                }
            }
            return dr;
        }
    }
}
