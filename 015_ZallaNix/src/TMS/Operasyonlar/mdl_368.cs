/*
 * Manages per-user settings for expense viewing, expense adding, customer and customer project
 * across several menu numbers. Listele, Carileri and Projeler fetch rows from stored procedures,
 * and Kaydet writes each user's choices into REEL_PARAMETRELER. Every public method checks the
 * session's localdencalis flag: when true it calls its Lokal counterpart against the ERP database,
 * and otherwise it forwards the same arguments as JSON strings to the matching apireel/api_368
 * endpoint. Saving goes from KaydetLokal, which reads each parameter's definition through
 * Params.ParametreOku, into ParametreKaydet, which replaces that user's stored row in its own
 * connection and transaction.
 */
using ReelClassLibrary.PririLia.TMS.Kartlar;
using ZallaNix.OrtakTanimlar;
using ZallaNix.Sistem.Kartlar;
using ZallaNix.Sistem.Operasyonlar;
using JalmeRia;
using DalleDex.TMS.Kartlar;
using DalleDex.SystemTables;
using TeldaRia;
using TeldaRia.Utilities;
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.SqlClient;
using System.Linq;
using Newtonsoft.Json;

namespace ZallaNix.TMS.Operasyonlar
{
    public class mdl_368 : BaseModel
    {
        public mdlparametreler _mdlparametreler;
        public mdl_9_parametreler _mdl9parametreler;
        /// <summary>
        /// Both helper models are built from the same Oturum and session that are handed to the
        /// base class.
        /// </summary>
        public mdl_368(Oturum o, SessionUser session) : base(o, session)
        {
            _mdlparametreler = new mdlparametreler(o,session);
            _mdl9parametreler = new mdl_9_parametreler(o,session);
        }
        /// <summary>
        /// Row shape for the user listing and for saving. ListeleLokal maps result columns onto
        /// these properties by name, so the stored procedure's column names must match them,
        /// including GiderGörüntüleme with its non-ASCII letters.
        /// </summary>
        public class Data
        {
            public int UserId { get; set; }
            public string UserKod { get; set; }
            public string UserName { get; set; }
            public string MusteriId { get; set; }
            public string Musteri { get; set; }
            public string MusteriProje { get; set; }
            public string MusteriProjeId { get; set; }
            public enumarations.EvetHayir GiderGörüntüleme { get; set; }
            public enumarations.EvetHayir GiderEkleme { get; set; }
        }


        public DefaultReturn Listele()
        {
            DefaultReturn dR = new DefaultReturn();

            if (Tools.getbool(o.session.localdencalis))
            {
                dR = ListeleLokal();
            }
            else
            {
                // The remote call sends an empty argument list, since the listing takes no inputs.
                dR = StaticClasses.GetApiSonuc2(session.apipath + "apireel/api_368/Listele", new List<String>() {  }, session, this.GetType().Name);
            }

            return dR;
        }
        public DefaultReturn ListeleLokal()
        {
            DefaultReturn dR = new DefaultReturn();

            try
            {
                using (SqlConnection conn = new SqlConnection(o.connectionstring))
                {
                    conn.Open();
                    conn.ChangeDatabase(o.session.erp.erpdbname);

                    SqlCommand cmd = conn.CreateCommand();
                    cmd.CommandTimeout = 0;
                    // Zero timeout lets the procedure run without a time limit.
                    cmd.CommandText = "EXEC reelsp_368_GetAll";

                    cmd.Parameters.Clear();
                    SqlDataAdapter da = new SqlDataAdapter(cmd);

                    DataSet ds = new DataSet();
                    da.Fill(ds);

                    // The first result table is serialized to JSON and read back as List<Data>, so
                    // columns without a matching property are dropped and properties without a
                    // column keep their defaults. If the procedure returns no result set,
                    // Tables[0] throws and the catch reports failure.
                    List<Data> lst = JsonConvert.DeserializeObject<List<Data>>(Tools.tojson(ds.Tables[0]));

                    // The list is serialized again, so Sonuc carries only the Data fields.
                    dR.Sonuc = Tools.tojson(lst);
                    dR.Basarili = true;
                }
            }
            catch (Exception ex)
            {
                dR.Basarili = false;
                dR.Sonuc = ex.ToString();
                // Returning here gives the same result as falling through; either way the caller
                // gets the exception text.
                return dR;
            }

            return dR;
        }
        public DefaultReturn Carileri()
        {
            DefaultReturn dR = new DefaultReturn();

            if (Tools.getbool(o.session.localdencalis))
            {
                dR = CarileriLokal();
            }
            else
            {
                dR = StaticClasses.GetApiSonuc2(session.apipath + "apireel/api_368/Carileri", new List<String>() {  }, session, this.GetType().Name);
            }

            return dR;
        }
        public DefaultReturn CarileriLokal()
        {
            DefaultReturn dR = new DefaultReturn();

            try
            {
                using (SqlConnection conn = new SqlConnection(o.connectionstring))
                {
                    conn.Open();
                    conn.ChangeDatabase(o.session.erp.erpdbname);

                    SqlCommand cmd = conn.CreateCommand();
                    // No CommandTimeout is set, so the ADO.NET default applies here, unlike
                    // ListeleLokal.
                    cmd.CommandText = "exec reelsp_368_Cariler";

                    cmd.Parameters.Clear();
                    SqlDataAdapter da = new SqlDataAdapter(cmd);
                    DataTable dt = new DataTable();
                    da.Fill(dt);

                    dR.Basarili = true;
                    // Every column the procedure returns is passed on as JSON, with no mapping to
                    // a type.
                    dR.Sonuc = Tools.tojson(dt);


                }
            }
            catch (Exception ex)
            {
                dR.Basarili = false;
                dR.Sonuc = ex.ToString();

            }

            return dR;
        }
        public DefaultReturn Projeler(String CariIdList)
        {
            DefaultReturn dR = new DefaultReturn();

            if (Tools.getbool(o.session.localdencalis))
            {
                dR = ProjelerLokal(CariIdList);
            }
            else
            {
                // The remote route passes CariIdList through Tools.getstring, while the local
                // route hands the string to the procedure unchanged.
                dR = StaticClasses.GetApiSonuc2(session.apipath + "apireel/api_368/Projeler", new List<String>() { Tools.getstring(CariIdList) }, session, this.GetType().Name);
            }

            return dR;
        }
        public DefaultReturn ProjelerLokal(String CariIdList)
        {
            DefaultReturn dR = new DefaultReturn();

            try
            {
                using (SqlConnection conn = new SqlConnection(o.connectionstring))
                {
                    conn.Open();
                    conn.ChangeDatabase(o.session.erp.erpdbname);

                    SqlCommand cmd = conn.CreateCommand();
                    cmd.CommandText = "exec reelsp_368_Projeler @CariIdList";

                    cmd.Parameters.Clear();
                    // The whole list travels as a single parameter, so any splitting happens
                    // inside reelsp_368_Projeler.
                    cmd.Parameters.AddWithValue("@CariIdList", CariIdList);
                    SqlDataAdapter da = new SqlDataAdapter(cmd);
                    DataTable dt = new DataTable();
                    da.Fill(dt);

                    dR.Basarili = true;
                    dR.Sonuc = Tools.tojson(dt);


                }
            }
            catch (Exception ex)
            {
                dR.Basarili = false;
                dR.Sonuc = ex.ToString();

            }

            return dR;
        }
        public DefaultReturn Kaydet(List<Data> dataSource)
        {
            DefaultReturn dR = new DefaultReturn();

            if (Tools.getbool(o.session.localdencalis))
            {
                dR = KaydetLokal(dataSource);
            }
            else
            {
                // The entire list goes to the API as one JSON string inside the argument list.
                dR = StaticClasses.GetApiSonuc2(session.apipath + "apireel/api_368/Kaydet", new List<String>() { Tools.tojson(dataSource) }, session, this.GetType().Name);
            }

            return dR;
        }
        /// <summary>
        /// Twelve parameter writes are made for each user: four under menu 241 and two each under
        /// 261, 234, 169 and 347. Each write commits on its own, so when one fails the earlier
        /// writes stay saved and the method returns Basarili false without a Sonuc message. An
        /// empty list writes nothing and reports success.
        /// </summary>
        public DefaultReturn KaydetLokal(List<Data> dataSource)
        {
            DefaultReturn dR = new DefaultReturn();

            try
            {
                using (SqlConnection conn = new SqlConnection(o.connectionstring))
                {
                    conn.Open();
                    conn.ChangeDatabase(o.session.erp.erpdbname);
                    SqlCommand com = conn.CreateCommand();
                    com.CommandTimeout = 0;

                    Params.Parametre parametre = new Params.Parametre();
                    Params prm = new Params();
                    REEL_PARAMETRELER par = new REEL_PARAMETRELER(com);

                    foreach (var item in dataSource)
                    {
                        int ProgramAdi;
                        DefaultReturn kayit;

                        ProgramAdi = 241;
                        // ParametreOku returns the parameter as currently defined for this user,
                        // and its type, edit type and ipucu later decide which value field
                        // ParametreKaydet stores.
                        parametre = prm.ParametreOku(o, ProgramAdi, item.UserId, 0, enumarations.ParametreNo.r20352);
                        // The int, bool and string forms are all filled because ParametreKaydet
                        // keeps only the one matching the parameter's type. If r20352 is BOOLEAN,
                        // Evet stores true; if it is INT with a COMBOBOX edit type, the string
                        // form is looked up in the ipucu list.
                        parametre.intvalue = Tools.getbyte(item.GiderEkleme);
                        parametre.boolvalue = item.GiderEkleme == enumarations.EvetHayir.Evet;
                        parametre.stringvalue = Tools.getstring(item.GiderEkleme);
                        kayit = ParametreKaydet(ProgramAdi, parametre, item.UserId);
                        if (!kayit.Basarili)
                        {
                            dR.Basarili = false;
                            return dR;
                        }
        
                        parametre = prm.ParametreOku(o, ProgramAdi, item.UserId, 0, enumarations.ParametreNo.r20351);
                        parametre.intvalue = Tools.getbyte(item.GiderGörüntüleme);
                        parametre.boolvalue = item.GiderGörüntüleme == enumarations.EvetHayir.Evet;
                        parametre.stringvalue = Tools.getstring(item.GiderGörüntüleme);
                        kayit = ParametreKaydet(ProgramAdi, parametre, item.UserId);
                        if (!kayit.Basarili)
                        {
                            dR.Basarili = false;
                            return dR;
                        }


                        // Customer and project ids are stored only as strings, so they are kept
                        // only when these parameters are of STRING type, or INT with an INT or
                        // COMBOBOX edit type, where the string is converted.
                        parametre = prm.ParametreOku(o, ProgramAdi, item.UserId, 0, enumarations.ParametreNo.r10036);
                        parametre.stringvalue = item.MusteriId;
                        kayit = ParametreKaydet(ProgramAdi, parametre, item.UserId);
                        if (!kayit.Basarili)
                        {
                            dR.Basarili = false;
                            return dR;
                        }

                        parametre = prm.ParametreOku(o, ProgramAdi, item.UserId, 0, enumarations.ParametreNo.r10037);
                        parametre.stringvalue = item.MusteriProjeId;
                        kayit = ParametreKaydet(ProgramAdi, parametre, item.UserId);
                        if (!kayit.Basarili)
                        {
                            dR.Basarili = false;
                            return dR;
                        }


                        // The same customer and project values are repeated under each remaining
                        // menu number, always in the order r10036 then r10037.
                        ProgramAdi = 261;
                        parametre = prm.ParametreOku(o, ProgramAdi, item.UserId, 0, enumarations.ParametreNo.r10036);
                        parametre.stringvalue = item.MusteriId;
                        kayit = ParametreKaydet(ProgramAdi, parametre, item.UserId);
                        if (!kayit.Basarili)
                        {
                            dR.Basarili = false;
                            return dR;
                        }
                        parametre = prm.ParametreOku(o, ProgramAdi, item.UserId, 0, enumarations.ParametreNo.r10037);
                        parametre.stringvalue = item.MusteriProjeId;
                        kayit = ParametreKaydet(ProgramAdi, parametre, item.UserId);
                        if (!kayit.Basarili)
                        {
                            dR.Basarili = false;
                            return dR;
                        }


                        ProgramAdi = 234;
                        parametre = prm.ParametreOku(o, ProgramAdi, item.UserId, 0, enumarations.ParametreNo.r10036);
                        parametre.stringvalue = item.MusteriId;
                        kayit = ParametreKaydet(ProgramAdi, parametre, item.UserId);
                        if (!kayit.Basarili)
                        {
                            dR.Basarili = false;
                            return dR;
                        }

                        parametre = prm.ParametreOku(o, ProgramAdi, item.UserId, 0, enumarations.ParametreNo.r10037);
                        parametre.stringvalue = item.MusteriProjeId;
                        kayit = ParametreKaydet(ProgramAdi, parametre, item.UserId);
                        if (!kayit.Basarili)
                        {
                            dR.Basarili = false;
                            return dR;
                        }


                        ProgramAdi = 169;
                        parametre = prm.ParametreOku(o, ProgramAdi, item.UserId, 0, enumarations.ParametreNo.r10036);
                        parametre.stringvalue = item.MusteriId;
                        kayit = ParametreKaydet(ProgramAdi, parametre, item.UserId);
                        if (!kayit.Basarili)
                        {
                            dR.Basarili = false;
                            return dR;
                        }


                        parametre = prm.ParametreOku(o, ProgramAdi, item.UserId, 0, enumarations.ParametreNo.r10037);
                        parametre.stringvalue = item.MusteriProjeId;
                        kayit = ParametreKaydet(ProgramAdi, parametre, item.UserId);
                        if (!kayit.Basarili)
                        {
                            dR.Basarili = false;
                            return dR;
                        }


                        ProgramAdi = 347;
                        parametre = prm.ParametreOku(o, ProgramAdi, item.UserId, 0, enumarations.ParametreNo.r10036);
                        parametre.stringvalue = item.MusteriId;
                        kayit = ParametreKaydet(ProgramAdi, parametre, item.UserId);
                        if (!kayit.Basarili)
                        {
                            dR.Basarili = false;
                            return dR;
                        }


                        parametre = prm.ParametreOku(o, ProgramAdi, item.UserId, 0, enumarations.ParametreNo.r10037);
                        parametre.stringvalue = item.MusteriProjeId;
                        kayit = ParametreKaydet(ProgramAdi, parametre, item.UserId);
                        if (!kayit.Basarili)
                        {
                            dR.Basarili = false;
                            return dR;
                        }
                    }

                    dR.Basarili = true;
                }
            }
            catch (Exception ex)
            {
                // An exception from ParametreOku or from ParametreKaydet, which has no catch of
                // its own, lands here, and writes already committed are not undone.
                dR.Basarili = false;
                dR.Sonuc = ex.ToString();
            }

            return dR;
        }

        /// <summary>
        /// Replaces one user-level parameter row: it deletes any row for this menu, parameter and
        /// user with prm_grupmu false, then inserts a fresh row. Both steps run in one transaction
        /// on a new connection, so if the insert fails the delete is rolled back as well.
        /// </summary>
        private DefaultReturn ParametreKaydet(int MenuNo, Params.Parametre prm, int UserId)
        {
            DefaultReturn dR = new DefaultReturn();
            using (SqlConnection conn = new SqlConnection(o.connectionstring))
            {
                conn.Open();
                conn.ChangeDatabase(Tools.getstring(o.session.erp.erpdbname));
                SqlCommand com = conn.CreateCommand();
                com.CommandTimeout = 0;
                REEL_PARAMETRELER par = new REEL_PARAMETRELER(com);
                SqlTransaction sqt = conn.BeginTransaction();
                com.Transaction = sqt;
                com.CommandText = "delete from REEL_PARAMETRELER where prm_menuno=@menuno and prm_parametreno=@parametreno and prm_grupmu=@grupmu and prm_userorgrupid=@userorgrupid";
                com.Parameters.Clear();
                com.Parameters.AddWithValue("@menuno", MenuNo);
                com.Parameters.AddWithValue("@parametreno", prm.parametreno);
                com.Parameters.AddWithValue("@grupmu", false);
                com.Parameters.AddWithValue("@userorgrupid", UserId);
                // Deleting first keeps at most one user-level row per menu and parameter, however
                // many times the save is repeated.
                com.ExecuteNonQuery();

                par.Temizle();

                // Only the value column matching parametretipi is filled; the other value columns
                // keep whatever Temizle left.
                switch (prm.parametretipi)
                {
                    case enumarations.Paramtypes.BOOLEAN:
                        par.prm_boolvalue = prm.boolvalue;
                        break;
                    case enumarations.Paramtypes.DATETIME:
                        par.prm_datetimevalue = prm.datetimevalue;
                        break;
                    case enumarations.Paramtypes.DECIMAL:
                        par.prm_decimalvalue = prm.decimalvalue;
                        break;
                    case enumarations.Paramtypes.STRING:
                        par.prm_stringvalue = prm.stringvalue;
                        break;
                    case enumarations.Paramtypes.INT:
                        switch (prm.edittype)
                        {
                            case enumarations.EditTypes.INT:
                                // For INT edit types the number is parsed from stringvalue through
                                // Tools.Tamsayi, and prm.intvalue is not used.
                                par.prm_intvalue = Tools.Tamsayi(prm.stringvalue);
                                break;
                            case enumarations.EditTypes.COMBOBOX:
                                //ipucu var
                                String[] dataarrIpucu = prm.ipucu.Split(';');
                                int i = -1;
                                foreach (String str in dataarrIpucu)
                                {
                                    i = i + 1;
                                    if (str == prm.stringvalue) { par.prm_intvalue = i; }
                                }
                                break;
                        }
                        break;
                    default:
                        break;
                }
                // The edit type and parameter type are stored as integers alongside ipucu, so the
                // row keeps its own copy of the definition.
                par.prm_edittype = Tools.Tamsayi(prm.edittype);
                par.prm_grupmu = false;
                par.prm_ipucu = prm.ipucu;
                par.prm_menuno = MenuNo;
                par.prm_parametreno = (int)prm.parametreno;
                par.prm_parametretipi = Tools.Tamsayi(prm.parametretipi);
                par.prm_userorgrupid = UserId;
                // Every save creates a new GUID and fresh create and update stamps, because the
                // old row was deleted rather than updated.
                par.prm_guid = Guid.NewGuid();
                par.prm_createdate = DateTime.Now;
                par.prm_createuser = o.session.userid;
                par.prm_lastupdate = DateTime.Now;
                par.prm_lastupuser = o.session.userid;
                dR = par.Insert(com);
                if (!dR.Basarili)
                {
                    // Rollback also restores the row deleted above, so a failed insert leaves the
                    // previous value in place.
                    sqt.Rollback();
                    return dR;
                }

                sqt.Commit();
            }
            // On success this is Insert's result, committed together with the delete.
            return dR;
        }
    }

}
