/*
 * Runs four date-range reports through erpsp_CokKirilimliRapor procedures and forwards
 * menu-parameter lookups to a shared mdlparametreler instance. Listele, DetayListele, Listele2 and
 * DetayListele2 all have the same shape: they check localdencalis, then either run a procedure
 * locally or call the matching apireel/api_256 endpoint with both dates converted by getstring.
 * Listele and Listele2 use the excel procedures and pass true as Doldur's second argument; the two
 * Detay methods use the plain procedures and pass false. Local results are rewrapped, with
 * Basarili set to true and Sonuc set to the string form of Doldur's Sonuc.
 */
using Newtonsoft.Json;
using ZallaNix.OrtakTanimlar;
using ZallaNix.Sistem.Operasyonlar;
using TeldaRia;
using TeldaRia.Utilities;
using System;
using System.Collections.Generic;
using System.Data.SqlClient;

namespace ZallaNix.SatisYonetimi.Raporlar
{
    public class mdl_256:BaseModel
    {
        /// <summary>
        /// Created once in the constructor with the same Oturum and session. MenuParametreleri
        /// forwards to it.
        /// </summary>
        public mdlparametreler _mdlparametreler;
        public mdl_256(Oturum o, SessionUser session) : base(o, session)
        {
            _mdlparametreler = new mdlparametreler(o, session);
        }
        /// <summary>
        /// In remote mode both dates go through getstring. The endpoint receives GetType().Name,
        /// the short class name, whereas mdl_11, mdl_12 and mdl_13 send the namespace-qualified
        /// name.
        /// </summary>
        public DefaultReturn Listele(DateTime dtilk, DateTime dtsontarih)
        {
            DefaultReturn dr = new DefaultReturn();
            if (Tools.getbool(o.session.localdencalis))
            {
                dr = ListeleLokal(dtilk, dtsontarih);
            }
            else
            {
                dr = StaticClasses.GetApiSonuc2(session.apipath + @"apireel/api_256/Listele", new List<string> { Tools.getstring(dtilk),Tools.getstring(dtsontarih) }, session, this.GetType().Name);
            }
            return dr; ;
        }

        public DefaultReturn ListeleLokal(DateTime dtilk, DateTime dtsontarih)
        {
            DefaultReturn dr = new DefaultReturn();
            try
            {
                using (SqlConnection lcomm = new SqlConnection(o.connectionstring))
                {
                    lcomm.Open();
                    // The session's erpdbname is used here without getstring. ChangeDatabase is
                    // only valid on an open connection, so it must follow Open.
                    lcomm.ChangeDatabase(o.session.erp.erpdbname);
                    SqlCommand cmd = lcomm.CreateCommand();
                    // A CommandTimeout of 0 means no timeout in SqlClient, so the call waits for
                    // however long the procedure runs.
                    cmd.CommandTimeout = 0;
                    cmd.CommandText = "exec erpsp_CokKirilimliRaporexcel @ilktarih,@sontarih";
                    cmd.Parameters.Clear();
                    // Only the date part of each bound is sent. A range from 10:00 on one day to
                    // 08:00 on a later day reaches the procedure as midnight of each of those
                    // days.
                    cmd.Parameters.AddWithValue("@ilktarih", dtilk.Date);
                    cmd.Parameters.AddWithValue("@sontarih", dtsontarih.Date);
                    // Doldur runs the command. Only dr1.Sonuc is carried over, converted with
                    // getstring, and Basarili is then set to true whatever dr1.Basarili holds.
                    DefaultReturn dr1 = Tools.Doldur(cmd,true);
                    dr.Basarili = true;
                    dr.Sonuc = Tools.getstring(dr1.Sonuc);
                    lcomm.Dispose();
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
        /// Routing is the same as in Listele, but it uses the DetayListele endpoint remotely and
        /// erpsp_CokKirilimliRapor locally.
        /// </summary>
        public DefaultReturn DetayListele(DateTime dtilk, DateTime dtsontarih)
        {
            DefaultReturn dr = new DefaultReturn();
            if (Tools.getbool(o.session.localdencalis))
            {
                dr = DetayListeleLokal(dtilk, dtsontarih);
            }
            else
            {
                dr = StaticClasses.GetApiSonuc2(session.apipath + @"apireel/api_256/DetayListele", new List<string> { Tools.getstring(dtilk), Tools.getstring(dtsontarih) }, session, this.GetType().Name);
            }
            return dr; ;
        }

        public DefaultReturn DetayListeleLokal(DateTime dtilk, DateTime dtsontarih)
        {
            DefaultReturn dr = new DefaultReturn();
            try
            {
                using (SqlConnection lcomm = new SqlConnection(o.connectionstring))
                {
                    lcomm.Open();
                    lcomm.ChangeDatabase(o.session.erp.erpdbname);
                    SqlCommand cmd = lcomm.CreateCommand();
                    cmd.CommandTimeout = 0;
                    cmd.CommandText = "exec erpsp_CokKirilimliRapor @ilktarih,@sontarih";
                    cmd.Parameters.Clear();
                    cmd.Parameters.AddWithValue("@ilktarih", dtilk.Date);
                    cmd.Parameters.AddWithValue("@sontarih", dtsontarih.Date);
                    // Passing false here, instead of the true used by the excel variants, is the
                    // only difference in how Doldur is called.
                    DefaultReturn dr1 = Tools.Doldur(cmd, false);
                    dr.Basarili = true;
                    dr.Sonuc = Tools.getstring(dr1.Sonuc);
                    lcomm.Dispose();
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
        /// Same inputs and routing as Listele. The local path runs erpsp_CokKirilimliRaporexcel2
        /// and passes true to Doldur.
        /// </summary>
        public DefaultReturn Listele2(DateTime dtilk, DateTime dtsontarih)
        {
            DefaultReturn dr = new DefaultReturn();
            if (Tools.getbool(o.session.localdencalis))
            {
                dr = Listele2Lokal(dtilk, dtsontarih);
            }
            else
            {
                dr = StaticClasses.GetApiSonuc2(session.apipath + @"apireel/api_256/Listele2", new List<string> { Tools.getstring(dtilk), Tools.getstring(dtsontarih) }, session, this.GetType().Name);
            }
            return dr; ;
        }

        public DefaultReturn Listele2Lokal(DateTime dtilk, DateTime dtsontarih)
        {
            DefaultReturn dr = new DefaultReturn();
            try
            {
                using (SqlConnection lcomm = new SqlConnection(o.connectionstring))
                {
                    lcomm.Open();
                    lcomm.ChangeDatabase(o.session.erp.erpdbname);
                    SqlCommand cmd = lcomm.CreateCommand();
                    cmd.CommandTimeout = 0;
                    cmd.CommandText = "exec erpsp_CokKirilimliRaporexcel2 @ilktarih,@sontarih";
                    cmd.Parameters.Clear();
                    cmd.Parameters.AddWithValue("@ilktarih", dtilk.Date);
                    cmd.Parameters.AddWithValue("@sontarih", dtsontarih.Date);
                    DefaultReturn dr1 = Tools.Doldur(cmd, true);
                    dr.Basarili = true;
                    dr.Sonuc = Tools.getstring(dr1.Sonuc);
                    lcomm.Dispose();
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
        /// Relates to Listele2 the way DetayListele relates to Listele. It runs
        /// erpsp_CokKirilimliRapor2 locally and passes false to Doldur.
        /// </summary>
        public DefaultReturn DetayListele2(DateTime dtilk, DateTime dtsontarih)
        {
            DefaultReturn dr = new DefaultReturn();
            if (Tools.getbool(o.session.localdencalis))
            {
                dr = DetayListele2Lokal(dtilk, dtsontarih);
            }
            else
            {
                dr = StaticClasses.GetApiSonuc2(session.apipath + @"apireel/api_256/DetayListele2", new List<string> { Tools.getstring(dtilk), Tools.getstring(dtsontarih) }, session, this.GetType().Name);
            }
            return dr; ;
        }

        public DefaultReturn DetayListele2Lokal(DateTime dtilk, DateTime dtsontarih)
        {
            DefaultReturn dr = new DefaultReturn();
            try
            {
                using (SqlConnection lcomm = new SqlConnection(o.connectionstring))
                {
                    lcomm.Open();
                    lcomm.ChangeDatabase(o.session.erp.erpdbname);
                    SqlCommand cmd = lcomm.CreateCommand();
                    cmd.CommandTimeout = 0;
                    cmd.CommandText = "exec erpsp_CokKirilimliRapor2 @ilktarih,@sontarih";
                    cmd.Parameters.Clear();
                    cmd.Parameters.AddWithValue("@ilktarih", dtilk.Date);
                    cmd.Parameters.AddWithValue("@sontarih", dtsontarih.Date);
                    DefaultReturn dr1 = Tools.Doldur(cmd, false);
                    dr.Basarili = true;
                    dr.Sonuc = Tools.getstring(dr1.Sonuc);
                    lcomm.Dispose();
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
        /// This method does not check localdencalis itself, so any choice between local and remote
        /// work is left to mdlparametreler.MenuParametreleri.
        /// </summary>
        public DefaultReturn MenuParametreleri(int menuNo)
        {
            return _mdlparametreler.MenuParametreleri(menuNo);
        }
    }
}
