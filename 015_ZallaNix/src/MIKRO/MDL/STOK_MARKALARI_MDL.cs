/*
 * Serves stock brand records from the ERP database as DefaultReturn results, with Basarili for
 * success and Sonuc for JSON or a message. Every method opens a fresh SqlConnection from the
 * session's connection string and switches to the ERP database named in the session before running
 * its SQL. Listing uses an inline query, searching goes through stored procedures keyed by user
 * and menu number, and reading, saving and deleting address STOK_MARKALARI rows by mrk_kod. No
 * state is kept on the instance, so calls are independent.
 */
using Newtonsoft.Json;
using WelmeVia.MIKRO.Ortak;
using TeldaRia;
using static TeldaRia.enumarations;
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.SqlClient;

namespace ZallaNix.MIKRO.MDL
{
    public class STOK_MARKALARI_MDL

    {
        /// <summary>
        /// Stok Marka Liste
        /// </summary>
        /// <param name="o"></param>
        /// <returns></returns>
        public DefaultReturn GetAll(Utilities.Oturum o)
        {
            DefaultReturn Dr = new DefaultReturn();
            try
            {
                using (SqlConnection connection = new SqlConnection(o.connectionstring))
                {
                    connection.Open();
                    SqlCommand cmd = connection.CreateCommand();
                    // The database switch only works on an open connection, which is why Open
                    // comes first.
                    cmd.Connection.ChangeDatabase(TeldaRia.Tools.getstring(o.session.erp.erpdbname));
                    // A value of 0 removes the command timeout entirely.
                    cmd.CommandTimeout = 0;
                    cmd.CommandText = "select mrk_kod,mrk_ismi from STOK_MARKALARI with(NOLOCK) order by mrk_kod";
                    cmd.Parameters.Clear();
                    SqlDataAdapter da = new SqlDataAdapter(cmd);
                    DataTable dt = new DataTable();
                    da.Fill(dt);
                    List<STOK_MARKALARI> stokmrklist = JsonConvert.DeserializeObject<List<STOK_MARKALARI>>(Tools.tojson(dt));
                    Dr.Basarili = true;
                    Dr.Sonuc = Tools.tojson(stokmrklist);
                }
            }
            catch (Exception ex)
            {
                Dr.Basarili = false;
                Dr.Sonuc = ex.ToString();
            }
            return Dr;
        }
        /// <summary>
        /// Marka Okuma
        /// </summary>
        /// <param name="o"></param>
        /// <param name="markakod"></param>
        /// <returns></returns>
        public DefaultReturn ReadData(Utilities.Oturum o, string markakod)
        {
            DefaultReturn Dr = new DefaultReturn();

            if (string.IsNullOrEmpty(markakod))
            {
                Dr.Basarili = false;
                Dr.Sonuc = "Marka Seçiniz";
                return Dr;
            }

            try
            {

                using (SqlConnection con = new SqlConnection(o.connectionstring))
                {
                    con.Open();
                    SqlCommand cmd = con.CreateCommand();
                    cmd.Connection.ChangeDatabase(TeldaRia.Tools.getstring(o.session.erp.erpdbname));
                    STOK_MARKALARI read = new STOK_MARKALARI();
                    read.Temizle();
                    // The query and @kod must be set on cmd before it is handed to the entity's
                    // ReadData.
                    cmd.CommandText = "SELECT * FROM STOK_MARKALARI with(nolock) where mrk_kod=@kod";
                    cmd.Parameters.Clear();
                    cmd.Parameters.AddWithValue("@kod", markakod);
                    if (read.ReadData(cmd, o.session.erp.erpversiyon).Basarili)
                    {
                        Dr.Basarili = true;
                        Dr.Sonuc = Tools.tojson(read);
                    }
                    else
                    {
                        Dr.Basarili = false;
                        Dr.Sonuc = "Geçersiz Marka";
                    }

                }
            }
            catch (Exception ex)
            {
                Dr.Basarili = false;
                Dr.Sonuc = ex.ToString();
            }
            return Dr;
        }
        /// <summary>
        /// MAKRA Kaydet
        /// </summary>
        /// <param name="o"></param>
        /// <param name="evrak"></param>
        /// <returns></returns>
        public DefaultReturn Kaydet(Utilities.Oturum o, ReelClassLibrary.MIKRO.STOKLAR.STOK_MARKALARI evrak)
        {
            DefaultReturn Dr = new DefaultReturn();

            try
            {

                // Because this check is inside the try, a null evrak also ends in the catch rather
                // than escaping the method.
                if (string.IsNullOrEmpty(evrak.mrk_kod))
                {
                    Dr.Basarili = false;
                    Dr.Sonuc = "Marka Kodu Giriniz.";
                    return Dr;
                }

                using (SqlConnection con = new SqlConnection(o.connectionstring))
                {
                    con.Open();
                    SqlCommand cmd = con.CreateCommand();
                    cmd.Connection.ChangeDatabase(TeldaRia.Tools.getstring(o.session.erp.erpdbname));
                    STOK_MARKALARI read = new STOK_MARKALARI();

                    // The result of this read alone selects update or insert, so any read failure
                    // leads to an insert attempt.
                    if (read.ReadData(cmd, Tools.getstring(evrak.mrk_kod), o.session.erp.erpversiyon, TeldaRia.enumarations.okumaTipi.Kodla).Basarili)
                    {
                        read.mrk_lastup_date = DateTime.Now;
                        read.mrk_lastup_user = o.session.erp.erpuserno;
                        read.mrk_ismi = Tools.getstring(evrak.mrk_ismi);

                        Dr = read.Update(cmd, o);
                        if (Dr.Basarili == false)
                        {
                            // The prefix is added to the message Update returned, and the method
                            // returns before the success lines below.
                            Dr.Sonuc = "Marka Güncellenemedi!" + Environment.NewLine + "Hata Mesajı: " + Dr.Sonuc;
                            return Dr;
                        }
                    }
                    else
                    {
                        // Temizle resets the entity first; the create and last-update fields are
                        // then set to the same user and current time.
                        read.Temizle();
                        read.mrk_fileid = 19;
                        read.mrk_create_user = o.session.erp.erpuserno;
                        read.mrk_create_date = DateTime.Now;
                        read.mrk_lastup_user = o.session.erp.erpuserno;
                        read.mrk_lastup_date = DateTime.Now;
                        read.mrk_special1 = "RCBT";
                        read.mrk_kod = Tools.getstring(evrak.mrk_kod);
                        read.mrk_ismi = Tools.getstring(evrak.mrk_ismi);
                        // The record id comes from the session and the Guid is new for every
                        // insert; the update path leaves these fields as read.
                        read.mrk_RECid_RECno = o.GetRandomRECidRECno();
                        read.mrk_Guid = Guid.NewGuid();
                        Dr = read.Insert(cmd, o);
                        if (Dr.Basarili == false)
                        {
                            Dr.Sonuc = "Marka Kaydedilemedi!" + Environment.NewLine + "Hata Mesajı: " + Dr.Sonuc;
                            return Dr;
                        }
                    }

                    // Success overwrites whatever Sonuc the Update or Insert call left.
                    Dr.Basarili = true;
                    Dr.Sonuc = Tools.tojson(read);

                }
            }
            catch (Exception ex)
            {
                Dr.Basarili = false;
                Dr.Sonuc = ex.ToString();
            }

            return Dr;
        }
        /// <summary>
        /// Markayı Sil
        /// </summary>
        /// <param name="o"></param>
        /// <param name="MarkaKodu"></param>
        /// <returns></returns>
        public DefaultReturn Sil(Utilities.Oturum o, string MarkaKodu)
        {
            DefaultReturn Dr = new DefaultReturn();

            try
            {

                using (SqlConnection connection = new SqlConnection(o.connectionstring))
                {
                    connection.Open();
                    SqlCommand cmd = connection.CreateCommand();
                    cmd.Connection.ChangeDatabase(TeldaRia.Tools.getstring(o.session.erp.erpdbname));
                    STOK_MARKALARI read = new STOK_MARKALARI();

                    cmd.CommandText = "SELECT * FROM STOK_MARKALARI with(nolock) where mrk_kod=@kod";
                    cmd.Parameters.Clear();
                    cmd.Parameters.AddWithValue("@kod", MarkaKodu);
                    if (!read.ReadData(cmd, o.session.erp.erpversiyon).Basarili)
                    {
                        Dr.Basarili = false;
                        Dr.Sonuc = "Marka bilgisi okunamadı!";
                        return Dr;
                    }

                    cmd.CommandText = "select count(*) from STOKLAR with(nolock) where sto_marka_kodu=@marka";
                    cmd.Parameters.Clear();
                    cmd.Parameters.AddWithValue("@marka", MarkaKodu);
                    // Tools.Tamsayi converts the scalar from the count query so it can be compared
                    // with zero.
                    if (Tools.Tamsayi(cmd.ExecuteScalar()) > 0)
                    {
                        Dr.Basarili = false;
                        Dr.Sonuc = "Bu kart stok kartında tanımlı silemezsiniz";
                        return Dr;
                    }

                    // Parameters were cleared, so @kod is added again for the delete.
                    cmd.CommandText = "delete FROM STOK_MARKALARI where mrk_kod=@kod";
                    cmd.Parameters.Clear();
                    cmd.Parameters.AddWithValue("@kod", MarkaKodu);
                    cmd.ExecuteNonQuery();

                    Dr.Basarili = true;

                }
            }
            catch (Exception ex)
            {
                Dr.Basarili = false;
                Dr.Sonuc = ex.ToString();
            }



            return Dr;
        }
        /// <summary>
        /// Marka Kodu arama
        /// </summary>
        /// <param name="o"></param>
        /// <param name="menuno"></param>
        /// <param name="arama"></param>
        /// <returns></returns>
        public DefaultReturn MarkaKodArama(Utilities.Oturum o, int menuno, string arama)
        {
            DefaultReturn Dr = new DefaultReturn();
            try
            {

                using (SqlConnection connection = new SqlConnection(o.connectionstring))
                {
                    connection.Open();
                    SqlCommand cmd = connection.CreateCommand();
                    cmd.Connection.ChangeDatabase(TeldaRia.Tools.getstring(o.session.erp.erpdbname));
                    cmd.CommandText = "EXEC reelsp_0_MarkaKodArama @userid,@menuno,@arama";
                    cmd.Parameters.Clear();
                    cmd.Parameters.AddWithValue("@userid", o.session.userid);
                    cmd.Parameters.AddWithValue("@menuno", menuno);
                    cmd.Parameters.AddWithValue("@arama", Tools.mysearch(arama));
                    DataTable dt = new DataTable();
                    dt.Load(cmd.ExecuteReader());
                    Dr.Basarili = true;
                    Dr.Sonuc = Tools.tojson(dt);
                }
            }
            catch (Exception ex)
            {
                Dr.Basarili = false;
                Dr.Sonuc = ex.ToString();
            }
            return Dr;
        }
        /// <summary>
        /// Marka İsmi Arama
        /// </summary>
        /// <param name="o"></param>
        /// <param name="menuno"></param>
        /// <param name="arama"></param>
        /// <returns></returns>
        public DefaultReturn MarkaIsmiArama(Utilities.Oturum o, int menuno, string arama)
        {
            DefaultReturn Dr = new DefaultReturn();
            try
            {

                using (SqlConnection connection = new SqlConnection(o.connectionstring))
                {
                    connection.Open();
                    SqlCommand cmd = connection.CreateCommand();
                    cmd.Connection.ChangeDatabase(TeldaRia.Tools.getstring(o.session.erp.erpdbname));
                    cmd.CommandText = "exec reelsp_0_MarkaIsmiArama @userid,@menuno,@arama";
                    cmd.Parameters.Clear();
                    cmd.Parameters.AddWithValue("@userid", o.session.userid);
                    cmd.Parameters.AddWithValue("@menuno", menuno);
                    cmd.Parameters.AddWithValue("@arama", Tools.mysearch(arama));
                    DataTable dt = new DataTable();
                    dt.Load(cmd.ExecuteReader());
                    Dr.Basarili = true;
                    Dr.Sonuc = Tools.tojson(dt);
                }
            }
            catch (Exception ex)
            {
                Dr.Basarili = false;
                Dr.Sonuc = ex.ToString();
            }
            return Dr;
        }

    }

}
