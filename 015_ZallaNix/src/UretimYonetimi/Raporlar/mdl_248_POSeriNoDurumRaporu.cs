/*
 * Serves a two-step order serial number status report: SiparisListele returns the orders for an
 * account code, and Listele takes the GUIDs of the chosen orders and returns the report rows for
 * them. Each step runs a stored procedure in the ERP database when the session works locally, and
 * otherwise sends its argument as JSON to a remote API. The local report step joins the GUID list
 * into one semicolon-separated string, so the procedure receives a single parameter however many
 * orders were picked. Failures come back as Basarili false with a message or the exception text.
 */
using ZallaNix.OrtakTanimlar;
using TeldaRia;
using TeldaRia.Utilities;
using System;
using System.Data.SqlClient;
using System.Collections.Generic;
using DalleDex.StokYonetimi;
using DalleDex.StokYonetimi.Kartlar;

namespace ZallaNix.UretimYonetimi.Raporlar
{
    public class mdl_248_POSeriNoDurumRaporu : BaseModel
    {
        public mdl_248_POSeriNoDurumRaporu(Utilities.Oturum o, SessionUser session) : base(o, session)
        {
        }

        /// <summary>
        /// First step: lists the orders of one account so the caller can pick GUIDs for Listele.
        /// </summary>
        public DefaultReturn SiparisListele(string cariKod)
        {
            DefaultReturn d = new DefaultReturn();
            if (Tools.getbool(o.session.localdencalis))
            {
                d = SiparisListeleLokal(cariKod);
            }
            else
            {
                d = StaticClasses.GetApiSonuc2(session.apipath + "apireel/api_248_GetAll", new System.Collections.Generic.List<string> { Tools.tojson(cariKod) }, session, this.GetType().Name);
            }
            return d;
        } 
        public DefaultReturn SiparisListeleLokal(string cariKod)
        {
            DefaultReturn d = new DefaultReturn();
            try
            {
                using (SqlConnection baglanti = new SqlConnection(o.connectionstring))
                {
                    baglanti.Open();
                    baglanti.ChangeDatabase(o.session.erp.erpdbname);
                    SqlCommand cmd = baglanti.CreateCommand();
                    // No timeout limit on the order list query.
                    cmd.CommandTimeout = 0;
                    cmd.CommandText = "exec reelsp_248_SiparisListesi @cariKod";
                    cmd.Parameters.Clear();
                    cmd.Parameters.AddWithValue("@cariKod", cariKod);
                    d = Tools.Doldur(cmd);
                }
            }
            catch (Exception e)
            {
                d.Basarili = false;
                d.Sonuc = e.ToString();
            }
            return d;
        }

        /// <summary>
        /// Second step: takes the order GUIDs chosen from the SiparisListele result.
        /// </summary>
        public DefaultReturn Listele(List<string> sipGuidList)
        {
            DefaultReturn d = new DefaultReturn();
            if (Tools.getbool(o.session.localdencalis))
            {
                d = ListeleLokal(sipGuidList);
            }
            else
            {
                d = StaticClasses.GetApiSonuc2(session.apipath + "apireel/api_248_GetAll", new System.Collections.Generic.List<string> { Tools.tojson(sipGuidList) }, session, this.GetType().Name);
            }
            return d;
        }

        public DefaultReturn ListeleLokal(List<string> sipGuidList)
        {
            DefaultReturn d = new DefaultReturn();
            try
            {
                // An empty list returns a prompt message without opening a connection; a null list
                // throws on Count and the catch below returns the exception text.
                if (sipGuidList.Count==0)
                {
                    d.Basarili = false;
                    d.Sonuc = "Sipariş Seçiniz!";
                    return d;
                }
                string siparisList = string.Empty;
                // Example: ["a1","b2"] becomes "a1;b2;" here and "a1;b2" once the trailing
                // separator is cut below.
                foreach (var item in sipGuidList)
                {
                    siparisList = siparisList + item +";";
                }
                // The list has at least one item at this point and each item appends a ";", so
                // this removes exactly that final separator.
                if(siparisList.Length>0)
                    siparisList = siparisList.Remove(siparisList.Length - 1);
                using (SqlConnection baglanti = new SqlConnection(o.connectionstring))
                {
                    baglanti.Open();
                    baglanti.ChangeDatabase(o.session.erp.erpdbname);
                    SqlCommand cmd = baglanti.CreateCommand();
                    cmd.CommandTimeout = 0;
                    cmd.CommandText = "exec reelsp_248_GetAll @sipGuidList";
                    cmd.Parameters.Clear();
                    // The whole selection travels as one string parameter, so the procedure
                    // receives it in the joined "a1;b2" form.
                    cmd.Parameters.AddWithValue("@sipGuidList", siparisList);
                    d = Tools.Doldur(cmd);
                }
            }
            catch (Exception e)
            {
                d.Basarili = false;
                d.Sonuc = e.ToString();
            }
            return d;
        }
    }
}
