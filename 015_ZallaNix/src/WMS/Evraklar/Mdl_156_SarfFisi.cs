/*
 * Records a consumption slip as one stock movement row in the ERP database, and removes such a row
 * again by its Guid. Ekle and Sil each pick a path from the session's localdencalis flag: work
 * directly over a SQL connection, or call a remote API endpoint and return its answer. EkleLokal
 * runs every read-only check first (optional codes, warehouse, location, available stock, document
 * number), then opens a transaction and inserts a STOK_HAREKETLERI row, plus a
 * REEL_LOKASYONHAREKETLERI row for location-tracked warehouses that points back to the movement
 * through its Guid. SilLokal uses that same Guid link to delete both rows. Every result travels in
 * a DefaultReturn whose Basarili flag tells success and whose Sonuc holds a message, the exception
 * text, or, after a successful add, the new movement Guid.
 */
using System;
using System.Data.SqlClient;
using System.Collections.Generic;
using ZallaNix.OrtakTanimlar;
using TeldaRia;
using TeldaRia.Utilities;
using DalleDex.WMS.Kartlar;
using ZallaNix.MIKRO.MDL;
using WelmeVia.MIKRO.Ortak;
using DalleDex.WMS.Evraklar;

namespace ZallaNix.WMS.Evraklar
{
    public class mdl_156_SarfFisi : BaseModel
    {
        /// <summary>
        /// Location helper that EkleLokal uses only to get the quantity on hand at a location when
        /// the warehouse tracks locations.
        /// </summary>
        private MDL_LOKASYON _mdllokasyon;

        public mdl_156_SarfFisi(Oturum o, SessionUser session) : base(o, session)
        {
            _mdllokasyon = new MDL_LOKASYON();
        }

        #region DATAMODELS
        /// <summary>
        /// Input for one slip: header values plus a single item's stock code, batch, lot, quantity
        /// and unit index, which are the fields EkleLokal reads.
        /// </summary>
        public class Evrak
        {
            public int Tur { get; set; }
            public string EvrakSeri { get; set; }
            public int EvrakNo { get; set; }
            public string Belgeno { get; set; }
            public DateTime Tarih { get; set; }
            public int Depo { get; set; }
            public string Srm { get; set; }
            public string Proje { get; set; }
            public string Gider { get; set; }
            public string TeslimAlan { get; set; }
            public string TeslimEden { get; set; }
            /// <summary>
            /// Evrakın girileceği Lokasyon
            /// </summary>
            public string Lokasyon { get; set; }
            public string Stokkodu { get; set; }
            public string Barkod { get; set; }
            public string Parti { get; set; }
            public int Lot { get; set; }
            public decimal Miktar { get; set; }
            /// <summary>
            /// Unit index from 1 to 4 that picks which multiplier from the stock card converts
            /// Miktar; any other value leaves the multiplier at 1.
            /// </summary>
            public int BirimPoint { get; set; }
            public List<EvrakList> Liste { get; set; }
        }
        /// <summary>
        /// Per-line shape that carries its own warehouse number, document series/number and Guid
        /// next to the item fields.
        /// </summary>
        public class EvrakList
        {
            public string Lokasyon { get; set; }
            public string Stokkodu { get; set; }
            public string Barkod { get; set; }
            public string Parti { get; set; }
            public int Lot { get; set; }
            public decimal Miktar { get; set; }
            public int BirimPoint { get; set; }
            public int Depono { get; set; }

            public string EvrakSeri { get; set; }
            public int EvrakNo { get; set; }
            public Guid EvrakGuid { get; set; }
        }
        #endregion

        /// <summary>
        /// Runs EkleLokal when the session flag is true; otherwise builds the URL from
        /// session.apipath and returns whatever the remote call reports.
        /// </summary>
        public DefaultReturn Ekle(Evrak evrak)
        {
            DefaultReturn dfrn = new DefaultReturn();

            if (Tools.getbool(o.session.localdencalis))
            {
                dfrn = EkleLokal(evrak);
            }
            else
            {
                dfrn = StaticClasses.GetApiSonuc2(session.apipath + "apireel/api_156_SarfFire/Ekle", new List<string>(), session, this.GetType().ToString());
            }
            return dfrn;
        }
        /// <summary>
        /// Validates the slip, then writes the movement row and, when needed, the location row
        /// inside one transaction; on success Sonuc holds the movement Guid that Sil expects.
        /// </summary>
        public DefaultReturn EkleLokal(Evrak evrak)
        {
            DefaultReturn dfrn = new DefaultReturn();

            try
            {
                using (SqlConnection conn = new SqlConnection(o.connectionstring))
                {
                    conn.Open();

                    SqlCommand cmd = conn.CreateCommand();
                    // Switches the opened connection to the ERP database named in the session, so
                    // every later query and insert runs there; a CommandTimeout of 0 lets commands
                    // wait with no time limit.
                    cmd.Connection.ChangeDatabase(Tools.getstring(o.session.erp.erpdbname));
                    cmd.CommandTimeout = 0;

                    STOKLAR sstoklar = new STOKLAR();
                    DEPOLAR sdepolar = new DEPOLAR();
                    STOK_HAREKETLERI ssthareketler = new STOK_HAREKETLERI();

                    // These helpers are built on the same command object, so they share this
                    // connection and later the transaction that is set on cmd.
                    REEL_DEPOLAR rdepo = new REEL_DEPOLAR(cmd);
                    REEL_LOKASYON rlokasyon = new REEL_LOKASYON(cmd);
                    REEL_LOKASYONHAREKETLERI rLokSth = new REEL_LOKASYONHAREKETLERI(cmd);

                    // Project, responsibility centre and expense codes are optional; each is
                    // looked up by code only when non-empty, and an unknown code returns a message
                    // before anything is written.
                    if (!Tools.isNullorEmpty(evrak.Proje))
                    {
                        PROJELER dprj = new PROJELER();
                        var proj = dprj.ReadData(cmd, evrak.Proje, o.session.erp.erpversiyon, enumarations.okumaTipi.KODAGORE);
                        if (!proj.Basarili)
                        {
                            dfrn.Basarili = false;
                            dfrn.Sonuc = "Proje Kodu Hatalı";
                            return dfrn;
                        }
                    }
                    if (!Tools.isNullorEmpty(evrak.Srm))
                    {
                        SORUMLULUK_MERKEZLERI dsrm = new SORUMLULUK_MERKEZLERI();
                        var srm = dsrm.ReadData(cmd, evrak.Srm, o.session.erp.erpversiyon, enumarations.okumaTipi.KODAGORE);
                        if (!srm.Basarili)
                        {
                            dfrn.Basarili = false;
                            dfrn.Sonuc = "Srm Kodu Hatalı";
                            return dfrn;
                        }
                    }
                    if (!Tools.isNullorEmpty(evrak.Gider))
                    {
                        MASRAF_HESAPLARI dmas = new MASRAF_HESAPLARI();
                        var mas = dmas.ReadData(cmd, evrak.Gider, o.session.erp.erpversiyon, enumarations.okumaTipi.KODAGORE);
                        if (!mas.Basarili)
                        {
                            dfrn.Basarili = false;
                            dfrn.Sonuc = "Gider Kodu Hatalı";
                            return dfrn;
                        }
                    }


                    // The warehouse must first exist in the ERP warehouse table; the WMS warehouse
                    // row read next supplies the location-tracking flag and the waiting location
                    // that steer the rest of the method.
                    if (!sdepolar.ReadData(cmd, Tools.Tamsayi(evrak.Depo), o.session.erp.erpversiyon, enumarations.okumaTipi.KODAGORE).Basarili)
                    {
                        dfrn.Basarili = false;
                        dfrn.Sonuc = "Geçersiz  Depo!" + System.Environment.NewLine + " Depo Seçiniz!";
                        return dfrn;
                    }

                    cmd.CommandText = "select  * from REEL_DEPOLAR with (nolock) where depo_no=@depo_no ";
                    cmd.Parameters.Clear();
                    cmd.Parameters.AddWithValue("@depo_no", evrak.Depo);
                    if (!rdepo.ReadData(cmd))
                    {
                        dfrn.Basarili = false;
                        dfrn.Sonuc = "Depo Tanımı Gecersiz!";
                        return dfrn;
                    }

                    // For a location-tracked warehouse the warehouse must have a waiting location
                    // set, and evrak.Lokasyon must then exist in this warehouse; rlokasyon.ls_id
                    // from this read becomes the location id of the location movement written
                    // later.
                    if (rdepo.depo_lokasyontakibi)
                    {
                        if (!string.IsNullOrEmpty(rdepo.depo_bekleyenlokasyon))
                        {
                            cmd.CommandText = "select  * from REEL_LOKASYON with (nolock) where ls_depo=@ls_depo and ls_lokasyon=@ls_lokasyon ";
                            cmd.Parameters.Clear();
                            cmd.Parameters.AddWithValue("@ls_depo", evrak.Depo);
                            cmd.Parameters.AddWithValue("@ls_lokasyon", evrak.Lokasyon);
                            if (!rlokasyon.ReadData(cmd))
                            {
                                dfrn.Basarili = false;
                                dfrn.Sonuc = "Lokasyon Gecersiz Bu Depo Bu Lakasyon Yok";
                                return dfrn;
                            }
                        }
                        else
                        {
                            dfrn.Basarili = false;
                            dfrn.Sonuc = "Lokasyon Takipli Depoda Giriş Lokasyonu Belitriniz !";
                            return dfrn;
                        }
                    }
                    // Available stock comes from the location helper (location, stock, batch, lot,
                    // warehouse, today's date) when locations are tracked, and from the SQL
                    // function fn_DepodakiPartiliMiktar for today otherwise.
                    decimal depo_durum_miktari = 0;

                    if (rdepo.depo_lokasyontakibi)
                    {
                        depo_durum_miktari = _mdllokasyon.DepodakiMiktar(Oturum.o, evrak.Lokasyon, evrak.Stokkodu, evrak.Parti, evrak.Lot, "", 0, 0, evrak.Depo, DateTime.Now.Date, "", "");
                    }
                    else
                    {
                        cmd.CommandText = "select dbo.fn_DepodakiPartiliMiktar(@stok,@depo,getdate(),@parti,@lot)";

                        cmd.Parameters.Clear();
                        cmd.Parameters.AddWithValue("@stok", evrak.Stokkodu);
                        cmd.Parameters.AddWithValue("@depo", evrak.Depo);
                        cmd.Parameters.AddWithValue("@parti", evrak.Parti);
                        cmd.Parameters.AddWithValue("@lot", evrak.Lot);

                        depo_durum_miktari = Tools.getdeci(cmd.ExecuteScalar());
                    }

                    // Example: Miktar 5 against 4.99 on hand is rejected, while Miktar 5 against
                    // exactly 5 passes, since only a strictly larger request fails.
                    if (evrak.Miktar > depo_durum_miktari)
                    {
                        dfrn.Basarili = false;
                        dfrn.Sonuc = "Depodaki Miktar Yetersiz!";
                        return dfrn;
                    }

                    // The document sequence number must be positive; zero or a negative number
                    // stops here, before the transaction exists.
                    if (!(Tools.Tamsayi(evrak.EvrakNo) > 0))
                    {
                        dfrn.Basarili = false;
                        dfrn.Sonuc = "Evrak Sıra No Belirtiniz!";
                        return dfrn;
                    }

                    // The transaction starts only after all read-only checks, so those early
                    // returns have nothing to undo; each failure return after this point calls
                    // Rollback first.
                    SqlTransaction trans = cmd.Connection.BeginTransaction(System.Data.IsolationLevel.ReadUncommitted);
                    cmd.Transaction = trans;

                    // Temizle resets the movement record before the fixed defaults,
                    // creator/updater user and dates are filled in.
                    ssthareketler.Temizle();
                    ssthareketler.sth_fileid = 16;
                    ssthareketler.sth_Guid = Guid.NewGuid();
                    ssthareketler.sth_create_user = o.session.erp.erpuserno;
                    ssthareketler.sth_lastup_user = o.session.erp.erpuserno;
                    ssthareketler.sth_create_date = DateTime.Now;
                    ssthareketler.sth_lastup_date = DateTime.Now;
                    ssthareketler.sth_satis_fiyat_doviz_cinsi = 0;
                    ssthareketler.sth_eirs_senaryo = 0;
                    ssthareketler.sth_eirs_tipi = 0;
                    ssthareketler.sth_teslim_tarihi = Tools.bostarih(DateTime.Now.Date);
                    ssthareketler.sth_matbu_fl = false;
                    ssthareketler.sth_satis_fiyat_doviz_kuru = 1;
                    ssthareketler.sth_tarih = Tools.getdate(evrak.Tarih).Date;

                    // Tur 6 selects one fixed set of tip, cins, normal_iade and evraktip; any
                    // other Tur is stored directly as sth_cins with tip 1 and the other two at 0.
                    // These values, together with series and number, also key the line-number
                    // query below.
                    if (evrak.Tur == 6)
                    {
                        ssthareketler.sth_tip = 0;
                        ssthareketler.sth_cins = 5;
                        ssthareketler.sth_normal_iade = 1;
                        ssthareketler.sth_evraktip = 12;
                    }
                    else
                    {
                        ssthareketler.sth_tip = 1;
                        ssthareketler.sth_cins = Tools.getbyte(evrak.Tur);
                        ssthareketler.sth_normal_iade = 0;
                        ssthareketler.sth_evraktip = 0;
                    }

                    ssthareketler.sth_evrakno_seri = Tools.getstring(evrak.EvrakSeri);
                    ssthareketler.sth_evrakno_sira = Tools.Tamsayi(evrak.EvrakNo);
                    ssthareketler.sth_belge_no = Tools.getstring(evrak.Belgeno);
                    ssthareketler.sth_belge_tarih = Tools.getdate(evrak.Tarih).Date;
                    ssthareketler.sth_isemri_gider_kodu = evrak.Gider;
                    ssthareketler.sth_proje_kodu = evrak.Proje;
                    // The one Srm value fills both the account-side and the stock-side
                    // responsibility centre.
                    ssthareketler.sth_cari_srm_merkezi = evrak.Srm;
                    ssthareketler.sth_stok_srm_merkezi = evrak.Srm;
                    ssthareketler.sth_isk_mas1 = 0;
                    ssthareketler.sth_isk_mas2 = 1;
                    ssthareketler.sth_isk_mas3 = 1;
                    ssthareketler.sth_isk_mas4 = 1;
                    ssthareketler.sth_isk_mas5 = 1;
                    ssthareketler.sth_isk_mas6 = 1;
                    ssthareketler.sth_isk_mas7 = 1;
                    ssthareketler.sth_isk_mas8 = 1;
                    ssthareketler.sth_isk_mas9 = 1;
                    ssthareketler.sth_isk_mas10 = 1;
                    ssthareketler.sth_cari_cinsi = 0;
                    ssthareketler.sth_cari_grup_no = 0;
                    ssthareketler.sth_plasiyer_kodu = "";
                    ssthareketler.sth_har_doviz_cinsi = 0;
                    ssthareketler.sth_har_doviz_kuru = 1;
                    decimal sth_alt_doviz_kuru = 0;
                    // The alternate currency rate comes from fn_KurBul for the current time and
                    // runs inside the open transaction.
                    cmd.CommandText = "select dbo.fn_KurBul(getdate(), 1, 2)";
                    sth_alt_doviz_kuru = Tools.getdeci(cmd.ExecuteScalar());
                    ssthareketler.sth_alt_doviz_kuru = sth_alt_doviz_kuru;
                    ssthareketler.sth_stok_doviz_cinsi = 0;
                    ssthareketler.sth_stok_doviz_kuru = 1;
                    ssthareketler.sth_fiyat_liste_no = 1;
                    ssthareketler.sth_adres_no = 1;

                    // The stock card is read inside the transaction; it provides the unit
                    // multipliers, the fallback expense code and the tax pointer used below.
                    if (!sstoklar.ReadData(cmd, Tools.getstring(evrak.Stokkodu), o.session.erp.erpversiyon, enumarations.okumaTipi.KODAGORE).Basarili)
                    {
                        trans.Rollback();
                        dfrn.Basarili = false;
                        dfrn.Sonuc = "Geçersiz Stok Kodu: " + Tools.getstring(evrak.Stokkodu);
                        return dfrn;
                    }
                    // Zero or negative quantities are rejected after the transaction has begun, so
                    // this path rolls back.
                    if ((Tools.getdeci(evrak.Miktar) <= 0))
                    {
                        trans.Rollback();
                        dfrn.Basarili = false;
                        dfrn.Sonuc = "Miktar 0 olamaz!";
                        return dfrn;
                    }

                    // Example: BirimPoint 2 with sto_birim2_katsayi of -12 gives pntr 12 through
                    // Math.Abs, so Miktar 3 is stored as 36.
                    decimal pntr = 1;
                    switch (evrak.BirimPoint)
                    {
                        case 1:
                            pntr = 1;
                            break;
                        case 2:
                            pntr = Math.Abs(sstoklar.sto_birim2_katsayi);
                            break;
                        case 3:
                            pntr = Math.Abs(sstoklar.sto_birim3_katsayi);
                            break;
                        case 4:
                            pntr = Math.Abs(sstoklar.sto_birim4_katsayi);
                            break;
                        default:
                            break;
                    }

                    // Only an exactly empty Gider falls back to the stock card's expense code, and
                    // the slip fails if that code is empty as well; a null Gider does not equal ""
                    // and skips this block.
                    if (evrak.Gider == "")
                    {
                        ssthareketler.sth_isemri_gider_kodu = sstoklar.sto_giderkodu;
                        if (sstoklar.sto_giderkodu == "")
                        {
                            dfrn.Basarili = false;
                            dfrn.Sonuc = "Stok Gider Kodu Boş";
                            trans.Rollback();
                            return dfrn;
                        }
                    }

                    ssthareketler.sth_stok_kod = Tools.getstring(evrak.Stokkodu);

                    cmd.CommandText = "SELECT ISNULL(max(sth_satirno),0)+1 FROM STOK_HAREKETLERI with(nolock) where sth_evrakno_seri=@seri and sth_evrakno_sira=@sira and sth_evraktip=@sthevraktip and sth_cins=@sthcins";
                    cmd.Parameters.Clear();
                    cmd.Parameters.AddWithValue("@seri", ssthareketler.sth_evrakno_seri);
                    cmd.Parameters.AddWithValue("@sira", ssthareketler.sth_evrakno_sira);
                    cmd.Parameters.AddWithValue("@sthevraktip", ssthareketler.sth_evraktip);
                    cmd.Parameters.AddWithValue("@sthcins", ssthareketler.sth_cins);
                    ssthareketler.sth_satirno = Tools.Tamsayi(cmd.ExecuteScalar());
                    // Both quantity columns receive the converted amount, Miktar times pntr.
                    ssthareketler.sth_miktar = ssthareketler.sth_miktar2 = Tools.getdeci(evrak.Miktar) * pntr;
                    ssthareketler.sth_birim_pntr = Tools.getbyte(evrak.BirimPoint);
                    ssthareketler.sth_vergi_pntr = sstoklar.sto_toptan_vergi;
                    ssthareketler.sth_vergi = 0;


                    // The same warehouse is written as both entry and exit warehouse; the location
                    // block below compares the exit warehouse with the WMS warehouse number.
                    ssthareketler.sth_giris_depo_no = Tools.Tamsayi(evrak.Depo);
                    ssthareketler.sth_cikis_depo_no = Tools.Tamsayi(evrak.Depo);
                    ssthareketler.sth_malkbl_sevk_tarihi = Tools.getdate(evrak.Tarih).Date;
                    ssthareketler.sth_parti_kodu = evrak.Parti;
                    ssthareketler.sth_lot_no = evrak.Lot;
                    // A fresh Guid replaces the one set earlier, and this is the value the
                    // location row links to and the caller receives; on success Insert returns the
                    // new record number in Sonuc.
                    ssthareketler.sth_Guid = Guid.NewGuid();
                    dfrn = ssthareketler.Insert(cmd, o);
                    if (dfrn.Basarili)
                    { ssthareketler.sth_RECno = Tools.Tamsayi(dfrn.Sonuc); }
                    else
                    {
                        trans.Rollback();
                        return dfrn;
                    }

                    // The location movement records the unconverted Miktar as a negative amount
                    // and stores the movement Guid in lsh_sthguid, which is how SilLokal later
                    // finds it.
                    if (rdepo.depo_lokasyontakibi && ssthareketler.sth_cikis_depo_no == rdepo.depo_no)
                    {
                        rLokSth.Temizle();
                        rLokSth.lsh_tarih = DateTime.Now.Date;
                        rLokSth.lsh_beden = 0;
                        rLokSth.lsh_createdate = DateTime.Now;
                        rLokSth.lsh_createuser = o.session.userid;
                        rLokSth.lsh_depono = Tools.Tamsayi(evrak.Depo);
                        rLokSth.lsh_evraktipi = 3;
                        rLokSth.lsh_guid = Guid.NewGuid();
                        rLokSth.lsh_harekettipi = 1; // 1-Çıkış
                        rLokSth.lsh_lokasyonid = rlokasyon.ls_id;
                        rLokSth.lsh_miktar = evrak.Miktar * -1;
                        rLokSth.lsh_renk = 0;
                        rLokSth.lsh_serino = "";
                        rLokSth.lsh_skt = DateTime.Now.Date;
                        rLokSth.lsh_stokkodu = evrak.Stokkodu;
                        rLokSth.lsh_tarih = DateTime.Now.Date;
                        rLokSth.lsh_parti = evrak.Parti;
                        rLokSth.lsh_lot = evrak.Lot;
                        rLokSth.lsh_sthguid = ssthareketler.sth_Guid;

                        dfrn = rLokSth.Insert(cmd);

                    }
                    // Sonuc is overwritten with the movement Guid just before commit, replacing
                    // whatever the last insert returned.
                    dfrn.Sonuc = ssthareketler.sth_Guid.ToString();
                    trans.Commit();
                }
            }
            catch (Exception ex)
            {
                // Any exception ends up here, and Sonuc carries the full exception text, stack
                // included.
                dfrn.Basarili = false;
                dfrn.Sonuc = ex.ToString();
            }

            return dfrn;
        }

        /// <summary>
        /// Runs SilLokal when the session flag is true; otherwise builds the URL from
        /// session.apipath and returns the remote call's result.
        /// </summary>
        public DefaultReturn Sil(Guid guid)
        {
            DefaultReturn dfrn = new DefaultReturn();

            if (Tools.getbool(o.session.localdencalis))
            {
                dfrn = SilLokal(guid);
            }
            else
            {
                dfrn = StaticClasses.GetApiSonuc2(session.apipath + "apireel/api_156_SarfFisi/Sil", new List<string>(), session, this.GetType().ToString());
            }
            return dfrn;
        }
        /// <summary>
        /// Deletes a movement by its Guid and, for location-tracked warehouses, the location
        /// movement linked to it, both in one transaction.
        /// </summary>
        public DefaultReturn SilLokal(Guid guid)
        {
            DefaultReturn dfrn = new DefaultReturn();

            try
            {
                using (SqlConnection conn = new SqlConnection(o.connectionstring))
                {
                    conn.Open();

                    SqlCommand cmd = conn.CreateCommand();
                    cmd.Connection.ChangeDatabase(Tools.getstring(o.session.erp.erpdbname));
                    cmd.CommandTimeout = 0;

                    STOKLAR sstoklar = new STOKLAR();
                    STOK_HAREKETLERI ssthareketler = new STOK_HAREKETLERI();
                    DEPOLAR sdepo = new DEPOLAR();
                    PARTILOT spartilot = new PARTILOT();


                    REEL_DEPOLAR rdepo = new REEL_DEPOLAR(cmd);
                    REEL_LOKASYON rlokasyon = new REEL_LOKASYON(cmd);
                    REEL_LOKASYONHAREKETLERI rLokSth = new REEL_LOKASYONHAREKETLERI(cmd);

                    cmd.CommandTimeout = 0;
                    ssthareketler.Temizle();

                    // Loads the movement by Guid; its exit warehouse number chooses which WMS
                    // warehouse definition is read next.
                    ssthareketler.ReadData(cmd, guid, o.session.erp.erpversiyon, enumarations.okumaTipi.GUID);


                    cmd.CommandText = "select  * from REEL_DEPOLAR with (nolock) where depo_no=@depo_no ";
                    cmd.Parameters.Clear();
                    cmd.Parameters.AddWithValue("@depo_no", ssthareketler.sth_cikis_depo_no);
                    if (!rdepo.ReadData(cmd))
                    {
                        dfrn.Basarili = false;
                        dfrn.Sonuc = "Depo Tanımı Gecersiz!";
                        return dfrn;
                    }

                    // Unlike the add path, this transaction uses the default isolation level and
                    // begins only after the warehouse definition has been read.
                    SqlTransaction trans = conn.BeginTransaction();
                    cmd.Transaction = trans;


                    // The movement row is deleted first; if that fails, the transaction rolls back
                    // and the delete result is returned.
                    dfrn = ssthareketler.Delete(cmd, o.session.erp.erpversiyon);
                    if (!dfrn.Basarili)
                    {
                        trans.Rollback();
                        return dfrn;
                    }
                    // The location movement is found by lsh_sthguid equal to the given Guid and
                    // deleted by its lsh_id, inside the same transaction as the movement delete.
                    if (rdepo.depo_lokasyontakibi)
                    {
                        rLokSth.Temizle();
                        cmd.CommandText = "select  * from REEL_LOKASYONHAREKETLERI with (nolock) where lsh_sthguid=@guid";
                        cmd.Parameters.Clear();
                        cmd.Parameters.AddWithValue("@guid", guid);
                        rLokSth.ReadData(cmd);
                        rLokSth.Delete(cmd, rLokSth.lsh_id);
                    }
                    // Commit makes both deletes permanent together; dfrn still holds the result of
                    // the movement delete.
                    trans.Commit();
                }
            }
            catch (Exception ex)
            {
                dfrn.Basarili = false;
                dfrn.Sonuc = ex.ToString();
            }

            return dfrn;
        }
    }
}
