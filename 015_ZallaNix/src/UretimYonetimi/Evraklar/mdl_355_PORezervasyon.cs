/*
 * Handles PO reservation documents made of a header row in REEL_POREZERVASYON, keyed by series and
 * sequence, and detail rows in REEL_POREZERVASYON_DETAY linked to it through prdty_evrakguid.
 * PoNumarasi, PoNumarasıKontrol and SatirSil read session.localdencalis and either run their Lokal
 * twin against the ERP company database or forward the call to the API path. The other methods
 * always work directly on the database. EvrakSiraAl gives the next sequence for a series,
 * PoNumarasıKontrol checks a PO number against SIPARISLER, Kaydet writes header and details in one
 * transaction, and EvrakGetir reads them back. Every method returns a DefaultReturn with JSON or
 * exception text in Sonuc.
 */
using TeldaRia;
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.SqlClient;
using ReelClassLibrary.PririLia.UretimYonetimi;
using ZallaNix.OrtakTanimlar;
using TeldaRia.Utilities;
using WelmeVia.MIKRO.Ortak;
using Newtonsoft.Json;
using System.Linq;
using System.Text;

namespace ZallaNix.UretimYonetimi.Evraklar
{
	/// <summary>
	/// Gets o and session from BaseModel through the constructor. Kaydet, EvrakSiraAl, EvrakGetir
	/// and EvrakBul take their own Oturum parameter, which hides the inherited o inside those
	/// methods.
	/// </summary>
	public class mdl_355_PORezervasyon : BaseModel
	{
        /// <summary>
        /// Takes only the order-number columns of a SIPARISLER row. When the wider select * table
        /// is deserialized into it, Json.NET by default skips the columns that have no matching
        /// property.
        /// </summary>
        public class SIPARISKONTROL
        {
            public string sip_evrakno_seri { get; set; }
            public int sip_evrakno_sira { get; set; }
            public int sip_satirno { get; set; }
            /// <summary>
            /// Builds the order number used in messages: series "A" with sequence 12 gives "A-12",
            /// while a null or empty series gives just "12".
            /// </summary>
            public string EvrakNo { 
                get 
                {
                    string b = string.Empty;
                    if (string.IsNullOrEmpty(sip_evrakno_seri))
                    {
                        b = sip_evrakno_sira.ToString();
                    }
                    else
                    {
                        b = sip_evrakno_seri + "-" + sip_evrakno_sira.ToString();
                    }
                    return b;
                } 
            }
        }

		public mdl_355_PORezervasyon(Oturum _o, SessionUser _session) : base( _o,  _session) { }

        /// <summary>
        /// Picks between the local stored procedure and the remote API by session.localdencalis.
        /// The remote branch sends the PO number as a single string argument and returns whatever
        /// DefaultReturn that call builds.
        /// </summary>
        public DefaultReturn PoNumarasi(string PONo)
        {
            DefaultReturn dr = new DefaultReturn();
            if (Tools.getbool(o.session.localdencalis))
            {
                dr = PoNumarasiLokal(PONo);
            }
            else
            {
                dr = StaticClasses.GetApiSonuc2(this.session.apipath + "apireel/api_355/POnumarası", new List<string>() { Tools.getstring(PONo) }, this.session, this.GetType().ToString());
            }
            return dr;
        }

        /// <summary>
        /// Runs reelsp_355_POSiparisler for the PO number in the company database and returns every
        /// row it yields as JSON. A failed connection or procedure comes back as Basarili false
        /// with the exception text.
        /// </summary>
        public DefaultReturn PoNumarasiLokal(string PONo)
        {
            DefaultReturn dr = new DefaultReturn();
            try
            {
                using (SqlConnection conn = new SqlConnection(o.connectionstring))
                {
                    conn.Open();
                    SqlCommand cmd = conn.CreateCommand();
                    cmd.Connection.ChangeDatabase(Tools.getstring(o.session.erp.erpdbname));
                    cmd.CommandTimeout = 0;
                    cmd.CommandText = "exec reelsp_355_POSiparisler @PONumarasi";
                    cmd.Parameters.Clear();
                    cmd.Parameters.AddWithValue("@PONumarasi", PONo);
                    DataTable dt = new DataTable();
                    dt.Load(cmd.ExecuteReader());
                    dr.Basarili = true;
                    dr.Sonuc = Tools.tojson(dt);
                }
            }
            catch (Exception e)
            {
                dr.Basarili = false;
                dr.Sonuc = e.ToString();
            }
            return dr;
        }

        /// <summary>
        /// Uses the same local-or-remote switch as PoNumarasi. For the remote call, the detail
        /// object is turned into a string by Tools.getstring before it is sent.
        /// </summary>
        public DefaultReturn PoNumarasıKontrol(REEL_POREZERVASYON_DETAY porezerv)
        {
            DefaultReturn dr = new DefaultReturn();
            if (Tools.getbool(o.session.localdencalis))
            {
                dr = PoNumarasıKontrolLokal(porezerv);
            }
            else
            {
                dr = StaticClasses.GetApiSonuc2(this.session.apipath + "apireel/api_355_PORezervasyon/PoNumarasıKontrol", new List<string>() { Tools.getstring(porezerv) }, this.session, this.GetType().ToString());
            }
            return dr;
        }

        /// <summary>
        /// Accepts a PO number only when exactly one SIPARISLER line carries it in sip_aciklama2.
        /// Zero lines fail as invalid, several lines fail with a list of each one, and a single
        /// line is loaded into a SIPARISLER object and returned as JSON.
        /// </summary>
        public DefaultReturn PoNumarasıKontrolLokal(REEL_POREZERVASYON_DETAY porezerv)
        {
            DefaultReturn dr = new DefaultReturn();
            try
            {
                using (SqlConnection conn = new SqlConnection(o.connectionstring))
                {
                    conn.Open();
                    SqlCommand cmd = conn.CreateCommand();
                    cmd.Connection.ChangeDatabase(Tools.getstring(o.session.erp.erpdbname));
                    cmd.CommandTimeout = 0;
                    // This object is filled only in the single-match case further down.
                    SIPARISLER siparisler = new SIPARISLER();
					//Mükerrer PO no kontrolü
					DataTable dt = new DataTable();
					// The order by makes any duplicate list read by series, then sequence, then
					// line number.
					cmd.CommandText = "select  * from SIPARISLER with (nolock) where sip_aciklama2=@PONumarası order by sip_evrakno_seri,sip_evrakno_sira,sip_satirno";
					cmd.Parameters.Clear();
					cmd.Parameters.AddWithValue("@PONumarası", porezerv.PONumarasi);
                    SqlDataAdapter adapter = new SqlDataAdapter(cmd);
                    adapter.Fill(dt);
                    // No matching line means the PO number is unknown, so the method stops here
                    // with a message instead of an order.
                    if (dt.Rows.Count <= 0)
                    {
                        dr.Basarili = false;
                        dr.Sonuc = "Geçersiz PO Numarası!";
						return dr;

					}
                    if(dt.Rows.Count > 1)
					{
						var p = JsonConvert.DeserializeObject<List<SIPARISKONTROL>>(Tools.tojson(dt));

						StringBuilder sb = new StringBuilder();
						sb.AppendLine("[PO Numarası Birden Fazla Mevcut]");
                        foreach (var item in p)
                        {
                            sb.AppendLine("Evrak Numarası: " + item.EvrakNo + " Satır No: "+ item.sip_satirno.ToString());
                        }
						dr.Sonuc = sb.ToString();
						dr.Basarili = false;
						return dr;

					}

					// Exactly one row matches at this point, so reading with the same filter loads
					// that order line. ReadData is also given the ERP version from the session.
					cmd.CommandText = "select * from SIPARISLER with (nolock) where sip_aciklama2=@PONumarası";
					cmd.Parameters.Clear();
					cmd.Parameters.AddWithValue("@PONumarası", porezerv.PONumarasi);
                    dr = siparisler.ReadData(cmd, this.session.erp.erpversiyon);
                    // A failed read is passed on unchanged, keeping the message ReadData set.
                    if (!dr.Basarili)
                        return dr;

                    dr.Basarili = true;
                    dr.Sonuc = Tools.tojson(siparisler);
                    return dr;
                }
            }
            catch (Exception e)
            {
                dr.Basarili = false;
                dr.Sonuc = e.ToString();
            }
            return dr;
        }

        /// <summary>
        /// Upserts the header by series and sequence, then upserts each detail by its
        /// RezervDetayID, all on one command bound to one transaction. A failed Update or Insert
        /// rolls back everything written so far and returns that failure. Only a pass with no
        /// failures reaches the commit.
        /// </summary>
        public DefaultReturn Kaydet(Oturum o, REEL_POREZERVASYON evrak)
        {
            DefaultReturn dr = new DefaultReturn();
            try
            {
                using (SqlConnection conn = new SqlConnection(o.connectionstring))
                {
                    conn.Open();
                    SqlCommand cmd = conn.CreateCommand();
                    cmd.Connection.ChangeDatabase(o.session.erp.erpdbname);

                    DalleDex.UretimYonetimi.Evraklar.REEL_POREZERVASYON porezerv = new DalleDex.UretimYonetimi.Evraklar.REEL_POREZERVASYON(cmd);
                    DalleDex.UretimYonetimi.Evraklar.REEL_POREZERVASYON_DETAY porezervdty = new DalleDex.UretimYonetimi.Evraklar.REEL_POREZERVASYON_DETAY(cmd);
                    cmd.CommandTimeout = 0;

                    // The transaction is set on cmd before the first query, so the existence
                    // checks and all writes run inside it. If an exception escapes, the
                    // transaction is never committed and is rolled back when the using block
                    // closes the connection.
                    SqlTransaction tr = conn.BeginTransaction();
                    cmd.Transaction = tr;

                    cmd.CommandText = "select * from REEL_POREZERVASYON with(nolock) where pr_evrakseri=@seri and pr_evraksira=@sira";
                    cmd.Parameters.Clear();
                    cmd.Parameters.AddWithValue("@seri", evrak.EvrakSeri);
                    cmd.Parameters.AddWithValue("@sira", evrak.EvrakSira);

                    // An existing header keeps its guid, creation fields, series and sequence;
                    // only the planning date and the last-update fields change.
                    if (porezerv.ReadData(cmd))
                    {
                        porezerv.pr_lastupdate = DateTime.Now;
                        porezerv.pr_lastupuser = o.session.userid;
                        porezerv.pr_planlamatarihi = evrak.PlanlamaTarihi;
                        dr = porezerv.Update(cmd);
                        if (!dr.Basarili)
                        {
                            tr.Rollback();
                            return dr;
                        }
                    }
                    else
                    {
                        // A new header gets a fresh guid, which the insert branch below uses as
                        // prdty_evrakguid for new details.
                        porezerv.pr_guid = Guid.NewGuid();
                        porezerv.pr_createdate = DateTime.Now;
                        porezerv.pr_createuser = o.session.userid;
                        porezerv.pr_lastupdate = DateTime.Now;
                        porezerv.pr_lastupuser = o.session.userid;
                        porezerv.pr_planlamatarihi = evrak.PlanlamaTarihi;
                        porezerv.pr_evrakseri = evrak.EvrakSeri;
                        porezerv.pr_evraksira = evrak.EvrakSira;
                        dr = porezerv.Insert(cmd);
                        if (!dr.Basarili)
                        {
                            tr.Rollback();
                            dr.Sonuc = "Kayıt Hatası: " + dr.Sonuc;
                            return dr;
                        }
                    }

                    // Line numbers are reassigned from the order of evrak.Details on every save.
                    // Three details get 0, 1 and 2 whether they are new or updated.
                    var satirno = 0;
                    foreach (var item in evrak.Details)
                    {
                        cmd.CommandText = "select * from REEL_POREZERVASYON_DETAY with(nolock) where prdty_guid=@prdty_guid";
                        cmd.Parameters.Clear();
                        // A RezervDetayID that matches no row leads to an insert under a newly
                        // generated prdty_guid, not under the id that was sent in.
                        cmd.Parameters.AddWithValue("@prdty_guid", item.RezervDetayID);

                        if (porezervdty.ReadData(cmd))
                        {
                            porezervdty.prdty_lastupuser = o.session.userid;
                            porezervdty.prdty_lastupdate = DateTime.Now;
                            porezervdty.prdty_planlananmiktar = item.PlanlananMiktar;
                            porezervdty.prdty_satirno = satirno;
							porezervdty.prdty_stokkodu = item.UrunKodu;
							porezervdty.prdty_kalanmiktar = item.KalanMiktar;
                            porezervdty.prdty_ponumarasi = item.PONumarasi;
							porezervdty.prdty_sipguid= item.SipGuid;

							dr = porezervdty.Update(cmd);
                            if (!dr.Basarili)
                            {
                                tr.Rollback();
                                return dr;
                            }
                        }
                        else
                        {
                            porezervdty.prdty_guid = Guid.NewGuid();
                            porezervdty.prdty_createdate = DateTime.Now;
                            porezervdty.prdty_createuser = o.session.userid;
                            porezervdty.prdty_lastupdate = DateTime.Now;
                            porezervdty.prdty_lastupuser = o.session.userid;
							porezervdty.prdty_evrakguid  = porezerv.pr_guid;
							porezervdty.prdty_planlananmiktar = item.PlanlananMiktar;
							porezervdty.prdty_satirno = satirno;
							porezervdty.prdty_stokkodu = item.UrunKodu;
							porezervdty.prdty_kalanmiktar = item.KalanMiktar;
							porezervdty.prdty_ponumarasi = item.PONumarasi;
							porezervdty.prdty_sipguid = item.SipGuid;
							dr = porezervdty.Insert(cmd);
                            if (!dr.Basarili)
                            {
                                tr.Rollback();
                                dr.Sonuc = "Kayıt Hatası: " + dr.Sonuc;
                                return dr;
                            }
                        }
                        // Adds one per item, so the next detail gets the next line number.
                        satirno = ++satirno;
                    }

                    // The commit runs only after every header and detail write succeeded. Sonuc
                    // keeps whatever the last write left in it.
                    tr.Commit();
                    dr.Basarili = true;
                }
            }
            catch (Exception e)
            {
                dr.Basarili = false;
                dr.Sonuc = e.ToString();
            }
            return dr;
        }

        /// <summary>
        /// Returns the next free sequence for a series as a string. With sequences 1 to 7 saved
        /// under series X it returns 8. For a series with no header rows, ISNULL turns the missing
        /// maximum into 0, giving 1.
        /// </summary>
        public DefaultReturn EvrakSiraAl(Oturum o, string evrakSeri)
        {
            DefaultReturn dr = new DefaultReturn();
            try
            {
                using (SqlConnection conn = new SqlConnection(o.connectionstring))
                {
                    conn.Open();
                    SqlCommand cmd = conn.CreateCommand();
                    cmd.Connection.ChangeDatabase(Tools.getstring(o.session.erp.erpdbname));

                    DalleDex.UretimYonetimi.Evraklar.REEL_SIPARIS_EVRAK porezerv = new DalleDex.UretimYonetimi.Evraklar.REEL_SIPARIS_EVRAK(cmd);
                    cmd.CommandText = "select ISNULL(max(pr_evraksira),0) + 1 from REEL_POREZERVASYON with(nolock) where pr_evrakseri=@seri";
                    cmd.Parameters.Clear();
                    cmd.Parameters.AddWithValue("@seri", evrakSeri);
                    dr.Basarili = true;
                    dr.Sonuc = Tools.getstring(Tools.Tamsayi(cmd.ExecuteScalar()));
                }
            }
            catch (Exception e)
            {
                dr.Basarili = false;
                dr.Sonuc = e.ToString();
            }
            return dr;
        }

        /// <summary>
        /// Loads a header by series and sequence and, if found, its details in prdty_satirno order.
        /// The detail columns are aliased to the item property names Kaydet reads, so the JSON
        /// round-trip fills those properties. UrunIsmi comes from dbo.fn_StokIsmi.
        /// </summary>
        public DefaultReturn EvrakGetir(Oturum o, string evrakSeri, int evrakSira)
        {
            DefaultReturn dr = new DefaultReturn();
            try
            {
                REEL_POREZERVASYON PORezervasyonModel = new REEL_POREZERVASYON();
                PORezervasyonModel.Details = new List<REEL_POREZERVASYON_DETAY>();
                using (SqlConnection conn = new SqlConnection(o.connectionstring))
                {
                    conn.Open();
                    SqlCommand cmd = conn.CreateCommand();
                    cmd.Connection.ChangeDatabase(Tools.getstring(o.session.erp.erpdbname));
                    cmd.CommandTimeout = 0;
                    DalleDex.UretimYonetimi.Evraklar.REEL_POREZERVASYON porezerv = new DalleDex.UretimYonetimi.Evraklar.REEL_POREZERVASYON(cmd);
                    DalleDex.UretimYonetimi.Evraklar.REEL_POREZERVASYON_DETAY porezervdty = new DalleDex.UretimYonetimi.Evraklar.REEL_POREZERVASYON_DETAY(cmd);
                    cmd.CommandText = "SELECT * FROM REEL_POREZERVASYON with(nolock) where pr_evrakseri=@seri and pr_evraksira=@sira";
                    cmd.Parameters.Clear();
                    cmd.Parameters.AddWithValue("@seri", evrakSeri);
                    cmd.Parameters.AddWithValue("@sira", evrakSira);
                    if (porezerv.ReadData(cmd))
                    {
                        // Only the planning date and the header guid are copied to the model; the
                        // guid then selects the detail rows.
                        PORezervasyonModel.PlanlamaTarihi = porezerv.pr_planlamatarihi;
                        PORezervasyonModel.RezervEvrakID = porezerv.pr_guid;
                        cmd.CommandText = "SELECT " +
                                          "prdty_guid as RezervDetayID" +
                                          ",prdty_ponumarasi as PONumarasi" +
										  ",prdty_stokkodu as UrunKodu" +
										  ",dbo.fn_StokIsmi(prdty_stokkodu) as UrunIsmi" +
										  ",prdty_planlananmiktar as PlanlananMiktar" +
										  ",prdty_sipguid as SipGuid" +
										  " FROM REEL_POREZERVASYON_DETAY with(NOLOCK)" +
										  " INNER JOIN REEL_POREZERVASYON with(NOLOCK)   on pr_guid = prdty_evrakguid" +
										  " where prdty_evrakguid =@SiparisEvrakID order by prdty_satirno";
                        cmd.Parameters.Clear();
                        cmd.Parameters.AddWithValue("@SiparisEvrakID", PORezervasyonModel.RezervEvrakID);
                        SqlDataAdapter adapter = new SqlDataAdapter(cmd);
                        DataTable dt = new DataTable();
                        adapter.Fill(dt);
                        PORezervasyonModel.Details = JsonConvert.DeserializeObject<List<REEL_POREZERVASYON_DETAY>>(Tools.tojson(dt));
						
					}
					else
                    {
                        // A missing header still returns Basarili true, with Sonuc holding the
                        // serialized null model instead of a document.
                        PORezervasyonModel = null;
                    }
                    dr.Basarili = true;
                    dr.Sonuc = Tools.tojson(PORezervasyonModel);
                }
            }
            catch (Exception e)
            {
                dr.Basarili = false;
                dr.Sonuc = e.ToString();
            }
            return dr;
        }

        /// <summary>
        /// Local mode deletes the detail through SatirSilLokal; otherwise the request goes to the
        /// api_355_Porezerve path with an empty argument list.
        /// </summary>
        public DefaultReturn SatirSil(Guid kayitID)
        {
            DefaultReturn dr = new DefaultReturn();
            if (Tools.getbool(o.session.localdencalis))
            {
                dr = SatirSilLokal(kayitID);
            }
            else
            {
                dr = StaticClasses.GetApiSonuc2(this.session.apipath + "apireel/api_355_Porezerve", new List<string>() { }, this.session, this.GetType().ToString());
            }
            return dr;
        }

        /// <summary>
        /// Reads the detail row first, so a guid with no row fails with a message instead of
        /// deleting nothing. When the row exists, the delete runs on the same guid with no
        /// transaction.
        /// </summary>
        public DefaultReturn SatirSilLokal(Guid kayitID)
        {
            DefaultReturn dr = new DefaultReturn();
            try
            {
                using (SqlConnection conn = new SqlConnection(o.connectionstring))
                {
                    conn.Open();
                    SqlCommand cmd = conn.CreateCommand();
                    cmd.Connection.ChangeDatabase(Tools.getstring(o.session.erp.erpdbname));

                    DalleDex.UretimYonetimi.Evraklar.REEL_POREZERVASYON_DETAY porezerv = new DalleDex.UretimYonetimi.Evraklar.REEL_POREZERVASYON_DETAY(cmd);
                    cmd.CommandText = "select * from REEL_POREZERVASYON_DETAY with(nolock) where prdty_guid=@kayitID";
                    cmd.Parameters.Clear();
                    cmd.Parameters.AddWithValue("@kayitID", kayitID);
                    if (porezerv.ReadData(cmd))
                    {
                        // Parameters are cleared and added again because the delete is a new
                        // statement on the same command.
                        cmd.CommandText = "delete REEL_POREZERVASYON_DETAY where prdty_guid=@kayitID";
                        cmd.Parameters.Clear();
                        cmd.Parameters.AddWithValue("@kayitID", kayitID);
                        cmd.ExecuteNonQuery();

                        dr.Basarili = true;
                    }
                    else
                    {
                        dr.Basarili = false;
                        dr.Sonuc = "Kayıt Bilgisi Okunamadı!";
                    }

                }
            }
            catch (Exception e)
            {
                dr.Basarili = false;
                dr.Sonuc = e.ToString();
            }
            return dr;
        }

        /// <summary>
        /// Lists documents through reelsp_355_EvrakBul, filtered by the session's user id, and
        /// returns every row as JSON. Any exception comes back as Basarili false with its text.
        /// </summary>
        public DefaultReturn EvrakBul(Oturum o, int menuno)
        {
            DefaultReturn dr = new DefaultReturn();
            try
            {
                using (SqlConnection conn = new SqlConnection(o.connectionstring))
                {
                    conn.Open();
                    SqlCommand cmd = conn.CreateCommand();
                    cmd.Connection.ChangeDatabase(Tools.getstring(o.session.erp.erpdbname));
                    cmd.CommandText = "exec reelsp_355_EvrakBul @userid";
                    cmd.Parameters.Clear();
                    cmd.Parameters.AddWithValue("@userid", o.session.userid);
                    DataTable dt = new DataTable();
                    dt.Load(cmd.ExecuteReader());
                    dr.Basarili = true;
                    dr.Sonuc = Tools.tojson(dt);
                }
            }
            catch (Exception e)
            {
                dr.Basarili = false;
                dr.Sonuc = e.ToString();
            }
            return dr;
        }
    }
}
