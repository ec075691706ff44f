/*
 * Saves a depot card into two tables, the ERP's DEPOLAR record and the WMS's REEL_DEPOLAR row,
 * both keyed by the depot number. Kaydet uses the session's localdencalis flag to choose between
 * writing directly through KaydetLokal and handing off to the remote API route. When the ERP depot
 * is new, KaydetLokal inserts both records. Otherwise it renames the ERP depot and then updates or
 * inserts the WMS row. Every step reuses one SqlCommand on one connection, and the first failing
 * step's DefaultReturn is returned at once.
 */
using WelmeVia.MIKRO.Ortak;
using ZallaNix.MIKRO.MDL;
using ZallaNix.OrtakTanimlar;
using DalleDex.WMS.Kartlar;
using DalleDex.WMS.Operasyon;
using TeldaRia;
using TeldaRia.Utilities;
using System;
using System.Collections.Generic;
using System.Data.SqlClient;
using System.Linq;

namespace ZallaNix.WMS.Kartlar
{
    public class mdl_139_DepoTanıtımKartı : BaseModel
    {
        #region Constructor

        public mdl_139_DepoTanıtımKartı(Oturum o, SessionUser session) : base(o, session)
        {
        }
        #endregion

        #region Kaydet

        /// <summary>
        /// Runs KaydetLokal when localdencalis is true; otherwise returns whatever GetApiSonuc2
        /// gets back from the api_139_DepoKarti/Kaydet route.
        /// </summary>
        public DefaultReturn Kaydet(Evrak evrak)
        {
            DefaultReturn dr = new DefaultReturn();
            if (Tools.getbool(o.session.localdencalis == true))
            {
                dr = KaydetLokal(evrak);
            }
            else
            {
                dr = StaticClasses.GetApiSonuc2(this.session.apipath + "apireel/api_139_DepoKarti/Kaydet", new List<string>() { }, session, GetType().ToString());
            }
            return dr;
        }

        public DefaultReturn KaydetLokal(Evrak evrak)
        {
            DefaultReturn dr = new DefaultReturn();
            try
            {
                using (SqlConnection cn = new SqlConnection(o.connectionstring))
                {
                    cn.Open();
                    SqlCommand cmd = cn.CreateCommand();
                    // Switches the open connection to the ERP database named in the session, so
                    // every later read and write through cmd targets that database.
                    cmd.Connection.ChangeDatabase(Tools.getstring(o.session.erp.erpdbname));
                    // A CommandTimeout of 0 lets each statement run without a time limit.
                    cmd.CommandTimeout = 0;

                    DEPOLAR depo = new DEPOLAR();
                    REEL_DEPOLAR depoTbl = new REEL_DEPOLAR(cmd);

                    // A failed read by depot number is taken to mean the ERP depot does not exist
                    // yet, which selects the insert branch. A successful read fills depo with the
                    // stored values for the update branch.
                    if (!depo.ReadData(cmd, evrak.No, o.session.erp.erpversiyon, enumarations.okumaTipi.No).Basarili)
                    {

                        depo.dep_fileid = 111;
                        // The ERP audit fields take the ERP user number, while the WMS row below
                        // uses the session userid.
                        depo.dep_create_user = o.session.erp.erpuserno;
                        depo.dep_create_date = System.DateTime.Now; ;
                        depo.dep_lastup_date = System.DateTime.Now;
                        depo.dep_lastup_user = o.session.erp.erpuserno;
                        depo.dep_no = evrak.No;
                        depo.dep_adi = evrak.Isim;
                        depo.dep_Guid = Guid.NewGuid();

                        //mikroye kayit
                        dr = depo.Insert(cmd, o);
                        // Each step returns on its own failure, so if the WMS insert below fails,
                        // the ERP depot inserted here stays written.
                        if (!dr.Basarili) { return dr; }

                        //wms tablolarina kayit
                        depoTbl.depo_guid = Guid.NewGuid();
                        depoTbl.depo_createdate = System.DateTime.Now;
                        depoTbl.depo_lastupdate = System.DateTime.Now;
                        depoTbl.depo_createuser = o.session.userid;
                        depoTbl.depo_lastupuser = o.session.userid;
                        depoTbl.depo_no = evrak.No;
                        depoTbl.depo_adi = evrak.Isim;
                        depoTbl.depo_lokasyontakibi = evrak.LokasyonTakibi;
                        depoTbl.depo_bekleyenlokasyon = evrak.GirisLokasyonu;


                        dr = depoTbl.Insert(cmd);
                        if (!dr.Basarili) { return dr; }
                    }
                    else
                    {
                        //mikroya update
                        depo.dep_adi = evrak.Isim;
                        // Only dep_adi is assigned before Update; the rest of depo keeps the
                        // values ReadData loaded.
                        dr = depo.Update(cmd, o);
                        if (!dr.Basarili) { return dr; }


                        // The parameters are cleared so that only @depo is bound when REEL_DEPOLAR
                        // is looked up by the same depot number.
                        cmd.CommandText = "select  * from REEL_DEPOLAR with (nolock) where depo_no=@depo ";
                        cmd.Parameters.Clear();
                        cmd.Parameters.AddWithValue("@depo", evrak.No);
                        if (depoTbl.ReadData(cmd))
                        {
                            // The row was read, so its guid, creation stamps and number stay as
                            // stored; only the last-update stamp, the name and the two location
                            // settings change.
                            depoTbl.depo_lastupdate = System.DateTime.Now;
                            depoTbl.depo_lastupuser = o.session.userid;
                            depoTbl.depo_adi = evrak.Isim;
                            depoTbl.depo_lokasyontakibi = evrak.LokasyonTakibi;
                            depoTbl.depo_bekleyenlokasyon = evrak.GirisLokasyonu;

                            dr = depoTbl.Update(cmd);
                            if (!dr.Basarili) { return dr; }
                        }
                        else  //mikro ortak depo tablosunda varsa da o tablodaki depo no, genel parametrelerde yoksa, ekleme yapıyoruz
                        {
                            depoTbl.depo_guid = Guid.NewGuid();
                            depoTbl.depo_createdate = System.DateTime.Now;
                            depoTbl.depo_lastupdate = System.DateTime.Now;
                            depoTbl.depo_createuser = o.session.userid;
                            depoTbl.depo_lastupuser = o.session.userid;
                            depoTbl.depo_no = evrak.No;
                            depoTbl.depo_adi = evrak.Isim;
                            depoTbl.depo_lokasyontakibi = evrak.LokasyonTakibi; ;
                            depoTbl.depo_bekleyenlokasyon = evrak.GirisLokasyonu; ;

                            dr = depoTbl.Insert(cmd);
                            if (!dr.Basarili) { return dr; }
                        }
                    }
                }
            }
            catch (Exception e)
            {
                // Any exception ends the save with Basarili false and the full exception text,
                // stack trace included, in Sonuc.
                dr.Basarili = false;
                dr.Sonuc = e.ToString();
            }

            return dr;
        }

        /// <summary>
        /// Input for a depot save: No is the key in both tables, Isim goes to both dep_adi and
        /// depo_adi, and LokasyonTakibi and GirisLokasyonu are written only to the WMS row.
        /// </summary>
        public class Evrak
        {
            public int No { get; set; }
            public string Isim { get; set; }
            public bool LokasyonTakibi { get; set; }
            public string GirisLokasyonu { get; set; }
        }

        #endregion
    }
}
