/*
 * Backs a warehouse pallet-entry screen: it lists documents, loads and refreshes stock line
 * details, creates new pallet barcodes for those lines, prints pallets and deletes empty pallets.
 * Each public operation comes as a pair: the plain method checks the session's localdencalis flag
 * and either calls its Lokal twin, which talks to the ERP database through SqlClient, or sends the
 * arguments as strings to the matching apireel/api_357 endpoint under session.apipath. Every
 * method reports through a DefaultReturn whose Basarili flag marks success and whose Sonuc holds
 * JSON, a message or the exception text. YuklemeListesi rows come out of the stock detail calls
 * and go back into GirisKaydet, where their YeniPaletSayisi decides how many pallets are created.
 */
using Newtonsoft.Json;
using WelmeVia.MIKRO.Ortak;
using ZallaNix.MIKRO.MDL;
using MDL = ZallaNix.MIKRO.MDL;
using ZallaNix.OrtakTanimlar;
using JalmeRia;
using DalleDex.WMS.Evraklar;
using DalleDex.WMS.Kartlar;
using DalleDex.WMS.Operasyon;
using TeldaRia;
using TeldaRia.Utilities;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.ComponentModel.DataAnnotations;
using System.Data;
using System.Data.SqlClient;
using System.Linq;
using static ZallaNix.WMS.Operasyon.mdl_357;

namespace ZallaNix.WMS.Operasyon
{
    /// <summary>
    /// Reads o for the connection string, ERP database name, user ids and the local flag, and
    /// session for the API base path; both are handed to BaseModel by the constructor.
    /// </summary>
    public class mdl_357 : BaseModel
    {
        public mdl_357(Oturum o, SessionUser session) : base(o, session) { }


        /// <summary>
        /// When localdencalis reads true the list comes straight from the database; otherwise it
        /// comes from the remote endpoint with an empty argument list, so both sides must return
        /// the same JSON shape.
        /// </summary>
        public DefaultReturn EvrakListesi()
        {
            DefaultReturn drn = new DefaultReturn();

            if (Tools.getbool(o.session.localdencalis) == true){ drn = EvrakListesiLokal();}        
            else{ drn = StaticClasses.GetApiSonuc2(session.apipath + "apireel/api_357/EvrakListesi",new List<string>() { },session,GetType().ToString());}

            return drn;

        }

        /// <summary>
        /// Runs reelsp_357_EvrakListesi and returns its first result table serialized to JSON in
        /// Sonuc. The procedure receives the full type name and a fixed control name along with the
        /// session user id.
        /// </summary>
        public DefaultReturn EvrakListesiLokal()
        {
            DefaultReturn drn = new DefaultReturn();
            try
            {
                using (SqlConnection sqlCon = new SqlConnection(o.connectionstring))
                {
                    sqlCon.Open();
                    SqlCommand cmd = sqlCon.CreateCommand();
                    // Switches the open connection to the session's ERP database, so the
                    // unqualified procedure name resolves there.
                    cmd.Connection.ChangeDatabase(o.session.erp.erpdbname);
                    // A timeout of zero lets the command run with no time limit instead of failing
                    // after the default 30 seconds.
                    cmd.CommandTimeout = 0;
                    cmd.CommandText = "exec dbo.reelsp_357_EvrakListesi @ns,@ctrl,@userid";                
                    cmd.Parameters.Clear();
                    cmd.Parameters.AddWithValue("@ns", GetType().ToString());
                    cmd.Parameters.AddWithValue("@ctrl", "EvrakListesiLokal");
                    cmd.Parameters.AddWithValue("@userid", o.session.userid);
                    SqlDataAdapter adap = new SqlDataAdapter(cmd);

                    DataTable dtResult = new DataTable();
                    adap.Fill(dtResult);                  

                    drn.Basarili = true;
                    drn.Sonuc = Tools.tojson(dtResult);                   
                }
            }
            catch (Exception ex)
            {
                // Any failure, such as a bad connection or a missing procedure, is returned rather
                // than thrown, with the full exception text in Sonuc.
                drn.Basarili = false;
                drn.Sonuc = ex.ToString();
            }
            return drn;
        }

        /// <summary>
        /// Looks up stock line details by Guid; the remote call passes the Guid in its string form.
        /// </summary>
        public DefaultReturn StokDetayBilgisi(Guid guid)
        {
            DefaultReturn drn = new DefaultReturn();

            if (Tools.getbool(o.session.localdencalis) == true){ drn = StokDetayBilgisiLokal(guid);}        
            else{ drn = StaticClasses.GetApiSonuc2(session.apipath + "apireel/api_357/StokDetayBilgisi",new List<string>() {Tools.getstring(guid) },session,GetType().ToString());}

            return drn;

        }

        /// <summary>
        /// Runs reelsp_357_StokDetay for one Guid and returns the rows as YuklemeListesi JSON.
        /// </summary>
        public DefaultReturn StokDetayBilgisiLokal(Guid guid)
        {
            DefaultReturn drn = new DefaultReturn();
            try
            {
                using (SqlConnection sqlCon = new SqlConnection(o.connectionstring))
                {
                    sqlCon.Open();
                    SqlCommand cmd = sqlCon.CreateCommand();
                    cmd.Connection.ChangeDatabase(o.session.erp.erpdbname);
                    cmd.CommandTimeout = 0;
                    cmd.CommandText = "exec reelsp_357_StokDetay @guid";
                    cmd.Parameters.Clear();
                    cmd.Parameters.AddWithValue("@guid",guid);
                    SqlDataAdapter adap = new SqlDataAdapter(cmd);

                    DataTable dtResult = new DataTable();
                    adap.Fill(dtResult);
                    // Round-trips the table through JSON into YuklemeListesi objects, so only
                    // columns whose names match properties survive and Json.NET drops the rest.
                    // Palet is not filled from a flat row of scalar columns and keeps the empty
                    // list from its initializer.
                    var result = JsonConvert.DeserializeObject<List<YuklemeListesi>>(Tools.tojson(dtResult));
                    drn.Basarili = true;
                    drn.Sonuc = Tools.tojson(result);                   
                }
            }
            catch (Exception ex)
            {
                drn.Basarili = false;
                drn.Sonuc = ex.ToString();
            }
            return drn;
        }

        /// <summary>
        /// Reloads line details by Seri and Sira; the remote call sends both as strings, so a Sira
        /// of 12 travels as "12".
        /// </summary>
        public DefaultReturn StokDetayBilgisiYenile(string Seri, int Sira)
        {
            DefaultReturn drn = new DefaultReturn();

            if (Tools.getbool(o.session.localdencalis) == true) { drn = StokDetayBilgisiYenileLokal(Seri, Sira); }
            else { drn = StaticClasses.GetApiSonuc2(session.apipath + "apireel/api_357/StokDetayBilgisiYenile", new List<string>() { Tools.getstring(Seri), Tools.getstring(Sira) }, session, GetType().ToString()); }

            return drn;

        }
        /// <summary>
        /// Same shape as StokDetayBilgisiLokal, but keyed by Seri and Sira through
        /// reelsp_357_StokDetayYenile.
        /// </summary>
        public DefaultReturn StokDetayBilgisiYenileLokal(string Seri, int Sira)
        {
            DefaultReturn drn = new DefaultReturn();
            try
            {
                using (SqlConnection sqlCon = new SqlConnection(o.connectionstring))
                {
                    sqlCon.Open();
                    SqlCommand cmd = sqlCon.CreateCommand();
                    cmd.Connection.ChangeDatabase(o.session.erp.erpdbname);
                    cmd.CommandTimeout = 0;
                    cmd.CommandText = "exec reelsp_357_StokDetayYenile @seri,@sira";
                    cmd.Parameters.Clear();
                    cmd.Parameters.AddWithValue("@seri", Seri);
                    cmd.Parameters.AddWithValue("@sira", Sira);
                    SqlDataAdapter adap = new SqlDataAdapter(cmd);

                    DataTable dtResult = new DataTable();
                    adap.Fill(dtResult);
                    // Uses the same JSON round-trip as StokDetayBilgisiLokal, so both detail calls
                    // return one output shape.
                    var result = JsonConvert.DeserializeObject<List<YuklemeListesi>>(Tools.tojson(dtResult));
                    drn.Basarili = true;
                    drn.Sonuc = Tools.tojson(result);
                }
            }
            catch (Exception ex)
            {
                drn.Basarili = false;
                drn.Sonuc = ex.ToString();
            }
            return drn;
        }


        /// <summary>
        /// Saves new pallets. The remote call sends only the serialized line list; CariKodu is read
        /// only on the local path.
        /// </summary>
        public DefaultReturn GirisKaydet(List<YuklemeListesi> dsevrak, string CariKodu)
        {
            DefaultReturn drn = new DefaultReturn();

            if (Tools.getbool(o.session.localdencalis) == true) { drn = GirisKaydetLokal(dsevrak, CariKodu); }
            else { drn = StaticClasses.GetApiSonuc2(session.apipath + "apireel/api_357/GirisKaydet", new List<string>() { Tools.tojson(dsevrak)}, session, GetType().ToString()); }

            return drn;
        }

        /// <summary>
        /// Creates YeniPaletSayisi new pallets for each line that asks for any. Before any row is
        /// written, it resolves the user's warehouse, confirms it in DEPOLAR and REEL_DEPOLAR,
        /// checks the waiting location when the warehouse tracks locations, and works out the
        /// barcode series; a failed check returns Basarili false with a message. After that, each
        /// pallet gets a barcode row, a pallet row, a link row carrying the line's sthGuid and,
        /// under location tracking, a location movement.
        /// </summary>
        public DefaultReturn GirisKaydetLokal(List<YuklemeListesi> dsevrak, string CariKodu)
        {
            DefaultReturn drn = new DefaultReturn();
            try
            {
                using (SqlConnection sqlCon = new SqlConnection(o.connectionstring))
                {
                    sqlCon.Open();
                    // One command object is shared by every record helper below and by the
                    // validation queries, so CommandText and Parameters are reset before each
                    // query.
                    var cmd = sqlCon.CreateCommand();
                    cmd.Connection.ChangeDatabase(Tools.getstring(o.session.erp.erpdbname));
                    BARKOD_TANIMLARI barkod = new BARKOD_TANIMLARI();

                    MDL.SIPARISLER_MDL SIPARISLERMDL = new MDL.SIPARISLER_MDL();
                    MDL.STOK_HAREKETLERI_MDL STOK_HAREKETLERI = new MDL.STOK_HAREKETLERI_MDL();
                    MDL.STOKLAR_MDL STOKLARMDL = new MDL.STOKLAR_MDL();
                    STOKLAR stk = new STOKLAR();
                    SIPARISLER sip = new SIPARISLER();

                    CARI_HESAPLAR crh = new CARI_HESAPLAR();
                    DEPOLAR dpo = new DEPOLAR();
                    REEL_DEPOLAR rdpo = new REEL_DEPOLAR(cmd);
                    REEL_LOKASYON rls = new REEL_LOKASYON(cmd);

                    REEL_LOKASYONHAREKETLERI rlsh = new REEL_LOKASYONHAREKETLERI(cmd);
                    REEL_PALETLER rpe = new REEL_PALETLER(cmd);
                    REEL_PALETDETAY rpd = new REEL_PALETDETAY(cmd);
                    REEL_PALETINHAREKETLERI rpih = new REEL_PALETINHAREKETLERI(cmd);
                    REEL_IRSALIYE_PALETLERI rip = new REEL_IRSALIYE_PALETLERI(cmd);

                    Params prm = new Params();
                    Params.Parametre prmDepoNo = new Params.Parametre();
                    BARKOD_TANIMLARI_MDL brkmdl = new BARKOD_TANIMLARI_MDL();

                    // The warehouse number comes from parameter 253 for the current user, not from
                    // the lines being saved.
                    prmDepoNo = prm.ParametreOku(o, 253, o.session.userid, 0, TeldaRia.enumarations.ParametreNo.DepoNo);
                    int DepoNo = Tools.Tamsayi(prmDepoNo.sonuc);

                    // The DEPOLAR lookup by code must succeed first; a failure ends the save with
                    // a message asking for a warehouse to be chosen.
                    if (dpo.ReadData(cmd, DepoNo, o.session.erp.erpversiyon, TeldaRia.enumarations.okumaTipi.Kodla).Basarili == false)
                    {
                        drn.Basarili = false;
                        drn.Sonuc = "Geçersiz Depo!" + Environment.NewLine + "Depo Seçiniz!";
                        return drn;
                    }

                    // Loads the REEL_DEPOLAR row for the same warehouse; its depo_lokasyontakibi
                    // and depo_bekleyenlokasyon settings drive the location check and the
                    // movements below.
                    cmd.CommandText = "select  * from REEL_DEPOLAR with (nolock) where depo_no=@depo_no ";
                    cmd.Parameters.Clear();
                    cmd.Parameters.AddWithValue("@depo_no", DepoNo);
                    if (rdpo.ReadData(cmd) == false)
                    {
                        drn.Basarili = false;
                        drn.Sonuc = "Depo Tanımı Gecersiz!";
                        return drn;
                    }

                    // With location tracking on, a waiting location name is required and must
                    // exist in REEL_LOKASYON for this warehouse. rls keeps that row, and every
                    // movement written in the loop reuses its ls_id, so this read has to happen
                    // before the loop.
                    if (rdpo.depo_lokasyontakibi)
                    {
                        if (string.IsNullOrEmpty(rdpo.depo_bekleyenlokasyon) == false)
                        {
                            cmd.CommandText = "select  * from REEL_LOKASYON with (nolock) where ls_depo=@ls_depo and ls_lokasyon=@ls_lokasyon ";
                            cmd.Parameters.Clear();
                            cmd.Parameters.AddWithValue("@ls_depo", DepoNo);
                            cmd.Parameters.AddWithValue("@ls_lokasyon", rdpo.depo_bekleyenlokasyon);
                            if (rls.ReadData(cmd) == false)
                            {
                                drn.Basarili = false;
                                drn.Sonuc = "Lokasyon Gecersiz Bu Depo Bu Lakasyon Yok";
                                return drn;
                            }
                        }
                        else
                        {
                            drn.Basarili = false;
                            drn.Sonuc = "Lokasyon Takipli Depoda Giriş Lokasyonu Belitriniz !";
                            return drn;
                        }
                    }

                    Params.Parametre prmKolilabelsera = new Params.Parametre();
                    // The barcode series comes from parameter 357. When it is empty, the group
                    // code of the account CariKodu is used instead, and an unknown account stops
                    // the save.
                    prmKolilabelsera = prm.ParametreOku(o, 357, o.session.userid, 0, JalmeRia.EntityReferans.Kolon.ÖrnekPaletBarKodu);
                    if (Tools.getstring(prmKolilabelsera.sonuc) == "")
                    {

                        cmd.CommandText = "select  * from CARI_HESAPLAR  WITH (NOLOCK) WHERE  cari_kod=@cari_kod";
                        cmd.Parameters.Clear();
                        cmd.Parameters.AddWithValue("@cari_kod", CariKodu);
                        if (crh.ReadData(cmd, o.session.erp.erpversiyon).Basarili)
                        {
                            prmKolilabelsera.sonuc = crh.cari_grup_kodu.ToString();
                        }
                        else
                        {
                            drn.Basarili = false;
                            drn.Sonuc = "Palet Etiketi Başlangiç Etiketi Tanımlı Değil!";
                            return drn;
                        }
                    }

                    

                    // Lines with a YeniPaletSayisi of zero or less are skipped. If no line
                    // qualifies, nothing is written and the method still reports success without
                    // setting Sonuc.
                    foreach (var item in dsevrak.Where(x => x.YeniPaletSayisi > 0))
                    {
                        for (int x = 0; x < item.YeniPaletSayisi; x++)
                        {
                            // The same barkod, rpe, rip and rlsh objects are reused for every
                            // pallet, so each one goes through Temizle before its fields are set
                            // again.
                            barkod.Temizle();
                            barkod.bar_fileid = (short)enumarations.BarkodFileId.Malzeme;
                            barkod.bar_create_user = o.session.erp.erpuserno;
                            barkod.bar_create_date = DateTime.Now;
                            barkod.bar_lastup_date = DateTime.Now;
                            barkod.bar_lastup_user = o.session.erp.erpuserno;
                            barkod.bar_baglantitipi = 101;
                            // The prefix is the series followed by the current year as text, so it
                            // changes when either the series parameter or the year changes.
                            string prefix = Tools.getstring(prmKolilabelsera.sonuc) + DateTime.Now.Year.ToString();
                            // The sequence name passed to Tools.GetSequence includes the prefix,
                            // so a new series or year asks for a differently named sequence.
                            string PaletBarkodu = Tools.GetSequence(cmd, "PaletBarkodu" + prefix).ToString();
                            while (PaletBarkodu.Length < 6) PaletBarkodu = "0" + PaletBarkodu;
                            // The counter is left-padded with zeros to six digits and put after
                            // the prefix. With series "AB" and counter 42 the code is "AB", then
                            // the year, then "000042"; a counter with more than six digits keeps
                            // all of them.
                            PaletBarkodu = prefix + PaletBarkodu;
                            barkod.bar_kodu = PaletBarkodu;
                            barkod.bar_Guid = Guid.NewGuid();
                            // Every insert result replaces drn, and the first failed insert is
                            // returned directly.
                            drn = barkod.Insert(cmd, o);
                            if (drn.Basarili == false) { return drn; }
                            rpe.Temizle();
                            rpe.PaletBarkodu = barkod.bar_kodu;
                            rpe.CreatedDate = DateTime.Now;
                            rpe.CreatedBy = o.session.erp.erpuserno;
                            // The pallet row reuses the barcode text just inserted, which ties
                            // REEL_PALETLER to BARKOD_TANIMLARI by value.
                            drn = rpe.Insert(cmd);
                            if (drn.Basarili == false) { return drn; }
                            rip.Temizle();
                            rip.CreatedDate = DateTime.Now;
                            rip.CreatedBy = o.session.erp.erpuserno;
                            rip.PaletBarkodu = rpe.PaletBarkodu;                            
                            rip.GirisTarihi = Tools.getdate(DateTime.Now);
                            // sthGuid links the new pallet back to the YuklemeListesi line it was
                            // made for; GirisTarihi goes through Tools.getdate.
                            rip.sthguid = item.sthGuid;
                            drn = rip.Insert(cmd);
                            if (drn.Basarili == false) { return drn; }
                            // Movement rows are written only under location tracking. Each records
                            // one pallet (lsh_miktar 1) into the waiting location resolved before
                            // the loop, with today's date also used as lsh_skt; the single &
                            // evaluates both comparisons.
                            if (rdpo.depo_lokasyontakibi == true & DepoNo == rdpo.depo_no)
                            {
                                rlsh.Temizle();
                                rlsh.lsh_tarih = DateTime.Now.Date;
                                rlsh.lsh_createdate = DateTime.Now;
                                // lsh_createuser takes the session user id, while the barcode,
                                // pallet and link rows use the ERP user number.
                                rlsh.lsh_createuser = o.session.userid;
                                rlsh.lsh_depono = DepoNo;
                                rlsh.lsh_evraktipi = 1;
                                rlsh.lsh_guid = Guid.NewGuid();
                                rlsh.lsh_harekettipi = 0;
                                rlsh.lsh_lokasyonid = rls.ls_id;
                                rlsh.lsh_miktar = 1;
                                rlsh.lsh_skt = DateTime.Now.Date;
                                rlsh.lsh_paletbarkodu = rpe.PaletBarkodu;
                                drn = rlsh.Insert(cmd);
                                if (drn.Basarili == false) { return drn;  }
                            }

                        }
                    }

                    // Success is set only after the loop. Sonuc keeps whatever the last insert
                    // left in drn.
                    drn.Basarili = true;                  
                }
            }
            catch (Exception ex)
            {
                drn.Basarili = false;
                drn.Sonuc = ex.ToString();
            }
            return drn;
        }

        /// <summary>
        /// One stock line as returned by the detail procedures and sent back to GirisKaydet. The
        /// properties marked Display Order -1 hold the link key and the per-pallet fields rather
        /// than the line quantities.
        /// </summary>
        public class YuklemeListesi
        {
            /// <summary>
            /// The key of the line; GirisKaydetLokal copies it onto every pallet link row it
            /// creates for this line.
            /// </summary>
            [DisplayName("Sth Guid")]
            [Display(Order = -1)]
            public Guid sthGuid { get; set; }
           
            [DisplayName("Konteyner No")]
            public string KonteynerNo { get; set; }

            [DisplayName("Plaka")]
            public string Plaka { get; set; }


            [DisplayName("Stok Kodu")]
            public string Stokkodu { get; set; }
            [DisplayName("Stok Adı")]
            public string StokAdi { get; set; }
            [DisplayName("Birim")]
            public string Birim { get; set; }
            [DisplayName("Miktar")]
            [DisplayFormat(DataFormatString = enumarations.numformat.N2)]
            public decimal Miktar { get; set; }
            [DisplayName("Miktarı-Koli")]
            [DisplayFormat(DataFormatString = enumarations.numformat.N2)]
            public decimal Miktar2 { get; set; }
            [DisplayName("Miktarı-Box")]
            [DisplayFormat(DataFormatString = enumarations.numformat.N2)]
            public decimal Miktar6 { get; set; }


            [DisplayName("Yükleme Miktarı - Koli")]
            [DisplayFormat(DataFormatString = enumarations.numformat.N2)]
            public decimal YuklemeMiktari { get; set; }

            [DisplayName("Palet Sayisi")]
            public int PaletSayisi { get; set; }

            /// <summary>
            /// The number of pallets to create for this line in one save; GirisKaydetLokal reads
            /// only this and sthGuid from each line.
            /// </summary>
            [DisplayName("Eklenecek Palet Sayisi")]
            public int YeniPaletSayisi { get; set; }
            [DisplayName("Palet Barkodu")]
            [Display(Order = -1)]
            public string PaletBarkodu { get; set; }
            [DisplayName("Palet İci Miktar")]
            [Display(Order = -1)]
            public decimal PaletMiktar { get; set; }
            [DisplayName("Lot No")]
            [Display(Order = -1)]
            public string LotNo { get; set; }
            [DisplayName("Son Kullanim Tarihi")]
            [Display(Order = -1)]
            public DateTime? SonKullanimTarihi { get; set; }
            [DisplayName("Lokasyon")]
            [Display(Order = -1)]
            public string Lokasyon { get; set; }
            [DisplayName("SonİslemTarihi")]
            [Display(Order = -1)]
            public string SonİslemTarihi { get; set; }
            
            /// <summary>
            /// Starts as an empty list, so Palet is not null after construction unless incoming
            /// JSON sets it to null.
            /// </summary>
            public List<mdl_357.PaletListesi> Palet { get; set; } = new List<PaletListesi>();
        }

        /// <summary>
        /// A per-pallet row nested under YuklemeListesi.Palet; its sthGuid ties it to the owning
        /// line.
        /// </summary>
        public class PaletListesi
        {
            [DisplayName("STH GUİD")]
            [Display(Order = -1)]
            public Guid sthGuid { get; set; } 
            [DisplayName("Palet Barkodu")]
            public string PaletBarkodu { get; set; }
            [DisplayName("Lot No")]
            public string LotNo { get; set; }
            [DisplayName("Son Kullanim Tarihi")]
            public DateTime? SonKullanimTarihi { get; set; }
            [DisplayName("Lokasyon")]
            public string Lokasyon { get; set; }
            [DisplayName("Son İslem Tarihi")]
            public string SonİslemTarihi { get; set; }            
            [DisplayName("Palet İci Miktar")]
            public decimal PaletMiktar { get; set; }
        }

        /// <summary>
        /// Prints by pallet Id. Unlike the other dispatchers, which pass the full type name, the
        /// remote call here identifies the caller by the short type name.
        /// </summary>
        public DefaultReturn Yazdir(Guid Id)
        {
            DefaultReturn drn = new DefaultReturn();

            if (Tools.getbool(o.session.localdencalis) == true){ drn = YazdirLokal(Id);}
            else{drn = StaticClasses.GetApiSonuc2(session.apipath + "apireel/api_357/Yazdir",new List<string>() { Tools.getstring(Id)},session,GetType().Name); }

            return drn;
        }

        /// <summary>
        /// Runs reelsp_357_YazdirPalet and fills a DataSet, so every result set the procedure
        /// returns is kept and serialized together. Here the database is switched on the connection
        /// before the command is created, which has the same effect as switching through
        /// cmd.Connection.
        /// </summary>
        public DefaultReturn YazdirLokal(Guid Id)
        {
            DefaultReturn drn = new DefaultReturn();
            try
            {
                using (SqlConnection sqlCon = new SqlConnection(o.connectionstring))
                {
                    sqlCon.Open();
                    sqlCon.ChangeDatabase(o.session.erp.erpdbname);
                    SqlCommand cmd = sqlCon.CreateCommand();
                    cmd.CommandTimeout = 0;
                    cmd.CommandText = "exec reelsp_357_YazdirPalet @userid,@Id";
                    cmd.Parameters.Clear();
                    cmd.Parameters.AddWithValue("@userid", o.session.userid);
                    cmd.Parameters.AddWithValue("@Id", Id);
                    SqlDataAdapter adap = new SqlDataAdapter(cmd);
                    DataSet dtResult = new DataSet();
                    adap.Fill(dtResult);                   
                    drn.Basarili = true;
                    drn.Sonuc = Tools.tojson(dtResult);                   
                }
            }
            catch (Exception ex)
            {
                drn.Basarili = false;
                drn.Sonuc = ex.ToString();
            }
            return drn;
        }

        /// <summary>
        /// Deletes empty pallets by EvrakTip, Seri and Sira; the remote call sends only Seri and
        /// Sira.
        /// </summary>
        public DefaultReturn BosPaletSil(int EvrakTip, string Seri, int Sira)
        {
            DefaultReturn drn = new DefaultReturn();

            if (Tools.getbool(o.session.localdencalis) == true){drn = BosPaletSilLokal(EvrakTip, Seri, Sira);} 
            else{drn = StaticClasses.GetApiSonuc2(session.apipath + "apireel/api_357/BosPaletSil",new List<string>() { Tools.getstring(Seri), Tools.getstring(Sira) },session,GetType().ToString()); }

            return drn;

        }


        /// <summary>
        /// Executes reelsp_357_BosPaletSil without reading any results, so a successful call leaves
        /// Sonuc unset. No CommandTimeout is set, so the ADO.NET default of 30 seconds applies.
        /// </summary>
        public DefaultReturn BosPaletSilLokal(int EvrakTip, string Seri, int Sira)
        {
            DefaultReturn drn = new DefaultReturn();
            try
            {
                using (SqlConnection sqlCon = new SqlConnection(o.connectionstring))
                {
                    sqlCon.Open();
                    SqlCommand cmd = sqlCon.CreateCommand();
                    cmd.Connection.ChangeDatabase(Tools.getstring(o.session.erp.erpdbname));
                    cmd.CommandText = "exec reelsp_357_BosPaletSil @EvrakTip,@Seri,@Sira";
                    cmd.Parameters.Clear();
                    cmd.Parameters.AddWithValue("@EvrakTip", EvrakTip);
                    cmd.Parameters.AddWithValue("@Seri", Seri);
                    cmd.Parameters.AddWithValue("@Sira", Sira);
                    cmd.ExecuteNonQuery();
                    drn.Basarili = true;                   
                }
            }
            catch (Exception ex)
            {
                drn.Basarili = false;
                drn.Sonuc = ex.ToString();
            }
            return drn;
        }
    }
}
