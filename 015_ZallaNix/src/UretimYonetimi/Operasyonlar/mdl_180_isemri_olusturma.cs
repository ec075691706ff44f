/*
 * Creates production work orders from sales order lines in the ERP database, or sends the list and
 * create requests to a remote API when the session is not set to work locally. Listing runs a
 * stored procedure and returns its rows as JSON. Local creation first reads the current year's
 * cost account codes and then opens one transaction. For each input line with a positive planned
 * quantity, it reads the sales order and fetches the sub-recipe rows for the stock code. Each
 * sub-recipe row becomes a work order with its material planning, material status and route plan
 * rows, linked to the parent row's work order where one was already created. The order's planned
 * quantity is then raised, and everything commits together or is rolled back at the first failed
 * step.
 */
using Newtonsoft.Json;
using ReelClassLibrary.MIKRO.ORTAK;
using WelmeVia.MIKRO.Ortak;
using ZallaNix.MIKRO.MDL;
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
    /// Each public operation has a local variant that uses o.connectionstring and a remote variant
    /// that uses session.apipath; the choice is made on every call from o.session.localdencalis.
    /// </summary>
    public class mdl_180_isemri_olusturma : BaseModel
    {
        /// <summary>
        /// Both arguments go to BaseModel; every method here reads its database and user settings
        /// from o and session.
        /// </summary>
        public mdl_180_isemri_olusturma(Oturum o, SessionUser session) : base(o, session)
        {
        }


        /// <summary>
        /// When local mode is off, the API result is returned unchanged; the call sends an empty
        /// argument list and this type's name.
        /// </summary>
        public DefaultReturn Listele()
        {
            var sonuc = new DefaultReturn();
            if (Tools.getbool(o.session.localdencalis))
            {
                sonuc = ListeleLokal();
            }
            else
            {
                sonuc = StaticClasses.GetApiSonuc2(session.apipath + "apireel/api_180_isemriolusturma/Listele", new List<string>(), session, GetType().ToString());
            }
            return sonuc;
        }

        /// <summary>
        /// On success Sonuc holds the procedure's rows as JSON. On any exception Basarili is false
        /// and Sonuc holds the exception text, so callers must check Basarili before parsing Sonuc.
        /// </summary>
        public DefaultReturn ListeleLokal()
        {
            var sonuc = new DefaultReturn();
            try
            {
                using (var conn = new SqlConnection(o.connectionstring))
                {
                    conn.Open();
                    SqlCommand cmd = conn.CreateCommand();
                    // Switches the open connection to the ERP database named in the session, so
                    // queries do not run in the connection string's own database.
                    cmd.Connection.ChangeDatabase(Tools.getstring(o.session.erp.erpdbname));
                    // A timeout of 0 lets the command wait as long as the procedure runs.
                    cmd.CommandTimeout = 0;
                    cmd.CommandText = @"exec dbo.reelsp_180_Listele @ns,@ctrl,@userid";
                    cmd.Parameters.Clear();
                    {
                        cmd.Parameters.AddWithValue("@ns", GetType().ToString());
                    }
                    {
                        cmd.Parameters.AddWithValue("@ctrl", "ListeleLocal");
                    }
                    {
                        cmd.Parameters.AddWithValue("@userid", o.session.userid);
                    }

                    SqlDataAdapter da = new SqlDataAdapter(cmd);
                    DataTable dt = new DataTable();
                    da.Fill(dt);
                    sonuc.Basarili = true;
                    sonuc.Sonuc = Tools.tojson(dt);
                }
            }
            catch (Exception ex)
            {
                sonuc.Basarili = false;
                sonuc.Sonuc = ex.ToString();
            }
            return sonuc;
        }

        /// <summary>
        /// Uses the same local or remote switch as Listele; the remote branch calls the
        /// IsEmriOlustur endpoint through GetApiSonuc2.
        /// </summary>
        public DefaultReturn IsEmriOlustur(List<Src> data)
        {
            var sonuc = new DefaultReturn();
            if (Tools.getbool(o.session.localdencalis))
            {
                sonuc = IsEmriOlusturLokal(data);
            }
            else
            {
                sonuc = StaticClasses.GetApiSonuc2(session.apipath + "apireel/api_180_isemriolustur/IsEmriOlustur", new List<string>(), session, GetType().ToString());
            }
            return sonuc;
        }

        /// <summary>
        /// On success Sonuc is a JSON list of Recete entries, one per work order created, in
        /// creation order. Any failing read, insert or update rolls back the transaction and
        /// returns that step's DefaultReturn or a message; exceptions are turned into a failure
        /// result by the catch block.
        /// </summary>
        public DefaultReturn IsEmriOlusturLokal(List<Src> data)
        {
            var sonuc = new DefaultReturn();
            try
            {
                // Collects every work order created so far in this call, across all input lines.
                // It is used to find parent work order codes and becomes the returned result.
                List<Recete> liste = new List<Recete>();
                using (var conn = new SqlConnection(o.connectionstring))
                {
                    conn.Open();
                    SqlCommand cmd = conn.CreateCommand();
                    cmd.Connection.ChangeDatabase(Tools.getstring(o.session.erp.erpdbname));
                    cmd.CommandTimeout = 0;
                    // One instance of each record type is reused for every row; Temizle is called
                    // before each fill so values from the previous row do not carry over.
                    SIPARISLER sip = new SIPARISLER();
                    ISEMIRLERI iem = new ISEMIRLERI();
                    URETIM_MALZEME_PLANLAMA upl = new URETIM_MALZEME_PLANLAMA();
                    ISEMRI_MALZEME_DURUMLARI ish = new ISEMRI_MALZEME_DURUMLARI();
                    ISEMIRLERI_MDL iemMdl = new ISEMIRLERI_MDL();
                    URUN_ROTALARI urt = new URUN_ROTALARI();
                    URETIM_ROTA_PLANLARI rtp = new URETIM_ROTA_PLANLARI();
                    #region Hesap Planı Okuma

                    // Reads the default accounting codes from the production parameters; rows
                    // whose stock reflection code is empty are excluded.
                    cmd.CommandText = @"SELECT fmu_dfstokbirikimmuhkodu,fmu_dfyarimamulbirikimmuhkodu,fmu_dfstokyansitmamuhkodu,fmu_dfyarimamulyansitmamuhkodu,fmu_dfyarimamulmuhkodu,fmu_dfelemanmaliyetyansitmamuhkodu,fmu_dfmakinemaliyetyansitmamuhkodu
 FROM FIRMA_MALIYIL_URETIM_PARAMETRELERI with(nolock) where fmu_maliyil=@maliyil and fmu_dfstokyansitmamuhkodu !=''";
                    cmd.Parameters.Clear();
                    // Uses the calendar year of the local clock, so a parameter row must exist for
                    // the current year.
                    cmd.Parameters.AddWithValue("@maliyil", DateTime.Now.Year);
                    SqlDataAdapter da = new SqlDataAdapter(cmd);
                    DataTable dt = new DataTable();
                    da.Fill(dt);
                    // Exactly one row is required. Zero or several rows stop the method before the
                    // transaction starts, so nothing is written. This single row supplies the
                    // seven account codes to every work order.
                    if (dt.Rows.Count != 1)
                    {
                        sonuc.Basarili = false;
                        sonuc.Sonuc = "Maliyıla ait hesap planı bulunamadı!";
                        return sonuc;
                    }

                    #endregion
                    // The transaction starts only after the lookup. Binding it to cmd makes every
                    // later read, sequence draw, insert and update run inside it.
                    SqlTransaction st = conn.BeginTransaction();
                    cmd.Transaction = st;
                    // Lines with a planned quantity of zero or less are skipped. If no line
                    // qualifies, an empty transaction commits and an empty list is returned.
                    foreach (Src item in data.Where(x => x.PlanlananMiktar > 0))
                    {
                        #region Sipariş Okuma
                        // ReadData fills sip from the order row. A failure here also undoes
                        // everything written for earlier input lines.
                        cmd.CommandText = "select * from SIPARISLER with(nolock) where sip_Guid=@sipGuid";
                        cmd.Parameters.Clear();
                        cmd.Parameters.AddWithValue("@sipGuid", item.SipGuid);
                        if (!sip.ReadData(cmd, o.session.erp.erpversiyon).Basarili)
                        {
                            st.Rollback();
                            sonuc.Basarili = false;
                            sonuc.Sonuc = "Sipariş Bilgisi Okunamadı!";
                            return sonuc;
                        }
                        string evrakno = string.Empty;
                        string parametreevrakno = string.Empty;
                        // Builds the order number used in work order names. For example, series
                        // "A" and sequence 42 give "A-42"; with no series the result is just "42".
                        if (string.IsNullOrEmpty(sip.sip_evrakno_seri))
                        {
                            evrakno = sip.sip_evrakno_sira.ToString();
                            parametreevrakno = sip.sip_evrakno_sira.ToString("D6");
                        }
                        else
                        {
                            evrakno = $"{sip.sip_evrakno_seri}-{sip.sip_evrakno_sira.ToString()}";
                            parametreevrakno = $"{sip.sip_evrakno_seri}_{sip.sip_evrakno_sira.ToString("D6")}";
                        }
                        #endregion

                        #region Alt Recete Al
                        // Returns the sub-recipe rows of the stock code as JSON in Sonuc. Because
                        // sonuc is reused, a failure result is returned to the caller as is.
                        sonuc = iemMdl.UrunRecetesiSadeceAltReceteler(o, item.StokKodu, 0);
                        if (!sonuc.Basarili)
                        {
                            st.Rollback();
                            return sonuc;
                        }
                        // Each deserialized sub-recipe row produces exactly one work order below.
                        List<URUN_ALT_RECETELERI> dataSonuc = JsonConvert.DeserializeObject<List<URUN_ALT_RECETELERI>>(sonuc.Sonuc);
                        #endregion

                        #region İş Emri Oluştur
                        // A parent's work order can be found only if it was created earlier in
                        // this loop. Processing in SatirId order therefore links a child to its
                        // parent whenever the parent's SatirId is lower.
                        foreach (URUN_ALT_RECETELERI satir in dataSonuc.OrderBy(x => x.SatirId))
                        {
                            iem.Temizle();
                            iem.is_fileid = 60;
                            iem.is_create_date = DateTime.Now;
                            iem.is_create_user = Tools.Tamsayi(o.session.erp.erpuserno);
                            iem.is_lastup_date = DateTime.Now;
                            iem.is_lastup_user = Tools.Tamsayi(o.session.erp.erpuserno);
                            iem.is_special1 = "RCBT";
                            // Draws the next ISEMIRLERI_TakipNo value through cmd, which runs
                            // inside the transaction; a value of 1057 gives the code "GNL1057".
                            int isemriid = Tools.GetSequence(cmd, "ISEMIRLERI_TakipNo", true, false);
                            iem.is_Kod = "GNL" + isemriid.ToString();
                            iem.is_Ismi = evrakno + " evrak nolu sipariş ile üretilen " + Tools.getstring(satir.UrunKodu);
                            iem.is_BaslangicTarihi = DateTime.Now;
                            iem.is_KapanisTarihi = Tools.bostarih(DateTime.Now);
                            iem.is_SiparisNo_Seri = sip.sip_evrakno_seri;
                            iem.is_SiparisNo_Sira = sip.sip_evrakno_sira;
                            iem.is_SipSatirno = sip.sip_satirno;
                            iem.is_SipSafha = string.Empty;
                            // A top-level row (RelatedId 0) gets batch id 1; a row tied to SatirId
                            // 3 gets 4.
                            iem.is_SipBatchId = satir.RelatedId + 1;
                            iem.is_EmriDurumu = 0;  //Default islem bekleyen
                            iem.is_Emri_AktiflesmeTarihi = Tools.bostarih(DateTime.Now); ;
                            // Planning starts now. The end is provisionally set one day later and
                            // is replaced at the end of the route chain below.
                            iem.is_Emri_PlanBaslamaTarihi = iem.is_BaslangicTarihi;
                            iem.is_Emri_PlanBitisTarihi = iem.is_BaslangicTarihi.AddDays(1);
                            // All account codes come from the single parameter row checked
                            // earlier.
                            iem.is_StokBirikMuhKod = Tools.getstring(dt.Rows[0]["fmu_dfstokbirikimmuhkodu"]);
                            iem.is_StokYansitMuhKod = Tools.getstring(dt.Rows[0]["fmu_dfstokyansitmamuhkodu"]);
                            iem.is_yarimamul_birikim_muhkodu = Tools.getstring(dt.Rows[0]["fmu_dfyarimamulbirikimmuhkodu"]);
                            iem.is_yarimamul_yansitma_muhkodu = Tools.getstring(dt.Rows[0]["fmu_dfyarimamulyansitmamuhkodu"]);
                            iem.is_MakineMalYanMuhKo = Tools.getstring(dt.Rows[0]["fmu_dfmakinemaliyetyansitmamuhkodu"]);
                            iem.is_ElemanMalYanMuhKo = Tools.getstring(dt.Rows[0]["fmu_dfelemanmaliyetyansitmamuhkodu"]);
                            iem.is_YariMamulMuhKod = Tools.getstring(dt.Rows[0]["fmu_dfyarimamulmuhkodu"]);

                            // A child row looks up its parent row in dataSonuc by SatirId, then
                            // finds that row's work order in liste by Id. If either lookup fails,
                            // is_BagliOlduguIsemri is not assigned in this branch.
                            if (satir.RelatedId > 0)
                            {
                                var bagliRecete = dataSonuc.Find(x => x.SatirId == satir.RelatedId);
                                if (bagliRecete != null)
                                {
                                    var recete = liste.Find(x => x.Id == bagliRecete.Id);
                                    if (recete != null)
                                    {
                                        iem.is_BagliOlduguIsemri = recete.IsemriKodu;
                                    }
                                }
                            }
                            else
                            {
                                iem.is_BagliOlduguIsemri = string.Empty;
                            }
                            iem.is_BaglantiTipi = 1;
                            iem.is_Baglanti_uid = sip.sip_Guid;
                            iem.is_OnaylayanKulNo = Tools.Tamsayi(o.session.erp.erpuserno);
                            iem.is_Onayli_fl = true;
                            iem.is_Onceligi = 1;
                            iem.is_KaynakPlanlamaTerminTarihi = DateTime.Now.Date;
                            #region Üretim Malzeme Planlama

                            // The first planning row describes the produced code: row number 0 and
                            // upl_uretim_tuket 1. The component rows below use numbers from 1 and
                            // upl_uretim_tuket 0.
                            upl.Temizle();
                            upl.upl_fileid = 59;
                            upl.upl_create_date = DateTime.Now;
                            upl.upl_create_user = Tools.Tamsayi(o.session.erp.erpuserno);
                            upl.upl_lastup_date = DateTime.Now;
                            upl.upl_lastup_user = Tools.Tamsayi(o.session.erp.erpuserno);
                            upl.upl_special1 = "RCBT";
                            upl.upl_isemri = iem.is_Kod;
                            upl.upl_satirno = 0;
                            upl.upl_uretim_tuket = 1;
                            upl.upl_kodu = satir.UrunKodu;
                            upl.upl_fasoncukod = string.Empty;
                            upl.upl_har_tarih = iem.is_Emri_PlanBaslamaTarihi;
                            // Quantity to produce equals the per-unit sub-recipe quantity times
                            // the planned quantity; for example, 2 × 50 gives 100. It is reused
                            // for the route quantity and duration.
                            decimal uretmiktar = satir.TuketimMiktari * item.PlanlananMiktar;
                            upl.upl_miktar = uretmiktar;
                            // Reads the product's default warehouse; a result that converts to
                            // zero or less falls back to warehouse 1.
                            cmd.CommandText = "select uru_ongorulendepo from URUNLER with(NOLOCK) where uru_stok_kod = @urunkodu";
                            cmd.Parameters.Clear();
                            cmd.Parameters.AddWithValue("@urunkodu", satir.UrunKodu);
                            int depono = Tools.Tamsayi(cmd.ExecuteScalar());
                            if (depono <= 0)
                            {
                                depono = 1;
                            }
                            upl.upl_depno = depono;
                            upl.upl_Guid = Guid.NewGuid();
                            sonuc = upl.Insert(cmd, o);
                            if (!sonuc.Basarili)
                            {
                                st.Rollback();
                                return sonuc;
                            }
                            #endregion

                            #region İş Emri Malzeme Durum
                            // Status row for the produced code, with planned production equal to
                            // the same 2 × 50 = 100 quantity.
                            ish.Temizle();
                            ish.ish_fileid = 1013;
                            ish.ish_create_date = DateTime.Now;
                            ish.ish_create_user = Tools.Tamsayi(o.session.erp.erpuserno);
                            ish.ish_lastup_date = DateTime.Now;
                            ish.ish_lastup_user = Tools.Tamsayi(o.session.erp.erpuserno);
                            ish.ish_ozelkod1 = "RCBT";
                            ish.ish_stokhizm_gid_kod = satir.UrunKodu;
                            ish.ish_isemri = iem.is_Kod;
                            ish.ish_planuretim = satir.TuketimMiktari * item.PlanlananMiktar;
                            ish.ish_Guid = Guid.NewGuid();
                            sonuc = ish.Insert(cmd, o);
                            if (!sonuc.Basarili)
                            {
                                st.Rollback();
                                return sonuc;
                            }
                            #endregion

                            #region Alt Tüketim Kodları
                            // Component lines of the product where rec_cinsi is 0, in recipe line
                            // order. A product with no such lines gets no component rows.
                            cmd.CommandText = "SELECT rec_tuketim_kod,rec_depono,rec_tuketim_miktar FROM URUN_RECETELERI WITH (NOLOCK)" +
                                            "  WHERE rec_anakod=@urunKodu and rec_cinsi=0 ORDER BY rec_satirno";
                            cmd.Parameters.Clear();
                            cmd.Parameters.AddWithValue("@urunKodu", satir.UrunKodu);
                            da = new SqlDataAdapter(cmd);
                            DataTable tuketim = new DataTable();
                            da.Fill(tuketim);
                            // Numbering starts at 1 because row 0 is the produced-code row written
                            // above.
                            int satirno = 1;
                            for (int i = 0; i < tuketim.Rows.Count; i++)
                            {
                                #region Üretim Malzeme Planlama

                                upl.Temizle();
                                upl.upl_fileid = 59;
                                upl.upl_create_date = DateTime.Now;
                                upl.upl_create_user = Tools.Tamsayi(o.session.erp.erpuserno);
                                upl.upl_lastup_date = DateTime.Now;
                                upl.upl_lastup_user = Tools.Tamsayi(o.session.erp.erpuserno);
                                upl.upl_special1 = "RCBT";
                                upl.upl_isemri = iem.is_Kod;
                                upl.upl_satirno = satirno++;
                                upl.upl_uretim_tuket = 0;
                                upl.upl_kodu = Tools.getstring(tuketim.Rows[i]["rec_tuketim_kod"]);
                                upl.upl_fasoncukod = string.Empty;
                                upl.upl_har_tarih = iem.is_Emri_PlanBaslamaTarihi;
                                // Component quantity is the recipe quantity times the planned
                                // quantity times TuketimMiktari; for example, 0.5 × 50 × 2 = 50.
                                // The production quantity is 100, and the description becomes the
                                // product code plus "-" and 100 formatted with four decimals.
                                upl.upl_miktar = Tools.getdeci(tuketim.Rows[i]["rec_tuketim_miktar"]) * item.PlanlananMiktar * satir.TuketimMiktari;
                                upl.upl_uret_miktar = satir.TuketimMiktari * item.PlanlananMiktar;
                                upl.upl_sarfmiktari = upl.upl_miktar;
                                // The warehouse comes from the recipe line as read; unlike the
                                // produced-code row, there is no fallback here.
                                upl.upl_depno = Tools.Tamsayi(tuketim.Rows[i]["rec_depono"]);
                                upl.upl_aciklama = satir.UrunKodu + "-" + (satir.TuketimMiktari * item.PlanlananMiktar).ToString("N4");
                                upl.upl_urstokkod = satir.UrunKodu;
                                upl.upl_Guid = Guid.NewGuid();
                                sonuc = upl.Insert(cmd, o);
                                if (!sonuc.Basarili)
                                {
                                    st.Rollback();
                                    return sonuc;
                                }
                                #endregion
                                #region İş Emri Malzeme Durum
                                ish.Temizle();
                                ish.ish_fileid = 1013;
                                ish.ish_create_date = DateTime.Now;
                                ish.ish_create_user = Tools.Tamsayi(o.session.erp.erpuserno);
                                ish.ish_lastup_date = DateTime.Now;
                                ish.ish_lastup_user = Tools.Tamsayi(o.session.erp.erpuserno);
                                ish.ish_ozelkod1 = "RCBT";
                                ish.ish_stokhizm_gid_kod = Tools.getstring(tuketim.Rows[i]["rec_tuketim_kod"]);
                                ish.ish_isemri = iem.is_Kod;
                                // Planned shipment is the recipe quantity times the planned
                                // quantity only; for example, 0.5 × 50 = 25.
                                ish.ish_plan_sevkmiktar = Tools.getdeci(tuketim.Rows[i]["rec_tuketim_miktar"]) * item.PlanlananMiktar;
                                ish.ish_Guid = Guid.NewGuid();
                                sonuc = ish.Insert(cmd, o);
                                if (!sonuc.Basarili)
                                {
                                    st.Rollback();
                                    return sonuc;
                                }
                                #endregion
                            }
                            #endregion
                            #region Üretim Rota Planlar
                            // BirimSaniye is the variable operation time divided by the route's
                            // production quantity, or 0 when that quantity is 0, so the SQL never
                            // divides by zero. Only route rows with URt_cinsi 0 are read, in
                            // SatirNo order.
                            cmd.CommandText = "select URt_SatirNo as RtP_SatirNo\r\n" +
                                            ",URt_ID as RtP_OperasyonSafhaNo\r\n" +
                                            ",URt_OpKod as RtP_OperasyonKodu\r\n" +
                                            ",case when URt_UretimMiktari = 0 then 0 else URt_DegiskenOperasyonSuresi / URt_UretimMiktari end as BirimSaniye\r\n" +
                                            ",URt_BagliRotaID as RtP_SonrakiSafhaNo\r\n" +
                                            ",URt_Aciklama as RtP_Aciklama\r\n" +
                                            ",URt_CikisPartiMiktari as Rtp_CikisPartiMiktari\r\n" +
                                            ",URt_CalisanSayisi as Rtp_CalisanSayisi\r\n" +
                                            ",URt_KalipKodu as Rtp_PlanlananKalipKodu\r\n" +
                                            ",URt_HazirlikElemanIhtiyaci as Rtp_PlanlananHazirlikElemanIhtiyaci\r\n" +
                                            ",URt_OperasyonElemanIhtiyaci as Rtp_PlanlananOperasyonElemanIhtiyaci \r\n" +
                                            ",URt_IsmerkeziveyaGrupKod as RtP_PlanlananIsMerkezi\r\n" +
                                            "from URUN_ROTALARI where URt_RotaUrunKodu=@urunKodu " +
                                            " and URt_cinsi = 0 order by URt_SatirNo";
                            cmd.Parameters.Clear();
                            cmd.Parameters.AddWithValue("@urunKodu", satir.UrunKodu);
                            da = new SqlDataAdapter(cmd);
                            DataTable rota = new DataTable();
                            da.Fill(rota);
                            // Operations are chained one after another. Each starts where the
                            // previous one ended, beginning at the work order's plan start.
                            DateTime baslama = iem.is_Emri_PlanBaslamaTarihi;

                            for (int i = 0; i < rota.Rows.Count; i++)
                            {
                                rtp.Temizle();
                                rtp.RtP_fileid = 140;
                                rtp.RtP_create_date = DateTime.Now;
                                rtp.RtP_create_user = Tools.Tamsayi(o.session.erp.erpuserno);
                                rtp.RtP_lastup_date = DateTime.Now;
                                rtp.RtP_lastup_user = Tools.Tamsayi(o.session.erp.erpuserno);
                                rtp.RtP_special1 = "RCBT";
                                rtp.RtP_IsEmriKodu = iem.is_Kod;
                                rtp.RtP_SatirNo = Tools.Tamsayi(rota.Rows[i]["RtP_SatirNo"]);
                                rtp.RtP_UrunKodu = Tools.getstring(satir.UrunKodu);
                                rtp.RtP_OperasyonSafhaNo = Tools.Tamsayi(rota.Rows[i]["RtP_OperasyonSafhaNo"]);
                                rtp.RtP_OperasyonKodu = Tools.getstring(rota.Rows[i]["RtP_OperasyonKodu"]);
                                rtp.RtP_PlanlananMiktar = uretmiktar;
                                rtp.RtP_PlanlananIsMerkezi = Tools.getstring(rota.Rows[i]["RtP_PlanlananIsMerkezi"]);
                                rtp.RtP_SonrakiSafhaNo = Tools.Tamsayi(rota.Rows[i]["RtP_SonrakiSafhaNo"]);
                                rtp.RtP_Aciklama = Tools.getstring(rota.Rows[i]["RtP_Aciklama"]);
                                rtp.Rtp_CikisPartiMiktari = Tools.getdeci(rota.Rows[i]["Rtp_CikisPartiMiktari"]);
                                rtp.Rtp_CalisanSayisi = Tools.Tamsayi(rota.Rows[i]["Rtp_CalisanSayisi"]);
                                rtp.Rtp_PlanlananKalipKodu = Tools.getstring(rota.Rows[i]["Rtp_PlanlananKalipKodu"]);
                                rtp.Rtp_PlanlananHazirlikElemanIhtiyaci = Tools.getdeci(rota.Rows[i]["Rtp_PlanlananHazirlikElemanIhtiyaci"]);
                                rtp.Rtp_PlanlananOperasyonElemanIhtiyaci = Tools.getdeci(rota.Rows[i]["Rtp_PlanlananOperasyonElemanIhtiyaci"]);
                                // Both factors pass through Tools.Tamsayi before multiplying. For
                                // example, 30 seconds per unit × 100 units gives 3000 seconds, so
                                // this operation ends 50 minutes after it starts and the next one
                                // begins there.
                                int sure = Tools.Tamsayi(rota.Rows[i]["BirimSaniye"]) * Tools.Tamsayi(uretmiktar);
                                rtp.RtP_PlanlananSure = sure;
                                rtp.Rtp_PlanlananBaslamaTarihi = baslama;
                                baslama = baslama.AddSeconds(sure);
                                rtp.Rtp_PlanlananBitisTarihi = baslama;
                                rtp.RtP_Guid = Guid.NewGuid();
                                sonuc = rtp.Insert(cmd, o);
                                if (!sonuc.Basarili)
                                {
                                    st.Rollback();
                                    return sonuc;
                                }
                            }
                            #endregion
                            // The plan end and due date become the end of the last operation. With
                            // no route rows, both equal the plan start, replacing the provisional
                            // one-day end.
                            iem.is_Emri_PlanBitisTarihi = baslama;
                            iem.is_KaynakPlanlamaTerminTarihi = baslama;
                            iem.is_Guid = Guid.NewGuid();
                            // The work order row is inserted after its planning, status and route
                            // rows, all of which already carry is_Kod.
                            sonuc = iem.Insert(cmd, o);
                            if (!sonuc.Basarili)
                            {
                                st.Rollback();
                                return sonuc;
                            }
                            // Recording the new work order lets later rows link to it as their
                            // parent and gives the caller its code.
                            liste.Add(new Recete()
                            {
                                Id = satir.Id,
                                IsemriKodu = iem.is_Kod,
                                UrunKodu = satir.UrunKodu
                            });
                        }

                        #endregion
                        // Raised once per input line by its planned quantity, however many work
                        // orders the line produced.
                        sip.sip_planlananmiktar += item.PlanlananMiktar;
                        sonuc = sip.Update(cmd, o);
                        if (!sonuc.Basarili)
                        {
                            st.Rollback();
                            return sonuc;
                        }
                    }
                    // Commits only after every input line succeeds. Basarili is set explicitly
                    // because sonuc still holds the last Update's result.
                    st.Commit();
                    sonuc.Basarili = true;
                    sonuc.Sonuc = Tools.tojson(liste);

                }
            }
            catch (Exception ex)
            {
                // Any exception, including from JSON parsing or SQL, gives Basarili false with the
                // exception text in Sonuc.
                sonuc.Basarili = false;
                sonuc.Sonuc = ex.ToString();
            }
            return sonuc;
        }

        /// <summary>
        /// Input line for work order creation. IsEmriOlusturLokal reads SipGuid, StokKodu and
        /// PlanlananMiktar; the DisplayName attributes give each property a caption.
        /// </summary>
        public class Src
        {
            [DisplayName("Siparis ID")]
            public Guid SipGuid { get; set; }
            [DisplayName("Evrak Seri")]
            public string EvrakSeri { get; set; }
            [DisplayName("Evrak Sıra")]
            public string EvrakSira { get; set; }
            [DisplayName("Tarih")]
            public DateTime Tarih { get; set; }
            [DisplayName("Stok Kodu")]
            public string StokKodu { get; set; }
            [DisplayName("Stok İsmi")]
            public string StokIsmi { get; set; }
            [DisplayName("Miktar")]
            public decimal Miktar { get; set; }
            [DisplayName("Planlanan Miktar")]
            public decimal PlanlananMiktar { get; set; }
        }

        /// <summary>
        /// One entry per created work order. Id is the sub-recipe row's Id, which child rows use to
        /// find their parent's IsemriKodu.
        /// </summary>
        public class Recete
        {
            public Guid Id { get; set; }
            public string UrunKodu { get; set; }
            public string IsemriKodu { get; set; }
        }
    }
}
