/*
 * Records warehouse stock-count lines and deletes them again, in one of two ERP tables chosen by
 * pallet-tracking parameter 142 read for the current user: SAYIM_SONUCLARI when it is 0,
 * STOK_HAREKETLERI otherwise. Each public method (Ekle, EvrakNo, Sil) checks the session's
 * localdencalis flag and either runs its Lokal counterpart against SQL Server or forwards the call
 * to the remote API. EkleLokal validates depot, location, pallet, stock and batch/lot with
 * unlocked reads, then writes the count row plus any size/colour and location movement rows in one
 * transaction, and returns the new row's Guid. SilLokal takes that Guid back and deletes the count
 * row and its location movement. EvrakNoLokal only proposes the next document number and inserts
 * nothing itself.
 */
using Autofac;
using ReelClassLibrary;
using WelmeVia.MIKRO.Ortak;
using ZallaNix.OrtakTanimlar;
using JalmeRia;
using DalleDex.WMS.Evraklar;
using DalleDex.WMS.Kartlar;
using TeldaRia;
using static TeldaRia.enumarations;
using TeldaRia.Utilities;
using System;
using System.Collections.Generic;
using System.Linq;

using System.Data;
using System.Data.SqlClient;

namespace ZallaNix.WMS.Evraklar
{
    /// <summary>
    /// Relies on the Oturum and session handed to BaseModel: o supplies the connection string, ERP
    /// database name, ERP user number and version, and session supplies the API base path.
    /// </summary>
    public class mdl_142_Sayim:BaseModel
    {
        public mdl_142_Sayim(Oturum o, SessionUser session) : base(o, session) { }
        /// <summary>
        /// One scanned count line: depot, location, pallet, stock, batch/lot, colour/size pointers
        /// and a quantity in unit BirimPoint. Evraktip is read only by EvrakNoLokal, and EvrakSeri
        /// matters only on the STOK_HAREKETLERI paths.
        /// </summary>
        public class Evrak
        {
            public string Lokasyon { get; set; }
            public string Stokkodu { get; set; }
            public string Barkod { get; set; }
            public string Parti { get; set; }
            public int Lot { get; set; }
            public string renk { get; set; }
            public string beden { get; set; }
            public string SeriNo { get; set; }
            /// <summary>
            /// On the STOK_HAREKETLERI path these two pointers are packed into a single
            /// BdnHar_BedenNo. On the SAYIM_SONUCLARI path they are stored in separate columns.
            /// </summary>
            public int renkpointer { get; set; }
            public int bedenpointer { get; set; }
            public decimal Miktar { get; set; }
            /// <summary>
            /// Unit of Miktar. The count tables get Miktar converted through Tools.Birimhesapla to
            /// unit pointer 1, while item-level location movements keep the raw Miktar.
            /// </summary>
            public int  BirimPoint { get; set; }
            public string PaletBarkodu { get; set; }
            public DateTime SayimTarihi { get; set; }
            public DateTime SonKullanim { get; set; }
            public int Depono { get; set; }
            public int EvrakNo { get; set; }
            public int Evraktip { get; set; }
            public string EvrakSeri { get; set; }
            /// <summary>
            /// When true, the database pallet check runs only while the caller's Data list has no
            /// row with this pallet barcode.
            /// </summary>
            public bool MixPalet { get; set; }
            public List<EvrakList> Liste { get; set; }
        }
        /// <summary>
        /// Row of the list the caller already holds. Within EkleLokal only its PaletBarkodu is
        /// read, to tell whether a mixed pallet was checked before.
        /// </summary>
        public class EvrakList
        {
            public string Lokasyon { get; set; }
            public string Stokkodu { get; set; }
            public string Barkod { get; set; }
            public string Parti { get; set; }
            public int Lot { get; set; }
            public string Renk { get; set; }
            public string Beden { get; set; }
            public string SeriNo { get; set; }
            public decimal Miktar { get; set; }
            public int BirimPoint { get; set; }
            public string PaletBarkodu { get; set; }
            public DateTime SonKullanim { get; set; }
            public DateTime SayimTarihi { get; set; }
            public int Depono { get; set; }
            public int EvrakNo { get; set; }
            public Guid EvrakGuid { get; set; }
        }
        /// <summary>
        /// Saves one count line. In local mode it writes through EkleLokal, and on success Sonuc
        /// holds the new record's Guid. Otherwise it returns the DefaultReturn that the
        /// api_142_Sayim/Ekle endpoint produces.
        /// </summary>
        public DefaultReturn Ekle(Evrak evrak,List<EvrakList>Data)
        {
            DefaultReturn donen = new DefaultReturn();
            if (Tools.getbool(o.session.localdencalis))
            {
                donen = EkleLokal(evrak,Data);
            }
            else
            {
                donen = StaticClasses.GetApiSonuc2(session.apipath + "apireel/api_142_Sayim/Ekle", new List<string>() { }, session, this.GetType().ToString());
            }
            return donen;
        }

        /// <summary>
        /// Validates first and writes last. Every lookup that can reject the input runs before
        /// BeginTransaction, so those early returns leave nothing to undo. Each failure after it
        /// rolls back before returning. Any exception is caught, and its full text is returned in
        /// Sonuc with Basarili false.
        /// </summary>
        public DefaultReturn EkleLokal(Evrak evrak,List<EvrakList> Data)
        {
            DefaultReturn donen = new DefaultReturn();
            try
            {
                using (SqlConnection conn = new SqlConnection(o.connectionstring))
                {
                    // One connection and one command serve every query and insert. Each query
                    // resets CommandText and clears Parameters so values from the previous query
                    // do not carry over.
                    conn.Open();
                    SqlCommand cmd = conn.CreateCommand();
                    // Switches the open connection to the ERP database named in the session, so
                    // the table names below resolve there.
                    cmd.Connection.ChangeDatabase(Tools.getstring(o.session.erp.erpdbname));
                    // A timeout of zero makes SqlCommand wait without limit instead of failing a
                    // long query.
                    cmd.CommandTimeout = 0;
                    STOKLAR stok = new STOKLAR();
                    SAYIM_SONUCLARI sonuc = new SAYIM_SONUCLARI();
                    STOK_HAREKETLERI sth = new STOK_HAREKETLERI();
                    REEL_DEPOLAR depo = new REEL_DEPOLAR(cmd);
                    PARTILOT partilot = new PARTILOT();
                    BEDEN_HAREKETLERI bdhar = new BEDEN_HAREKETLERI();
                    REEL_LOKASYON lokasyon = new REEL_LOKASYON(cmd);
                    REEL_LOKASYONHAREKETLERI lokasyonhar = new REEL_LOKASYONHAREKETLERI(cmd);
                    cmd.CommandTimeout = 0;
                    Params paramlar = new Params();
                    // The value read here picks the target table further down. Result 0 writes a
                    // SAYIM_SONUCLARI row; any other value writes a STOK_HAREKETLERI row and
                    // possibly a size/colour row.
                    Params.Parametre palettakip = paramlar.ParametreOku(o,142,o.session.userid,0,enumarations.ParametreNo.PalletTakibi);
                    //İşlemin gerçekleşeceği tablolar
                    cmd.CommandText = "select  * from REEL_DEPOLAR with (nolock) where depo_no=@depo_no ";
                    cmd.Parameters.Clear();
                    cmd.Parameters.AddWithValue("@depo_no", evrak.Depono);
                    // ReadData runs the prepared SELECT and fills depo. False means no
                    // REEL_DEPOLAR row has this depot number, and the save stops before anything
                    // is written.
                    if (depo.ReadData(cmd) == false)
                    {
                        donen.Basarili = false;
                        donen.Sonuc = "Depo Tanımı Gecersiz!";
                        return donen;
                    }
                    // A location is required only when the depot has location tracking. For other
                    // depots Lokasyon is neither required nor looked up.
                    if (depo.depo_lokasyontakibi)
                    {
                        if (!string.IsNullOrEmpty(evrak.Lokasyon))
                        {
                            // The location must exist within this depot. Its ls_id, not the typed
                            // code, is what the later rows store.
                            cmd.CommandText = "select  * from REEL_LOKASYON with (nolock) where ls_depo=@ls_depo and ls_lokasyon=@ls_lokasyon ";
                            cmd.Parameters.Clear();
                            cmd.Parameters.AddWithValue("@ls_depo", evrak.Depono);
                            cmd.Parameters.AddWithValue("@ls_lokasyon", evrak.Lokasyon);
                            if (lokasyon.ReadData(cmd) == false)
                            {
                                donen.Basarili = false;
                                donen.Sonuc = "Lokasyon Gecersiz Bu Depo Bu Lakasyon Yok";
                                return donen;
                            }
                        }
                        else
                        {

                            donen.Basarili = false;
                            donen.Sonuc = "Lokasyon Takipli Depoda Lokasyon Okutunuz !";
                            return donen;
                        }
                    }
                    // Runs the database pallet check for every non-mixed pallet. For a mixed
                    // pallet it runs only when Data has no row with the same upper-cased, trimmed
                    // barcode, that is, only for its first item. Example: MixPalet true, Data
                    // already holds 'P1', scan ' p1 ' normalises to 'P1', a match is found, and
                    // the check is skipped. A null PaletBarkodu makes ToUpper throw, which the
                    // catch reports as a failure.
                    if ((evrak.MixPalet && Data.Where(x => x.PaletBarkodu == evrak.PaletBarkodu.ToUpper().Trim()).Count() == 0) || !evrak.MixPalet)
                    {
                        cmd.CommandText = "select  dbo.reelfn_142_SayimKontrol(@paletbarkodu,@depo,@tarih,@Lokasyon) ";
                        cmd.Parameters.Clear();
                        cmd.Parameters.AddWithValue("@depo", evrak.Depono);
                        cmd.Parameters.AddWithValue("@paletbarkodu", evrak.PaletBarkodu.ToUpper().Trim());
                        cmd.Parameters.AddWithValue("@tarih", evrak.SayimTarihi);
                        cmd.Parameters.AddWithValue("@Lokasyon", evrak.Lokasyon);
                        // An empty result lets the save go on; any other text from
                        // reelfn_142_SayimKontrol is returned unchanged as the error. A SQL NULL
                        // comes back as DBNull, whose ToString is empty, so it also passes.
                        var kontrol = cmd.ExecuteScalar().ToString();
                        if (Tools.getstring(kontrol) != "")
                        {
                            donen.Basarili = false;
                            donen.Sonuc = kontrol ;
                            return donen;
                        }
                    }
                    //Kayıt Oluşturmalar

                    if (Tools.Tamsayi(palettakip.sonuc) == 0)
                    {
                        sonuc.Temizle();
                        sonuc.sym_tarihi = evrak.SayimTarihi;
                        // The shelf column holds the numeric location id read above, not the
                        // location code the user scanned.
                        sonuc.sym_rafkodu = lokasyon.ls_id.ToString();
                        sonuc.sym_lastup_user = sonuc.sym_create_user = o.session.erp.erpuserno;
                        sonuc.sym_create_date = sonuc.sym_lastup_date = System.DateTime.Now;
                        sonuc.sym_depono = evrak.Depono;
                        sonuc.sym_evrakno = evrak.EvrakNo;
                        // The row number comes from getSatirno for this date, depot and EvrakNo,
                        // and is fetched before the transaction opens.
                        sonuc.sym_satirno = sonuc.getSatirno(cmd, evrak.SayimTarihi, evrak.Depono, evrak.EvrakNo);
                        // The stock must exist by code. Reading it also loads sto_detay_takip,
                        // which the batch check below depends on.
                        if (stok.ReadData(cmd, evrak.Stokkodu, o.session.erp.erpversiyon, TeldaRia.enumarations.okumaTipi.Kodla).Basarili == false)
                        {
                            donen.Basarili = false;
                            donen.Sonuc = "Stok Kodu Geçersiz!";
                            return donen;
                        }
                        // Batch and lot are validated here only when a batch was given and the
                        // stock's sto_detay_takip is 1 or 2. Otherwise Parti is stored as given,
                        // without a lookup.
                        if (!string.IsNullOrEmpty(evrak.Parti) && (stok.sto_detay_takip == 1 || stok.sto_detay_takip == 2))
                        {
                            if (partilot.ReadData(cmd, evrak.Parti, o.session.erp.erpversiyon, TeldaRia.enumarations.okumaTipi.Kodla).Basarili == false)
                            {
                                donen.Basarili = false;
                                donen.Sonuc = "Parti Kodu Geçersiz!";
                                return donen;
                            }
                            // A lot above zero must also match this batch and stock code in
                            // PARTILOT. Lot 0 skips this narrower lookup.
                            if (evrak.Lot>0)
                            {
                                cmd.CommandText = "select * from PARTILOT with (nolock) where pl_partikodu=@pl_partikodu and pl_lotno=@pl_lotno and pl_stokkodu=@pl_stokkodu";
                                cmd.Parameters.Clear();
                                cmd.Parameters.AddWithValue("@pl_partikodu", evrak.Parti);
                                cmd.Parameters.AddWithValue("@pl_lotno", evrak.Lot);
                                cmd.Parameters.AddWithValue("@pl_stokkodu", evrak.Stokkodu);
                                if (partilot.ReadData(cmd, o.session.erp.erpversiyon).Basarili == false)
                                {
                                    donen.Basarili = false;
                                    donen.Sonuc = "Parti  Kodu ve Lotno Geçersiz!";
                                    return donen;
                                }
                            }
                        }
                        sonuc.sym_Stokkodu = evrak.Stokkodu;
                        sonuc.sym_parti_kodu = evrak.Parti;
                        sonuc.sym_barkod = evrak.Barkod;
                        sonuc.sym_lot_no = evrak.Lot;
                        sonuc.sym_renkno = evrak.renkpointer;
                        sonuc.sym_bedenno = evrak.bedenpointer;
                        // When a pallet barcode is present, it replaces the item barcode in
                        // sym_barkod.
                        if(Tools.getstring(evrak.PaletBarkodu)!="")
                        {
                            sonuc.sym_barkod = evrak.PaletBarkodu;
                        }
                        sonuc.sym_serino = evrak.SeriNo;
                        // The quantity is converted from the scanned unit BirimPoint and stored
                        // against unit pointer 1, so sym_miktar1 and sym_birim_pntr must change
                        // together.
                        sonuc.sym_miktar1 = Tools.Birimhesapla(cmd, evrak.Stokkodu, Tools.Tamsayi(evrak.BirimPoint), evrak.Miktar, 1);
                        sonuc.sym_birim_pntr = 1;
                        // The transaction opens only after all validation. SqlClient requires
                        // every command run on the connection while it is pending to carry it,
                        // which the next line does for the shared cmd.
                        SqlTransaction transaction = conn.BeginTransaction();
                        cmd.Transaction = transaction;

                        sonuc.sym_fileid = 28;
                        sonuc.sym_RECid_DBCno = 0;
                        sonuc.sym_RECid_RECno = -1;
                        // This Guid is returned to the caller, received back by Sil, and
                        // referenced from the location movement through lsh_sthguid.
                        sonuc.sym_Guid = Guid.NewGuid();
                        donen = sonuc.Insert(cmd,o);
                        if (!donen.Basarili)
                        {
                            transaction.Rollback();
                            return donen;
                        }
                        if (depo.depo_lokasyontakibi)
                        {
                            // With a pallet barcode, only one pallet-level movement is written per
                            // depot, pallet and count date. Example: three items counted on pallet
                            // 'P1' on the same date; only the first finds no existing row and
                            // inserts one, with quantity 1 and empty stock, batch and barcode.
                            if(evrak.PaletBarkodu!="")
                            {
                                // The lsh_evraktipi 2 filter matches the value this method writes
                                // into its movements, so an existing count movement for the pallet
                                // on that date blocks a second one.
                                cmd.CommandText = " SELECT COUNT(*) from REEL_LOKASYONHAREKETLERI with (nolock) where lsh_depono=@depo and lsh_paletbarkodu=@paletbarkodu\r\n and lsh_evraktipi = 2 and lsh_tarih = @tarih";
                                cmd.Parameters.Clear();
                                cmd.Parameters.AddWithValue("@depo", evrak.Depono);
                                cmd.Parameters.AddWithValue("@paletbarkodu", evrak.PaletBarkodu.ToUpper().Trim());
                                cmd.Parameters.AddWithValue("@tarih", evrak.SayimTarihi);
                                int kontrol= Tools.Tamsayi(cmd.ExecuteScalar());
                                if(kontrol==0)
                                {
                                    lokasyonhar.Temizle();
                                    lokasyonhar.lsh_tarih = evrak.SayimTarihi;
                                    lokasyonhar.lsh_barkod = "";
                                    lokasyonhar.lsh_beden = 0;
                                    lokasyonhar.lsh_createdate = DateTime.Now;
                                    lokasyonhar.lsh_createuser = o.session.userid;
                                    lokasyonhar.lsh_depono = evrak.Depono;
                                    lokasyonhar.lsh_evraktipi = 2;
                                    lokasyonhar.lsh_guid = Guid.NewGuid();
                                    lokasyonhar.lsh_harekettipi = 0;
                                    lokasyonhar.lsh_lokasyonid = lokasyon.ls_id;
                                    lokasyonhar.lsh_lot = evrak.Lot;
                                    lokasyonhar.lsh_miktar = 1;
                                    lokasyonhar.lsh_parti = "";
                                    lokasyonhar.lsh_renk = 0;
                                    lokasyonhar.lsh_serino = "";
                                    lokasyonhar.lsh_skt = Tools.getdate(evrak.SonKullanim);
                                    // Only the first item's count row is linked to the pallet
                                    // movement, because later items on the same pallet skip this
                                    // insert.
                                    lokasyonhar.lsh_sthguid = sonuc.sym_Guid;
                                    lokasyonhar.lsh_stokkodu = "";
                                    lokasyonhar.lsh_tarih = evrak.SayimTarihi;
                                    lokasyonhar.lsh_paletbarkodu = evrak.PaletBarkodu;
                                    lokasyonhar.lsh_aciklama = "SAYIM GİRİŞ";
                                    donen = lokasyonhar.Insert(cmd);
                                    if (!donen.Basarili)
                                    {
                                        transaction.Rollback();
                                        return donen;
                                    }
                                }
                            }
                            else
                            {
                                // Without a pallet, each item gets its own movement carrying
                                // stock, batch, barcode, colour, size and the unconverted Miktar.
                                lokasyonhar.Temizle();
                                lokasyonhar.lsh_tarih = evrak.SayimTarihi;
                                lokasyonhar.lsh_barkod = evrak.Barkod;
                                lokasyonhar.lsh_beden = evrak.bedenpointer;
                                lokasyonhar.lsh_createdate = DateTime.Now;
                                lokasyonhar.lsh_createuser = o.session.userid;
                                lokasyonhar.lsh_depono = evrak.Depono;
                                lokasyonhar.lsh_evraktipi = 2;
                                lokasyonhar.lsh_guid = Guid.NewGuid();
                                lokasyonhar.lsh_harekettipi = 0;
                                lokasyonhar.lsh_lokasyonid = lokasyon.ls_id;
                                lokasyonhar.lsh_lot = evrak.Lot;
                                lokasyonhar.lsh_miktar = evrak.Miktar;
                                lokasyonhar.lsh_parti = evrak.Parti;
                                lokasyonhar.lsh_renk = evrak.renkpointer;
                                lokasyonhar.lsh_serino = "";
                                lokasyonhar.lsh_skt = Tools.getdate(evrak.SonKullanim);
                                lokasyonhar.lsh_sthguid = sonuc.sym_Guid;
                                lokasyonhar.lsh_stokkodu = evrak.Stokkodu;
                                lokasyonhar.lsh_tarih = evrak.SayimTarihi;

                                lokasyonhar.lsh_paletbarkodu = evrak.PaletBarkodu;
                                lokasyonhar.lsh_aciklama = "SAYIM GİRİŞ";
                                donen = lokasyonhar.Insert(cmd);
                                if (!donen.Basarili)
                                {
                                    transaction.Rollback();
                                    return donen;
                                }
                            }
                           
                        }
                      
                        // Sonuc is replaced by the new Guid just before commit. Basarili is still
                        // true from the last successful insert.
                        donen.Sonuc = sonuc.sym_Guid.ToString();
                        transaction.Commit();
                    }
                    else
                    {
                        // STOK_HAREKETLERI path: the count becomes a Sayim-type stock movement
                        // whose entry and exit depot are both the counted depot.
                        sth.Temizle();
                        sth.sth_evrakno_seri = evrak.EvrakSeri;
                        sth.sth_evrakno_sira = evrak.EvrakNo;
                        sth.sth_giris_depo_no = evrak.Depono;
                        sth.sth_cikis_depo_no = evrak.Depono;
                        sth.sth_tip =  STOK_FATIRS_Tip.STOK_FATIRS_Tip_GIRIS;
                        sth.sth_cins =  STOK_FATIRS_cins.STOK_FATIRS_Cins_Kayit;
                        sth.sth_normal_iade =  STOK_FATIRS_normal_iade.STOK_FATIRS_normal_iade_Normal;
                        sth.sth_evraktip =  STOK_FATIRS_evraktip.STOK_FATIRS_evraktip_Sayim;
                        sth.sth_belge_tarih = evrak.SayimTarihi;
                        sth.sth_har_doviz_kuru = 1;
                        sth.sth_alt_doviz_kuru = 1;
                        sth.sth_stok_doviz_kuru = 1;
                        // Next row number within this series, sequence, document type and kind:
                        // the highest existing satirno plus 1, or 1 for an empty document.
                        // Example: rows up to 4 exist, so the result is 5.
                        cmd.CommandText = "select isnull(max(sth_satirno),0)+1 from STOK_HAREKETLERI with (NOLOCK) where sth_evrakno_seri=@seri and sth_evrakno_sira=@sira and sth_evraktip=@sthevraktip and sth_cins=@sthcins";
                        cmd.Parameters.Clear();
                        cmd.Parameters.AddWithValue("@seri", sth.sth_evrakno_seri);
                        cmd.Parameters.AddWithValue("@sira", sth.sth_evrakno_sira);
                        cmd.Parameters.AddWithValue("@sthevraktip", (int)sth.sth_evraktip);
                        cmd.Parameters.AddWithValue("@sthcins", (int)sth.sth_cins);
                        sth.sth_satirno = Tools.Tamsayi(Tools.getstring(cmd.ExecuteScalar()));
                        if (stok.ReadData(cmd, evrak.Stokkodu, o.session.erp.erpversiyon, TeldaRia.enumarations.okumaTipi.Kodla).Basarili == false)
                        {
                            donen.Basarili = false;
                            donen.Sonuc = "Stok Kodu Geçersiz!";
                            return donen;
                        }
                        // Unlike the SAYIM_SONUCLARI path, any non-empty Parti is validated here,
                        // whatever the stock's sto_detay_takip.
                        if (!string.IsNullOrEmpty(evrak.Parti))
                        {
                            if (partilot.ReadData(cmd, evrak.Parti, o.session.erp.erpversiyon, TeldaRia.enumarations.okumaTipi.Kodla).Basarili == false)
                            {
                                donen.Basarili = false;
                                donen.Sonuc = "Parti Kodu Geçersiz!";
                                return donen;
                            }
                            if (evrak.Lot>0)
                            {
                                cmd.CommandText = "select * from PARTILOT with (nolock) where pl_partikodu=@pl_partikodu and pl_lotno=@pl_lotno and pl_stokkodu=@pl_stokkodu";
                                cmd.Parameters.Clear();
                                cmd.Parameters.AddWithValue("@pl_partikodu", evrak.Parti);
                                cmd.Parameters.AddWithValue("@pl_lotno", evrak.Lot);
                                cmd.Parameters.AddWithValue("@pl_stokkodu", evrak.Stokkodu);
                                if (partilot.ReadData(cmd, o.session.erp.erpversiyon).Basarili == false)
                                {
                                    donen.Basarili = false;
                                    donen.Sonuc = "Parti  Kodu ve Lotno Geçersiz!";
                                    return donen;
                                }
                            }
                        }
                        sth.sth_stok_kod = evrak.Stokkodu;
                        sth.sth_parti_kodu = evrak.Parti;
                        // The scanned item barcode is kept in sth_aciklama on this path.
                        sth.sth_aciklama = evrak.Barkod;
                        sth.sth_lot_no = evrak.Lot;
                        sth.sth_miktar = Tools.Birimhesapla(cmd, evrak.Stokkodu, Tools.Tamsayi(evrak.BirimPoint), evrak.Miktar, 1);
                        sth.sth_birim_pntr = 1;
                        // Taken from stok.sto_toptan_vergi, so it relies on the stock read above
                        // having succeeded.
                        sth.sth_vergi_pntr = stok.sto_toptan_vergi;
                        SqlTransaction transaction = cmd.Connection.BeginTransaction();
                        cmd.Transaction = transaction;
                        sth.sth_fileid = 16;
                        sth.sth_create_user = sth.sth_lastup_user = o.session.erp.erpuserno;
                        sth.sth_create_date = sth.sth_lastup_date =DateTime.Now;
                        // sth_tarih gets today's date, while the count date goes into
                        // sth_belge_tarih.
                        sth.sth_tarih = DateTime.Now.Date;
                        sth.sth_Guid = Guid.NewGuid();
                        // On success, Insert's Sonuc is parsed as the new record number. It links
                        // the size/colour row below through BdnHar_DRECid_RECno, alongside the
                        // Guid link.
                        donen = sth.Insert(cmd,o);
                        if (donen.Basarili == true)
                        {
                            sth.sth_RECno = Tools.Tamsayi(donen.Sonuc);
                        }
                        else
                        {
                            transaction.Rollback();
                            return donen;
                        }

                        // A size/colour row is written only when at least one of the two pointers
                        // is positive.
                        if (Tools.Tamsayi(evrak.bedenpointer) > 0 || Tools.Tamsayi(evrak.renkpointer) > 0)
                        {
                            bdhar.Temizle();
                            bdhar.BdnHar_Guid = Guid.NewGuid();
                            bdhar.BdnHar_fileid = 113;
                            bdhar.BdnHar_create_user = o.session.erp.erpuserno;
                            bdhar.BdnHar_create_date = DateTime.Now;
                            bdhar.BdnHar_lastup_date = DateTime.Now;
                            bdhar.BdnHar_lastup_user = o.session.erp.erpuserno;
                            bdhar.BdnHar_Tipi = 11;
                            bdhar.BdnHar_DRECid_RECno = sth.sth_RECno;
                            bdhar.BdnHar_Har_uid = sth.sth_Guid;
                            // Colour and size are packed into one number with 40 slots per colour:
                            // (renk - 1) * 40 + beden. Example: renk 3 and beden 5 give 2*40+5 =
                            // 85. Size only, beden 7, gives 7. Colour only, renk 2, gives 41, the
                            // first slot of that colour.
                            if (Tools.Tamsayi(evrak.bedenpointer) > 0 && Tools.Tamsayi(evrak.renkpointer) > 0)
                                bdhar.BdnHar_BedenNo = ((evrak.renkpointer - 1) * 40) + evrak.bedenpointer;
                            if (Tools.Tamsayi(evrak.bedenpointer) > 0 && Tools.Tamsayi(evrak.renkpointer) == 0)
                                bdhar.BdnHar_BedenNo = evrak.bedenpointer;
                            if (Tools.Tamsayi(evrak.bedenpointer) == 0 && Tools.Tamsayi(evrak.renkpointer) > 0)
                            {
                                bdhar.BdnHar_BedenNo = ((evrak.renkpointer - 1) * 40) + 1;
                                bdhar.BdnHar_BedenNo = bdhar.BdnHar_BedenNo == 0 ? 1 : bdhar.BdnHar_BedenNo;
                            }
                            // The size row carries the converted sth_miktar, not the raw Miktar.
                            bdhar.BdnHar_HarGor = sth.sth_miktar;
                            donen = bdhar.Insert(cmd,o);
                            if (donen.Basarili == true)
                            {
                                bdhar.BdnHar_RECno = Tools.Tamsayi(donen.Sonuc);
                            }
                            else
                            {
                                transaction.Rollback();
                                return donen;
                            }
                        }
                        // On this path the location movement is always per item, whether or not a
                        // pallet barcode was scanned, and it points at sth_Guid.
                        if (depo.depo_lokasyontakibi)
                        {
                            lokasyonhar.Temizle();
                            lokasyonhar.lsh_tarih = evrak.SayimTarihi;
                            lokasyonhar.lsh_barkod = evrak.Barkod;
                            lokasyonhar.lsh_beden = evrak.bedenpointer;
                            lokasyonhar.lsh_createdate = DateTime.Now;
                            lokasyonhar.lsh_createuser = o.session.userid;
                            lokasyonhar.lsh_depono = evrak.Depono;
                            lokasyonhar.lsh_evraktipi = 2;
                            lokasyonhar.lsh_guid = Guid.NewGuid();
                            lokasyonhar.lsh_harekettipi = 0;
                            lokasyonhar.lsh_lokasyonid = lokasyon.ls_id;
                            lokasyonhar.lsh_lot = evrak.Lot;
                            lokasyonhar.lsh_miktar = evrak.Miktar;
                            lokasyonhar.lsh_parti = evrak.Parti;
                            lokasyonhar.lsh_renk = evrak.renkpointer;
                            lokasyonhar.lsh_serino = "";
                            lokasyonhar.lsh_skt = Tools.getdate(evrak.SonKullanim);
                            lokasyonhar.lsh_sthguid = sth.sth_Guid;
                            lokasyonhar.lsh_stokkodu = evrak.Stokkodu;
                            lokasyonhar.lsh_tarih = evrak.SayimTarihi;
                            lokasyonhar.lsh_paletbarkodu = evrak.PaletBarkodu;
                            lokasyonhar.lsh_aciklama = "SAYIM GİRİŞ";
                            donen = lokasyonhar.Insert(cmd);
                            if (!donen.Basarili)
                            {
                                transaction.Rollback();
                                return donen;
                            }
                        }

                        // The stock movement's Guid is what the caller later passes to Sil.
                        donen.Sonuc = sth.sth_Guid.ToString();
                        transaction.Commit();
                    } 
                }
            }
            catch (Exception ext)
            {

                // Exceptions land here, including SQL errors after BeginTransaction. Disposing the
                // connection when the using block exits rolls back any transaction left
                // uncommitted.
                donen.Basarili = false;
                donen.Sonuc = ext.ToString();
            }

            return donen;
        }
        /// <summary>
        /// Proposes the next count document number. In local mode it uses EvrakNoLokal; otherwise
        /// it returns the remote call's result.
        /// </summary>
        public DefaultReturn EvrakNo(Evrak evrak)
        {
            DefaultReturn donen = new DefaultReturn();
            if (Tools.getbool(o.session.localdencalis))
            {
                donen = EvrakNoLokal(evrak);
            }
            else
            {
                donen = StaticClasses.GetApiSonuc2(session.apipath + "apireel/api_142_Sayim/Ekle", new List<string>() { }, session, this.GetType().ToString());
            }
            return donen;
        }
        /// <summary>
        /// Works out the number the next count document should use, without inserting anything.
        /// Evraktip 0 numbers SAYIM_SONUCLARI documents, and any other value numbers
        /// STOK_HAREKETLERI ones. Basarili is true only when no exception occurred.
        /// </summary>
        public DefaultReturn EvrakNoLokal(Evrak evrak)
        {
            DefaultReturn donen = new DefaultReturn();
            try
            {
                using (SqlConnection conn = new SqlConnection(o.connectionstring))
                {
                    conn.Open();
                    SqlCommand cmd = conn.CreateCommand();
                    cmd.Connection.ChangeDatabase(Tools.getstring(o.session.erp.erpdbname));
                    cmd.CommandTimeout = 0;
                    STOKLAR stok = new STOKLAR();
                    SAYIM_SONUCLARI sonuc = new SAYIM_SONUCLARI();
                    STOK_HAREKETLERI sth = new STOK_HAREKETLERI();
                    if (evrak.Evraktip==0)
                    {
                        sonuc.Temizle();
                        // getSirano gives the document number for this date and depot. getSatirno
                        // is then asked about the caller's evrak.EvrakNo.
                        sonuc.sym_evrakno = sonuc.getSirano(cmd, evrak.SayimTarihi, evrak.Depono);
                        sonuc.sym_satirno = sonuc.getSatirno(cmd, evrak.SayimTarihi, evrak.Depono, evrak.EvrakNo);
                        // When the next row number exceeds 99, the proposal moves to the following
                        // document number. Example: getSatirno returns 100, so sym_evrakno + 1 is
                        // returned.
                        if (sonuc.sym_satirno>99)
                        {
                            sonuc.sym_evrakno++;
                        }
                        donen.Sonuc = sonuc.sym_evrakno.ToString();
                    }
                    else
                    {
                        sth.Temizle();
                        sth.sth_evrakno_seri = evrak.EvrakSeri;
                        sth.sth_evraktip =  STOK_FATIRS_evraktip.STOK_FATIRS_evraktip_Sayim;
                        sth.sth_cins =  STOK_FATIRS_cins.STOK_FATIRS_Cins_Kayit;
                        // Next sequence within the series for count movements of this kind: the
                        // highest existing sira plus 1, or 1 when the series has none.
                        cmd.CommandText = "SELECT ISNULL(max(sth_evrakno_sira),0)+1 FROM STOK_HAREKETLERI with(nolock) where sth_evrakno_seri=@seri and sth_evraktip=@sthevraktip and sth_cins=@sthcins";
                        cmd.Parameters.Clear();
                        cmd.Parameters.AddWithValue("@seri", sth.sth_evrakno_seri);
                        cmd.Parameters.AddWithValue("@sthevraktip", (int)sth.sth_evraktip);
                        cmd.Parameters.AddWithValue("@sthcins", (int)sth.sth_cins);
                        sth.sth_evrakno_sira = Tools.Tamsayi(Tools.getstring(cmd.ExecuteScalar()));
                        // Row number within the sequence just proposed, found by the same
                        // max-plus-one rule.
                        cmd.CommandText = "select isnull(max(sth_satirno),0)+1 from STOK_HAREKETLERI with (NOLOCK) where sth_evrakno_seri=@seri and sth_evrakno_sira=@sira and sth_evraktip=@sthevraktip and sth_cins=@sthcins";
                        cmd.Parameters.Clear();
                        cmd.Parameters.AddWithValue("@seri", sth.sth_evrakno_seri);
                        cmd.Parameters.AddWithValue("@sira", sth.sth_evrakno_sira);
                        cmd.Parameters.AddWithValue("@sthevraktip", (int)sth.sth_evraktip);
                        cmd.Parameters.AddWithValue("@sthcins", (int)sth.sth_cins);
                        sth.sth_satirno = Tools.Tamsayi(Tools.getstring(cmd.ExecuteScalar()));
                        // Same limit as the other branch: a row number above 99 bumps the proposed
                        // sequence by one.
                        if (sth.sth_satirno > 99)
                        {
                            sth.sth_evrakno_sira++;
                        }
                        donen.Sonuc = sth.sth_evrakno_sira.ToString();
                    }
                    donen.Basarili = true;

                }
            }
            catch (Exception ext)
            {

                donen.Basarili = false;
                donen.Sonuc = ext.ToString();
            }
            
            return donen;
        }
        /// <summary>
        /// Deletes a count line by the Guid that Ekle returned. In local mode it uses SilLokal;
        /// otherwise it returns the api_142_Sayim/Sil result.
        /// </summary>
        public DefaultReturn Sil(Guid guid)
        {
            DefaultReturn donen = new DefaultReturn();
            if (Tools.getbool(o.session.localdencalis))
            {
                donen = SilLokal(guid);
            }
            else
            {
                donen = StaticClasses.GetApiSonuc2(session.apipath + "apireel/api_142_Sayim/Sil", new List<string>() { }, session, this.GetType().ToString());
            }
            return donen;
        }
        /// <summary>
        /// Looks the Guid up in the table chosen by the same pallet parameter as EkleLokal, so a
        /// line must be deleted under the same parameter value it was saved with. The count row
        /// and, for location-tracked depots, its location movement are removed in one transaction.
        /// </summary>
        public DefaultReturn SilLokal(Guid guid)
        {
            DefaultReturn donen = new DefaultReturn();
            try
            {
                using (SqlConnection conn = new SqlConnection(o.connectionstring))
                {
                    conn.Open();
                    SqlCommand cmd = conn.CreateCommand();
                    cmd.Connection.ChangeDatabase(Tools.getstring(o.session.erp.erpdbname));
                    cmd.CommandTimeout = 0;
                    STOKLAR stok = new STOKLAR();
                    SAYIM_SONUCLARI sonuc = new SAYIM_SONUCLARI();
                    STOK_HAREKETLERI sth = new STOK_HAREKETLERI();
                    REEL_DEPOLAR depo = new REEL_DEPOLAR(cmd);
                    PARTILOT partilot = new PARTILOT();
                    REEL_LOKASYON lokasyon = new REEL_LOKASYON(cmd);
                    REEL_LOKASYONHAREKETLERI lokasyonhar = new REEL_LOKASYONHAREKETLERI(cmd);
                    cmd.CommandTimeout = 0;
                    Params paramlar = new Params();
                    // lokasyontakibi is read from ParametreNo.PalletTakibi, the value that picks
                    // the table in EkleLokal. Location tracking itself comes from
                    // depo_lokasyontakibi below.
                    Params.Parametre lokasyontakibi = paramlar.ParametreOku(o, 142, o.session.userid, 0, enumarations.ParametreNo.PalletTakibi);
                    if (Tools.Tamsayi(lokasyontakibi.sonuc) == 0)
                    {
                        //İşlemin gerçekleşeceği tablolar
                        sonuc.Temizle();
                        // Loads the count row by Guid. Its depot number decides below whether a
                        // location movement must be removed too.
                        sonuc.ReadData(cmd, guid, o.session.erp.erpversiyon, okumaTipi.ReadDataWithParam);
                        cmd.CommandText = "select  * from REEL_DEPOLAR with (nolock) where depo_no=@depo_no ";
                        cmd.Parameters.Clear();
                        cmd.Parameters.AddWithValue("@depo_no",sonuc.sym_depono);
                        if (depo.ReadData(cmd) == false)
                        {
                            donen.Basarili = false;
                            donen.Sonuc = "Depo Tanımı Gecersiz!";
                            return donen;
                        }
                        SqlTransaction transaction = conn.BeginTransaction();
                        cmd.Transaction = transaction;
                        // The count row is deleted first. If that fails, the transaction is rolled
                        // back and Delete's result is returned.
                        donen = sonuc.Delete(cmd,o.session.erp.erpversiyon);
                        if (!donen.Basarili)
                        {
                            transaction.Rollback();
                            return donen;
                        }
                        if (depo.depo_lokasyontakibi)
                        {
                            lokasyonhar.Temizle();
                            // Reads the movement linked through lsh_sthguid into lokasyonhar, and
                            // the following line deletes it by that row's lsh_id.
                            cmd.CommandText = "select  * from REEL_LOKASYONHAREKETLERI with (nolock) where lsh_sthguid=@guid";
                            cmd.Parameters.Clear();
                            cmd.Parameters.AddWithValue("@guid",guid);
                            lokasyonhar.ReadData(cmd);
                            lokasyonhar.Delete(cmd,lokasyonhar.lsh_id);
                        }
                        transaction.Commit();
                    }
                    else
                    {
                        sth.Temizle();
                        // Loads the stock movement by Guid. sth_giris_depo_no is the counted
                        // depot, because EkleLokal sets both entry and exit depot to it.
                        sth.ReadData(cmd, guid, o.session.erp.erpversiyon, okumaTipi.ReadDataWithParam);
                        cmd.CommandText = "select  * from REEL_DEPOLAR with (nolock) where depo_no=@depo_no ";
                        cmd.Parameters.Clear();
                        cmd.Parameters.AddWithValue("@depo_no", sth.sth_giris_depo_no);
                        if (depo.ReadData(cmd) == false)
                        {
                            donen.Basarili = false;
                            donen.Sonuc = "Depo Tanımı Gecersiz!";
                            return donen;
                        }
                        SqlTransaction transaction = conn.BeginTransaction();
                        cmd.Transaction = transaction;
                        // Same order as the other branch: delete the movement row, roll back on
                        // failure, then remove the linked location movement before commit.
                        donen = sth.Delete(cmd,o.session.erp.erpversiyon);
                        if (!donen.Basarili)
                        {
                            transaction.Rollback();
                            return donen;
                        }
                        if (depo.depo_lokasyontakibi)
                        {
                            lokasyonhar.Temizle();
                            cmd.CommandText = "select  * from REEL_LOKASYONHAREKETLERI with (nolock) where lsh_sthguid=@guid";
                            cmd.Parameters.Clear();
                            cmd.Parameters.AddWithValue("@guid", guid);
                            lokasyonhar.ReadData(cmd);
                            lokasyonhar.Delete(cmd, lokasyonhar.lsh_id);
                        }
                        transaction.Commit();
                    }

                }
            }
            catch (Exception ext)
            {

                donen.Basarili = false;
                donen.Sonuc = ext.ToString();
            }
            return donen;
        }
    }
}
