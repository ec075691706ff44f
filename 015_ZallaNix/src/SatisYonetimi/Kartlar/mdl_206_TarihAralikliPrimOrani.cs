/*
 * Reads, adds and deletes rows of REEL_PRIM_SABLON_DETAY that hang under a REEL_PRIM_SABLON row
 * found by its prim_sablon_kodu. Listele, Kaydet and DeleteRow check the session flag
 * localdencalis. When it is true they call their Lokal counterpart, which works on SQL Server
 * directly. Otherwise they send their argument as a string to the matching apireel/api_206
 * endpoint through StaticClasses.GetApiSonuc2. Each Lokal method and SablonAra opens its own
 * connection, switches to the ERP database named in the session, and reports through
 * DefaultReturn: Basarili for success, and Sonuc for JSON data or the exception text.
 */
using Newtonsoft.Json;
using Newtonsoft.Json.Serialization;
using RestSharp;
using ZallaNix.OrtakTanimlar;
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.SqlClient;
using System.Net.Http;
using System.Runtime.InteropServices;
using DalleDex.SatisYonetimi.Kartlar;
using static System.Net.Mime.MediaTypeNames;

namespace ZallaNix.SatisYonetimi.Kartlar
{
    public class mdl_206_TarihAralikliPrimOrani : BaseModel
    {
        /// <summary>
        /// The o and session members used by every method below are handed to BaseModel here.
        /// </summary>
        public mdl_206_TarihAralikliPrimOrani(TeldaRia.Utilities.Oturum o, TeldaRia.Utilities.SessionUser session) : base(o, session) { }

        public TeldaRia.DefaultReturn Listele(string  SablonKodu)
        {
            TeldaRia.DefaultReturn drSonuc = new TeldaRia.DefaultReturn();

            // localdencalis is read from o.session, while the remote branch builds its URL from
            // session.apipath, so both constructor arguments matter.
            if (TeldaRia.Tools.getbool(o.session.localdencalis))
            { drSonuc = ListeleLokal( SablonKodu); }
            else
            {
                // The code is sent as the only list element; a null SablonKodu throws on ToString
                // here, before any try block.
                drSonuc = StaticClasses.GetApiSonuc2(session.apipath + "apireel/api_206/Listele", new List<string> { SablonKodu.ToString() }, session, GetType().Name);
            }
            return drSonuc;
        }

        public TeldaRia.DefaultReturn ListeleLokal(string SablonKodu)
        {
            TeldaRia.DefaultReturn drSonuc = new TeldaRia.DefaultReturn();
            try
            {
                List<DataSource> dr = new List<DataSource>();
                using (SqlConnection conn = new SqlConnection(o.connectionstring))
                {
                    conn.Open();
                    SqlCommand cmd = conn.CreateCommand();
                    // The tables are looked up in the database named by erp.erpdbname, not in the
                    // database the connection string opens.
                    cmd.Connection.ChangeDatabase(TeldaRia.Tools.getstring(o.session.erp.erpdbname));
                    REEL_PRIM_SABLON _REEL_PRIM_SABLON = new REEL_PRIM_SABLON(cmd);
                    REEL_PRIM_SABLON_DETAY _REEL_PRIM_SABLON_DETAY = new REEL_PRIM_SABLON_DETAY(cmd);

                    
                    // The inner join returns only detail rows whose parent template has this code.
                    // An unknown code, or a template with no details, gives an empty list that is
                    // still reported as success.
                    cmd.CommandText = "select * from REEL_PRIM_SABLON_DETAY D with (nolock) inner join REEL_PRIM_SABLON S on S.prim_sablon_guid=D.prim_sablon_guid " +
                                      " WHERE prim_sablon_kodu=@SablonKodu ";
                    cmd.Parameters.Clear();
                    cmd.Parameters.AddWithValue("@SablonKodu", SablonKodu);

                    SqlDataAdapter da = new SqlDataAdapter(cmd);
                    DataTable dt = new DataTable();
                    da.Fill(dt);

                    for (int i = 0; i < dt.Rows.Count; i++)
                    {
                        // SablonKodu is copied from the argument, not read from the row. Adi and
                        // Kodu are both filled from prim_sablondetay_kodu.
                        DataSource kayit = new DataSource
                        {
                            KayitID = TeldaRia.Tools.getguid(dt.Rows[i]["prim_sablondetay_guid"]),
                            BaslangicTarihi = TeldaRia.Tools.getdate(dt.Rows[i]["prim_sablondetay_baslangic"]),
                            BitisTarihi = TeldaRia.Tools.getdate(dt.Rows[i]["prim_sablondetay_bitis"]),
                            cins = TeldaRia.Tools.Tamsayi(dt.Rows[i]["prim_sablondetay_cins"]),
                            Adi = TeldaRia.Tools.getstring(dt.Rows[i]["prim_sablondetay_kodu"]),
                            Kodu = TeldaRia.Tools.getstring(dt.Rows[i]["prim_sablondetay_kodu"]),
                            Pasif = TeldaRia.Tools.getbool(dt.Rows[i]["prim_sablondetay_pasif"]),
                            PrimOrani = TeldaRia.Tools.getdeci(dt.Rows[i]["prim_sablondetay_orani"]),
                            SablonKodu=SablonKodu
                        };
                        dr.Add(kayit);
                    }
                    drSonuc.Basarili = true;
                    // On success Sonuc holds the whole list serialized as JSON, which is the shape
                    // the caller gets back.
                    drSonuc.Sonuc = TeldaRia.Tools.tojson(dr);
                }
            }
            catch (Exception ex)
            {
                drSonuc.Basarili = false;
                drSonuc.Sonuc = ex.ToString();
                return drSonuc;
            }
            return drSonuc;
        }

        public TeldaRia.DefaultReturn Kaydet(EVRAK evrak)
        {
            TeldaRia.DefaultReturn drSonuc = new TeldaRia.DefaultReturn();

            if (TeldaRia.Tools.getbool(o.session.localdencalis))
            { drSonuc = KaydetLokal( evrak); }
            else
            {
                // The whole EVRAK, rows included, travels as one JSON string.
                drSonuc = StaticClasses.GetApiSonuc2(session.apipath + "apireel/api_206/Kaydet", new List<string> { TeldaRia.Tools.tojson(evrak) }, session, GetType().Name);
            }
            return drSonuc;
        }

        public TeldaRia.DefaultReturn KaydetLokal(EVRAK evrak)
        {
            TeldaRia.DefaultReturn drSonuc = new TeldaRia.DefaultReturn();
            try
            {
                using (SqlConnection conn = new SqlConnection(o.connectionstring))
                {
                    conn.Open();
                    SqlCommand cmd = conn.CreateCommand();
                    cmd.Connection.ChangeDatabase(TeldaRia.Tools.getstring(o.session.erp.erpdbname));
                    REEL_PRIM_SABLON _REEL_PRIM_SABLON = new REEL_PRIM_SABLON(cmd);
                    REEL_PRIM_SABLON_DETAY _REEL_PRIM_SABLON_DETAY = new REEL_PRIM_SABLON_DETAY(cmd);

                    // The template is looked up again for every item. Take Sablon "A", which does
                    // not exist yet, with two new rows: the first pass inserts template A and then
                    // row 1, and the second pass finds A and adds row 2 under the guid that was
                    // just created. An empty dataSource creates nothing and still reports success.
                    // A null dataSource throws into the catch.
                    foreach (var item in evrak.dataSource)
                    {
                        cmd.CommandText = "select * from REEL_PRIM_SABLON with(nolock) where prim_sablon_kodu=@prim_sablon_kodu";
                        cmd.Parameters.Clear();
                        cmd.Parameters.AddWithValue("@prim_sablon_kodu", evrak.Sablon);

                        // When ReadData reports a match, the parent guid for new details is read
                        // from _REEL_PRIM_SABLON.prim_sablon_guid as it stands after the call.
                        if (_REEL_PRIM_SABLON.ReadData(cmd))
                        {
                            // Only items with an empty KayitID are inserted. Items that already
                            // carry an id are passed over without any update.
                            if (item.KayitID == Guid.Empty)
                            {
                                _REEL_PRIM_SABLON_DETAY.prim_sablondetay_createdate = DateTime.Now;
                                _REEL_PRIM_SABLON_DETAY.prim_sablondetay_createuser = o.session.userid;
                                _REEL_PRIM_SABLON_DETAY.prim_sablondetay_lastupdate = DateTime.Now;
                                _REEL_PRIM_SABLON_DETAY.prim_sablondetay_lastupuser = o.session.userid;
                                // Each new detail gets a fresh guid, and this is the value
                                // ListeleLokal later returns as KayitID.
                                _REEL_PRIM_SABLON_DETAY.prim_sablondetay_guid = Guid.NewGuid();
                                _REEL_PRIM_SABLON_DETAY.prim_sablon_guid = _REEL_PRIM_SABLON.prim_sablon_guid;
                                _REEL_PRIM_SABLON_DETAY.prim_sablondetay_cins = item.cins;
                                _REEL_PRIM_SABLON_DETAY.prim_sablondetay_kodu = item.Kodu;
                                _REEL_PRIM_SABLON_DETAY.prim_sablondetay_baslangic = item.BaslangicTarihi;
                                _REEL_PRIM_SABLON_DETAY.prim_sablondetay_bitis = item.BitisTarihi;
                                _REEL_PRIM_SABLON_DETAY.prim_sablondetay_orani = item.PrimOrani;
                                _REEL_PRIM_SABLON_DETAY.prim_sablondetay_pasif = item.Pasif;
                                // This method starts no transaction, so if an Insert fails, rows
                                // written for earlier items stay in the database and the failure
                                // result is returned as is.
                                drSonuc = _REEL_PRIM_SABLON_DETAY.Insert(cmd);
                                if (!drSonuc.Basarili)
                                {
                                    return drSonuc;
                                }

                            }                          
                        }
                        else
                        {
                            // When no template matches, one is created from Sablon and SablonAdi
                            // with a new guid. This happens even when the current item is later
                            // skipped because it has a KayitID.
                            _REEL_PRIM_SABLON.prim_sablon_kodu = evrak.Sablon;
                            _REEL_PRIM_SABLON.prim_sablon_adi = evrak.SablonAdi;
                            _REEL_PRIM_SABLON.prim_sablon_createdate = DateTime.Now;
                            _REEL_PRIM_SABLON.prim_sablon_createuser = o.session.userid;
                            _REEL_PRIM_SABLON.prim_sablon_lastupdate = DateTime.Now;
                            _REEL_PRIM_SABLON.prim_sablon_lastupuser = o.session.userid;
                            _REEL_PRIM_SABLON.prim_sablon_guid = Guid.NewGuid();
                            // The template must be stored before its detail, because the detail
                            // takes its prim_sablon_guid.
                            drSonuc = _REEL_PRIM_SABLON.Insert(cmd);

                            if (!drSonuc.Basarili)
                            {
                                return drSonuc;
                            }

                            // This block repeats the insert from the found-template branch, now
                            // under the template created just above.
                            if (item.KayitID == Guid.Empty)
                            {
                                _REEL_PRIM_SABLON_DETAY.prim_sablondetay_createdate = DateTime.Now;
                                _REEL_PRIM_SABLON_DETAY.prim_sablondetay_createuser = o.session.userid;
                                _REEL_PRIM_SABLON_DETAY.prim_sablondetay_lastupdate = DateTime.Now;
                                _REEL_PRIM_SABLON_DETAY.prim_sablondetay_lastupuser = o.session.userid;
                                _REEL_PRIM_SABLON_DETAY.prim_sablondetay_guid = Guid.NewGuid();
                                _REEL_PRIM_SABLON_DETAY.prim_sablon_guid = _REEL_PRIM_SABLON.prim_sablon_guid;
                                _REEL_PRIM_SABLON_DETAY.prim_sablondetay_cins = item.cins;
                                _REEL_PRIM_SABLON_DETAY.prim_sablondetay_kodu = item.Kodu;
                                _REEL_PRIM_SABLON_DETAY.prim_sablondetay_baslangic = item.BaslangicTarihi;
                                _REEL_PRIM_SABLON_DETAY.prim_sablondetay_bitis = item.BitisTarihi;
                                _REEL_PRIM_SABLON_DETAY.prim_sablondetay_orani = item.PrimOrani;
                                _REEL_PRIM_SABLON_DETAY.prim_sablondetay_pasif = item.Pasif;
                                drSonuc = _REEL_PRIM_SABLON_DETAY.Insert(cmd);
                                if (!drSonuc.Basarili)
                                {
                                    return drSonuc;
                                }
                            }
                        }
                    }
                    // Sonuc keeps whatever the last Insert returned, or its default value if
                    // nothing was inserted.
                    drSonuc.Basarili = true;

                }
            }
            catch (Exception ex)
            {
                // Unlike the other methods, this catch falls through to the shared return, which
                // gives the same result.
                drSonuc.Basarili = false;
                drSonuc.Sonuc = ex.ToString();
            }
            return drSonuc;
        }

        /// <summary>
        /// The parameter o hides the base member, so the connection string, database and user id
        /// all come from the argument. There is no localdencalis check: this always runs against
        /// the database.
        /// </summary>
        public TeldaRia.DefaultReturn SablonAra(TeldaRia.Utilities.Oturum o)
        {
            TeldaRia.DefaultReturn drSonuc = new TeldaRia.DefaultReturn();
            try
            {
                using (SqlConnection conn = new SqlConnection(o.connectionstring))
                {
                    conn.Open();
                    SqlCommand cmd = conn.CreateCommand();
                    cmd.Connection.ChangeDatabase(TeldaRia.Tools.getstring(o.session.erp.erpdbname));
                    // The stored procedure receives the session user id, and its result set is
                    // returned unchanged.
                    cmd.CommandText = "exec reelsp_206_PrimSablonArama @userid";
                    cmd.Parameters.Clear();
                    cmd.Parameters.AddWithValue("@userid", o.session.userid);
                    DataTable dt = new DataTable();
                    // The reader is loaded into a DataTable, and the whole table is serialized to
                    // JSON for Sonuc.
                    dt.Load(cmd.ExecuteReader());
                    drSonuc.Basarili = true;
                    drSonuc.Sonuc = TeldaRia.Tools.tojson(dt);
                }
            }
            catch (Exception ex)
            {
                drSonuc.Basarili = false;
                drSonuc.Sonuc = ex.ToString();
                return drSonuc;
            }
            return drSonuc;
        }

        public TeldaRia.DefaultReturn DeleteRow(Guid recordguid)
        {
            TeldaRia.DefaultReturn drSonuc = new TeldaRia.DefaultReturn();

            if (TeldaRia.Tools.getbool(o.session.localdencalis))
            { drSonuc = DeleteRowLokal( recordguid); }
            else
            {
                // The guid is sent in its string form as the single argument.
                drSonuc = StaticClasses.GetApiSonuc2(session.apipath + "apireel/api_206/DeleteRow", new List<string> { recordguid.ToString() }, session, GetType().Name);
            }
            return drSonuc;
        }

        public TeldaRia.DefaultReturn DeleteRowLokal(Guid recordguid)
        {
            TeldaRia.DefaultReturn drSonuc = new TeldaRia.DefaultReturn();
            try
            {
                using (SqlConnection conn = new SqlConnection(o.connectionstring))
                {
                    conn.Open();
                    SqlCommand cmd = conn.CreateCommand();
                    cmd.Connection.ChangeDatabase(TeldaRia.Tools.getstring(o.session.erp.erpdbname));
                    REEL_PRIM_SABLON_DETAY _REEL_PRIM_SABLON_DETAY = new REEL_PRIM_SABLON_DETAY(cmd);
                    // Only the detail row is deleted; its template row is left in place. The
                    // affected row count is not checked, so an unknown guid still reports success.
                    cmd.CommandText = "DELETE REEL_PRIM_SABLON_DETAY where prim_sablondetay_guid=@recordguid";
                    cmd.Parameters.Clear();
                    cmd.Parameters.AddWithValue("@recordguid", recordguid);
                    cmd.ExecuteNonQuery();
                    drSonuc.Basarili = true;
                }
            }
            catch (Exception ex)
            {
                drSonuc.Basarili = false;
                drSonuc.Sonuc = ex.ToString();
                return drSonuc;
            }
            return drSonuc;
        }

        /// <summary>
        /// Row shape used both for listing and for saving. In KaydetLokal a KayitID of Guid.Empty
        /// marks a row to insert.
        /// </summary>
        public class DataSource
        {
            public Guid KayitID { get; set; }
            public string SablonKodu { get; set; }
            public int cins { get; set; }
            public string Kodu { get; set; }
            public string Adi { get; set; }
            public DateTime BaslangicTarihi { get; set; }
            public DateTime BitisTarihi { get; set; }
            public decimal PrimOrani { get; set; }
            public bool Pasif { get; set; }
        }

       
        /// <summary>
        /// Save request: Sablon is the code used to find or create the template, SablonAdi is used
        /// only when the template is created, and dataSource holds the rows.
        /// </summary>
        public class EVRAK
        {
            public string Sablon { get; set; }
            public string SablonAdi { get; set; }
            public List<DataSource> dataSource { get; set; }
        }
    }
}
