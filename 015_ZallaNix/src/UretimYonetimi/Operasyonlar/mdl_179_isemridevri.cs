/*
 * Lists the work orders of a given month and year, checks each for consistency between material
 * shipments, production and operation moves, and carries unfinished orders into the next month.
 * Listele and Devret either run locally against the ERP database or forward the month and year to
 * a remote API, depending on the session's localdencalis flag. GetAll loads seven result sets from
 * one stored procedure, groups their rows by work order code and sets an error message on each
 * order that fails a check. DevretLokal reads the same listing as ListeleLokal and closes each
 * listed order. For each order with quantity left, it also inserts a new order for the next month,
 * with copies of the old order's material status and material planning rows scaled to the
 * remaining quantity. Each order is handled in its own transaction, and the nested classes are the
 * row shapes that the SQL results are deserialized into.
 */
using Newtonsoft.Json;
using WelmeVia.MIKRO.Ortak;
using ZallaNix.OrtakTanimlar;
using TeldaRia;
using TeldaRia.Utilities;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Data.SqlClient;
using System.Linq;

namespace ZallaNix.UretimYonetimi.Operasyonlar
{
    /// <summary>
    /// Model for carrying work orders from one period to the next; the Oturum and SessionUser
    /// passed to the base supply the connection string, ERP database name, user id and API path
    /// used throughout.
    /// </summary>
    public class mdl_179_isemridevri : BaseModel
    {
        public mdl_179_isemridevri(Oturum o, SessionUser session) : base(o, session)
        {
        }

        #region Servis
        /// <summary>
        /// Returns the order listing either from the local database or from the remote
        /// api_179_isemridevri/Listele endpoint; both paths yield a DefaultReturn whose Sonuc holds
        /// the payload or an error text.
        /// </summary>
        public DefaultReturn Listele(int ay, int yil)
        {
            DefaultReturn sonuc = new DefaultReturn();
            // The remote call receives month and year as strings in that order, plus the class's
            // type name.
            if (Tools.getbool(o.session.localdencalis))
                sonuc = ListeleLokal(ay, yil);
            else
                sonuc = StaticClasses.GetApiSonuc2($"{session.apipath}apireel/api_179_isemridevri/Listele", new List<string> { Tools.getstring(ay), Tools.getstring(yil) }, session, this.GetType().ToString());
            return sonuc;
        }

        /// <summary>
        /// Runs reelsp_179_Listele for the given month and year and returns the rows as a JSON
        /// array of Src in Sonuc; any exception is caught and returned as Basarili false with the
        /// exception text.
        /// </summary>
        public DefaultReturn ListeleLokal(int ay, int yil)
        {
            DefaultReturn sonuc = new DefaultReturn();
            try
            {
                using (SqlConnection con = new SqlConnection(o.connectionstring))
                {

                    con.Open();
                    SqlCommand cmd = con.CreateCommand();
                    // The procedure is called in the ERP database named by the session, not in the
                    // database the connection string opens.
                    cmd.Connection.ChangeDatabase(Tools.getstring(o.session.erp.erpdbname));
                    // A timeout of 0 lets the procedure run without a time limit.
                    cmd.CommandTimeout = 0;
                    cmd.CommandText = "exec dbo.reelsp_179_Listele @ns,@ctrl,@userid,@ay,@yil";
                    cmd.Parameters.Clear();
                    cmd.Parameters.AddWithValue("@ns", this.GetType().ToString());
                    cmd.Parameters.AddWithValue("@ctrl", "ListeleLocal");
                    cmd.Parameters.AddWithValue("@userid", o.session.userid);
                    cmd.Parameters.AddWithValue("@ay", ay);
                    cmd.Parameters.AddWithValue("@yil", yil);
                    SqlDataAdapter da = new SqlDataAdapter(cmd);
                    System.Data.DataTable dt = new System.Data.DataTable();
                    da.Fill(dt);
                    sonuc.Basarili = true;
                    if (sonuc.Basarili)
                    {
                        // The JSON round trip through Src keeps only the columns that map to Src
                        // properties, so the payload has the same shape as the rows DevretLokal
                        // works on.
                        List<Src> qs = JsonConvert.DeserializeObject<List<Src>>(Tools.tojson(dt));
                        sonuc.Sonuc = Tools.tojson(qs);
                    }
                }
            }
            catch (Exception ex)
            {
                sonuc.Basarili = false;
                sonuc.Sonuc = ex.ToString();
            }
            return sonuc;
        }
        #endregion

        /// <summary>
        /// Has no remote branch and always queries the local database; the procedure must return at
        /// least seven result sets in the order read below, or the table indexing throws and the
        /// catch returns the failure text.
        /// </summary>
        public DefaultReturn GetAll(int ay, int yil)
        {
            DefaultReturn sonuc = new DefaultReturn();
            try
            {
                using (SqlConnection con = new SqlConnection(o.connectionstring))
                {

                    con.Open();
                    SqlCommand cmd = con.CreateCommand();
                    cmd.Connection.ChangeDatabase(Tools.getstring(o.session.erp.erpdbname));
                    cmd.CommandTimeout = 0;
                    cmd.CommandText = "exec reelsp_179_getall @year,@month";
                    cmd.Parameters.Clear();
                    cmd.Parameters.AddWithValue("@year", yil);
                    cmd.Parameters.AddWithValue("@month", ay);
                    SqlDataAdapter da = new SqlDataAdapter(cmd);
                    DataSet ds = new DataSet();
                    da.Fill(ds);

                    // Result set order: 0 orders, 1 production shipments, 2 product receipts, 3
                    // material planning, 4 material status, 5 route plans, 6 operation moves.
                    var lst_workorder = JsonConvert.DeserializeObject<List<ISEMRI>>(Tools.tojson(ds.Tables[0]));
                    var lst_URETIMSEVK = JsonConvert.DeserializeObject<List<URETIMSEVK>>(Tools.tojson(ds.Tables[1]));
                    var lst_URUNGIRIS = JsonConvert.DeserializeObject<List<URUNGIRIS>>(Tools.tojson(ds.Tables[2]));
                    var lst_URETIMMALZEMEPLANLAMA = JsonConvert.DeserializeObject<List<URETIMMALZEMEPLANLAMA>>(Tools.tojson(ds.Tables[3]));
                    var lst_ISEMRIMALZEMEDURUMLARI = JsonConvert.DeserializeObject<List<ISEMRIMALZEMEDURUMLARI>>(Tools.tojson(ds.Tables[4]));
                    var lst_URETIMROTAPLANLARI = JsonConvert.DeserializeObject<List<URETIMROTAPLANLARI>>(Tools.tojson(ds.Tables[5]));
                    var lst_OPERASYONHAREKETLERI = JsonConvert.DeserializeObject<List<OPERASYONHAREKETLERI>>(Tools.tojson(ds.Tables[6]));
                    List<WorkOrders> wokroders = new List<WorkOrders>();
                    // Each order gathers its child rows by matching order codes with linear
                    // FindAll scans, so the work grows with orders times total child rows.
                    foreach (var item in lst_workorder)
                    {
                        WorkOrders line = new WorkOrders();
                        var malzemedurumu = lst_ISEMRIMALZEMEDURUMLARI.FindAll(x => x.ISH_IsemriKodu == item.IsemriKodu);
                        line.ISEMRIMALZEMEDURUMLARI.AddRange(malzemedurumu);

                        var uretimmalzemeplanlama = lst_URETIMMALZEMEPLANLAMA.FindAll(x => x.UPL_IsemriKodu == item.IsemriKodu);
                        line.URETIMMALZEMEPLANLAMA.AddRange(uretimmalzemeplanlama);

                        var urunsevk = lst_URETIMSEVK.FindAll(x => x.SevkIsemriKodu == item.IsemriKodu);
                        line.URETIMSEVK.AddRange(urunsevk);

                        var urungiris = lst_URUNGIRIS.FindAll(x => x.UrunGirisIsemriKodu == item.IsemriKodu);
                        line.URUNGIRIS.AddRange(urungiris);

                        var operasyonhareketleri = lst_URETIMROTAPLANLARI.FindAll(x => x.IsemriKodu == item.IsemriKodu);
                        line.URETIMROTAPLANLARI.AddRange(operasyonhareketleri);

                        var uretimakislari = lst_OPERASYONHAREKETLERI.FindAll(x => x.IsemriKodu == item.IsemriKodu);
                        line.OPERASYONHAREKETLERI.AddRange(uretimakislari);

                        line.IsemriKodu = item.IsemriKodu;
                        line.AktiflesmeTarihi = item.AktiflesmeTarihi;
                        line.Fason = item.Fason;
                        line.IsemriIsmi = item.IsemriIsmi;
                        line.PlanBasTarihi = item.PlanBasTarihi;
                        line.PlanBitisTarihi = item.PlanBitisTarihi;

                        // The first planning row flagged with Upl_Uretim_Tuket 1 is taken as the
                        // order's product; an order without one is skipped and left out of the
                        // result entirely.
                        var stokkontrol = lst_URETIMMALZEMEPLANLAMA.Find(x => x.UPL_IsemriKodu == item.IsemriKodu && x.Upl_Uretim_Tuket == 1);
                        if (stokkontrol == null)
                            continue;

                        line.PlanlananMiktar = stokkontrol.Upl_Miktar;
                        line.StokKodu = stokkontrol.Upl_Kodu;
                        line.StokIsmi = stokkontrol.StokIsmi;
                        // Produced quantity is the sum of ISH_Uretilen_Miktar over status rows for
                        // the product's stock code only.
                        line.UretilenMiktar = line.ISEMRIMALZEMEDURUMLARI.Where(x => x.ISH_StokKodu == line.StokKodu).Sum(x => x.ISH_Uretilen_Miktar);

                        // Planning rows with Upl_Uretim_Tuket 0 are treated as consumed materials,
                        // and each gets one shipment check row.
                        var uretimsevkkontrol = line.URETIMMALZEMEPLANLAMA.Where(x => x.Upl_Uretim_Tuket == 0);
                        foreach (var isline in uretimsevkkontrol)
                        {
                            // Two independent shipment totals for the same material: one from the
                            // material status rows, one from the production shipment rows; the
                            // check below compares them.
                            var stoksevkmiktar = malzemedurumu.Where(x => x.ISH_StokKodu == isline.Upl_Kodu).Sum(x => x.ISH_Sevk_Miktar);
                            var uretimsevkmiktar = urunsevk.Where(x => x.SevkStokKodu == isline.Upl_Kodu).Sum(x => x.SevkMiktar);
                            // Per-unit consumption: 200 planned of a material for 100 planned of
                            // product gives 2. A PlanlananMiktar of 0 throws on division, and the
                            // whole call returns as a failure.
                            var kg = isline.Upl_Miktar / line.PlanlananMiktar;

                            URETIMSEVKKONTROL km = new URETIMSEVKKONTROL();
                            km.StokKodu = isline.Upl_Kodu;
                            km.SevkEdilecekMiktar = isline.Upl_Miktar;
                            km.MalzemeDurumuSevkMiktar = stoksevkmiktar;
                            // With nothing produced yet the status total is zeroed, so Fark
                            // becomes the whole production shipment total and any shipment of this
                            // material flags the row.
                            if (line.UretilenMiktar == 0)
                                km.MalzemeDurumuSevkMiktar = 0;
                            km.UretimSevkMiktar = uretimsevkmiktar;
                            km.TuketimMiktari = kg;
                            // Most units the shipped material allows: 150 shipped at 2 per unit
                            // gives 75. A planned material quantity of 0 makes kg 0, so this
                            // division throws.
                            km.MaksimumUretilecekMiktar = uretimsevkmiktar / kg;
                            // Fark is production shipment minus status shipment; any nonzero
                            // difference, either sign, marks the material as mismatched.
                            if (km.Fark != 0)
                            {
                                km.Hatali = true;
                                km.Mesaj = "Sevk Miktarları Uyuşmuyor!";
                            }
                            line.URETIMSEVKKONTROL.Add(km);
                        }

                        // These defaults hold when the matching lists are empty; the start date
                        // defaults to the first day of the requested period, so the period check
                        // passes for orders without operation moves.
                        decimal maksuretilecek = 0;
                        decimal enkkuretilen = 0;
                        decimal enbuyukuretilen = 0;
                        DateTime ilkhareketibaslangic = new DateTime(yil, ay, 1);
                        // The scarcest material limits output: limits of 75 and 40 give 40. With
                        // no consumed materials the limit stays 0, so any production fails the
                        // next check.
                        if (line.URETIMSEVKKONTROL.Count > 0)
                            maksuretilecek = line.URETIMSEVKKONTROL.Min(x => x.MaksimumUretilecekMiktar);
                        // Smallest and largest completed quantity across route steps; with no
                        // route plans both stay 0.
                        if (line.URETIMROTAPLANLARI.Count > 0)
                        {
                            enkkuretilen = line.URETIMROTAPLANLARI.Min(x => x.TamamlananMiktar);
                            enbuyukuretilen = line.URETIMROTAPLANLARI.Max(x => x.TamamlananMiktar);
                        }
                        if (line.OPERASYONHAREKETLERI.Count > 0)
                        {
                            // Takes the latest start date among the operation moves, which the
                            // last check compares against the requested month and year.
                            ilkhareketibaslangic = line.OPERASYONHAREKETLERI.Max(x => x.BaslamaTarihi);
                        }

                        // The checks form one chain and the first match wins, so each order
                        // carries at most one message; reordering the branches changes which
                        // problem is reported.
                        if (line.URETIMSEVKKONTROL.Any(x => x.Hatali))
                        {
                            line.Hatali = true;
                            line.Aciklama = "Sevk Miktarları Uyuşmuyor!";
                        }
                        else if (line.UretilenMiktar > maksuretilecek)
                        {
                            // Produced more than the material limit allows, for example 50
                            // produced against a limit of 40.
                            line.Hatali = true;
                            line.Aciklama = "Sevk Edilenden Fazla Üretemezsiniz!";
                        }
                        else if (line.UretilenMiktar > enkkuretilen)
                        {
                            // Produced more than the least-completed route step; with no route
                            // plans the bound is 0, so any production lands here.
                            line.Hatali = true;
                            line.Aciklama = "Operasyon Hareketlerini Kontrol Ediniz!";
                        }
                        else if (enbuyukuretilen > line.UretilenMiktar && line.UretilenMiktar > 0)
                        {
                            // Some route step reports more completed than was produced, checked
                            // only once production is above zero.
                            line.Hatali = true;
                            line.Aciklama = "Operasyon Hareketlerinde Fazla Miktar!";
                        }
                        else if (!line.UretimSevkVarmi && line.UrunGirisVarmi)
                        {
                            // The same message covers three cases in which there is no production
                            // shipment: a product receipt exists, operation moves exist, or
                            // production is above zero.
                            line.Hatali = true;
                            line.Aciklama = "Üretime Sevk Bulunmamaktadır!";
                        }
                        else if (!line.UretimSevkVarmi && line.OperasyonVarmi)
                        {
                            line.Hatali = true;
                            line.Aciklama = "Üretime Sevk Bulunmamaktadır!";
                        }
                        else if (!line.UretimSevkVarmi && line.UretilenMiktar > 0)
                        {
                            line.Hatali = true;
                            line.Aciklama = "Üretime Sevk Bulunmamaktadır!";
                        }
                        else if (!line.UrunGirisVarmi && line.OperasyonVarmi)
                        {
                            // Operation moves without any product receipt.
                            line.Hatali = true;
                            line.Aciklama = "Ürün Giriş Bulunmamaktadır!";
                        }
                        else if (ilkhareketibaslangic.Year != yil || ilkhareketibaslangic.Month != ay)
                        {
                            // The latest operation move starts outside the requested period.
                            line.Hatali = true;
                            line.Aciklama = "Operasyon Hareketlerinde Dönem Dışı Hareket!";
                        }

                        // HareketGormemis is set apart from the error chain, so an order can be
                        // both untouched and flagged, for example by a material mismatch.
                        if (line.UretilenMiktar == 0 && !line.UretimSevkVarmi && !line.UrunGirisVarmi && !line.OperasyonVarmi)
                        {
                            line.HareketGormemis = true;
                        }
                        wokroders.Add(line);
                    }
                    sonuc.Basarili = true;
                    // Sonuc holds the checked orders as JSON, child lists and check rows included.
                    sonuc.Sonuc = Tools.tojson(wokroders);
                }
            }
            catch (Exception ex)
            {
                sonuc.Basarili = false;
                sonuc.Sonuc = ex.ToString();
            }
            return sonuc;
        }

        #region Devret

        /// <summary>
        /// Same dispatch as Listele, with the remote call going to the api_179_isemridevri/Devret
        /// endpoint.
        /// </summary>
        public DefaultReturn Devret(int ay, int yil)
        {
            DefaultReturn dr = new DefaultReturn();
            if (Tools.getbool(o.session.localdencalis))
                dr = DevretLokal(ay, yil);
            else
                dr = StaticClasses.GetApiSonuc2($"{session.apipath}apireel/api_179_isemridevri/Devret", new List<string> { Tools.getstring(ay), Tools.getstring(yil) }, session, this.GetType().ToString());
            return dr;
        }

        /// <summary>
        /// Closes every listed order and, when quantity remains and the product's stock record can
        /// be read, opens a successor order in the next month. Orders committed before a failing
        /// one stay committed, because the loop stops by returning.
        /// </summary>
        public DefaultReturn DevretLokal(int ay, int yil)
        {
            DefaultReturn dr = new DefaultReturn();
            try
            {
                using (SqlConnection con = new SqlConnection(o.connectionstring))
                {
                    con.Open();
                    SqlCommand cmd = con.CreateCommand();
                    cmd.Connection.ChangeDatabase(Tools.getstring(o.session.erp.erpdbname));
                    cmd.CommandTimeout = 0;
                    // One instance of each entity is created here and refilled by ReadData for
                    // every order and row in the loop below.
                    ISEMIRLERI isemri = new ISEMIRLERI();
                    ISEMRI_MALZEME_DURUMLARI isemrmlr = new ISEMRI_MALZEME_DURUMLARI();
                    URETIM_MALZEME_PLANLAMA umlr = new URETIM_MALZEME_PLANLAMA();
                    STOKLAR stoklar = new STOKLAR();

                    // The same procedure and parameters as ListeleLokal, so the orders handled
                    // here are those the listing returns for this period.
                    cmd.CommandText = "exec dbo.reelsp_179_Listele @ns,@ctrl,@userid,@ay,@yil";
                    cmd.Parameters.Clear();
                    cmd.Parameters.AddWithValue("@ns", this.GetType().ToString());
                    cmd.Parameters.AddWithValue("@ctrl", "ListeleLocal");
                    cmd.Parameters.AddWithValue("@userid", o.session.userid);
                    cmd.Parameters.AddWithValue("@ay", ay);
                    cmd.Parameters.AddWithValue("@yil", yil);
                    SqlDataAdapter da = new SqlDataAdapter(cmd);
                    System.Data.DataTable dt = new System.Data.DataTable();
                    da.Fill(dt);

                    dr.Basarili = true;
                    var list = JsonConvert.DeserializeObject<List<Src>>(Tools.tojson(dt));
                    string yilstr = "";
                    // Moves the period forward one month, rolling the year over after month 12.
                    // yilstr comes from the current clock year, plus one in December, and not from
                    // yil. The new stock-production order codes therefore follow the system date,
                    // while the plan dates follow the requested period.
                    if (ay == 12)
                    {
                        yilstr = Tools.getstring(DateTime.Now.Year + 1);
                        ay = 1;
                        yil += 1;
                    }
                    else
                    {
                        yilstr = Tools.getstring(DateTime.Now.Year);
                        ay += 1;
                    }

                    foreach (var item in list)
                    {
                        //sql dataadpaterlerden sqltransaction geçmiyor. rollback yaparken gidip transactionı alıyor o sebeple her workorder için yeniden SqlTransaction açıyoruz.
                        SqlTransaction trans = con.BeginTransaction();
                        // A command run on a connection with a pending local transaction must
                        // carry that transaction or it throws; da wraps this same cmd, so its
                        // later fills run inside the transaction too.
                        cmd.Transaction = trans;
                        // Loads the order being carried over by its code.
                        isemri.ReadData(cmd, item.isemrikodu, TeldaRia.enumarations.ErpVersions.Mikro, TeldaRia.enumarations.okumaTipi.databaseden);

                        //kapan order
                        if (item.kalanmiktar <= 0)
                        {
                            // Fully produced orders are only closed and committed; no successor is
                            // created.
                            isemri.is_EmriDurumu = 2;
                            isemri.is_KapanisTarihi = DateTime.Now.Date;
                            isemri.Update(cmd, o);
                            trans.Commit();

                        }
                        else if (item.uretilenmiktar == 0)
                        {
                            // Orders with nothing produced are also only closed.
                            isemri.is_EmriDurumu = 2;
                            isemri.is_KapanisTarihi = DateTime.Now.Date;
                            isemri.Update(cmd, o);
                            trans.Commit();
                        }
                        else if (!stoklar.ReadData(cmd, item.stokkodu.ToString(), TeldaRia.enumarations.ErpVersions.Mikro, TeldaRia.enumarations.okumaTipi.databaseden).Basarili)
                        {
                            // When the product's stock record cannot be read, the order is only
                            // closed, because the successor's name needs the stock name.
                            isemri.is_EmriDurumu = 2;
                            isemri.is_KapanisTarihi = DateTime.Now.Date;
                            isemri.Update(cmd, o);
                            trans.Commit();
                        }
                        else
                        {
                            // Closing the old order is the first step; a failed update rolls back
                            // this order and ends the whole run with the order code in the
                            // message.
                            isemri.is_lastup_date = DateTime.Now;
                            isemri.is_lastup_user = o.session.userid;
                            isemri.is_EmriDurumu = 2;
                            isemri.is_KapanisTarihi = DateTime.Now.Date;
                            if (!isemri.Update(cmd, o).Basarili)
                            {
                                trans.Rollback();
                                dr.Basarili = false;
                                dr.Sonuc = "İş Emri Kapama Hatası " + Environment.NewLine + item.isemrikodu + Environment.NewLine;
                                return dr;
                            }
                            // The same object, still holding the old order's fields, becomes the
                            // new order: status 1 with a new code set below.
                            isemri.is_EmriDurumu = 1;
                            if (item.stokuretimi)
                            {
                                // Stock-production orders use the year string, a dot and the
                                // unpadded month, for example the year string followed by ".3" for
                                // March, and are named after the stock with the period.
                                isemri.is_Kod = $"{yilstr}.{ay}";
                                isemri.is_Ismi = $"{stoklar.sto_isim}({yil}/{ay})";
                                cmd.CommandText = "Select count(*) from ISEMIRLERI with (NOLOCK) where is_Kod = @isemri";
                                cmd.Parameters.Clear();
                                cmd.Parameters.AddWithValue("@isemri", isemri.is_Kod);
                                var sor = Tools.Tamsayi(cmd.ExecuteScalar());
                                // If that code already exists, only the close is committed; the
                                // first order to reach a period code creates it, and later ones
                                // are just closed.
                                if (sor > 0)
                                {
                                    trans.Commit();
                                    continue;
                                }
                            }
                            else
                            {
                                // Other orders append ".1" to the old code, so "A" becomes "A.1"
                                // and a further carry-over gives "A.1.1"; an existing code again
                                // means the order is only closed.
                                isemri.is_Kod = $"{isemri.is_Kod}.1";
                                cmd.CommandText = "Select count(*) from ISEMIRLERI with (NOLOCK) where is_Kod = @isemri";
                                cmd.Parameters.Clear();
                                cmd.Parameters.AddWithValue("@isemri", isemri.is_Kod);
                                var sor = Tools.Tamsayi(cmd.ExecuteScalar());
                                if (sor > 0)
                                {
                                    trans.Commit();
                                    continue;
                                }
                            }
                            // A fresh Guid is given to the new order. Its plan runs from the first
                            // to the last day of the new month; AddMonths(1).AddDays(-1) from the
                            // first of February yields the 28th or the 29th.
                            isemri.is_Guid = Guid.NewGuid();
                            isemri.is_Emri_PlanBaslamaTarihi = new DateTime(yil, ay, 1);
                            isemri.is_KapanisTarihi = Tools.bostarih(DateTime.Now);
                            isemri.is_Emri_AktiflesmeTarihi = isemri.is_Emri_PlanBaslamaTarihi;
                            isemri.is_Emri_PlanBitisTarihi = isemri.is_Emri_PlanBaslamaTarihi.AddMonths(1).AddDays(-1);
                            isemri.is_BaslangicTarihi = isemri.is_Emri_PlanBaslamaTarihi;
                            if (!isemri.Insert(cmd, o).Basarili)
                            {
                                trans.Rollback();
                                dr.Basarili = false;
                                dr.Sonuc = "";
                                return dr;
                            }
                            // dt and da are reused: clearing drops the listing rows, and Fill runs
                            // whatever query cmd holds now.
                            dt.Clear();

                            // Status rows are copied from the old order's code; the rows keep
                            // their Guids only until each copy gets a new one below.
                            cmd.CommandText = "Select ish_Guid from ISEMRI_MALZEME_DURUMLARI with (NOLOCK) where ish_isemri = @isemri order by ish_planuretim DESC";
                            cmd.Parameters.Clear();
                            cmd.Parameters.AddWithValue("@isemri", item.isemrikodu);

                            da.Fill(dt);
                            dr.Basarili = true;
                            if (!dr.Basarili)
                            {
                                trans.Rollback();
                                return dr;
                            }

                            var qs = JsonConvert.DeserializeObject<System.Data.DataTable>(Tools.tojson(dt));
                            foreach (DataRow dtr in qs.Rows)
                            {
                                // Each row is read by its Guid and then pointed at the new order's
                                // code.
                                isemrmlr.ReadData(cmd, TeldaRia.enumarations.ErpVersions.Mikro, dtr["ish_Guid"]);
                                isemrmlr.ish_isemri = isemri.is_Kod;
                                // Rows with planned production are output rows. They get 1,000,000
                                // for stock production or the remaining quantity otherwise, and
                                // their produced quantity is reset.
                                if (isemrmlr.ish_planuretim > 0)
                                {
                                    if (item.stokuretimi)
                                        isemrmlr.ish_planuretim = 1000000;
                                    else
                                        isemrmlr.ish_planuretim = item.kalanmiktar;
                                    isemrmlr.ish_uret_miktar = 0;
                                }
                                else
                                {
                                    // Material rows scale their planned shipment to what remains:
                                    // 250 planned for 100, with 40 remaining, becomes 100. A
                                    // planned quantity of 0 throws here, and the catch reports it.
                                    isemrmlr.ish_plan_sevkmiktar = (isemrmlr.ish_plan_sevkmiktar * item.kalanmiktar) / item.planlananmiktar;
                                    isemrmlr.ish_sevk_miktar = 0;
                                }
                                isemrmlr.ish_Guid = Guid.NewGuid();
                                if (!isemrmlr.Insert(cmd, o).Basarili)
                                {
                                    trans.Rollback();
                                    dr.Basarili = false;
                                    dr.Sonuc = isemrmlr.Insert(cmd, o).aciklama;
                                    return dr;
                                }
                            }

                            dt.Clear();
                            // Planning rows of the old order are copied next, under the same
                            // transaction.
                            cmd.CommandText = "Select upl_Guid from URETIM_MALZEME_PLANLAMA with (NOLOCK) where upl_isemri = @isemri";
                            cmd.Parameters.Clear();
                            cmd.Parameters.AddWithValue("@isemri", item.isemrikodu);

                            da.Fill(dt);
                            dr.Basarili = true;
                            if (!dr.Basarili)
                            {
                                trans.Rollback();
                                return dr;
                            }

                            qs = JsonConvert.DeserializeObject<System.Data.DataTable>(Tools.tojson(dt));
                            foreach (DataRow dtr in qs.Rows)
                            {
                                umlr.ReadData(cmd, TeldaRia.enumarations.ErpVersions.Mikro, dtr["upl_Guid"]);
                                // The product's own row takes the remaining quantity; every other
                                // row is scaled like the status rows, so 500 planned for 100, with
                                // 40 remaining, becomes 200.
                                if (umlr.upl_kodu == item.stokkodu)
                                {
                                    umlr.upl_miktar = item.kalanmiktar;
                                }
                                else
                                {
                                    umlr.upl_miktar = (umlr.upl_miktar * item.kalanmiktar) / item.planlananmiktar;
                                }
                                umlr.upl_isemri = isemri.is_Kod;
                                // Each copied row is numbered one past the highest row number
                                // already under the new code, counting rows inserted earlier in
                                // this transaction.
                                cmd.CommandText = "Select max(upl_satirno) from URETIM_MALZEME_PLANLAMA with (NOLOCK) where upl_isemri = @isemri";
                                cmd.Parameters.Clear();
                                cmd.Parameters.AddWithValue("@isemri", isemri.is_Kod);
                                umlr.upl_satirno = Tools.Tamsayi(cmd.ExecuteScalar()) + 1;
                                umlr.upl_Guid = Guid.NewGuid();
                                if (!umlr.Insert(cmd, o).Basarili)
                                {
                                    trans.Rollback();
                                    dr.Basarili = false;
                                    dr.Sonuc = "";
                                    return dr;
                                }
                            }
                            // One commit covers the close, the new order and all copied rows of
                            // this order together.
                            trans.Commit();
                        }
                    }
                }

            }
            catch (Exception ex)
            {
                // Any exception, including division by zero or a bad period, returns the exception
                // text as the failure message.
                dr.Basarili = false;
                dr.Sonuc = ex.ToString();
            }

            return dr;
        }


        #endregion

        #region Class
        /// <summary>
        /// Row shape of reelsp_179_Listele. DevretLokal decides each order by its code, stock code,
        /// planned, produced and remaining quantities and the stock-production flag; the
        /// DisplayName attributes supply captions for code that reads them.
        /// </summary>
        public class Src
        {
            [DisplayName("İs Emri")]
            public string isemrikodu { get; set; }

            [DisplayName("İs Emri İsmi")]
            public string isemriismi { get; set; }

            [DisplayName("Stok Kodu")]
            public string stokkodu { get; set; }

            [DisplayName("Stok Adi")]
            public string stokismi { get; set; }

            [DisplayName("Planlanan Miktar")]
            public decimal planlananmiktar { get; set; }

            [DisplayName("Üretilen Miktar")]
            public decimal uretilenmiktar { get; set; }

            [DisplayName("Kalan Miktar")]
            public decimal kalanmiktar { get; set; }



            [DisplayName("Stok Üretimi")]
            public bool stokuretimi { get; set; }
        }

        /// <summary>
        /// One checked order as GetAll returns it, holding its child rows, the product data taken
        /// from its planning rows, and the result of the checks.
        /// </summary>
        public class WorkOrders
        {
            /// <summary>
            /// Lists start empty, so the AddRange calls and the Count checks in the flags below
            /// work on orders with no child rows.
            /// </summary>
            public WorkOrders()
            {
                URETIMSEVK = new List<URETIMSEVK>();
                URUNGIRIS = new List<URUNGIRIS>();
                URETIMMALZEMEPLANLAMA = new List<URETIMMALZEMEPLANLAMA>();
                ISEMRIMALZEMEDURUMLARI = new List<ISEMRIMALZEMEDURUMLARI>();
                URETIMROTAPLANLARI = new List<URETIMROTAPLANLARI>();
                OPERASYONHAREKETLERI = new List<OPERASYONHAREKETLERI>();
                URETIMSEVKKONTROL = new List<URETIMSEVKKONTROL>();
            }
            public string IsemriKodu { get; set; }
            public string IsemriIsmi { get; set; }
            public bool Fason { get; set; }
            public DateTime AktiflesmeTarihi { get; set; }
            public DateTime PlanBasTarihi { get; set; }
            public DateTime PlanBitisTarihi { get; set; }
            public string StokKodu { get; set; }
            public string StokIsmi { get; set; }
            public decimal PlanlananMiktar { get; set; }
            public decimal UretilenMiktar { get; set; }
            /// <summary>
            /// Derived on each read, for example 100 planned and 60 produced give 40.
            /// </summary>
            public decimal KalanMiktar
            {
                get
                {
                    return (PlanlananMiktar - UretilenMiktar);
                }
            }
            public List<URETIMSEVK> URETIMSEVK { get; set; }
            public List<URUNGIRIS> URUNGIRIS { get; set; }
            public List<URETIMMALZEMEPLANLAMA> URETIMMALZEMEPLANLAMA { get; set; }
            public List<ISEMRIMALZEMEDURUMLARI> ISEMRIMALZEMEDURUMLARI { get; set; }
            public List<URETIMROTAPLANLARI> URETIMROTAPLANLARI { get; set; }
            public List<OPERASYONHAREKETLERI> OPERASYONHAREKETLERI { get; set; }
            public List<URETIMSEVKKONTROL> URETIMSEVKKONTROL { get; set; }
            /// <summary>
            /// True when at least one production shipment row matched the order.
            /// </summary>
            public bool UretimSevkVarmi
            {
                get
                {
                    if (URETIMSEVK.Count > 0)
                        return true;
                    return false;
                }
            }
            /// <summary>
            /// True when at least one product receipt row matched the order.
            /// </summary>
            public bool UrunGirisVarmi
            {
                get
                {
                    if (URUNGIRIS.Count > 0)
                        return true;
                    return false;
                }
            }
            /// <summary>
            /// True when at least one operation move matched the order.
            /// </summary>
            public bool OperasyonVarmi
            {
                get
                {
                    if (OPERASYONHAREKETLERI.Count > 0)
                        return true;
                    return false;
                }
            }

            /// <summary>
            /// Set by GetAll when the order has no production, shipment, receipt or operation move.
            /// </summary>
            public bool HareketGormemis { get; set; }
            /// <summary>
            /// Hatali and Aciklama hold the first check that failed in GetAll's chain, or stay
            /// unset when none did.
            /// </summary>
            public bool Hatali { get; set; }
            public string Aciklama { get; set; }
        }

        /// <summary>
        /// Shipment check for one consumed material of an order, built in GetAll.
        /// </summary>
        public class URETIMSEVKKONTROL
        {
            public string StokKodu { get; set; }
            public decimal SevkEdilecekMiktar { get; set; }
            public decimal UretimSevkMiktar { get; set; }
            public decimal MalzemeDurumuSevkMiktar { get; set; }

            /// <summary>
            /// Positive when the production shipments exceed the status shipments, negative when
            /// they fall short.
            /// </summary>
            public decimal Fark
            {
                get
                {
                    return UretimSevkMiktar - MalzemeDurumuSevkMiktar;
                }
            }
            /// <summary>
            /// Units of product the shipped material allows, used as the order's limit when it is
            /// the smallest.
            /// </summary>
            public decimal MaksimumUretilecekMiktar { get; set; }
            public decimal TuketimMiktari { get; set; }

            public bool Hatali { get; set; }
            public string Mesaj { get; set; }
        }

        /// <summary>
        /// Row shape of the first result set of reelsp_179_getall, copied field by field into
        /// WorkOrders.
        /// </summary>
        public class ISEMRI
        {
            public string IsemriKodu { get; set; }
            public string IsemriIsmi { get; set; }
            public bool Fason { get; set; }
            public DateTime AktiflesmeTarihi { get; set; }
            public DateTime PlanBasTarihi { get; set; }
            public DateTime PlanBitisTarihi { get; set; }
        }

        /// <summary>
        /// Production shipment rows, matched to orders by SevkIsemriKodu and to materials by
        /// SevkStokKodu.
        /// </summary>
        public class URETIMSEVK
        {
            public string SevkIsemriKodu { get; set; }
            public DateTime SevkTarih { get; set; }
            public string SevkStokKodu { get; set; }
            public decimal SevkMiktar { get; set; }
        }
        /// <summary>
        /// Product receipt rows; GetAll uses only whether an order has any.
        /// </summary>
        public class URUNGIRIS
        {
            public string UrunGirisIsemriKodu { get; set; }
            public DateTime UrunGirisTarihi { get; set; }
            public string UrunGirisStokKodu { get; set; }
            public decimal UrunGirisMiktar { get; set; }
        }
        /// <summary>
        /// Material planning rows; Upl_Uretim_Tuket 1 marks the product and 0 a consumed material.
        /// </summary>
        public class URETIMMALZEMEPLANLAMA
        {
            public string UPL_IsemriKodu { get; set; }
            public int Upl_Uretim_Tuket { get; set; }
            public string Upl_Kodu { get; set; }
            public string StokIsmi { get; set; }
            public string Upl_FasoncuKodu { get; set; }
            public decimal Upl_Miktar { get; set; }
            public int Upl_DepoNo { get; set; }
        }
        /// <summary>
        /// Material status rows carrying both the shipped and the produced quantity per stock code.
        /// </summary>
        public class ISEMRIMALZEMEDURUMLARI
        {
            public string ISH_IsemriKodu { get; set; }
            public string ISH_StokKodu { get; set; }
            public string ISH_Fasoncu { get; set; }
            public decimal ISH_Sevk_Miktar { get; set; }
            public decimal ISH_Uretilen_Miktar { get; set; }
        }
        /// <summary>
        /// Route plan rows whose TamamlananMiktar bounds production in GetAll's checks.
        /// </summary>
        public class URETIMROTAPLANLARI
        {
            public string IsemriKodu { get; set; }
            public int OpNo { get; set; }
            public string OperasyonKodu { get; set; }
            public int PlanlananSure { get; set; }
            public int TamamlananSure { get; set; }
            public decimal PlanlananMiktar { get; set; }
            public decimal TamamlananMiktar { get; set; }
            public string IsMerkezi { get; set; }
            public string Aciklama { get; set; }
        }
        /// <summary>
        /// Operation move rows whose latest BaslamaTarihi must fall in the requested period.
        /// </summary>
        public class OPERASYONHAREKETLERI
        {
            public string IsemriKodu { get; set; }
            public string EvrakSeri { get; set; }
            public int EvrakSira { get; set; }
            public int SatirNo { get; set; }
            public DateTime BaslamaTarihi { get; set; }
            public DateTime BitisTarihi { get; set; }
            public int OpNo { get; set; }
            public string OperasyonKodu { get; set; }
            public string IsMerkezi { get; set; }
            public decimal TamamlananMiktar { get; set; }
            public string Aciklama { get; set; }
        }
        #endregion
    }
}
