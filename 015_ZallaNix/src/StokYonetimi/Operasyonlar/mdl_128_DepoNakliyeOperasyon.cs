/*
 * Reads and updates inter-warehouse transfer movements in the ERP database. Listele picks the
 * route from the session's localdencalis flag: when it is set, ListeleLokal queries SQL Server
 * directly; otherwise the same five filters go to the remote API as one JSON string and that reply
 * is returned. NakliyeDurumuDegistir runs a single update inside a transaction. Every method
 * returns a DefaultReturn whose Basarili flag reports success and whose Sonuc holds JSON data or
 * the exception text.
 */
using ReelClassLibrary.MIKRO.ORTAK;
using ZallaNix.OrtakTanimlar;
using TeldaRia;
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.SqlClient;

namespace ZallaNix.StokYonetimi.Operasyonlar
{
    public class mdl_128_DepoNakliyeOperasyon : BaseModel
    {
        public mdl_128_DepoNakliyeOperasyon(TeldaRia.Utilities.Oturum o, TeldaRia.Utilities.SessionUser session) : base(o, session)
        {
        }

        #region [İş Metodları]

        public DefaultReturn Listele(DateTime IlkTarih, DateTime SonTarih, string KaynakDepo, string ValtavoDepo, int Durumu)
        {
            var x = new DefaultReturn();
            if (TeldaRia.Tools.getbool(o.session.localdencalis))
            {
                x = ListeleLokal(IlkTarih, SonTarih, KaynakDepo, ValtavoDepo, Durumu);
            }
            else
            {
                // The filters are wrapped in an anonymous object, so the remote side receives them
                // under the same names, IlkTarih through Durumu, inside a single JSON string.
                List<string> parameters = new List<string>() { (TeldaRia.Tools.tojson(new { IlkTarih, SonTarih, KaynakDepo, ValtavoDepo, Durumu })) };
                x = StaticClasses.GetApiSonuc2(session.apipath + "apireel/api_128_Nakliye/Listele", parameters, session, GetType().Name);
            }

            return x;
        }

        /// <summary>
        /// Every failure, from opening the connection to deserializing, is caught and returned as
        /// Basarili false with the exception text. Callers must check the flag rather than catch
        /// exceptions.
        /// </summary>
        public DefaultReturn ListeleLokal(DateTime IlkTarih, DateTime SonTarih, string KaynakDepo, string ValtavoDepo, int Durumu)
        {

            var x = new DefaultReturn();
            try
            {
                using (SqlConnection Baglanti = new SqlConnection(o.connectionstring))
                {
                    Baglanti.Open();
                    var cmd = Baglanti.CreateCommand();
                    // The procedure is looked up in the ERP database named in the session, so the
                    // switch must happen before the command runs.
                    cmd.Connection.ChangeDatabase(TeldaRia.Tools.getstring(o.session.erp.erpdbname));
                    // Parameters bind by name, so the order of the AddWithValue calls below does
                    // not have to match the order in this text.
                    cmd.CommandText = "exec reelsp_128_DepoNakliyeOperasyonListele @ilktarih,@sontarih,@kaynak,@valtavo,@durumu";
                    cmd.Parameters.Clear();
                    cmd.Parameters.AddWithValue("@durumu", Durumu);
                    cmd.Parameters.AddWithValue("@ilktarih", IlkTarih);
                    cmd.Parameters.AddWithValue("@sontarih", SonTarih);
                    // A null KaynakDepo or ValtavoDepo makes ToString throw here, and the catch
                    // turns that into a failed result.
                    cmd.Parameters.AddWithValue("@kaynak", KaynakDepo.ToString());
                    cmd.Parameters.AddWithValue("@valtavo", ValtavoDepo.ToString());
                    SqlDataAdapter adapter = new SqlDataAdapter(cmd);
                    DataTable dt = new DataTable();
                    adapter.Fill(dt);

                    // The table is converted to JSON, read back into
                    // DEPOLAR_ARASI_SEVK_SATIR_BILGILERI objects and serialized again. Sonuc
                    // therefore carries that type's shape rather than the raw column set.
                    List<DEPOLAR_ARASI_SEVK_SATIR_BILGILERI> liste =
                        Newtonsoft.Json.JsonConvert.DeserializeObject<List<DEPOLAR_ARASI_SEVK_SATIR_BILGILERI>>(TeldaRia.Tools.tojson(dt));

                    x.Basarili = true;
                    x.Sonuc = TeldaRia.Tools.tojson(liste);
                }


                return x;

            }

            catch (Exception ex)
            {
                x.Basarili = false;
                x.Sonuc = ex.ToString();
                return x;
            }
        }

        /// <summary>
        /// Takes every matching line of one document, identified by seri and sira, out of transit.
        /// On success Basarili is true and Sonuc is left unset.
        /// </summary>
        public DefaultReturn NakliyeDurumuDegistir(string seri, int sira)
        {
            var x = new DefaultReturn();
            try
            {
                // The connection string and database name come from the static Utilities.Oturum.o,
                // not from the instance's o that the list method uses.
                using (SqlConnection Baglanti = new SqlConnection(Utilities.Oturum.o.connectionstring))
                {
                    Baglanti.Open();
                    Baglanti.ChangeDatabase(Utilities.Oturum.o.session.erp.erpdbname);
                    var cmd = Baglanti.CreateCommand();
                    cmd.CommandTimeout = 0;

                    var transaction = cmd.Connection.BeginTransaction();
                    cmd.Transaction = transaction;
                    // SQL Server evaluates each right-hand side with the row's old values, so
                    // sth_giris_depo_no receives the old sth_nakliyedeposu before that column is
                    // set to 500. For example, a line with sth_nakliyedeposu 3 ends with
                    // sth_giris_depo_no 3, sth_nakliyedeposu 500 and sth_nakliyedurumu 1. The
                    // fixed sth_evraktip, sth_tip and sth_cins values limit the update to one kind
                    // of movement.
                    cmd.CommandText = "update STOK_HAREKETLERI set sth_giris_depo_no=sth_nakliyedeposu, sth_nakliyedeposu=500, sth_nakliyedurumu=1 WHERE sth_evraktip=17 and sth_tip=2 and sth_cins= 6 and sth_evrakno_seri=@seri and sth_evrakno_sira=@sira";
                    cmd.Parameters.Clear();
                    cmd.Parameters.AddWithValue("@seri", seri);
                    cmd.Parameters.AddWithValue("@sira", sira);
                    try
                    {
                        cmd.ExecuteNonQuery();

                    }
                    catch (Exception ex)
                    {
                        // Rolling back before returning leaves the rows as they were; the using
                        // block then closes the connection.
                        transaction.Rollback();
                        x.Basarili = false;
                        x.Sonuc = ex.ToString();
                        return x;
                    }
                    // Zero matching rows is not an error: the commit still happens and Basarili is
                    // true.
                    transaction.Commit();
                    x.Basarili = true;
                }
            }
            catch (Exception ee)
            {
                // Reached when opening the connection, switching the database, beginning the
                // transaction or committing it throws.
                x.Basarili = false;
                x.Sonuc = ee.ToString();
            }
            return x;

        }




        #endregion
    }
}
