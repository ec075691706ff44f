/*
 * Saves a stock adjustment reason, a code plus a description, either straight to the ERP database
 * or through a remote API, depending on a session flag. Kaydet picks the route. KaydetLokal looks
 * the row up by code and then updates it or inserts it. On the local path, errors come back in a
 * DefaultReturn instead of as exceptions.
 */
using ZallaNix.OrtakTanimlar;
using TeldaRia;
using TeldaRia.Utilities;
using System;
using System.Collections.Generic;

namespace ZallaNix.WMS.Kartlar
{
    public class mdl_158_StokDuzeltmeSebebleri : BaseModel
    {
        public mdl_158_StokDuzeltmeSebebleri(Oturum o, SessionUser session) : base(o, session)
        {
        }
        public DefaultReturn Kaydet(Evrak evrak)
        {
            var DR = new DefaultReturn();
            // When the flag is true the write runs locally; otherwise the remote endpoint's result
            // is returned unchanged.
            if (Tools.getbool(o.session.localdencalis))
                DR = KaydetLokal(evrak);
            else
                DR = StaticClasses.GetApiSonuc2(session.apipath + "apireel/api_158_StokDuzeltmeSebebleri/Kaydet", new List<string>(), session, GetType().ToString());
            return DR;
        }
        public DefaultReturn KaydetLokal(Evrak evrak)
        {
            var DR = new DefaultReturn();
            try
            {
                using (var cn = new System.Data.SqlClient.SqlConnection(o.connectionstring))
                {
                    cn.Open();
                    var cmd = cn.CreateCommand();
                    // The command switches to the ERP database named in the session, where the
                    // table lives.
                    cmd.Connection.ChangeDatabase(Tools.getstring(o.session.erp.erpdbname));
                    // Zero means the command has no time limit.
                    cmd.CommandTimeout = 0;

                    DalleDex.WMS.Kartlar.LANVEVIK_DUZELTME_SEBEB_TANIMLARI IRSF = new DalleDex.WMS.Kartlar.LANVEVIK_DUZELTME_SEBEB_TANIMLARI(cmd);

                    cmd.CommandText = "select  * from LANVEVIK_DUZELTME_SEBEB_TANIMLARI with (nolock) where  sdt_kod=@sdt_kod";
                    cmd.Parameters.Clear();
                    cmd.Parameters.AddWithValue("@sdt_kod", evrak.Kod);
                    // The code works as the row's key: if ReadData finds a matching row it fills
                    // IRSF and the row is updated, otherwise a new row is inserted.
                    if (IRSF.ReadData(cmd))
                    {
                        IRSF.sdt_lastupdate = DateTime.Now;
                        IRSF.sdt_lastupuser = o.session.userid;
                        IRSF.sdt_aciklama = evrak.Aciklama;
                        DR = IRSF.Update(cmd);
                    }
                    else
                    {
                        // A new row gets a fresh GUID and the same user and time for creation and
                        // last update.
                        IRSF.sdt_guid = Guid.NewGuid();
                        IRSF.sdt_createdate = DateTime.Now;
                        IRSF.sdt_lastupdate = DateTime.Now;
                        IRSF.sdt_createuser = o.session.userid;
                        IRSF.sdt_lastupuser = o.session.userid;
                        IRSF.sdt_kod = evrak.Kod;
                        IRSF.sdt_aciklama = evrak.Aciklama;
                        DR = IRSF.Insert(cmd);
                    }
                    if (!DR.Basarili)
                    {
                        return DR;
                    }

                }
            }
            catch (Exception ex)
            {
                // Any exception, including a connection failure, becomes a failed result that
                // carries the full exception text.
                DR.Basarili = false;
                DR.Sonuc = ex.ToString();
            }
            return DR;
        }

        public class Evrak
        {
            public string Kod { get; set; }
            public string Aciklama { get; set; }
        }

    }
}
