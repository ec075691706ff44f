/*
 * Reads and maintains the product cost, cargo price and barem tables used by the marketplace
 * integration. Each operation comes as a pair: a dispatcher and a ...Lokal method. The dispatcher
 * reads the session's localdencalis flag and either calls the ...Lokal method or forwards the
 * request through GetApiSonuc2 to an apireel route. The ...Lokal method opens a connection,
 * switches to the ERP database and does the work. Read methods run a reelsp_418 stored procedure
 * and put the filled table, passed through Tools.tojson, into Sonuc. Save methods validate the
 * nested Maliyet, Kargo or Barem input, close any matching active row with an end date one day
 * before the new start, and insert a new active row; every ...Lokal method reports an exception as
 * Basarili false with the exception text in Sonuc.
 */
using ReelClassLibrary;
using TeldaRia;
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.SqlClient;
using System.Web;

namespace ZallaNix.Entegrasyon
{
    /// <summary>
    /// All database work uses o.connectionstring and o.session, while the API path and the
    /// forwarded session come from session.
    /// </summary>
    public class mdl_418 : OrtakTanimlar.BaseModel
    {
        public mdl_418(Utilities.Oturum o, Utilities.SessionUser session) : base(o, session)
        {
        }
        /// <summary>
        /// Dispatcher for the product cost listing; the same local-or-remote choice is repeated by
        /// every public non-Lokal method below.
        /// </summary>
        public TeldaRia.DefaultReturn MaliyetListele()
        {
            TeldaRia.DefaultReturn dtSonuc = new TeldaRia.DefaultReturn();
            // Tools.getbool interprets the session flag. When it is true, the query runs in this
            // process against SQL Server. Otherwise the same operation is requested from the API
            // at session.apipath, with an empty argument list and this type's full name.
            if (Tools.getbool(o.session.localdencalis))
            {
                dtSonuc = MaliyetListeleLokal();
            }
            else
            {
                // The remote result is returned exactly as GetApiSonuc2 produces it, so callers
                // see the same DefaultReturn shape on both paths.
                dtSonuc = OrtakTanimlar.StaticClasses.GetApiSonuc2(session.apipath + "apireel/api_418/MaliyetListele", new List<string>(), session, GetType().ToString());
            }
            return dtSonuc;
        }
        /// <summary>
        /// Runs reelsp_418_MaliyetListesi and returns its rows. An empty result still counts as
        /// success and yields an empty table.
        /// </summary>
        public TeldaRia.DefaultReturn MaliyetListeleLokal()
        {
            TeldaRia.DefaultReturn dtSonuc = new TeldaRia.DefaultReturn();
            try
            {
                // The using block disposes the connection on every exit, including a thrown
                // exception caught below.
                using (SqlConnection cnn = new SqlConnection(o.connectionstring))
                {
                    cnn.Open();
                    SqlCommand cmd = cnn.CreateCommand();
                    // ChangeDatabase needs an open connection, so it must come after cnn.Open().
                    // It points the connection at the ERP database named in the session, whatever
                    // database the connection string itself selects.
                    cmd.Connection.ChangeDatabase(Tools.getstring(o.session.erp.erpdbname));
                    // A CommandTimeout of 0 lets the procedure run with no time limit, so a slow
                    // listing blocks this call until it finishes.
                    cmd.CommandTimeout = 0;
                    // The three named parameters in the command text must match the AddWithValue
                    // calls below by name.
                    cmd.CommandText = "exec dbo.reelsp_418_MaliyetListesi @ns,@ctrl,@userid";
                    cmd.Parameters.Clear();
                    // @ns receives the runtime type's full name, ZallaNix.Entegrasyon.mdl_418 for
                    // this class. @ctrl is an empty string, and @userid passes the session user to
                    // the procedure.
                    cmd.Parameters.AddWithValue("@ns", GetType().ToString());
                    cmd.Parameters.AddWithValue("@ctrl", "");
                    cmd.Parameters.AddWithValue("@userid", o.session.userid);
                    SqlDataAdapter da = new SqlDataAdapter(cmd);
                    DataTable dt = new DataTable();
                    // The adapter runs the command on the already open connection and loads every
                    // row of the first result set into dt.
                    da.Fill(dt);
                    // Success is set only after Fill returns. Any SQL error skips this line and
                    // lands in the catch.
                    dtSonuc.Basarili = true;
                    if (dtSonuc.Basarili)
                    {
                        dtSonuc.Sonuc = Tools.tojson(dt);
                    }
                }
            }
            catch (Exception e)
            {
                // Failures are returned, not thrown: Basarili is false and Sonuc holds the full
                // exception text, so callers must check Basarili before treating Sonuc as data.
                dtSonuc.Basarili = false;
                dtSonuc.Sonuc = e.ToString();
            }
            return dtSonuc;
        }
        /// <summary>
        /// Dispatcher for the cargo price listing, with the same local-or-remote choice as
        /// MaliyetListele.
        /// </summary>
        public TeldaRia.DefaultReturn KargoListele()
        {
            TeldaRia.DefaultReturn dtSonuc = new TeldaRia.DefaultReturn();
            if (Tools.getbool(o.session.localdencalis))
            {
                dtSonuc = KargoListeleLokal();
            }
            else
            {
                dtSonuc = OrtakTanimlar.StaticClasses.GetApiSonuc2(session.apipath + "apireel/api_418/KargoListele", new List<string>(), session, GetType().ToString());
            }
            return dtSonuc;
        }
        /// <summary>
        /// Same steps as MaliyetListeleLokal, but it runs reelsp_418_KargoListesi.
        /// </summary>
        public TeldaRia.DefaultReturn KargoListeleLokal()
        {
            TeldaRia.DefaultReturn dtSonuc = new TeldaRia.DefaultReturn();
            try
            {
                using (SqlConnection cnn = new SqlConnection(o.connectionstring))
                {
                    cnn.Open();
                    SqlCommand cmd = cnn.CreateCommand();
                    cmd.Connection.ChangeDatabase(Tools.getstring(o.session.erp.erpdbname));
                    cmd.CommandTimeout = 0;
                    cmd.CommandText = "exec dbo.reelsp_418_KargoListesi @ns,@ctrl,@userid";
                    cmd.Parameters.Clear();
                    cmd.Parameters.AddWithValue("@ns", GetType().ToString());
                    cmd.Parameters.AddWithValue("@ctrl", "");
                    cmd.Parameters.AddWithValue("@userid", o.session.userid);
                    SqlDataAdapter da = new SqlDataAdapter(cmd);
                    DataTable dt = new DataTable();
                    da.Fill(dt);
                    dtSonuc.Basarili = true;
                    if (dtSonuc.Basarili)
                    {
                        dtSonuc.Sonuc = Tools.tojson(dt);
                    }
                }
            }
            catch (Exception e)
            {
                dtSonuc.Basarili = false;
                dtSonuc.Sonuc = e.ToString();
            }
            return dtSonuc;
        }
        /// <summary>
        /// Dispatcher for the order cost listing over the range Ilk to Son; the local path receives
        /// both bounds.
        /// </summary>
        public TeldaRia.DefaultReturn SiparisMaliyetListele(DateTime Ilk, DateTime Son)
        {
            TeldaRia.DefaultReturn dtSonuc = new TeldaRia.DefaultReturn();
            if (Tools.getbool(o.session.localdencalis))
            {
                dtSonuc = SiparisMaliyetListeleLokal(Ilk, Son);
            }
            else
            {
                dtSonuc = OrtakTanimlar.StaticClasses.GetApiSonuc2(session.apipath + "apireel/api_418/SiparisMaliyetListele", new List<string>(), session, GetType().ToString());
            }
            return dtSonuc;
        }
        /// <summary>
        /// Same steps as the other listings, with two extra date parameters for the order cost
        /// procedure.
        /// </summary>
        public TeldaRia.DefaultReturn SiparisMaliyetListeleLokal(DateTime Ilk, DateTime Son)
        {
            TeldaRia.DefaultReturn dtSonuc = new TeldaRia.DefaultReturn();
            try
            {
                using (SqlConnection cnn = new SqlConnection(o.connectionstring))
                {
                    cnn.Open();
                    SqlCommand cmd = cnn.CreateCommand();
                    cmd.Connection.ChangeDatabase(Tools.getstring(o.session.erp.erpdbname));
                    cmd.CommandTimeout = 0;
                    cmd.CommandText = "exec dbo.reelsp_418_SiparisMaliyetListesi @ns,@ctrl,@userid,@Ilk,@Son";
                    cmd.Parameters.Clear();
                    cmd.Parameters.AddWithValue("@ns", GetType().ToString());
                    cmd.Parameters.AddWithValue("@ctrl", "");
                    cmd.Parameters.AddWithValue("@userid", o.session.userid);
                    // AddWithValue infers a datetime parameter from a DateTime, so any time part
                    // of Ilk and Son reaches the procedure unchanged.
                    cmd.Parameters.AddWithValue("@Ilk", Ilk);
                    cmd.Parameters.AddWithValue("@Son", Son);
                    SqlDataAdapter da = new SqlDataAdapter(cmd);
                    DataTable dt = new DataTable();
                    da.Fill(dt);
                    dtSonuc.Basarili = true;
                    if (dtSonuc.Basarili)
                    {
                        dtSonuc.Sonuc = Tools.tojson(dt);
                    }
                }
            }
            catch (Exception e)
            {
                dtSonuc.Basarili = false;
                dtSonuc.Sonuc = e.ToString();
            }
            return dtSonuc;
        }
        /// <summary>
        /// Dispatcher for the barem listing, with the same local-or-remote choice as
        /// MaliyetListele.
        /// </summary>
        public TeldaRia.DefaultReturn BaremListele()
        {
            TeldaRia.DefaultReturn dtSonuc = new TeldaRia.DefaultReturn();
            if (Tools.getbool(o.session.localdencalis))
            {
                dtSonuc = BaremListeleLokal();
            }
            else
            {
                dtSonuc = OrtakTanimlar.StaticClasses.GetApiSonuc2(session.apipath + "apireel/api_418/BaremListele", new List<string>(), session, GetType().ToString());
            }
            return dtSonuc;
        }
        /// <summary>
        /// Same steps as MaliyetListeleLokal, but it runs reelsp_418_BaremListesi.
        /// </summary>
        public TeldaRia.DefaultReturn BaremListeleLokal()
        {
            TeldaRia.DefaultReturn dtSonuc = new TeldaRia.DefaultReturn();
            try
            {
                using (SqlConnection cnn = new SqlConnection(o.connectionstring))
                {
                    cnn.Open();
                    SqlCommand cmd = cnn.CreateCommand();
                    cmd.Connection.ChangeDatabase(Tools.getstring(o.session.erp.erpdbname));
                    cmd.CommandTimeout = 0;
                    cmd.CommandText = "exec dbo.reelsp_418_BaremListesi @ns,@ctrl,@userid";
                    cmd.Parameters.Clear();
                    cmd.Parameters.AddWithValue("@ns", GetType().ToString());
                    cmd.Parameters.AddWithValue("@ctrl", "");
                    cmd.Parameters.AddWithValue("@userid", o.session.userid);
                    SqlDataAdapter da = new SqlDataAdapter(cmd);
                    DataTable dt = new DataTable();
                    da.Fill(dt);
                    dtSonuc.Basarili = true;
                    if (dtSonuc.Basarili)
                    {
                        dtSonuc.Sonuc = Tools.tojson(dt);
                    }
                }
            }
            catch (Exception e)
            {
                dtSonuc.Basarili = false;
                dtSonuc.Sonuc = e.ToString();
            }
            return dtSonuc;
        }
        /// <summary>
        /// Dispatcher for the stock listing, with the same local-or-remote choice as
        /// MaliyetListele.
        /// </summary>
        public TeldaRia.DefaultReturn StokListele()
        {
            TeldaRia.DefaultReturn dtSonuc = new TeldaRia.DefaultReturn();
            if (Tools.getbool(o.session.localdencalis))
            {
                dtSonuc = StokListeleLokal();
            }
            else
            {
                dtSonuc = OrtakTanimlar.StaticClasses.GetApiSonuc2(session.apipath + "apireel/api_418/StokListele", new List<string>(), session, GetType().ToString());
            }
            return dtSonuc;
        }
        /// <summary>
        /// Returns the rows of reelsp_418_StokListesi, with the same connection setup, parameters
        /// and error handling as the other listings.
        /// </summary>
        public TeldaRia.DefaultReturn StokListeleLokal()
        {
            TeldaRia.DefaultReturn dtSonuc = new TeldaRia.DefaultReturn();
            try
            {
                using (SqlConnection cnn = new SqlConnection(o.connectionstring))
                {
                    cnn.Open();
                    SqlCommand cmd = cnn.CreateCommand();
                    cmd.Connection.ChangeDatabase(Tools.getstring(o.session.erp.erpdbname));
                    cmd.CommandTimeout = 0;
                    DalleDex.Entegrasyon.REEL_PAZARYERI_BAREM bar = new DalleDex.Entegrasyon.REEL_PAZARYERI_BAREM(cmd);
                    DalleDex.Entegrasyon.REEL_PAZARYERI_KARGOFIYATI kar = new DalleDex.Entegrasyon.REEL_PAZARYERI_KARGOFIYATI(cmd);
                    DalleDex.Entegrasyon.REEL_PAZARYERI_URUNMALIYET uru = new DalleDex.Entegrasyon.REEL_PAZARYERI_URUNMALIYET(cmd);
                    // The command text and parameters are set here, after the table objects are
                    // built from cmd, so the adapter runs this procedure.
                    cmd.CommandText = "exec dbo.reelsp_418_StokListesi @ns,@ctrl,@userid";
                    cmd.Parameters.Clear();
                    cmd.Parameters.AddWithValue("@ns", GetType().ToString());
                    cmd.Parameters.AddWithValue("@ctrl", "");
                    cmd.Parameters.AddWithValue("@userid", o.session.userid);
                    SqlDataAdapter da = new SqlDataAdapter(cmd);
                    DataTable dt = new DataTable();
                    da.Fill(dt);
                    dtSonuc.Basarili = true;
                    if (dtSonuc.Basarili)
                    {
                        dtSonuc.Sonuc = Tools.tojson(dt);
                    }
                }
            }
            catch (Exception e)
            {
                dtSonuc.Basarili = false;
                dtSonuc.Sonuc = e.ToString();
            }
            return dtSonuc;
        }
        /// <summary>
        /// Dispatcher for saving a product cost. Its remote route is under api_137_StokKarti, not
        /// api_418 like the listings.
        /// </summary>
        public TeldaRia.DefaultReturn MaliyetKaydet(Maliyet evrak)
        {
            TeldaRia.DefaultReturn dtSonuc = new TeldaRia.DefaultReturn();
            if (Tools.getbool(o.session.localdencalis))
            {
                dtSonuc = MaliyetKaydetLokal(evrak);
            }
            else
            {
                dtSonuc = OrtakTanimlar.StaticClasses.GetApiSonuc2(session.apipath + "apireel/api_137_StokKarti/MaliyetKaydet", new List<string>(), session, GetType().ToString());
            }
            return dtSonuc;
        }
        /// <summary>
        /// Validates the code and start date, confirms that the stock exists, then replaces the
        /// product's active cost row. Example: today is day D and evrak starts on D+3. An active
        /// row for the code gets BitisTarihi D+2 and IsActive false, and a new active row is
        /// inserted from D+3 with MaliyetFiyati as Fiyati. With no active row, only the insert
        /// happens.
        /// </summary>
        public TeldaRia.DefaultReturn MaliyetKaydetLokal(Maliyet evrak)
        {
            TeldaRia.DefaultReturn dtSonuc = new TeldaRia.DefaultReturn();
            try
            {
                // Early returns inside this block still dispose the connection through using.
                using (SqlConnection cnn = new SqlConnection(o.connectionstring))
                {
                    cnn.Open();

                    SqlCommand cmd = cnn.CreateCommand();
                    cmd.Connection.ChangeDatabase(Tools.getstring(o.session.erp.erpdbname));
                    cmd.CommandTimeout = 0;

                    // stokkontrol is used only to check, further down, that the code exists in the
                    // ERP stock table.
                    WelmeVia.MIKRO.Ortak.STOKLAR stokkontrol = new WelmeVia.MIKRO.Ortak.STOKLAR();
                    // kargo here is the product cost row object, REEL_PAZARYERI_URUNMALIYET, built
                    // on the shared command.
                    DalleDex.Entegrasyon.REEL_PAZARYERI_URUNMALIYET kargo = new DalleDex.Entegrasyon.REEL_PAZARYERI_URUNMALIYET(cmd);
                    // A null or empty code fails at once, before any stock or cost query runs.
                    if (string.IsNullOrEmpty(evrak.Kod))
                    {
                        dtSonuc.Basarili = false;
                        dtSonuc.Sonuc = "Stok Kodu Seçiniz!";
                        return dtSonuc;
                    }
                    // The start date must be after today; today and earlier dates are rejected.
                    // The comparison is against midnight today, so a value on today's date with a
                    // later time of day passes.
                    if (evrak.BaslangicTarihi <= DateTime.Now.Date)
                    {
                        dtSonuc.Basarili = false;
                        dtSonuc.Sonuc = "Başlangıç Tarihi Hatalı Başlangiç Tarihi Seçiniz.!";
                        return dtSonuc;
                    }
                    
                    // Looks up the code in the ERP stock table using the session's ERP version.
                    // Any unsuccessful read, whatever its cause, is reported as an invalid stock
                    // code.
                    TeldaRia.DefaultReturn drStok = stokkontrol.ReadData(cmd, evrak.Kod, o.session.erp.erpversiyon, TeldaRia.enumarations.okumaTipi.Satirli);
                    if (!drStok.Basarili)
                    {
                        dtSonuc.Basarili = false;
                        dtSonuc.Sonuc = evrak.Kod + " Stok Kodu Geçersiz!";
                        return dtSonuc;
                    }
                    // Finds the product's current active cost row. NOLOCK reads without waiting on
                    // other transactions' locks. cmd is shared with the earlier steps, so its
                    // parameters are cleared before the code is bound.
                    cmd.CommandText = "SELECT * from REEL_PAZARYERI_URUNMALIYET with (nolock) where UrunKodu=@UrunKodu and IsActive=1";
                    cmd.Parameters.Clear();
                    cmd.Parameters.AddWithValue("@UrunKodu", evrak.Kod);
                    // When ReadData reports a matching row, that row is closed before the
                    // replacement is inserted; otherwise the else branch only inserts.
                    if (kargo.ReadData(cmd))
                    {
                        // The old row ends the day before the new start, so the two periods do not
                        // overlap: a start of D+3 gives an end of D+2. .Date drops any time part
                        // first.
                        kargo.BitisTarihi = evrak.BaslangicTarihi.Date.AddDays(-1).Date;
                        kargo.IsActive = false;
                        kargo.LastModifiedBy = o.session.userid;
                        kargo.LastModifiedDate = DateTime.Now;
                        // If closing the old row fails, its own result is returned and no new row
                        // is inserted.
                        TeldaRia.DefaultReturn up = kargo.Update(cmd);
                        if (!up.Basarili)
                        {
                            return up;
                        }
                        // The loaded object is reused for the insert. Temizle runs first, and then
                        // every field the new row needs is set explicitly.
                        kargo.Temizle();
                        kargo.UrunKodu = evrak.Kod;
                        kargo.IsActive = true;
                        kargo.BaslangicTarihi = evrak.BaslangicTarihi;
                        kargo.Fiyati = evrak.MaliyetFiyati;
                        kargo.CreatedBy = o.session.userid;
                        kargo.CreatedDate = DateTime.Now;
                        kargo.LastModifiedBy = o.session.userid;
                        kargo.LastModifiedDate = DateTime.Now;
                        // An insert failure is returned directly with its own result instead of
                        // dtSonuc.
                        TeldaRia.DefaultReturn ins = kargo.Insert(cmd);
                        if (!ins.Basarili)
                        {
                            return ins;
                        }
                    }
                    else
                    {
                        
                        // No active row exists, so the new row is inserted with the same fields as
                        // in the branch above.
                        kargo.Temizle();
                        kargo.IsActive = true;
                        kargo.UrunKodu = evrak.Kod;
                        kargo.BaslangicTarihi = evrak.BaslangicTarihi;
                        kargo.Fiyati = evrak.MaliyetFiyati;
                        kargo.CreatedBy = o.session.userid;
                        kargo.CreatedDate = DateTime.Now;
                        kargo.LastModifiedBy = o.session.userid;
                        kargo.LastModifiedDate = DateTime.Now;
                        TeldaRia.DefaultReturn ins = kargo.Insert(cmd);
                        if (!ins.Basarili)
                        {
                            return ins;
                        }
                    }
                    // Success is set only after the insert succeeds; Sonuc is not set on this
                    // path.
                    dtSonuc.Basarili = true;
                }
            }
            catch (Exception e)
            {
                dtSonuc.Basarili = false;
                dtSonuc.Sonuc = e.ToString();
            }
            return dtSonuc;
        }
        /// <summary>
        /// Dispatcher for saving a cargo price. Its remote route is under api_137_StokKarti.
        /// </summary>
        public TeldaRia.DefaultReturn KargoKaydet(Kargo evrak)
        {
            TeldaRia.DefaultReturn dtSonuc = new TeldaRia.DefaultReturn();
            if (Tools.getbool(o.session.localdencalis))
            {
                dtSonuc = KargoKaydetLokal(evrak);
            }
            else
            {
                dtSonuc = OrtakTanimlar.StaticClasses.GetApiSonuc2(session.apipath + "apireel/api_137_StokKarti/KargoKaydet", new List<string>(), session, GetType().ToString());
            }
            return dtSonuc;
        }
        /// <summary>
        /// Replaces the active cargo price for one firm and desi pair. It validates the start date
        /// and firm, closes the pair's active row with an end date one day before, and inserts the
        /// new price. Example: firm 2, desi 5, start D+1 closes the active firm 2 / desi 5 row with
        /// end D and inserts a new row from D+1. Other desi values for firm 2 are untouched.
        /// </summary>
        public TeldaRia.DefaultReturn KargoKaydetLokal(Kargo evrak)
        {
            TeldaRia.DefaultReturn dtSonuc = new TeldaRia.DefaultReturn();
            try
            {
                using (SqlConnection cnn = new SqlConnection(o.connectionstring))
                {
                    cnn.Open();
                    
                    SqlCommand cmd = cnn.CreateCommand();
                    cmd.Connection.ChangeDatabase(Tools.getstring(o.session.erp.erpdbname));
                    cmd.CommandTimeout = 0;
                    DalleDex.Entegrasyon.REEL_PAZARYERI_KARGOFIYATI kargo = new DalleDex.Entegrasyon.REEL_PAZARYERI_KARGOFIYATI(cmd);
                    // Same start-date rule as MaliyetKaydetLokal: only dates after today's
                    // midnight pass.
                    if (evrak.BaslangicTarihi <= DateTime.Now.Date)
                    {
                        dtSonuc.Basarili = false;
                        dtSonuc.Sonuc = "Başlangıç Tarihi Hatalı Başlangiç Tarihi Seçiniz.!";
                        return dtSonuc;
                    }
                    // The firm must be positive, so 0 (the default of an unset int) and negative
                    // values are rejected. Desi is used as given.
                    if(!(evrak.Firma > 0))
                    {
                        dtSonuc.Basarili = false;
                        dtSonuc.Sonuc = "Kargo Firması  Seçiniz.!";
                        return dtSonuc;
                    }
                    // Firm and desi together select the active row to replace.
                    cmd.CommandText = "SELECT * from REEL_PAZARYERI_KARGOFIYATI with (nolock) where KargoFirmasi=@KargoFirmasi and Desi=@Desi and IsActive=1";
                    cmd.Parameters.Clear();
                    cmd.Parameters.AddWithValue("@KargoFirmasi", evrak.Firma);
                    cmd.Parameters.AddWithValue("@Desi", evrak.Desi);
                    if (kargo.ReadData(cmd))
                    {
                        // End date is the day before the new start, for example a start of D+1
                        // gives an end of D.
                        kargo.BitisTarihi = evrak.BaslangicTarihi.Date.AddDays(-1).Date;
                        kargo.IsActive = false;
                        kargo.LastModifiedBy = o.session.userid;
                        kargo.LastModifiedDate = DateTime.Now;
                        // A failed close is returned as-is, and the insert below does not run.
                        TeldaRia.DefaultReturn up = kargo.Update(cmd);
                        if (!up.Basarili)
                        {
                            return up;
                        }
                        // After Temizle, firm and desi are set again from evrak so that the new
                        // row keeps the same key as the closed one.
                        kargo.Temizle();
                        kargo.BaslangicTarihi = evrak.BaslangicTarihi;
                        kargo.Fiyati = evrak.Fiyat;
                        kargo.Desi = evrak.Desi;
                        kargo.KargoFirmasi = evrak.Firma;
                        kargo.CreatedBy = o.session.userid;
                        kargo.CreatedDate = DateTime.Now;
                        kargo.LastModifiedBy = o.session.userid;
                        kargo.LastModifiedDate = DateTime.Now;
                        TeldaRia.DefaultReturn ins = kargo.Insert(cmd);
                        if (!ins.Basarili)
                        {
                            return ins;
                        }
                    }
                    else
                    {
                        // No active row for this firm and desi, so only the new price is inserted.
                        kargo.Temizle();
                        kargo.BaslangicTarihi = evrak.BaslangicTarihi;
                        kargo.Fiyati = evrak.Fiyat;
                        kargo.Desi = evrak.Desi;
                        kargo.KargoFirmasi = evrak.Firma;
                        kargo.CreatedBy = o.session.userid;
                        kargo.CreatedDate = DateTime.Now;
                        kargo.LastModifiedBy = o.session.userid;
                        kargo.LastModifiedDate = DateTime.Now;
                        TeldaRia.DefaultReturn ins = kargo.Insert(cmd);
                        if (!ins.Basarili)
                        {
                            return ins;
                        }
                    }
                    // Success is set only after the insert succeeds; Sonuc stays unset.
                    dtSonuc.Basarili = true;
                }
            }
            catch (Exception e)
            {
                dtSonuc.Basarili = false;
                dtSonuc.Sonuc = e.ToString();
            }
            return dtSonuc;
        }
        /// <summary>
        /// Dispatcher for saving a barem. Its remote route is under api_137_StokKarti.
        /// </summary>
        public TeldaRia.DefaultReturn BaremKaydet(Barem evrak)
        {
            TeldaRia.DefaultReturn dtSonuc = new TeldaRia.DefaultReturn();
            if (Tools.getbool(o.session.localdencalis))
            {
                dtSonuc = BaremKaydetLokal(evrak);
            }
            else
            {
                dtSonuc = OrtakTanimlar.StaticClasses.GetApiSonuc2(session.apipath + "apireel/api_137_StokKarti/BaremKaydet", new List<string>(), session, GetType().ToString());
            }
            return dtSonuc;
        }
        /// <summary>
        /// Same steps as KargoKaydetLokal for the barem table, but the active row is found by firm
        /// alone. A new barem therefore replaces the firm's active row whatever its desi, and the
        /// input Desi and Fiyat are stored as BaremDesi and BaremFiyati.
        /// </summary>
        public TeldaRia.DefaultReturn BaremKaydetLokal(Barem evrak)
        {
            TeldaRia.DefaultReturn dtSonuc = new TeldaRia.DefaultReturn();
            try
            {
                using (SqlConnection cnn = new SqlConnection(o.connectionstring))
                {
                    cnn.Open();
                    
                    SqlCommand cmd = cnn.CreateCommand();
                    cmd.Connection.ChangeDatabase(Tools.getstring(o.session.erp.erpdbname));
                    cmd.CommandTimeout = 0;
                    DalleDex.Entegrasyon.REEL_PAZARYERI_BAREM bar = new DalleDex.Entegrasyon.REEL_PAZARYERI_BAREM(cmd);
                    if (evrak.BaslangicTarihi <= DateTime.Now.Date)
                    {
                        dtSonuc.Basarili = false;
                        dtSonuc.Sonuc = "Başlangıç Tarihi Hatalı Başlangiç Tarihi Seçiniz.!";
                        return dtSonuc;
                    }
                    if (!(evrak.Firma > 0))
                    {
                        dtSonuc.Basarili = false;
                        dtSonuc.Sonuc = "Kargo Firması  Seçiniz.!";
                        return dtSonuc;
                    }
                    // Only KargoFirmasi and IsActive filter the row; desi plays no part in
                    // choosing which row to close.
                    cmd.CommandText = "SELECT * from REEL_PAZARYERI_BAREM with (nolock) where KargoFirmasi=@KargoFirmasi  and IsActive=1";
                    cmd.Parameters.Clear();
                    cmd.Parameters.AddWithValue("@KargoFirmasi", evrak.Firma);
                    if (bar.ReadData(cmd))
                    {
                        // The old barem ends the day before the new start, so a start of D+2
                        // closes it on D+1.
                        bar.BitisTarihi = evrak.BaslangicTarihi.Date.AddDays(-1).Date;
                        bar.IsActive = false;
                        bar.LastModifiedBy = o.session.userid;
                        bar.LastModifiedDate = DateTime.Now;
                        TeldaRia.DefaultReturn up = bar.Update(cmd);
                        if (!up.Basarili)
                        {
                            return up;
                        }
                        bar.Temizle();
                        bar.BaslangicTarihi = evrak.BaslangicTarihi;
                        bar.BaremFiyati = evrak.Fiyat;
                        bar.BaremDesi = evrak.Desi;
                        bar.KargoFirmasi = evrak.Firma;
                        bar.CreatedBy = o.session.userid;
                        bar.CreatedDate = DateTime.Now;
                        bar.LastModifiedBy = o.session.userid;
                        bar.LastModifiedDate = DateTime.Now;
                        TeldaRia.DefaultReturn ins = bar.Insert(cmd);
                        if (!ins.Basarili)
                        {
                            return ins;
                        }
                    }
                    else
                    {
                        // No active barem for the firm, so only the new row is inserted.
                        bar.Temizle();
                        bar.BaslangicTarihi = evrak.BaslangicTarihi;
                        bar.BaremFiyati = evrak.Fiyat;
                        bar.BaremDesi = evrak.Desi;
                        bar.KargoFirmasi = evrak.Firma;
                        bar.CreatedBy = o.session.userid;
                        bar.CreatedDate = DateTime.Now;
                        bar.LastModifiedBy = o.session.userid;
                        bar.LastModifiedDate = DateTime.Now;
                        TeldaRia.DefaultReturn ins = bar.Insert(cmd);
                        if (!ins.Basarili)
                        {
                            return ins;
                        }
                    }
                    dtSonuc.Basarili = true;
                }
            }
            catch (Exception e)
            {
                dtSonuc.Basarili = false;
                dtSonuc.Sonuc = e.ToString();
            }
            return dtSonuc;
        }
        /// <summary>
        /// Input for MaliyetKaydet: Kod selects the stock, MaliyetFiyati becomes the row's Fiyati,
        /// and BaslangicTarihi must be after today. Isim is not read by the save.
        /// </summary>
        public class Maliyet
        {
            public string Kod { get; set; }
            public string Isim { get; set; }
            public decimal MaliyetFiyati { get; set; }
            public DateTime BaslangicTarihi { get; set; }
        }
        /// <summary>
        /// Input for KargoKaydet. Firma and Desi together pick the active price to replace, and
        /// Fiyat is stored as Fiyati.
        /// </summary>
        public class Kargo
        {
            public int Desi { get; set; }
            public decimal Fiyat { get; set; }
            public DateTime BaslangicTarihi { get; set; }
            public int Firma { get; set; }
        }
        /// <summary>
        /// Input for BaremKaydet. It has the same shape as Kargo, but only Firma picks the active
        /// row, and Desi and Fiyat go to the barem columns.
        /// </summary>
        public class Barem
        {
            public int Desi { get; set; }
            public decimal Fiyat { get; set; }
            public DateTime BaslangicTarihi { get; set; }
            public int Firma { get; set; }
        }
    }
}
