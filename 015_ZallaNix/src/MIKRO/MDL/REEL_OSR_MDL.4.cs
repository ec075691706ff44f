/*
 * Removes one line from a loading document and reverses its effect on the linked proforma and OSR
 * detail quantities, with a second variant that also deletes the shipping data tied to the
 * document. Both removal methods first read every record they need on one connection and check
 * that no payment request of type 2 exists for the OSR and that the order has no delivered
 * quantity. Only then do they open a transaction, write the quantity changes and deletions, and
 * commit. The other methods run read-only queries and return their results as JSON or text in a
 * DefaultReturn.
 */
using WelmeVia.MIKRO.Ortak;
using DalleDex.SatisYonetimi.Operasyonlar;
using TeldaRia;
using TeldaRia.Utilities;
using System;
using System.Data;
using System.Data.SqlClient;
using System.Linq;

namespace ZallaNix.MIKRO.MDL
{
    public partial class REEL_OSR_MDL
    {
        /// <summary>
        /// Deletes the loading detail row yuklemeDetayGuid, the order row it points to, and the
        /// loading document itself once no lines remain. The proforma and OSR detail quantities are
        /// reduced by the line's quantity. Returns Basarili false with a message when a read or
        /// check fails, and the exception text when anything throws.
        /// </summary>
        public DefaultReturn YuklemeSatirSil(Oturum o, Guid yuklemeDetayGuid)
        {
            // Shared result object. The Update calls below replace it with their own results, so
            // its Sonuc can come from those calls.
            DefaultReturn c = new DefaultReturn();
            try
            {
                using (SqlConnection conn = new SqlConnection(o.connectionstring))
                {
                    conn.Open();
                    SqlCommand cmd = conn.CreateCommand();
                    // Every later query on cmd runs against the ERP database named in the session,
                    // not the connection's default database.
                    cmd.Connection.ChangeDatabase(o.session.erp.erpdbname.getstring());

                    // The evrak instance is created here but is not read in this method.
                    REEL_OSR_YUKLEME_EVRAK evrak= new REEL_OSR_YUKLEME_EVRAK(cmd);
                    REEL_OSR_YUKLEME_DETAY yuklemeDetay = new REEL_OSR_YUKLEME_DETAY(cmd);
                    REEL_OSR_DETAY osrDetay =new REEL_OSR_DETAY(cmd);
                    SIPARISLER siparisler = new SIPARISLER();
                    PROFORMA_SIPARISLER proformaSiparisler = new PROFORMA_SIPARISLER();

                    // Loads the row into yuklemeDetay. Its oyd_osrdtyguid, oyd_siparisguid,
                    // oyd_proformaguid, oyd_miktar and oyd_yuklemeguid fields supply the keys and
                    // the quantity for every later step.
                    cmd.CommandText = "select * from REEL_OSR_YUKLEME_DETAY with(nolock) where oyd_guid=@Guid";
                    cmd.Parameters.Clear();
                    cmd.Parameters.AddWithValue("@Guid", yuklemeDetayGuid);
                    var yukResult = yuklemeDetay.ReadData(cmd);
                    if (!yukResult)
                    {
                        c.Basarili = false;
                        c.Sonuc = "Satır Bilgisi Okunamadı!";
                        return c;
                    }

                    // Resolves the OSR detail the line belongs to, whose dty_osrguid is needed for
                    // the payment check below.
                    cmd.CommandText = "select * from REEL_OSR_DETAY with(nolock) where dty_guid=@dty_guid";
                    cmd.Parameters.Clear();
                    cmd.Parameters.AddWithValue("@dty_guid", yuklemeDetay.oyd_osrdtyguid);
                    var osrDetayResult = osrDetay.ReadData(cmd);
                    if (!osrDetayResult)
                    {
                        c.Basarili = false;
                        c.Sonuc = "OSR Detay Bilgisi Okunamadı!";
                        return c;
                    }

                    // Any joined payment request row of type 2 for this OSR blocks the removal.
                    // Rows.Count is all that is checked, so a single match is enough.
                    cmd.CommandText = "select * from REEL_OSR_ODEME_TALEP_EVRAK with(nolock)\r\n" +
                                        "INNER JOIN REEL_OSR_ODEME_TALEP_DETAY with(nolock) on otdty_evrakguid = ot_guid\r\n" +
                                        "where otdty_osrguid = @osrguid and otdty_odemetipi = 2";
                    cmd.Parameters.Clear();
                    cmd.Parameters.AddWithValue("@osrguid", osrDetay.dty_osrguid);
                    var dataAdapter = new SqlDataAdapter(cmd);
                    DataTable result = new DataTable();
                    dataAdapter.Fill(result);
                    if (result.Rows.Count > 0)
                    {
                        c.Basarili = false;
                        c.Sonuc = "Son Ödemesi Yapılan Siparişte Düzenleme Yapamazsınız!";
                        return c;
                    }

                    // Reads the order referenced by the line, using the ERP version from the
                    // session.
                    cmd.CommandText = "SELECT * FROM SIPARISLER with(nolock) where sip_Guid=@sip_Guid";
                    cmd.Parameters.Clear();
                    cmd.Parameters.AddWithValue("@sip_Guid", yuklemeDetay.oyd_siparisguid);
                    var readDataSiparisler = siparisler.ReadData(cmd, o.session.erp.erpversiyon);
                    if (!readDataSiparisler.Basarili)
                    {
                        c.Basarili = false;
                        c.Sonuc = "Sipariş Bilgisi Okunamadı!";
                        return c;
                    }

                    cmd.CommandText = "SELECT * FROM PROFORMA_SIPARISLER with(nolock) where pro_Guid=@pro_Guid";
                    cmd.Parameters.Clear();
                    cmd.Parameters.AddWithValue("@pro_Guid", yuklemeDetay.oyd_proformaguid);
                    var readDataProforma = proformaSiparisler.ReadData(cmd, o.session.erp.erpversiyon);
                    if (!readDataProforma.Basarili)
                    {
                        c.Basarili = false;
                        c.Sonuc = "Proforma Bilgisi Okunamadı!";
                        return c;
                    }

                    // An order with any delivered quantity above zero is refused before any write
                    // happens.
                    if(siparisler.sip_teslim_miktar > 0)
                    {
                        c.Basarili = false;
                        c.Sonuc = "Siparişe ait hareket bulunmaktadır!";
                        return c;
                    }

                    // The transaction starts only after all reads and checks, so the early returns
                    // above leave nothing open to roll back.
                    SqlTransaction tran = conn.BeginTransaction();
                    // SqlClient requires a command on a connection with an active local
                    // transaction to carry that transaction, otherwise execution throws.
                    cmd.Transaction = tran;

                    // Gives the line's quantity back to the proforma: for example, pro_tesmiktari
                    // 100 and oyd_miktar 30 leave 70.
                    proformaSiparisler.pro_tesmiktari = proformaSiparisler.pro_tesmiktari - yuklemeDetay.oyd_miktar.getdeci();

                    // If this update fails, its own DefaultReturn is passed straight back to the
                    // caller after the rollback.
                    c = proformaSiparisler.Update(cmd, o);
                    if(!c.Basarili)
                    {
                        tran.Rollback();
                        return c;
                    }

                    // Applies the same subtraction to the OSR detail's delivered quantity, so both
                    // totals drop by the same amount.
                    osrDetay.dty_teslimmiktari = osrDetay.dty_teslimmiktari - yuklemeDetay.oyd_miktar.getdeci();

                    c = osrDetay.Update(cmd);
                    if (!c.Basarili)
                    {
                        tran.Rollback();
                        return c;
                    }

                    // The order row is deleted by the key read from the database rather than by
                    // the loading line's field.
                    cmd.CommandText = "DELETE FROM SIPARISLER where sip_Guid=@sip_Guid";
                    cmd.Parameters.Clear();
                    cmd.Parameters.AddWithValue("@sip_Guid", siparisler.sip_Guid);
                    cmd.ExecuteNonQuery();

                    cmd.CommandText = "DELETE FROM REEL_OSR_YUKLEME_DETAY where oyd_guid=@oyd_guid";
                    cmd.Parameters.Clear();
                    cmd.Parameters.AddWithValue("@oyd_guid", yuklemeDetay.oyd_guid);
                    cmd.ExecuteNonQuery();

                    // Counts the other lines still attached to the same loading document. The row
                    // was deleted earlier in the transaction, so a result of 0 means it was the
                    // last one.
                    cmd.CommandText = "SELECT COUNT(*) FROM REEL_OSR_YUKLEME_DETAY with(nolock) where oyd_yuklemeguid=@yuklemeguid and oyd_guid NOT IN (@oyd_guid)";
                    cmd.Parameters.Clear();
                    cmd.Parameters.AddWithValue("@yuklemeguid", yuklemeDetay.oyd_yuklemeguid);
                    cmd.Parameters.AddWithValue("@oyd_guid", yuklemeDetay.oyd_guid);
                    var result2 = cmd.ExecuteScalar().Tamsayi();
                    if (result2 == 0)
                    {
                        // The parameter is named @oyd_guid, but it is bound to the document key
                        // oyd_yuklemeguid, so this deletes the header.
                        cmd.CommandText = "DELETE FROM REEL_OSR_YUKLEME_EVRAK where oy_guid=@oyd_guid";
                        cmd.Parameters.Clear();
                        cmd.Parameters.AddWithValue("@oyd_guid", yuklemeDetay.oyd_yuklemeguid);
                        cmd.ExecuteNonQuery();
                    }

                    // A success only reaches the caller once the commit has gone through. The
                    // Sonuc from the last Update call stays in c.
                    tran.Commit();
                    c.Basarili = true;
                }
            }
            catch (Exception err)
            {
                // Any exception, from the reads, the updates or the deletes, is returned as text
                // instead of being thrown to the caller.
                c.Basarili = false;
                c.Sonuc = err.ToString();
            }
            return c;
        }

        /// <summary>
        /// Follows the same checks, quantity reversals and deletions as YuklemeSatirSil. It also
        /// reads the loading document header first, and when the last line goes it deletes the
        /// transport, container and distribution rows keyed by the document.
        /// </summary>
        public DefaultReturn IthalatYuklemeSatirSil(Oturum o, Guid yuklemeDetayGuid)
        {
            DefaultReturn c = new DefaultReturn();
            try
            {
                using (SqlConnection conn = new SqlConnection(o.connectionstring))
                {
                    conn.Open();
                    SqlCommand cmd = conn.CreateCommand();
                    cmd.Connection.ChangeDatabase(o.session.erp.erpdbname.getstring());

                    REEL_OSR_YUKLEME_EVRAK evrak = new REEL_OSR_YUKLEME_EVRAK(cmd);
                    REEL_OSR_YUKLEME_DETAY yuklemeDetay = new REEL_OSR_YUKLEME_DETAY(cmd);
                    REEL_OSR_DETAY osrDetay = new REEL_OSR_DETAY(cmd);
                    SIPARISLER siparisler = new SIPARISLER();
                    PROFORMA_SIPARISLER proformaSiparisler = new PROFORMA_SIPARISLER();

                    cmd.CommandText = "select * from REEL_OSR_YUKLEME_DETAY with(nolock) where oyd_guid=@Guid";
                    cmd.Parameters.Clear();
                    cmd.Parameters.AddWithValue("@Guid", yuklemeDetayGuid);
                    var yukResult = yuklemeDetay.ReadData(cmd);
                    if (!yukResult)
                    {
                        c.Basarili = false;
                        c.Sonuc = "Satır Bilgisi Okunamadı!";
                        return c;
                    }

                    // Unlike the method above, the header is loaded here. Its oy_tasimasekli value
                    // decides which transport table is cleared at the end.
                    cmd.CommandText = "select * from REEL_OSR_YUKLEME_EVRAK with(nolock) where oy_guid=@oy_guid";
                    cmd.Parameters.Clear();
                    cmd.Parameters.AddWithValue("@oy_guid", yuklemeDetay.oyd_yuklemeguid);
                    var evrakListesi = evrak.ReadData(cmd);
                    // A missing header stops the removal before any write, even though the line
                    // itself was found.
                    if (!evrakListesi)
                    {
                        c.Basarili = false;
                        c.Sonuc = "Evrak Bilgisi Okunamadı!";
                        return c;
                    }

                    cmd.CommandText = "select * from REEL_OSR_DETAY with(nolock) where dty_guid=@dty_guid";
                    cmd.Parameters.Clear();
                    cmd.Parameters.AddWithValue("@dty_guid", yuklemeDetay.oyd_osrdtyguid);
                    var osrDetayResult = osrDetay.ReadData(cmd);
                    if (!osrDetayResult)
                    {
                        c.Basarili = false;
                        c.Sonuc = "OSR Detay Bilgisi Okunamadı!";
                        return c;
                    }

                    // Performs the same type 2 payment request check as the first method.
                    cmd.CommandText = "select * from REEL_OSR_ODEME_TALEP_EVRAK with(nolock)\r\n" +
                                        "INNER JOIN REEL_OSR_ODEME_TALEP_DETAY with(nolock) on otdty_evrakguid = ot_guid\r\n" +
                                        "where otdty_osrguid = @osrguid and otdty_odemetipi = 2";
                    cmd.Parameters.Clear();
                    cmd.Parameters.AddWithValue("@osrguid", osrDetay.dty_osrguid);
                    var dataAdapter = new SqlDataAdapter(cmd);
                    DataTable result = new DataTable();
                    dataAdapter.Fill(result);
                    if (result.Rows.Count > 0)
                    {
                        c.Basarili = false;
                        c.Sonuc = "Son Ödemesi Yapılan Siparişte Düzenleme Yapamazsınız!";
                        return c;
                    }

                    cmd.CommandText = "SELECT * FROM SIPARISLER with(nolock) where sip_Guid=@sip_Guid";
                    cmd.Parameters.Clear();
                    cmd.Parameters.AddWithValue("@sip_Guid", yuklemeDetay.oyd_siparisguid);
                    var readDataSiparisler = siparisler.ReadData(cmd, o.session.erp.erpversiyon);
                    if (!readDataSiparisler.Basarili)
                    {
                        c.Basarili = false;
                        c.Sonuc = "Sipariş Bilgisi Okunamadı!";
                        return c;
                    }

                    cmd.CommandText = "SELECT * FROM PROFORMA_SIPARISLER with(nolock) where pro_Guid=@pro_Guid";
                    cmd.Parameters.Clear();
                    cmd.Parameters.AddWithValue("@pro_Guid", yuklemeDetay.oyd_proformaguid);
                    var readDataProforma = proformaSiparisler.ReadData(cmd, o.session.erp.erpversiyon);
                    if (!readDataProforma.Basarili)
                    {
                        c.Basarili = false;
                        c.Sonuc = "Proforma Bilgisi Okunamadı!";
                        return c;
                    }

                    // The same delivered-quantity guard applies here, and it too is checked before
                    // the transaction begins.
                    if (siparisler.sip_teslim_miktar > 0)
                    {
                        c.Basarili = false;
                        c.Sonuc = "Siparişe ait hareket bulunmaktadır!";
                        return c;
                    }

                    // The transaction covers every update and delete that follows. The reads above
                    // are not part of it.
                    SqlTransaction tran = conn.BeginTransaction();
                    cmd.Transaction = tran;

                    proformaSiparisler.pro_tesmiktari = proformaSiparisler.pro_tesmiktari - yuklemeDetay.oyd_miktar.getdeci();

                    c = proformaSiparisler.Update(cmd, o);
                    if (!c.Basarili)
                    {
                        tran.Rollback();
                        return c;
                    }

                    // Subtracts the line's quantity from the OSR detail's delivered quantity, as
                    // in the first method.
                    osrDetay.dty_teslimmiktari = osrDetay.dty_teslimmiktari - yuklemeDetay.oyd_miktar.getdeci();

                    c = osrDetay.Update(cmd);
                    if (!c.Basarili)
                    {
                        tran.Rollback();
                        return c;
                    }

                    cmd.CommandText = "DELETE FROM SIPARISLER where sip_Guid=@sip_Guid";
                    cmd.Parameters.Clear();
                    cmd.Parameters.AddWithValue("@sip_Guid", siparisler.sip_Guid);
                    cmd.ExecuteNonQuery();
                    

                    cmd.CommandText = "DELETE FROM REEL_OSR_YUKLEME_DETAY where oyd_guid=@oyd_guid";
                    cmd.Parameters.Clear();
                    cmd.Parameters.AddWithValue("@oyd_guid", yuklemeDetay.oyd_guid);
                    cmd.ExecuteNonQuery();

                    cmd.CommandText = "SELECT COUNT(*) FROM REEL_OSR_YUKLEME_DETAY with(nolock) where oyd_yuklemeguid=@yuklemeguid and oyd_guid NOT IN (@oyd_guid)";
                    cmd.Parameters.Clear();
                    cmd.Parameters.AddWithValue("@yuklemeguid", yuklemeDetay.oyd_yuklemeguid);
                    cmd.Parameters.AddWithValue("@oyd_guid", yuklemeDetay.oyd_guid);
                    // This is 0 only when the removed row was the document's last line.
                    var result2 = cmd.ExecuteScalar().Tamsayi();

                    // All clean-up of the header and its shipping data happens inside this branch.
                    // A document that still has other lines keeps all of these rows.
                    if (result2 == 0)
                    {
                        cmd.CommandText = "DELETE FROM REEL_OSR_YUKLEME_EVRAK where oy_guid=@oyd_guid";
                        cmd.Parameters.Clear();
                        cmd.Parameters.AddWithValue("@oyd_guid", yuklemeDetay.oyd_yuklemeguid);
                        cmd.ExecuteNonQuery();

                        // A value of 1 clears REEL_OSR_YUKLEME_DENIZ and 2 clears
                        // REEL_OSR_YUKLEME_KARA. Any other value leaves both tables untouched.
                        if(evrak.oy_tasimasekli == 1)
                        {
                            cmd.CommandText = "delete from REEL_OSR_YUKLEME_DENIZ where yd_yuklemeevrakguid=@yuklemeGuid ";
                            cmd.Parameters.Clear();
                            cmd.Parameters.AddWithValue("@yuklemeGuid", yuklemeDetay.oyd_yuklemeguid);
                            cmd.ExecuteNonQuery();

                        }
                        else if(evrak.oy_tasimasekli ==2)
                        {
                            cmd.CommandText = "delete from REEL_OSR_YUKLEME_KARA where yk_yuklemeevrakguid=@yuklemeGuid";
                            cmd.Parameters.Clear();
                            cmd.Parameters.AddWithValue("@yuklemeGuid", yuklemeDetay.oyd_yuklemeguid);
                            cmd.ExecuteNonQuery();
                        }

                        // The container rows are deleted whatever the transport value is.
                        cmd.CommandText = "delete REEL_OSR_YUKLEME_KONTEYNER where oyk_yuklemeguid=@yuklemeGuid";
                        cmd.Parameters.Clear();
                        cmd.Parameters.AddWithValue("@yuklemeGuid", yuklemeDetay.oyd_yuklemeguid);
                        cmd.ExecuteNonQuery();

                        // This filters the distribution rows on oyd_oykguid, using the loading
                        // document key as its value.
                        cmd.CommandText = "delete REEL_OSR_YUKLEME_KONTEYNER_DAGILIMI where oyd_oykguid=@yuklemeGuid";
                        cmd.Parameters.Clear();
                        cmd.Parameters.AddWithValue("@yuklemeGuid", yuklemeDetay.oyd_yuklemeguid);
                        cmd.ExecuteNonQuery();


                    }

                    // The commit covers every write made in this method, including the optional
                    // shipping deletes.
                    tran.Commit();
                    c.Basarili = true;
                }
            }
            catch (Exception err)
            {
                c.Basarili = false;
                c.Sonuc = err.ToString();
            }
            return c;
        }

        /// <summary>
        /// Runs the stored procedure for the session user and project code, and returns the first
        /// result set as JSON.
        /// </summary>
        public DefaultReturn EvrakListesi(Oturum o, string projeKodu)
        {
            DefaultReturn c = new DefaultReturn();
            try
            {
                using (SqlConnection conn = new SqlConnection(o.connectionstring))
                {
                    conn.Open();
                    SqlCommand cmd = conn.CreateCommand();
                    cmd.Connection.ChangeDatabase(o.session.erp.erpdbname.getstring());
                    // The procedure's parameters are passed by position, user first and then the
                    // project code.
                    cmd.CommandText = "exec reelsp_110_EvrakListesi @userid, @projekodu";
                    cmd.Parameters.Clear();
                    cmd.Parameters.AddWithValue("@userid", o.session.userid);
                    // The project code is passed through mysearch before it is sent, not as the
                    // caller gave it.
                    cmd.Parameters.AddWithValue("@projekodu", projeKodu.mysearch());
                    var dataAdapter = new SqlDataAdapter(cmd);
                    DataTable result = new DataTable();
                    // Filling a DataTable keeps only the first result set the procedure returns.
                    dataAdapter.Fill(result);
                    c.Basarili = true;
                    c.Sonuc = result.tojson();
                }
            }
            catch (Exception err)
            {
                c.Basarili = false;
                c.Sonuc = err.ToString();
            }
            return c;
        }

        /// <summary>
        /// Looks up the exchange rate for a currency, date and price type, and returns it as a
        /// string in Sonuc.
        /// </summary>
        public DefaultReturn Kur(Oturum o, DateTime Tarih, int Doviz, int FiyatTipi)
        {
            DefaultReturn c = new DefaultReturn();
            try
            {
                using (SqlConnection conn = new SqlConnection(o.connectionstring))
                {
                    conn.Open();
                    SqlCommand cmd = conn.CreateCommand();
                    cmd.Connection.ChangeDatabase(o.session.erp.erpdbname.getstring());
                    c.Basarili = true;
                    // Tarih.Date drops the time of day, so any time on the same calendar day gives
                    // the same lookup.
                    c.Sonuc = Tools.KurBul(cmd, Doviz, Tarih.Date, FiyatTipi).getstring();
                }
            }
            catch (Exception err)
            {
                c.Basarili = false;
                c.Sonuc = err.ToString();
            }
            return c;
        }

        /// <summary>
        /// Returns the printable movement details of one OSR document for the session user as JSON.
        /// </summary>
        public DefaultReturn HareketDetayiYazdir(Oturum o, Guid osrEvrakGuid)
        {
            DefaultReturn c = new DefaultReturn();
            try
            {
                using (SqlConnection conn = new SqlConnection(o.connectionstring))
                {
                    conn.Open();
                    SqlCommand cmd = conn.CreateCommand();
                    cmd.Connection.ChangeDatabase(o.session.erp.erpdbname.getstring());
                    cmd.CommandText = "exec reelsp_110_HareketDetayiYazdir @userid,@osrGuid";
                    cmd.Parameters.Clear();
                    cmd.Parameters.AddWithValue("@userid", o.session.userid);
                    cmd.Parameters.AddWithValue("@osrGuid", osrEvrakGuid);
                    var dataAdapter = new SqlDataAdapter(cmd);
                    // A DataSet is used so that every result set the procedure returns becomes its
                    // own table in the JSON.
                    DataSet result = new DataSet();
                    dataAdapter.Fill(result);
                    c.Basarili = true;
                    c.Sonuc = result.tojson();
                }
            }
            catch (Exception err)
            {
                c.Basarili = false;
                c.Sonuc = err.ToString();
                // The error text is returned the same way as in the other methods.
                return c;
            }
            return c;
        }
    }
}
