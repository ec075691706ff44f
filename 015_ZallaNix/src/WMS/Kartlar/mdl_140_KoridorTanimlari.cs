/*
 * Maintains corridor rows in REEL_KORIDORLAR, each identified by the pair of depot number and
 * corridor code. Kaydet and Sil each use the session's localdencalis flag to choose between a
 * local path and a remote API route. KaydetLokal looks the pair up and either updates the editable
 * fields of the existing row or inserts a new one. SilLokal looks the pair up and deletes the row
 * by its kr_id. Both local methods open their own connection, switch to the ERP database, run
 * every statement on one SqlCommand and turn any exception into a failed DefaultReturn.
 */
using WelmeVia.MIKRO.Ortak;
using ZallaNix.MIKRO.MDL;
using ZallaNix.OrtakTanimlar;
using DalleDex.WMS.Kartlar;
using TeldaRia;
using TeldaRia.Utilities;
using System;
using System.Data.SqlClient;

namespace ZallaNix.WMS.Kartlar
{
    public class mdl_140_KoridorTanimlari : BaseModel
    {
        #region Constructor

        public mdl_140_KoridorTanimlari(Oturum o, SessionUser session) : base(o, session)
        {
        }
        #endregion

        #region Kaydet

        /// <summary>
        /// Runs KaydetLokal when localdencalis is true; otherwise returns the result of the
        /// api_140_KoridorKarti/Kaydet route.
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
                dr = StaticClasses.GetApiSonuc2(this.session.apipath + "apireel/api_140_KoridorKarti/Kaydet", new System.Collections.Generic.List<string>() { }, session, GetType().ToString());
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
                    // Moves the connection to the ERP database, where REEL_KORIDORLAR is queried
                    // and written.
                    cmd.Connection.ChangeDatabase(Tools.getstring(o.session.erp.erpdbname));
                    cmd.CommandTimeout = 0;

                    DEPOLAR depo = new DEPOLAR();
                    REEL_KORIDORLAR depoTbl = new REEL_KORIDORLAR(cmd);


                    // The lookup matches both depot and code, so the same code under two depots
                    // names two separate corridors. For example, code "A" in depot 1 and code "A"
                    // in depot 2 are read and saved independently.
                    cmd.CommandText = "select  * from REEL_KORIDORLAR with (nolock) where kr_depo=@depo and kr_kod=@kr_kod";
                    cmd.Parameters.Clear();
                    cmd.Parameters.AddWithValue("@depo", evrak.Depo);
                    cmd.Parameters.AddWithValue("@kr_kod", evrak.Kodu);
                    // A match fills depoTbl with the stored row. The update therefore keeps its
                    // guid, creation stamps, depot and code, and changes only the last-update
                    // stamp, description, distance and active flag.
                    if (depoTbl.ReadData(cmd))
                    {
                        depoTbl.kr_lastupdate = System.DateTime.Now;
                        depoTbl.kr_lastupuser = o.session.userid;
                        depoTbl.kr_aciklama = evrak.Aciklama;
                        depoTbl.kr_uzaklik = evrak.Uzaklik;
                        depoTbl.kr_aktif = evrak.Aktif;


                        dr = depoTbl.Update(cmd);
                    }
                    else  
                    {
                        // With no match, a new row is built with a fresh Guid, and both its
                        // creation and last-update stamps are set to now and to the session user.
                        depoTbl.kr_guid = Guid.NewGuid();
                        depoTbl.kr_createdate = System.DateTime.Now;
                        depoTbl.kr_lastupdate = System.DateTime.Now;
                        depoTbl.kr_createuser = o.session.userid;
                        depoTbl.kr_lastupuser = o.session.userid;
                        depoTbl.kr_depo = evrak.Depo;
                        depoTbl.kr_kod = evrak.Kodu;
                        depoTbl.kr_aciklama = evrak.Aciklama;
                        depoTbl.kr_uzaklik = evrak.Uzaklik;
                        depoTbl.kr_aktif = evrak.Aktif;

                        dr = depoTbl.Insert(cmd);
                    }
                    // Whichever of Update or Insert ran, its DefaultReturn is what the method
                    // returns.
                    if (!dr.Basarili) { return dr; }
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
        /// Input for both saving and deleting: Depo and Kodu form the key, and Aciklama, Uzaklik
        /// and Aktif are the editable values. Sil uses only the key.
        /// </summary>
        public class Evrak
        {
            public int Depo { get; set; }
            public string Kodu { get; set; }
            public string Aciklama { get; set; }
            public int Uzaklik { get; set; }
            public bool Aktif { get; set; }
        }

        #endregion

        #region Sil 
        /// <summary>
        /// Same dispatch as Kaydet, with the api_140_KoridorKarti/Sil route on the remote path.
        /// </summary>
        public DefaultReturn Sil(Evrak evrak)
        {
            DefaultReturn dr = new DefaultReturn();
            if (Tools.getbool(o.session.localdencalis == true))
            {
                dr = SilLokal(evrak);
            }
            else
            {
                dr = StaticClasses.GetApiSonuc2(this.session.apipath + "apireel/api_140_KoridorKarti/Sil", new System.Collections.Generic.List<string>() { }, session, GetType().ToString());
            }
            return dr;
        }

        public DefaultReturn SilLokal(Evrak evrak)
        {
            DefaultReturn dr = new DefaultReturn();
            try
            {
                using (SqlConnection cn = new SqlConnection(o.connectionstring))
                {
                    cn.Open(); 
                    SqlCommand cmd = cn.CreateCommand();
                    cmd.Connection.ChangeDatabase(Tools.getstring(o.session.erp.erpdbname));
                    cmd.CommandTimeout = 0;

                    DEPOLAR depo = new DEPOLAR();
                    REEL_KORIDORLAR depoTbl = new REEL_KORIDORLAR(cmd);



                    cmd.CommandText = "select  * from REEL_KORIDORLAR with (nolock) where kr_depo=@depo and kr_kod=@kr_kod";
                    cmd.Parameters.Clear();
                    cmd.Parameters.AddWithValue("@depo", evrak.Depo);
                    cmd.Parameters.AddWithValue("@kr_kod", evrak.Kodu);
                    if (depoTbl.ReadData(cmd))
                    {

                        // Deletes by the kr_id read from the matched row, not by depot and code.
                        depoTbl.Delete(cmd, depoTbl.kr_id);

                        // Success is set only when the table object's hatamesaji is empty after
                        // Delete; otherwise dr keeps the values it had when constructed.
                        if (depoTbl.hatamesaji == "")
                        {
                            dr.Basarili = true;
                        }
                    }
                    else
                    {
                        dr.Basarili = false;
                        // No row for the depot and code pair gives a failure with a message asking
                        // the user to pick a corridor.
                        dr.Sonuc = "Geçersiz Koridor !" + Environment.NewLine + "Koridor Seçiniz!";

                    }
                    if (!dr.Basarili) { return dr; }
                }
            }
            catch (Exception e)
            {
                // Any exception becomes a failure carrying the full exception text.
                dr.Basarili = false;
                dr.Sonuc = e.ToString();
            }
            return dr;
        }
        #endregion    
    }
}
