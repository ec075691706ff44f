/*
 * Serves location queries against the ERP database. These cover searches for locations and stock
 * status by user, menu and depot, pallet status detail, movement history, a single-location lookup
 * by code or barcode, and the quantity held at a location for one fully specified stock item.
 * Every method opens its own connection and switches to the ERP database named in the session
 * before running a procedure, a scalar function or a query. All but the quantity method return a
 * DefaultReturn, with JSON or a value in Sonuc on success and the exception text on failure; the
 * quantity method returns a bare decimal.
 */
using Newtonsoft.Json;
using ZallaNix.MIKRO.MDL;
using DalleDex.WMS.Kartlar;
using DalleDex.WMS.Operasyon;
using TeldaRia;
using TeldaRia.Utilities;
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.SqlClient;
using static TeldaRia.Tools;

namespace ZallaNix.MIKRO.MDL
{
    public class MDL_LOKASYON
    {
        public TeldaRia.DefaultReturn LokasyonArama(Oturum o,int menuno,int Depo)
        {
            TeldaRia.DefaultReturn d = new TeldaRia.DefaultReturn();
            try
            {
                using (SqlConnection cn = new SqlConnection(o.connectionstring))
                {
                    cn.Open();
                    SqlCommand cmd = cn.CreateCommand();
                    cmd.Connection.ChangeDatabase(getstring(o.session.erp.erpdbname));
                    // The procedure receives the session user id along with the menu number and
                    // depot; its rows are returned as JSON without filtering, and no rows still
                    // yields success.
                    cmd.CommandText = "exec reelsp_0_LokasyonArama @userid,@menuno,@Depo";
                    cmd.Parameters.Clear();
                    cmd.Parameters.AddWithValue("@userid", o.session.userid);
                    cmd.Parameters.AddWithValue("@menuno", menuno);
                    cmd.Parameters.AddWithValue("@Depo", Depo);
                    DataTable tablo = new DataTable();
                    tablo.Load(cmd.ExecuteReader());
                    d.Basarili = true;
                    d.Sonuc = tablo.tojson();
                }
            }
            catch (Exception ex)
            {
                d.Basarili = false;
                d.Sonuc = ex.ToString();
            }
            return d;
        }
        public TeldaRia.DefaultReturn DurumDetay(Oturum o,int menuno,int Depo, string Lokasyon,string Stok)
        {
            TeldaRia.DefaultReturn d = new TeldaRia.DefaultReturn();
            try
            {
                using (SqlConnection cn = new SqlConnection(o.connectionstring))
                {
                    cn.Open();
                    SqlCommand cmd = cn.CreateCommand();
                    cmd.Connection.ChangeDatabase(getstring(o.session.erp.erpdbname));
                    // DurumDetay and DetayHareketler send the same five arguments in the same
                    // order and differ only in the procedure they call.
                    cmd.CommandText = "exec reelsp_0_DurumDetay @userid,@menuno,@Depo,@Lokasyon,@Stok";
                    cmd.Parameters.Clear();
                    cmd.Parameters.AddWithValue("@userid", o.session.userid);
                    cmd.Parameters.AddWithValue("@menuno", menuno);
                    cmd.Parameters.AddWithValue("@Depo", Depo);
                    cmd.Parameters.AddWithValue("@Lokasyon", Lokasyon);
                    cmd.Parameters.AddWithValue("@Stok", Stok);
                    DataTable tablo = new DataTable();
                    tablo.Load(cmd.ExecuteReader());
                    d.Basarili = true;
                    d.Sonuc = tablo.tojson();
                }
            }
            catch (Exception ex)
            {
                d.Basarili = false;
                d.Sonuc = ex.ToString();
            }
            return d;
        }
        public TeldaRia.DefaultReturn PaletDurumDetay(Oturum o,int menuno, int Depo, string Lokasyon, string Stok, string PaletBarkodu)
        {
            TeldaRia.DefaultReturn d = new TeldaRia.DefaultReturn();
            try
            {
                using (SqlConnection cn = new SqlConnection(o.connectionstring))
                {
                    cn.Open();
                    SqlCommand cmd = cn.CreateCommand();
                    cmd.Connection.ChangeDatabase(getstring(o.session.erp.erpdbname));
                    // The scalar function receives just the pallet barcode and the depot; its
                    // single value is converted by getstring and placed in Sonuc as is, with no
                    // JSON wrapping here.
                    cmd.CommandText = "select dbo.reelfn_0_PaletDurumDetay(@PaletBarkodu,@Depo)";
                    cmd.Parameters.Clear();
                    cmd.Parameters.AddWithValue("@Depo", Depo);
                    cmd.Parameters.AddWithValue("@PaletBarkodu", PaletBarkodu);
                    d.Basarili = true;
                    d.Sonuc = getstring(cmd.ExecuteScalar());
                }
            }
            catch (Exception ex)
            {
                d.Basarili = false;
                d.Sonuc = ex.ToString();
            }
            return d;
        }
        public TeldaRia.DefaultReturn DetayHareketler(Oturum o,int menuno, int Depo, string Lokasyon, string Stok)
        {
            TeldaRia.DefaultReturn d = new TeldaRia.DefaultReturn();
            try
            {
                using (SqlConnection cn = new SqlConnection(o.connectionstring))
                {
                    cn.Open();
                    SqlCommand cmd = cn.CreateCommand();
                    cmd.Connection.ChangeDatabase(getstring(o.session.erp.erpdbname));
                    cmd.CommandText = "exec reelsp_0_DetayHareketler @userid,@menuno,@Depo,@Lokasyon,@Stok";
                    cmd.Parameters.Clear();
                    cmd.Parameters.AddWithValue("@userid", o.session.userid);
                    cmd.Parameters.AddWithValue("@menuno", menuno);
                    cmd.Parameters.AddWithValue("@Depo", Depo);
                    cmd.Parameters.AddWithValue("@Lokasyon", Lokasyon);
                    cmd.Parameters.AddWithValue("@Stok", Stok);
                    DataTable tablo = new DataTable();
                    tablo.Load(cmd.ExecuteReader());
                    d.Basarili = true;
                    d.Sonuc = tablo.tojson();
                }
            }
            catch (Exception ex)
            {
                d.Basarili = false;
                d.Sonuc = ex.ToString();
            }
            return d;
        }
        /// <summary>
        /// Lokasyon may hold either a location code or a location barcode; Depo limits the search
        /// to one depot.
        /// </summary>
        public TeldaRia.DefaultReturn ReadData(Oturum o,string Lokasyon,int Depo)
        {
            TeldaRia.DefaultReturn d = new TeldaRia.DefaultReturn();
            try
            {
                using (SqlConnection cn = new SqlConnection(o.connectionstring))
                {
                    cn.Open();
                    SqlCommand cmd = cn.CreateCommand();
                    cmd.Connection.ChangeDatabase(getstring(o.session.erp.erpdbname));
                    REEL_LOKASYON lks = new REEL_LOKASYON(cmd);
                    // The value is first tried as a location code; both this query and the
                    // fallback filter on ls_depo, so the same code in another depot is never
                    // matched.
                    cmd.CommandText = "select * from REEL_LOKASYON with(nolock) where ls_lokasyon=@ls_lokasyon and ls_depo=@ls_depo";
                    cmd.Parameters.Clear();
                    cmd.Parameters.AddWithValue("@ls_lokasyon", Lokasyon);
                    cmd.Parameters.AddWithValue("@ls_depo", Depo);
                    SqlDataAdapter adp = new SqlDataAdapter(cmd);
                    DataTable tablo = new DataTable();   
                    adp.Fill(tablo);
                    if (tablo.Rows.Count==0)
                    {
                        // This is the fallback when no code matched. The adapter still holds this
                        // same cmd, so changing its text and parameters points the second Fill at
                        // the barcode column. The rows land in the table, which is still empty.
                        cmd.CommandText = "select * from REEL_LOKASYON with(nolock) where ls_barkod=@ls_barkod and ls_depo=@ls_depo";
                        cmd.Parameters.Clear();
                        cmd.Parameters.AddWithValue("@ls_barkod", Lokasyon);
                        cmd.Parameters.AddWithValue("@ls_depo", Depo);
                        adp.Fill(tablo);
                    }
                    // Reached with zero rows only when neither the code nor the barcode matched in
                    // this depot.
                    if(tablo.Rows.Count==0)
                    {
                        d.Basarili = false;
                        d.Sonuc = "Lokasyon Tanımsız";
                        return d;
                    }
                    // The round trip through List<REEL_LOKASYON> gives the JSON the class's shape,
                    // and the result is a list even when a single row matched.
                    var list = JsonConvert.DeserializeObject<List<REEL_LOKASYON>>(tablo.tojson());
                    d.Basarili = true;
                    d.Sonuc = list.tojson();
                }
            }
            catch (Exception ex)
            {
                d.Basarili = false;
                d.Sonuc = ex.ToString();
            }
            return d;
        }
        /// <summary>
        /// Returns the quantity the scalar function reports for one item at a location. The item is
        /// identified by StokKodu, Parti, Lot, Serino, RenkNo, BedenNo, Depo, Tarih, PaletBarkodu
        /// and KutuBarkodu.
        /// </summary>
        public decimal DepodakiMiktar(Oturum o,string Lokasyon,string StokKodu,string Parti,int Lot,string Serino,int RenkNo,int BedenNo,int Depo,DateTime Tarih,string PaletBarkodu,string KutuBarkodu)
        {
            // Starts at 0 and is replaced only by the function's result, so any exception, which
            // the empty catch discards, leaves 0 as the answer.
            decimal d = 0;
            try
            {
                using (SqlConnection cn = new SqlConnection(o.connectionstring))
                {
                    cn.Open();
                    SqlCommand cmd = cn.CreateCommand();
                    cmd.Connection.ChangeDatabase(o.session.erp.erpdbname);
                    // Parameters are bound by name, so the order of the AddWithValue calls below
                    // need not match the argument order in the function call.
                    cmd.CommandText = "select dbo.reelfn_0_DepodakiLokasyonMiktarı(@Lokasyon,@StokKodu,@Parti,@Lot,@Serino,@RenkNo,@BedenNo,@Depo,@Tarih,@PaletBarkodu,@KutuBarkodu)";
                    cmd.Parameters.Clear();
                    cmd.Parameters.AddWithValue("@Lokasyon", Lokasyon);
                    cmd.Parameters.AddWithValue("@StokKodu", StokKodu);
                    cmd.Parameters.AddWithValue("@Parti", Parti);
                    cmd.Parameters.AddWithValue("@Lot", Lot);
                    cmd.Parameters.AddWithValue("@RenkNo", RenkNo);
                    cmd.Parameters.AddWithValue("@BedenNo", BedenNo);
                    cmd.Parameters.AddWithValue("@Serino", Serino);
                    cmd.Parameters.AddWithValue("@Depo", Depo);
                    cmd.Parameters.AddWithValue("@Tarih", Tarih);
                    cmd.Parameters.AddWithValue("@PaletBarkodu", getstring(PaletBarkodu));
                    cmd.Parameters.AddWithValue("@KutuBarkodu", KutuBarkodu);
                    d = getdeci(cmd.ExecuteScalar());
                }
            }
            catch (Exception)
            {
            }
            return d;
        }
    }
}
