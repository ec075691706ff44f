/*
 * Looks up one serial number and returns its movement list. The session's localdencalis flag
 * decides whether the query runs here against the ERP database or is sent to a remote API. Listele
 * only chooses the path. ListeleLokal first checks the serial against STOK_SERINO_TANIMLARI, then
 * runs the stored procedure, so an unknown serial ends with a message instead of an empty list.
 */
using ZallaNix.OrtakTanimlar;
using TeldaRia;
using TeldaRia.Utilities;
using System;
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;
using System.Data.SqlClient;
using System.Security;

namespace ZallaNix.StokYonetimi.Raporlar
{
    public class mdl_161_serinohareketraporu : BaseModel
    {
        public mdl_161_serinohareketraporu(Oturum o, SessionUser session) : base(o, session)
        {
        }

        public class SeriNo
        {
            public string Serino { get; set; }
        }
        
        public DefaultReturn Listele(SeriNo seriNo)
        {
            DefaultReturn result = new DefaultReturn();

            // When the flag reads true the query runs locally; otherwise the SeriNo object is
            // serialized to JSON and sent as the single argument to the remote Listele endpoint.
            if (Tools.getbool(o.session.localdencalis))
            {
                result = ListeleLokal(seriNo);
            }
            else
            {
                result = StaticClasses.GetApiSonuc2(session.apipath + "apireel/api_161_serino/Listele", new List<string>()
                {
                    Tools.tojson(seriNo),
                },session , GetType().Name);
            }
            return result;
        }

        public DefaultReturn ListeleLokal(SeriNo seriNo)
        {
            DefaultReturn result = new DefaultReturn();

            try
            {
                // An empty or null serial returns before any connection is opened. A null seriNo
                // itself throws here and is caught below, which returns the exception text.
                if (string.IsNullOrEmpty(seriNo.Serino))
                {
                    result.Basarili = false;
                    result.Sonuc = "Seri No Seçiniz!";
                    return result;
                }
                
                using (SqlConnection con = new SqlConnection(o.connectionstring))
                {
                    con.Open();
                    // Switches to the session's ERP database so the unqualified dbo names below
                    // resolve there.
                    con.ChangeDatabase(o.session.erp.erpdbname);

                    SqlCommand cmd = con.CreateCommand();
                    // Zero disables the command timeout, so a long query waits without limit.
                    cmd.CommandTimeout = 0;

                    WelmeVia.MIKRO.Ortak.STOK_SERINO_TANIMLARI chss = new WelmeVia.MIKRO.Ortak.STOK_SERINO_TANIMLARI();
                    cmd.CommandText = " Select  * FROM dbo.STOK_SERINO_TANIMLARI WITH (NOLOCK) where chz_serino=@serino";
                    cmd.Parameters.Clear();
                    cmd.Parameters.AddWithValue("@serino", seriNo.Serino);

                    // A failed read counts as an unknown serial and ends the call with a prompt to
                    // pick a serial again.
                    if (chss.ReadData(cmd, session.erp.erpversiyon).Basarili == false)
                    {
                        result.Basarili = false;
                        result.Sonuc = "Geçersiz Seri No!"+Environment.NewLine+"Seri No Seçiniz!";
                        return result;
                    }

                    // The same command is reused, so its parameters are cleared first to keep
                    // @serino from being added twice.
                    cmd.CommandText = "exec reelsp_161_listele @serino";
                    cmd.Parameters.Clear();
                    cmd.Parameters.AddWithValue("@serino", seriNo.Serino);

                    result = Tools.Doldur(cmd, false);
                }
            }
            catch (Exception ex)
            {
                // The full exception text, stack trace included, becomes the result message.
                result.Basarili = false;
                result.Sonuc = ex.ToString();
            }
            return result;
        }
    }
}
