/*
 * Serves stock category records from the ERP database as DefaultReturn results, where Basarili
 * marks success and Sonuc holds either JSON or a message. Each method opens its own SqlConnection
 * from o.connectionstring, switches to the database named by o.session.erp.erpdbname, runs its
 * query or stored procedure, and closes the connection when its using block ends. Listing and
 * searching call stored procedures keyed by the session user and a menu number, while reading,
 * saving and deleting work on STOK_KATEGORILERI rows by ktg_kod. The class keeps no state between
 * calls.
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
    public class STOK_KATEGORILERI_MDL
    {
        /// <summary>
        /// Stok Kategori Liste
        /// </summary>
        /// <param name="o"></param>
        /// <param name="menuNo"></param>
        /// <returns></returns>
        public DefaultReturn GetAll(Utilities.Oturum o, int menuNo)
        {
            DefaultReturn Dr = new DefaultReturn();
            try
            {
                using (SqlConnection connection = new SqlConnection(o.connectionstring))
                {
                    connection.Open();
                    SqlCommand cmd = connection.CreateCommand();
                    // ChangeDatabase needs an open connection, so this call must come after Open.
                    cmd.Connection.ChangeDatabase(TeldaRia.Tools.getstring(o.session.erp.erpdbname));
                    // A timeout of 0 lets the procedure run with no time limit instead of the
                    // default 30 seconds.
                    cmd.CommandTimeout = 0;
                    // The user id and menu number reach the procedure as named parameters, not as
                    // text spliced into the SQL.
                    cmd.CommandText = "exec reelsp_0_StokKategorileri @userid,@menuno";
                    cmd.Parameters.Clear();
                    cmd.Parameters.AddWithValue("@userid", o.session.userid);
                    cmd.Parameters.AddWithValue("@menuno", menuNo);
                    SqlDataAdapter da = new SqlDataAdapter(cmd);
                    DataTable dt = new DataTable();
                    da.Fill(dt);
                    List<STOK_KATEGORILERI> stokkatlist = JsonConvert.DeserializeObject<List<STOK_KATEGORILERI>>(Tools.tojson(dt));
                    Dr.Basarili = true;
                    Dr.Sonuc = Tools.tojson(stokkatlist);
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
        /// Kategori Okuma
        /// </summary>
        /// <param name="o"></param>
        /// <param name="kategori"></param>
        /// <returns></returns>
        public DefaultReturn ReadData(Utilities.Oturum o, string kategori)
        {
            DefaultReturn Dr = new DefaultReturn();

            if (string.IsNullOrEmpty(kategori))
            {
                Dr.Basarili = false;
                Dr.Sonuc = "Kategori Seçiniz";
                return Dr;
            }



            try
            {

                using (SqlConnection con = new SqlConnection(o.connectionstring))
                {
                    con.Open();
                    SqlCommand cmd = con.CreateCommand();
                    cmd.Connection.ChangeDatabase(TeldaRia.Tools.getstring(o.session.erp.erpdbname));
                    STOK_KATEGORILERI read = new STOK_KATEGORILERI();
                    read.Temizle();
                    // with(nolock) reads without shared locks, so the row may show uncommitted
                    // changes from another transaction.
                    cmd.CommandText = "SELECT * FROM STOK_KATEGORILERI with(nolock) where ktg_kod=@kod";
                    cmd.Parameters.Clear();
                    cmd.Parameters.AddWithValue("@kod", kategori);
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
        /// Kategori Kaydet
        /// </summary>
        /// <param name="o"></param>
        /// <param name="evrak"></param>
        /// <returns></returns>
        public DefaultReturn Kaydet(Utilities.Oturum o, ReelClassLibrary.MIKRO.STOKLAR.STOK_KATEGORILERI evrak)
        {
            DefaultReturn Dr = new DefaultReturn();

            try
            {

                // The check is inside the try, so a null evrak raises a NullReferenceException
                // that the catch turns into Basarili false.
                if (string.IsNullOrEmpty(evrak.ktg_kod))
                {
                    Dr.Basarili = false;
                    Dr.Sonuc = "Kategori Kodu Giriniz.";
                    return Dr;
                }

                using (SqlConnection con = new SqlConnection(o.connectionstring))
                {
                    con.Open();
                    SqlCommand cmd = con.CreateCommand();
                    cmd.Connection.ChangeDatabase(TeldaRia.Tools.getstring(o.session.erp.erpdbname));
                    STOK_KATEGORILERI read = new STOK_KATEGORILERI();

                    // Any failed read, not only a missing row, sends control to the insert branch.
                    if (read.ReadData(cmd, Tools.getstring(evrak.ktg_kod), o.session.erp.erpversiyon, TeldaRia.enumarations.okumaTipi.Kodla).Basarili)
                    {
                        read.ktg_lastup_date = DateTime.Now;
                        read.ktg_lastup_user = o.session.erp.erpuserno;
                        read.ktg_isim = Tools.getstring(evrak.ktg_isim);

                        // Dr takes Update's result; on failure the entity's own message is kept
                        // after the prefix.
                        Dr = read.Update(cmd, o);
                        if (Dr.Basarili == false)
                        {
                            Dr.Sonuc = "Kategori Güncellenemedi!" + Environment.NewLine + "Hata Mesajı: " + Dr.Sonuc;
                            return Dr;
                        }
                    }
                    else
                    {
                        // The entity is reset with Temizle before its fields are filled. The
                        // create and last-update stamps get the same user and the current time.
                        read.Temizle();
                        read.ktg_fileid = 19;
                        read.ktg_create_user = o.session.erp.erpuserno;
                        read.ktg_create_date = DateTime.Now;
                        read.ktg_lastup_user = o.session.erp.erpuserno;
                        read.ktg_lastup_date = DateTime.Now;
                        read.ktg_special1 = "RCBT";
                        read.ktg_kod = Tools.getstring(evrak.ktg_kod);
                        read.ktg_isim = Tools.getstring(evrak.ktg_isim);
                        // Only new rows get a session-made record id and a new Guid; the update
                        // path keeps whatever values read holds.
                        read.ktg_RECid_RECno = o.GetRandomRECidRECno();
                        read.ktg_Guid = Guid.NewGuid();
                        Dr = read.Insert(cmd, o);
                        if (Dr.Basarili == false)
                        {
                            Dr.Sonuc = "Kategori Kaydedilemedi!" + Environment.NewLine + "Hata Mesajı: " + Dr.Sonuc;
                            return Dr;
                        }
                    }

                    // This is reached only when neither branch returned early, so the Sonuc from
                    // Update or Insert is replaced by the entity JSON.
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
        /// /Kategorini Sil
        /// </summary>
        /// <param name="o"></param>
        /// <param name="KategoriKodu"></param>
        /// <returns></returns>
        public DefaultReturn Sil(Utilities.Oturum o, string KategoriKodu)
        {
            DefaultReturn Dr = new DefaultReturn();

            try
            {

                using (SqlConnection connection = new SqlConnection(o.connectionstring))
                {
                    connection.Open();
                    SqlCommand cmd = connection.CreateCommand();
                    cmd.Connection.ChangeDatabase(TeldaRia.Tools.getstring(o.session.erp.erpdbname));
                    STOK_KATEGORILERI read = new STOK_KATEGORILERI();

                    cmd.CommandText = "SELECT * FROM STOK_KATEGORILERI with(nolock) where ktg_kod=@kod";
                    cmd.Parameters.Clear();
                    cmd.Parameters.AddWithValue("@kod", KategoriKodu);
                    if (!read.ReadData(cmd, o.session.erp.erpversiyon).Basarili)
                    {
                        Dr.Basarili = false;
                        Dr.Sonuc = "Marka bilgisi okunamadı!";
                        return Dr;
                    }

                    cmd.CommandText = "select count(*) from STOKLAR with(nolock) where sto_kategori_kodu=@kategori";
                    cmd.Parameters.Clear();
                    cmd.Parameters.AddWithValue("@kategori", KategoriKodu);
                    // The single count value is converted by Tools.Tamsayi before it is compared
                    // with zero.
                    if (Tools.Tamsayi(cmd.ExecuteScalar()) > 0)
                    {
                        Dr.Basarili = false;
                        Dr.Sonuc = "Bu kart stok kartında tanımlı silemezsiniz";
                        return Dr;
                    }

                    cmd.CommandText = "delete FROM STOK_KATEGORILERI where ktg_kod=@kod";
                    cmd.Parameters.Clear();
                    cmd.Parameters.AddWithValue("@kod", KategoriKodu);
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
        /// Searches categories by code through a stored procedure, passing the session user, the
        /// menu number and the search text after Tools.mysearch. Rows go straight from a data
        /// reader into a DataTable and are returned as JSON, without the typed round trip that
        /// GetAll uses.
        /// </summary>
        public DefaultReturn KategoriKodArama(Utilities.Oturum o, int menuno, string arama)
        {
            DefaultReturn Dr = new DefaultReturn();
            try
            {

                using (SqlConnection connection = new SqlConnection(o.connectionstring))
                {
                    connection.Open();
                    SqlCommand cmd = connection.CreateCommand();
                    cmd.Connection.ChangeDatabase(TeldaRia.Tools.getstring(o.session.erp.erpdbname));
                    cmd.CommandText = "EXEC reelsp_0_KategoriKodArama @userid,@menuno,@arama";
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
        /// Kategori İsmi Arama
        /// </summary>
        /// <param name="o"></param>
        /// <param name="menuno"></param>
        /// <param name="arama"></param>
        /// <returns></returns>
        public DefaultReturn KategoriIsmiArama(Utilities.Oturum o, int menuno, string arama)
        {
            DefaultReturn Dr = new DefaultReturn();
            try
            {

                using (SqlConnection connection = new SqlConnection(o.connectionstring))
                {
                    connection.Open();
                    SqlCommand cmd = connection.CreateCommand();
                    cmd.Connection.ChangeDatabase(TeldaRia.Tools.getstring(o.session.erp.erpdbname));
                    cmd.CommandText = "exec reelsp_0_KategoriIsmiArama @userid,@menuno,@arama";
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
