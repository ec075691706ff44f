/*
 * Saves, edits and deletes package definitions in the ERP database. A package is a STOKLAR record
 * with up to four units, one STOK_PAKET_TANIMLARI row for each component stock, and
 * BARKOD_TANIMLARI rows for units 2 and 3. Kaydet, Sil and PaketSil run their ...Lokal counterpart
 * against SQL Server when the session's localdencalis flag is true; otherwise they call the
 * api_332 endpoints under session.apipath. The local save checks its input before opening a
 * transaction. It then creates or updates the stock record, reconciles barcodes and writes the
 * component rows, rolling back on any refused step and committing only at the very end.
 * KaydetOSRCati follows the same path but always creates a new package, and it also marks barcodes
 * in OTOMATIKBARKODLISTESI and stamps the new code onto REEL_OSR_MUSTERI_DETAY rows.
 */
using ZallaNix.OrtakTanimlar;
using TeldaRia;
using TeldaRia.Utilities;
using System;
using System.Data;
using System.Data.SqlClient;
using System.ComponentModel;
using System.ComponentModel.DataAnnotations;
using System.Security.Cryptography;
using System.Collections.Generic;
using System.Linq;
using WelmeVia.MIKRO.Ortak;
namespace ZallaNix.StokYonetimi.Kartlar
{
    /// <summary>
    /// Model behind the package card. The o and session objects given to the BaseModel constructor
    /// are what every method below reads for the connection string, ERP database name, ERP user
    /// number, ERP version, API path and the local-or-remote switch.
    /// </summary>
    public class mdl_410_PaketSetTanimi:BaseModel
    {
        public mdl_410_PaketSetTanimi(Oturum o, SessionUser session) : base(o, session)
        {
        }
        /// <summary>
        /// One component line of a package: stokkodu becomes pak_stokkod and miktar becomes
        /// pak_miktar of a STOK_PAKET_TANIMLARI row. KaydetLokal refuses the whole list if any
        /// miktar is zero or negative, while KaydetOSRCati does not check quantities at all.
        /// </summary>
        public class Stok
        {
            [DisplayName("Stok Kodu")]
            public string stokkodu { get; set; }
            [DisplayName("Stok Adı")]
            public string stokadi { get; set; }
            [DisplayName("Miktar")]
            public decimal miktar { get; set; }
            [Display(Order = -1)]
            public Guid Id { get; set; }
        }
        /// <summary>
        /// Header of a package card. The plain, Karton and Palet groups of fields fill STOKLAR
        /// units 2, 3 and 4. The two barcode fields fill BARKOD_TANIMLARI rows for units 2 and 3.
        /// </summary>
        public class Evrak
        {
            /// <summary>
            /// In KaydetLokal an empty value means a new package whose code is generated and
            /// written back here; a filled value selects an existing stock to edit. KaydetOSRCati
            /// overwrites it with a generated code in every case.
            /// </summary>
            public string PaketKodu { get; set; }
            public string PaketAdı { get; set; }
            /// <summary>
            /// Read only by KaydetOSRCati, which trims it, upper-cases it, limits it to 50
            /// characters and stores it in both sto_kisa_ismi and pak_aciklama.
            /// </summary>
            public string ArtikelKodu { get; set; }
            /// <summary>
            /// Required by KaydetLokal and attached to unit 2 of the package stock; the save fails
            /// if another stock code already owns this barcode.
            /// </summary>
            public string PaketBarkodu { get; set; }
            public string Birimi { get; set; }
            /// <summary>
            /// Optional; when empty, no unit-3 barcode is read, inserted or updated by either save
            /// method.
            /// </summary>
            public string PaketBarkoduKarton { get; set; }
            public string BirimiKarton { get; set; }
            public decimal En { get; set; }
            public decimal Boy { get; set; }
            public decimal Yükseklik { get; set; }
            /// <summary>
            /// Unit-2 weight; KaydetLokal refuses zero here, just as it does for En, Boy and
            /// Yükseklik.
            /// </summary>
            public decimal Agirklik { get; set; }
            /// <summary>
            /// Unit-4 name; KaydetLokal writes it, KaydetOSRCati does not.
            /// </summary>
            public string BirimiPalet { get; set; }
            public decimal KartonEn { get; set; }
            public decimal KartonBoy { get; set; }
            public decimal KartonYükseklik { get; set; }
            public decimal KartonAgirklik { get; set; }
            /// <summary>
            /// Stored negated as sto_birim3_katsayi, so a value of 6 is saved as -6.
            /// </summary>
            public decimal KartonKatSayisi { get; set; }
            public decimal PaletEn { get; set; }
            public decimal PaletBoy { get; set; }
            public decimal PaletYükseklik { get; set; }
            /// <summary>
            /// Stored negated as sto_birim4_katsayi by KaydetLokal; there is no pallet weight
            /// field, and unit-4 weight is always written as 0.
            /// </summary>
            public decimal PaletKatSayisi { get; set; }
        }

        /// <summary>
        /// Routes a save. When o.session.localdencalis converts to true, the work runs in-process
        /// through KaydetLokal. Otherwise evrak and dsStok are serialised to JSON, header first and
        /// lines second, and posted to api_332/Kaydet. The resulting DefaultReturn is passed back
        /// unchanged either way.
        /// </summary>
        public DefaultReturn Kaydet(Evrak evrak,List<Stok> dsStok)
        {
            DefaultReturn dr = new DefaultReturn();
            if (Tools.getbool(o.session.localdencalis) == true)
            {
                dr = KaydetLokal(evrak, dsStok);
            }
            else
            {
                dr = StaticClasses.GetApiSonuc2(session.apipath + "apireel/api_332/Kaydet", new List<string>() { Tools.tojson(evrak), Tools.tojson(dsStok) }, session, GetType().ToString());
            }
            return dr;

        }
        /// <summary>
        /// Saves one package in three phases. First come input checks with no transaction open.
        /// Then, inside one transaction, the STOKLAR record and the unit-2 and unit-3 barcodes are
        /// written, followed by one STOK_PAKET_TANIMLARI row per component. A refused step rolls
        /// back and returns Basarili false with a Turkish message in Sonuc.
        /// </summary>
        public DefaultReturn KaydetLokal(Evrak evrak, List<Stok> dsStok)
        {
            DefaultReturn dr = new DefaultReturn();
            try
            {
                // Disposing the connection at the end of this block rolls back a transaction that
                // was begun but not committed. So an exception thrown after BeginTransaction
                // discards everything already written, without the catch block calling Rollback.
                using (SqlConnection cn = new SqlConnection(o.connectionstring))
                {
                    cn.Open();
                    SqlCommand cmd = cn.CreateCommand();
                    // Switches to the ERP database named in the session, so every unqualified
                    // table name below resolves there rather than in the connection string's
                    // default database.
                    cmd.Connection.ChangeDatabase(Tools.getstring(o.session.erp.erpdbname));
                    // A timeout of zero lets statements run with no time limit.
                    cmd.CommandTimeout = 0;

                    // One entity per table. barkod holds the barcode row being inserted or updated
                    // for the current unit; barkod1 is only a probe for whether a barcode text
                    // already exists. Swapping them would write the probe's row instead of the
                    // unit's row.
                    STOKLAR stok = new STOKLAR();

                    STOK_PAKET_TANIMLARI paket = new STOK_PAKET_TANIMLARI();
                    BARKOD_TANIMLARI barkod = new BARKOD_TANIMLARI();
                    BARKOD_TANIMLARI barkod1 = new BARKOD_TANIMLARI();
                    // Every check from here until BeginTransaction returns early with nothing
                    // written, so these exits need no rollback.
                    if (dsStok.Count == 0)
                    {
                        dr.Basarili = false;
                        dr.Sonuc = "Kayıt Edilecek Veri Bulunamadı!";
                        return dr;
                    }
                    // Counts lines whose quantity is zero or negative. For example, quantities 2,
                    // 0 and 5 give a count of 1, and the whole save is refused rather than just
                    // that line.
                    int miktarcont =Tools.Tamsayi(dsStok.Where(x=>x.miktar<=0).Count());
                    if (Tools.Tamsayi(miktarcont)>0)
                    {
                        dr.Basarili = false;
                        dr.Sonuc = "Miktar Sıfır Veri Var Kontrol Ediniz.!";
                        return dr;
                    }
                    // Only the name, the unit-2 barcode and the four unit-2 measures are required
                    // here; the carton and pallet fields may be left empty or zero.
                    if(Tools.getstring(evrak.PaketAdı)==string.Empty)
                    {
                        dr.Basarili = false;
                        dr.Sonuc = "Paket Adı Giriniz. !";
                        return dr;
                    }
                    if (Tools.getstring(evrak.PaketBarkodu) == string.Empty)
                    {
                        dr.Basarili = false;
                        dr.Sonuc = "Paket Barkodu Giriniz. !";
                        return dr;
                    }
                    // Each measure is compared with zero only, so a negative value passes these
                    // checks and is written as given.
                    if (Tools.getdeci(evrak.En) == 0)
                    {
                        dr.Basarili = false;
                        dr.Sonuc = "Paket En Giriniz. !";
                        return dr;
                    }
                    if (Tools.getdeci(evrak.Boy) == 0)
                    {
                        dr.Basarili = false;
                        dr.Sonuc = "Paket Boy Giriniz. !";
                        return dr;
                    }
                    if (Tools.getdeci(evrak.Yükseklik) == 0)
                    {
                        dr.Basarili = false;
                        dr.Sonuc = "Paket Yükseklik Giriniz. !";
                        return dr;
                    }
                    if (Tools.getdeci(evrak.Agirklik) == 0)
                    {
                        dr.Basarili = false;
                        dr.Sonuc = "Paket Agirlik Giriniz. !";
                        return dr;
                    }
                    // From here on every statement runs on this transaction because
                    // cmd.Transaction is set. ReadData, Insert and Update all receive this same
                    // cmd, which SqlClient requires for any command on a connection with an open
                    // local transaction.
                    SqlTransaction trn = cn.BeginTransaction();
                    cmd.Transaction = trn;
                    // An empty code starts a new package: a code is generated and a fresh STOKLAR
                    // record is inserted. A filled code takes the edit branch further down, which
                    // updates the stock with that code.
                    if (Tools.getstring(evrak.PaketKodu)==string.Empty)
                    {
                        // Removes the prefix from every package code that starts with it, takes
                        // the largest remainder and adds one. For example, with the stored code
                        // PK.nn000041 (where nn stands for the year digits) the remainder is
                        // 000041 and the query returns 42.
                        cmd.CommandText = "select MAX(REPLACE(pak_kod,@Baslangic,''))+1 from STOK_PAKET_TANIMLARI with (nolock) WHERE pak_kod like @Baslangic +'%'";
                        cmd.Parameters.Clear();
                        // The prefix is PK. followed by the last two digits of the current year,
                        // so each year's codes are numbered under their own prefix.
                        cmd.Parameters.AddWithValue("@Baslangic", "PK." + DateTime.Now.Year.ToString().Substring(2));

                        var sonevrakno = cmd.ExecuteScalar().ToString();
                        // The number is left-padded with zeros until it is longer than five
                        // characters. For example, 42 has length 2 and becomes 000042, giving
                        // PK.nn000042. A result already five or more characters long is used
                        // unchanged.
                        if (sonevrakno.ToString().Length < 5)
                        {
                            while (!(sonevrakno.ToString().Length > 5))
                            {

                                sonevrakno = "0" + sonevrakno;
                            }

                        }
                        evrak.PaketKodu = "PK." + DateTime.Now.Year.ToString().Substring(2)+ sonevrakno;
                        // Checks whether the generated code is already a stock. Only a missing
                        // stock lets creation continue; an existing one ends in the Geçersiz Stok
                        // rollback in the matching else branch.
                        stok.Temizle();
                        cmd.CommandText = "select * from STOKLAR with(nolock) where sto_kod=@sto_kod";
                        cmd.Parameters.Clear();
                        cmd.Parameters.AddWithValue("@sto_kod", evrak.PaketKodu);
                        if(!stok.ReadData(cmd,o.session.erp.erpversiyon).Basarili)
                        {
                            stok.Temizle();
                            // Fixed header values for the new STOKLAR row: fileid 13, create and
                            // last-update stamps set to now and to the session's ERP user, a new
                            // GUID, sto_special1 RCBT and currency 0.
                            stok.sto_fileid = 13;
                            stok.sto_create_date = DateTime.Now;
                            stok.sto_create_user = o.session.erp.erpuserno;
                            stok.sto_lastup_user = o.session.erp.erpuserno;
                            stok.sto_lastup_date = DateTime.Now;
                            stok.sto_isim = evrak.PaketAdı;
                            stok.sto_kod = evrak.PaketKodu;
                            stok.sto_Guid = Guid.NewGuid();
                            stok.sto_special1 = "RCBT";
                            stok.sto_doviz_cinsi = (byte)0;

                            // Unit 1 is always ADET with factor 1 and no measures. Unit 2 takes
                            // the package's own unit name, measures and weight, also with factor
                            // 1.
                            stok.sto_birim1_ad = "ADET";
                            stok.sto_birim1_katsayi = 1;
                            stok.sto_birim1_agirlik = 0;
                            stok.sto_birim1_en = 0;
                            stok.sto_birim1_boy = 0;
                            stok.sto_birim1_yukseklik = 0;
                            stok.sto_birim1_dara = 0;

                            stok.sto_birim2_ad = Tools.getstring(evrak.Birimi);
                            stok.sto_birim2_katsayi = 1;
                            stok.sto_birim2_agirlik = Tools.getdeci(evrak.Agirklik);
                            stok.sto_birim2_en = Tools.getdeci(evrak.En);
                            stok.sto_birim2_boy = Tools.getdeci(evrak.Boy);
                            stok.sto_birim2_yukseklik = Tools.getdeci(evrak.Yükseklik);
                            stok.sto_birim2_dara = 0;

                            //birim3 Depoya Gire Olacak Karton Olsada Palet olsa da bu birim girilmelidir. Excel Import Aktarim ile eklenmiştir.
                            stok.sto_birim3_ad = Tools.getstring(evrak.BirimiKarton);
                            // The carton factor is stored with its sign flipped, and unlike the
                            // measures it does not pass through Tools.getdeci. The unit-4 factor
                            // below is handled the same way.
                            stok.sto_birim3_katsayi = evrak.KartonKatSayisi *-1;
                            stok.sto_birim3_agirlik = Tools.getdeci(evrak.KartonAgirklik);
                            stok.sto_birim3_en = Tools.getdeci(evrak.KartonEn);
                            stok.sto_birim3_boy = Tools.getdeci(evrak.KartonBoy);
                            stok.sto_birim3_yukseklik = Tools.getdeci(evrak.KartonYükseklik);
                            stok.sto_birim3_dara = 0;



                            // Unit 4 takes the pallet name, the negated pallet factor and the
                            // pallet measures. Its weight is fixed at 0 because Evrak carries no
                            // pallet weight.
                            stok.sto_birim4_ad = Tools.getstring(evrak.BirimiPalet);
                            stok.sto_birim4_katsayi = evrak.PaletKatSayisi *-1;
                            stok.sto_birim4_agirlik = 0;
                            stok.sto_birim4_en = Tools.getdeci(evrak.PaletEn);
                            stok.sto_birim4_boy = Tools.getdeci(evrak.PaletBoy);
                            stok.sto_birim4_yukseklik = Tools.getdeci(evrak.PaletYükseklik);
                            stok.sto_birim4_dara = 0;


                            // Insert's DefaultReturn becomes dr, so on failure its own message
                            // reaches the caller after the rollback.
                            dr= stok.Insert(cmd, o);
                            if (!dr.Basarili)
                            {
                                trn.Rollback();
                                return dr;
                            }
                            //BarkodEkle

                            cmd.CommandText = "select  top 1 *  from BARKOD_TANIMLARI WITH(NOLOCK) WHERE bar_stokkodu=@StokKodu and bar_birimpntr=@BirimNo ";
                            cmd.Parameters.Clear();
                            cmd.Parameters.AddWithValue("@StokKodu", evrak.PaketKodu);
                            cmd.Parameters.AddWithValue("@BirimNo", 2);

                            // Looks for this stock's existing unit-2 barcode row (bar_birimpntr 2)
                            // and loads it into barkod. A found row is reused in this branch;
                            // otherwise the else branch inserts a new one.
                            if (barkod.ReadData(cmd,o.session.erp.erpversiyon).Basarili == true)
                            {
                                // Refuses a barcode already attached to a different stock code,
                                // and names that stock in the message.
                                cmd.CommandText = "SELECT * FROM BARKOD_TANIMLARI with(NOLOCK) where bar_kodu=@barkod  and bar_stokkodu!=@StokKodu  ";
                                cmd.Parameters.Clear();
                                cmd.Parameters.AddWithValue("@barkod", evrak.PaketBarkodu);
                                cmd.Parameters.AddWithValue("@StokKodu", evrak.PaketKodu);
                                if (barkod1.ReadData(cmd, o.session.erp.erpversiyon).Basarili)
                                {
                                   

                                    trn.Rollback();
                                    dr.Basarili = false;
                                    dr.Sonuc = "Girmiş olduğunuz barkod " + barkod1.bar_stokkodu + " stok kodunda kullanılmıştır!";
                                    return dr;
                                }
                                // After the previous check, any row found for this barcode is not
                                // tied to another stock code. When such a row exists, the unit-2
                                // row read earlier is re-stamped with the user, time, stock code
                                // and unit 2, while its bar_kodu stays as read. When the barcode
                                // is not found, nothing is written in this branch.
                                cmd.CommandText = "SELECT * FROM BARKOD_TANIMLARI with(NOLOCK) where bar_kodu=@barkod";
                                cmd.Parameters.Clear();
                                cmd.Parameters.AddWithValue("@barkod", Tools.getstring(evrak.PaketBarkodu));
                                if (barkod1.ReadData(cmd, o.session.erp.erpversiyon).Basarili )
                                {

                                    barkod.bar_lastup_date = DateTime.Now;
                                    barkod.bar_lastup_user = o.session.erp.erpuserno;
                                    barkod.bar_stokkodu =Tools.getstring(evrak.PaketKodu);
                                    barkod.bar_birimpntr =2;

                                    // The update writes barkod, which is the unit-2 row of this
                                    // stock, not the probe row held in barkod1.
                                    dr = barkod.Update(cmd, o);
                                    if (!dr.Basarili)
                                    {
                                        trn.Rollback();
                                        dr.Basarili = false;
                                        dr.Sonuc = "Barkod Bilgileriniz Güncellenemedi!";
                                        return dr;

                                    }
                                }


                            }
                            else
                            {

                                // No unit-2 row exists yet, so the entered barcode must be unused
                                // anywhere; otherwise the save is refused with the owning stock
                                // code in the message.
                                cmd.CommandText = "SELECT * FROM BARKOD_TANIMLARI with(NOLOCK) where bar_kodu=@barkod";
                                cmd.Parameters.Clear();
                                cmd.Parameters.AddWithValue("@barkod", Tools.getstring(evrak.PaketBarkodu));
                                if (barkod1.ReadData(cmd, o.session.erp.erpversiyon).Basarili)
                                {


                                    trn.Rollback();
                                    dr.Basarili = false;
                                    dr.Sonuc = "Girmiş olduğunuz barkod " + barkod1.bar_stokkodu + " stok kodunda kullanılmıştır!";
                                    return dr;
                                }

                                barkod.Temizle();

                                // New barcode row: fileid 15, unit pointer 2, bar_baglantitipi 1,
                                // a new GUID, and create and update stamps from the session's ERP
                                // user.
                                barkod.bar_fileid = 15;
                                barkod.bar_create_user = o.session.erp.erpuserno;
                                barkod.bar_create_date = DateTime.Now;
                                barkod.bar_lastup_date = DateTime.Now;
                                barkod.bar_lastup_user = o.session.erp.erpuserno;
                                barkod.bar_stokkodu = evrak.PaketKodu;
                                barkod.bar_kodu = evrak.PaketBarkodu;
                                barkod.bar_birimpntr = (byte)2;
                                barkod.bar_baglantitipi = (byte)1;
                                barkod.bar_Guid = Guid.NewGuid();
                                dr = barkod.Insert(cmd, o);
                                if (!dr.Basarili)
                                {
                                    trn.Rollback();
                                    dr.Basarili = false;
                                    dr.Sonuc = "Barkod Bilgileriniz Güncellenemedi!";
                                    return dr;

                                }
                            }
                            // The carton barcode goes through the same reuse-or-insert steps as
                            // the unit-2 barcode, keyed on bar_birimpntr 3 instead of 2.
                            if (Tools.getstring(evrak.PaketBarkoduKarton) != string.Empty)
                            {
                                cmd.CommandText = "select  top 1 *  from BARKOD_TANIMLARI WITH(NOLOCK) WHERE bar_stokkodu=@StokKodu and bar_birimpntr=@BirimNo ";
                                cmd.Parameters.Clear();
                                cmd.Parameters.AddWithValue("@StokKodu", evrak.PaketKodu);
                                cmd.Parameters.AddWithValue("@BirimNo",3);

                                // barkod is reloaded here, replacing whatever the unit-2 step left
                                // in it; barkod.Temizle in the else branch clears it before a new
                                // row is built.
                                if (barkod.ReadData(cmd,o.session.erp.erpversiyon).Basarili == true)
                                {
                                    cmd.CommandText = "SELECT * FROM BARKOD_TANIMLARI with(NOLOCK) where bar_kodu=@barkod  and bar_stokkodu!=@StokKodu  ";
                                    cmd.Parameters.Clear();
                                    cmd.Parameters.AddWithValue("@barkod", evrak.PaketBarkoduKarton);
                                    cmd.Parameters.AddWithValue("@StokKodu", evrak.PaketKodu);

                                    if (barkod1.ReadData(cmd, o.session.erp.erpversiyon).Basarili)
                                    {
                                        trn.Rollback();
                                        dr.Basarili = false;
                                        dr.Sonuc = "Girmiş olduğunuz barkod " + barkod1.bar_stokkodu + " stok kodunda kullanılmıştır!";
                                        return dr;
                                    }

                                    cmd.CommandText = "SELECT * FROM BARKOD_TANIMLARI with(NOLOCK) where bar_kodu=@barkod";
                                    cmd.Parameters.Clear();
                                    cmd.Parameters.AddWithValue("@barkod", Tools.getstring(evrak.PaketBarkoduKarton));
                                    if (barkod1.ReadData(cmd, o.session.erp.erpversiyon).Basarili )
                                    {

                                        barkod.bar_lastup_date = DateTime.Now;
                                        barkod.bar_lastup_user = o.session.erp.erpuserno;
                                        barkod.bar_stokkodu = Tools.getstring(evrak.PaketKodu);
                                        barkod.bar_birimpntr = 3;

                                        dr = barkod.Update(cmd, o);
                                        if (!dr.Basarili)
                                        {
                                            trn.Rollback();
                                            dr.Basarili = false;
                                            dr.Sonuc = "Barkod Bilgileriniz Güncellenemedi!";
                                            return dr;

                                        }
                                    }


                                }
                                else
                                {

                                    cmd.CommandText = "SELECT * FROM BARKOD_TANIMLARI with(NOLOCK) where bar_kodu=@barkod";
                                    cmd.Parameters.Clear();
                                    cmd.Parameters.AddWithValue("@barkod", Tools.getstring(evrak.PaketBarkoduKarton));
                                    if (barkod1.ReadData(cmd, o.session.erp.erpversiyon).Basarili)
                                    {


                                        trn.Rollback();
                                        dr.Basarili = false;
                                        dr.Sonuc = "Girmiş olduğunuz barkod " + barkod1.bar_stokkodu + " stok kodunda kullanılmıştır!";
                                        return dr;
                                    }

                                    barkod.Temizle();


                                    barkod.bar_fileid = 15;
                                    barkod.bar_create_user = o.session.erp.erpuserno;
                                    barkod.bar_create_date = DateTime.Now;
                                    barkod.bar_lastup_date = DateTime.Now;
                                    barkod.bar_lastup_user = o.session.erp.erpuserno;
                                    barkod.bar_stokkodu = evrak.PaketKodu;
                                    barkod.bar_kodu = evrak.PaketBarkoduKarton;
                                    barkod.bar_birimpntr = 3;
                                    barkod.bar_baglantitipi = (byte)1;
                                    barkod.bar_Guid = Guid.NewGuid();
                                    dr = barkod.Insert(cmd, o);
                                    if (!dr.Basarili)
                                    {
                                        trn.Rollback();
                                        dr.Basarili = false;
                                        dr.Sonuc = "Barkod Bilgileriniz Güncellenemedi!";
                                        return dr;

                                    }
                                }
                            }
                        }
                        else
                        {
                            // Reached when the generated code already exists in STOKLAR. The
                            // transaction is rolled back and the user is asked to choose a stock.
                            trn.Rollback();
                            dr.Basarili = false;
                            dr.Sonuc = "Geçersiz Stok" + Environment.NewLine + "Stok Seçiniz!";
                            return dr;
                        }
                        

                    }
                    else
                    {
                        // Edit path: the stock with the given code is loaded, and its name,
                        // last-update stamps and units 2 to 4 are overwritten. Unit 1, the GUID,
                        // fileid and create stamps keep their stored values. If no stock has this
                        // code, the block is skipped without error and only the component rows
                        // below are written.
                        stok.Temizle();
                        cmd.CommandText = "select * from STOKLAR with(nolock) where sto_kod=@sto_kod";
                        cmd.Parameters.Clear();
                        cmd.Parameters.AddWithValue("@sto_kod", evrak.PaketKodu);
                        if (stok.ReadData(cmd, o.session.erp.erpversiyon).Basarili)
                        {
                            stok.sto_lastup_user = o.session.erp.erpuserno;
                            stok.sto_lastup_date = DateTime.Now;
                            stok.sto_isim = evrak.PaketAdı;

                            stok.sto_birim2_ad = Tools.getstring(evrak.Birimi);
                            stok.sto_birim2_katsayi = 1;
                            stok.sto_birim2_agirlik = Tools.getdeci(evrak.Agirklik);
                            stok.sto_birim2_en = Tools.getdeci(evrak.En);
                            stok.sto_birim2_boy = Tools.getdeci(evrak.Boy);
                            stok.sto_birim2_yukseklik = Tools.getdeci(evrak.Yükseklik);
                            stok.sto_birim2_dara = 0;

                            //birim3 Depoya Gire Olacak Karton Olsada Palet olsa da bu birim girilmelidir. Excel Import Aktarim ile eklenmiştir.
                            stok.sto_birim3_ad = Tools.getstring(evrak.BirimiKarton);
                            stok.sto_birim3_katsayi = evrak.KartonKatSayisi * -1;
                            stok.sto_birim3_agirlik = Tools.getdeci(evrak.KartonAgirklik);
                            stok.sto_birim3_en = Tools.getdeci(evrak.KartonEn);
                            stok.sto_birim3_boy = Tools.getdeci(evrak.KartonBoy);
                            stok.sto_birim3_yukseklik = Tools.getdeci(evrak.KartonYükseklik);
                            stok.sto_birim3_dara = 0;



                            stok.sto_birim4_ad = Tools.getstring(evrak.BirimiPalet);
                            stok.sto_birim4_katsayi = evrak.PaletKatSayisi * -1;
                            stok.sto_birim4_agirlik = 0;
                            stok.sto_birim4_en = Tools.getdeci(evrak.PaletEn);
                            stok.sto_birim4_boy = Tools.getdeci(evrak.PaletBoy);
                            stok.sto_birim4_yukseklik = Tools.getdeci(evrak.PaletYükseklik);
                            stok.sto_birim4_dara = 0;

                            // A failed stock update rolls back and returns the update's own
                            // DefaultReturn.
                            dr = stok.Update(cmd, o);
                            if (!dr.Basarili)
                            {
                                trn.Rollback();
                                return dr;
                            }
                            //BarkodEkle
                            cmd.CommandText = "select  top 1 *  from BARKOD_TANIMLARI WITH(NOLOCK) WHERE bar_stokkodu=@StokKodu and bar_birimpntr=@BirimNo ";
                            cmd.Parameters.Clear();
                            cmd.Parameters.AddWithValue("@StokKodu", evrak.PaketKodu);
                            cmd.Parameters.AddWithValue("@BirimNo", 2);

                            // Same unit-2 barcode reconciliation as for a new package, except for
                            // the branch that handles a found row, described below.
                            if (barkod.ReadData(cmd, o.session.erp.erpversiyon).Basarili == true)
                            {
                                cmd.CommandText = "SELECT * FROM BARKOD_TANIMLARI with(NOLOCK) where bar_kodu=@barkod  and bar_stokkodu!=@StokKodu  ";
                                cmd.Parameters.Clear();
                                cmd.Parameters.AddWithValue("@barkod", evrak.PaketBarkodu);
                                cmd.Parameters.AddWithValue("@StokKodu", evrak.PaketKodu);

                                if (barkod1.ReadData(cmd, o.session.erp.erpversiyon).Basarili)
                                {
                                    trn.Rollback();
                                    dr.Basarili = false;
                                    dr.Sonuc = "Girmiş olduğunuz barkod " + barkod1.bar_stokkodu + " stok kodunda kullanılmıştır!";
                                    return dr;
                                }

                                cmd.CommandText = "SELECT * FROM BARKOD_TANIMLARI with(NOLOCK) where bar_kodu=@barkod";
                                cmd.Parameters.Clear();
                                cmd.Parameters.AddWithValue("@barkod", Tools.getstring(evrak.PaketBarkodu));
                                // Here the existing unit-2 row is rewritten only when the entered
                                // barcode is absent from BARKOD_TANIMLARI altogether. In that case
                                // bar_kodu is replaced with the new text, so changing a package's
                                // barcode edits the old row in place. If the barcode is already
                                // present, nothing is written.
                                if (!barkod1.ReadData(cmd, o.session.erp.erpversiyon).Basarili)
                                {

                                    barkod.bar_lastup_date = DateTime.Now;
                                    barkod.bar_lastup_user = o.session.erp.erpuserno;
                                    barkod.bar_stokkodu = Tools.getstring(evrak.PaketKodu);
                                    barkod.bar_kodu = Tools.getstring(evrak.PaketBarkodu);
                                    barkod.bar_birimpntr = 2;
                                    barkod.bar_baglantitipi = 1;

                                    dr = barkod.Update(cmd, o);
                                    if (!dr.Basarili)
                                    {
                                        trn.Rollback();
                                        dr.Basarili = false;
                                        dr.Sonuc = "Barkod Bilgileriniz Güncellenemedi!";
                                        return dr;

                                    }
                                }

                            }
                            else
                            {
                                // The stock has no unit-2 barcode yet, so a barcode used anywhere
                                // is refused and an unused one is inserted as a new row.
                                cmd.CommandText = "SELECT * FROM BARKOD_TANIMLARI with(NOLOCK) where bar_kodu=@barkod";
                                cmd.Parameters.Clear();
                                cmd.Parameters.AddWithValue("@barkod", Tools.getstring(evrak.PaketBarkodu));
                                if (barkod1.ReadData(cmd, o.session.erp.erpversiyon).Basarili)
                                {

                                    trn.Rollback();
                                    dr.Basarili = false;
                                    dr.Sonuc = "Girmiş olduğunuz barkod " + barkod1.bar_stokkodu + " stok kodunda kullanılmıştır!";
                                    return dr;
                                }

                                barkod.Temizle();
                                barkod.bar_fileid = 15;
                                barkod.bar_create_user = o.session.erp.erpuserno;
                                barkod.bar_create_date = DateTime.Now;
                                barkod.bar_lastup_date = DateTime.Now;
                                barkod.bar_lastup_user = o.session.erp.erpuserno;
                                barkod.bar_stokkodu = evrak.PaketKodu;
                                barkod.bar_kodu = evrak.PaketBarkodu;
                                barkod.bar_birimpntr = (byte)2;
                                barkod.bar_baglantitipi = (byte)1;
                                barkod.bar_Guid = Guid.NewGuid();
                                dr = barkod.Insert(cmd, o);
                                if (!dr.Basarili)
                                {
                                    trn.Rollback();
                                    dr.Basarili = false;
                                    dr.Sonuc = "Barkod Bilgileriniz Güncellenemedi!";
                                    return dr;

                                }
                            }
                            // Optional carton barcode for the edited package, following the same
                            // reuse-or-insert steps with unit pointer 3.
                            if (Tools.getstring(evrak.PaketBarkoduKarton) != string.Empty)
                            {
                                cmd.CommandText = "select  top 1 *  from BARKOD_TANIMLARI WITH(NOLOCK) WHERE bar_stokkodu=@StokKodu and bar_birimpntr=@BirimNo ";
                                cmd.Parameters.Clear();
                                cmd.Parameters.AddWithValue("@StokKodu", evrak.PaketKodu);
                                cmd.Parameters.AddWithValue("@BirimNo", 3);

                                if (barkod.ReadData(cmd, o.session.erp.erpversiyon).Basarili == true)
                                {
                                    cmd.CommandText = "SELECT * FROM BARKOD_TANIMLARI with(NOLOCK) where bar_kodu=@barkod  and bar_stokkodu!=@StokKodu  ";
                                    cmd.Parameters.Clear();
                                    cmd.Parameters.AddWithValue("@barkod", evrak.PaketBarkoduKarton);
                                    cmd.Parameters.AddWithValue("@StokKodu", evrak.PaketKodu);

                                    if (barkod1.ReadData(cmd, o.session.erp.erpversiyon).Basarili)
                                    {
                                        trn.Rollback();
                                        dr.Basarili = false;
                                        dr.Sonuc = "Girmiş olduğunuz barkod " + barkod1.bar_stokkodu + " stok kodunda kullanılmıştır!";
                                        return dr;

                                    }

                                    cmd.CommandText = "SELECT * FROM BARKOD_TANIMLARI with(NOLOCK) where bar_kodu=@barkod";
                                    cmd.Parameters.Clear();
                                    cmd.Parameters.AddWithValue("@barkod", Tools.getstring(evrak.PaketBarkoduKarton));
                                    // When the carton barcode already exists, the found unit-3 row
                                    // is only re-stamped, and its bar_kodu is kept as read.
                                    if (barkod1.ReadData(cmd, o.session.erp.erpversiyon).Basarili)
                                    {

                                        barkod.bar_lastup_date = DateTime.Now;
                                        barkod.bar_lastup_user = o.session.erp.erpuserno;
                                        barkod.bar_stokkodu = Tools.getstring(evrak.PaketKodu);
                                        barkod.bar_birimpntr = 3;

                                        dr = barkod.Update(cmd, o);
                                        if (!dr.Basarili)
                                        {
                                            trn.Rollback();
                                            dr.Basarili = false;
                                            dr.Sonuc = "Barkod Bilgileriniz Güncellenemedi!";
                                            return dr;

                                        }
                                    }


                                }
                                else
                                {

                                    cmd.CommandText = "SELECT * FROM BARKOD_TANIMLARI with(NOLOCK) where bar_kodu=@barkod";
                                    cmd.Parameters.Clear();
                                    cmd.Parameters.AddWithValue("@barkod", Tools.getstring(evrak.PaketBarkoduKarton));
                                    if (barkod1.ReadData(cmd, o.session.erp.erpversiyon).Basarili)
                                    {


                                        trn.Rollback();
                                        dr.Basarili = false;
                                        dr.Sonuc = "Girmiş olduğunuz barkod " + barkod1.bar_stokkodu + " stok kodunda kullanılmıştır!";
                                        return dr;
                                    }

                                    barkod.Temizle();
                                    barkod.bar_fileid = 15;
                                    barkod.bar_create_user = o.session.erp.erpuserno;
                                    barkod.bar_create_date = DateTime.Now;
                                    barkod.bar_lastup_date = DateTime.Now;
                                    barkod.bar_lastup_user = o.session.erp.erpuserno;
                                    barkod.bar_stokkodu = evrak.PaketKodu;
                                    barkod.bar_kodu = evrak.PaketBarkoduKarton;
                                    barkod.bar_birimpntr = 3;
                                    barkod.bar_baglantitipi = 1;
                                    barkod.bar_Guid = Guid.NewGuid();
                                    dr = barkod.Insert(cmd, o);
                                    if (!dr.Basarili)
                                    {
                                        trn.Rollback();
                                        dr.Basarili = false;
                                        dr.Sonuc = "Barkod Bilgileriniz Güncellenemedi!";
                                        return dr;
                                    }
                                }
                            }
                        }

                    }



                    int sırano = 0;
                    cmd.CommandText = "SELECT  MAX(pak_satirno)+1 FROM STOK_PAKET_TANIMLARI with (nolock) where pak_kod=@pak_kod";
                    cmd.Parameters.Clear();
                    cmd.Parameters.AddWithValue("@pak_kod", Tools.getstring(evrak.PaketKodu));
                    sırano = Tools.Tamsayi(cmd.ExecuteScalar());

                    // Each component is matched by package code and stock code. An existing row
                    // has only its quantity replaced; otherwise a new row is inserted. The lookups
                    // run inside the same transaction, so a stock code listed twice in dsStok is
                    // inserted once and then updated, ending with the second quantity.
                    foreach (var item in dsStok)
                    {

                        cmd.CommandText = "SELECT  * FROM STOK_PAKET_TANIMLARI with (nolock) where pak_kod=@pak_kod and pak_stokkod=@pak_stokkod";
                        cmd.Parameters.Clear();
                        cmd.Parameters.AddWithValue("@pak_kod", Tools.getstring(evrak.PaketKodu));
                        cmd.Parameters.AddWithValue("@pak_stokkod", item.stokkodu);
                        if (paket.ReadData(cmd, o.session.erp.erpversiyon).Basarili)
                        {
                            paket.pak_miktar = Tools.getdeci(item.miktar);
                            dr = paket.Update(cmd, o);
                        }
                        else
                        {
                            // The 50-character name limit is checked only when a row is about to
                            // be inserted. Because this happens inside the transaction, a refusal
                            // also rolls back the stock and barcodes written above. A run that
                            // only updates quantities never reaches this check.
                            if (Tools.Tamsayi(evrak.PaketAdı.Length)>50)
                            {
                                trn.Rollback();
                                dr.Basarili = false;
                                dr.Sonuc = "Paket Adı Maximum 50 Karakter !";
                                return dr;
                            }
                            // pak_satirno is computed inside the INSERT as the package's highest
                            // row number plus one, starting at 1; for example, stored rows 1 and 2
                            // give 3. Creator and updater are fixed at user 1, fileid is 106 and
                            // pak_aciklama is empty. Only the code, stock, quantity and name come
                            // from parameters.
                            cmd.CommandText = "INSERT INTO [dbo].[STOK_PAKET_TANIMLARI]\r\n           ([pak_Guid]\r\n           ,[pak_DBCno]\r\n           ,[pak_SpecRECno]\r\n           ,[pak_iptal]\r\n           ,[pak_fileid]\r\n           ,[pak_hidden]\r\n           ,[pak_kilitli]\r\n           ,[pak_degisti]\r\n           ,[pak_checksum]\r\n           ,[pak_create_user]\r\n           ,[pak_create_date]\r\n           ,[pak_lastup_user]\r\n           ,[pak_lastup_date]\r\n           ,[pak_special1]\r\n           ,[pak_special2]\r\n           ,[pak_special3]\r\n           ,[pak_kod]\r\n           ,[pak_stokkod]\r\n           ,[pak_miktar]\r\n           ,[pak_aciklama]\r\n           ,[pak_satirno]\r\n           ,[pak_fiyat]\r\n           ,[pak_vergidahilfl]\r\n           ,[pak_master_tip]\r\n           ,[pak_detay_tip]\r\n           ,[pak_doviz_cins]\r\n           ,[pak_ve_veya]\r\n           ,[pak_ismi])\r\n     select NEWID()--<pak_Guid, uniqueidentifier,>\r\n           ,0--<pak_DBCno, smallint,>\r\n           ,0--<pak_SpecRECno, int,>\r\n           ,0--<pak_iptal, bit,>\r\n           ,106--<pak_fileid, smallint,>\r\n           ,0--<pak_hidden, bit,>\r\n           ,0--<pak_kilitli, bit,>\r\n           ,0--<pak_degisti, bit,>\r\n           ,0--<pak_checksum, int,>\r\n           ,1--<pak_create_user, smallint,>\r\n           ,GETDATE()--<pak_create_date, datetime,>\r\n           ,1--<pak_lastup_user, smallint,>\r\n           ,GETDATE()--<pak_lastup_date, datetime,>\r\n           ,''--<pak_special1, nvarchar(4),>\r\n           ,''--<pak_special2, nvarchar(4),>\r\n           ,''--<pak_special3, nvarchar(4),>\r\n           ,@Paket--<pak_kod, nvarchar(250),>\r\n           ,@stokkodu--<pak_stokkod, nvarchar(250),>\r\n           ,@miktar--<pak_miktar, float,>\r\n           ,''--<pak_aciklama, nvarchar(250),>\r\n           ,(select ISNULL(MAX(pak_satirno),0)+1 from STOK_PAKET_TANIMLARI with(nolock) where pak_kod =@Paket  )--<pak_satirno, int,>\r\n           ,0--<pak_fiyat, float,>\r\n           ,0--<pak_vergidahilfl, tinyint,>\r\n           ,0--<pak_master_tip, tinyint,>\r\n           ,0--<pak_detay_tip, tinyint,>\r\n           ,0--<pak_doviz_cins, tinyint,>\r\n           ,0--<pak_ve_veya, tinyint,>\r\n           ,@PaketAdı--<pak_ismi, nvarchar(250),>";


                            cmd.Parameters.Clear();
                            cmd.Parameters.AddWithValue("@Paket", Tools.getstring(evrak.PaketKodu));
                            cmd.Parameters.AddWithValue("@PaketAdı", Tools.getstring(evrak.PaketAdı));
                            cmd.Parameters.AddWithValue("@miktar", Tools.getdeci(item.miktar));
                            cmd.Parameters.AddWithValue("@stokkodu", Tools.getstring(item.stokkodu));
                            cmd.ExecuteNonQuery();
                        }
                    }
                    // Success is recorded, Sonuc cleared and the transaction committed only after
                    // every component has been written.
                    dr.Basarili = true;
                    dr.Sonuc = "";
                    trn.Commit();

                }
            }
            catch (Exception hata)
            {
                // The exception's full ToString text, stack trace included, is returned in Sonuc
                // with Basarili false.
                dr.Basarili = false;
                dr.Sonuc = hata.ToString();
            }
            return dr;
        }

        /// <summary>
        /// Routes deletion of one component row: SilLokal when running locally, otherwise a call to
        /// api_332/Sil.
        /// </summary>
        public DefaultReturn Sil(Guid guid)
        {
            DefaultReturn dr = new DefaultReturn();
            if (Tools.getbool(o.session.localdencalis) == true)
            {
                dr = SilLokal(guid);
            }
            else
            {
                dr = StaticClasses.GetApiSonuc2(session.apipath + "apireel/api_332/Sil", new List<string>() {  }, session, GetType().ToString());
            }
            return dr;

        }
        /// <summary>
        /// Deletes the single STOK_PAKET_TANIMLARI row whose pak_Guid equals guid. There is no
        /// transaction and no movement check, and the stock record and barcodes are left alone. A
        /// GUID that matches no row still reports success.
        /// </summary>
        public DefaultReturn SilLokal(Guid guid)
        {
            DefaultReturn dr = new DefaultReturn();
            try
            {
                using (SqlConnection cn = new SqlConnection(o.connectionstring))
                {
                    cn.Open();
                    SqlCommand cmd = cn.CreateCommand();
                    cmd.Connection.ChangeDatabase(Tools.getstring(o.session.erp.erpdbname));
                    cmd.CommandTimeout = 0;

                    STOKLAR stok = new STOKLAR();

                    STOK_PAKET_TANIMLARI paket = new STOK_PAKET_TANIMLARI();
                    BARKOD_TANIMLARI barkod = new BARKOD_TANIMLARI();

                    cmd.CommandText = "DELETE STOK_PAKET_TANIMLARI WHERE pak_Guid=@Guid";
                    cmd.Parameters.Clear();
                    cmd.Parameters.AddWithValue("@Guid", guid);
                    cmd.ExecuteNonQuery();

                    dr.Basarili = true;
                }
            }
            catch (Exception hata)
            {
                dr.Basarili = false;
                dr.Sonuc = hata.ToString();
            }
            return dr;
        }



        /// <summary>
        /// Routes deletion of a whole package: PaketSilLokal when running locally, otherwise a call
        /// to api_332/PaketSil.
        /// </summary>
        public DefaultReturn PaketSil(string Paket)
        {
            DefaultReturn dr = new DefaultReturn();
            if (Tools.getbool(o.session.localdencalis) == true)
            {
                dr = PaketSilLokal(Paket);
            }
            else
            {
                dr = StaticClasses.GetApiSonuc2(session.apipath + "apireel/api_332/PaketSil", new List<string>() { }, session, GetType().ToString());
            }
            return dr;

        }
        /// <summary>
        /// Removes a whole package by its code, but only when STOK_HAREKETLERI holds no movement
        /// for that stock code.
        /// </summary>
        public DefaultReturn PaketSilLokal(string Paket)
        {
            DefaultReturn dr = new DefaultReturn();
            try
            {
                using (SqlConnection cn = new SqlConnection(o.connectionstring))
                {
                    cn.Open();
                    SqlCommand cmd = cn.CreateCommand();
                    cmd.Connection.ChangeDatabase(Tools.getstring(o.session.erp.erpdbname));
                    cmd.CommandTimeout = 0;

                    STOKLAR stok = new STOKLAR();

                    STOK_PAKET_TANIMLARI paket = new STOK_PAKET_TANIMLARI();
                    BARKOD_TANIMLARI barkod = new BARKOD_TANIMLARI();
                    int sayac = 0;
                    // Any positive movement count refuses the delete before anything is removed.
                    cmd.CommandText = "select count(*) from STOK_HAREKETLERI with (nolock) where sth_stok_kod=@Paket";
                    cmd.Parameters.Clear();
                    cmd.Parameters.AddWithValue("@Paket", Paket);
                    sayac = Tools.Tamsayi(cmd.ExecuteScalar());
                    if (sayac > 0)
                    {
                        dr.Basarili = false;
                        dr.Sonuc = "Paket Tanımı Silinemedi Hareket Var!";
                        return dr;
                    }

                    // The deletes run in order: component rows, then the STOKLAR record, then
                    // every barcode of that stock code. Each is a separate statement with no
                    // transaction, so an exception partway through leaves the earlier deletes in
                    // effect and is reported through Sonuc.
                    cmd.CommandText = "DELETE STOK_PAKET_TANIMLARI WHERE pak_kod=@Paket";
                    cmd.Parameters.Clear();
                    cmd.Parameters.AddWithValue("@Paket",Paket);
                    cmd.ExecuteNonQuery();

                    cmd.CommandText = "DELETE STOKLAR WHERE sto_kod=@Paket";
                    cmd.Parameters.Clear();
                    cmd.Parameters.AddWithValue("@Paket", Paket);
                    cmd.ExecuteNonQuery();

                    cmd.CommandText = "DELETE BARKOD_TANIMLARI WHERE bar_stokkodu=@Paket";
                    cmd.Parameters.Clear();
                    cmd.Parameters.AddWithValue("@Paket", Paket);
                    cmd.ExecuteNonQuery();

                    dr.Basarili = true;
                }
            }
            catch (Exception hata)
            {
                dr.Basarili = false;
                dr.Sonuc = hata.ToString();
            }
            return dr;
        }

        #region /***********OSR ÇATI KODUDUR***********/
        /// <summary>
        /// One REEL_OSR_MUSTERI_DETAY row to be linked to the new package. KaydetOSRCati finds the
        /// row by OSRMusteriDetayGuid and sets its PaketKodu.
        /// </summary>
        public class OSRCatiAddViewModel
        {
            public Guid OSRMusteriDetayGuid { get; set; }
            public string StokKodu { get; set; }
            public string StokIsmi { get; set; }
        }
        /// <summary>
        /// Creates a new package from an OSR Çatı entry and links the given REEL_OSR_MUSTERI_DETAY
        /// rows to it, all in one transaction. It always generates a fresh code, overwriting
        /// evrak.PaketKodu, and runs only locally. Compared with KaydetLokal, it trims and
        /// upper-cases the name and ArtikelKodu, skips the quantity, barcode and measure checks,
        /// and records newly inserted barcodes in OTOMATIKBARKODLISTESI.
        /// </summary>
        public DefaultReturn KaydetOSRCati(Evrak evrak, List<Stok> dsStok, List<OSRCatiAddViewModel> lines)
        {
            DefaultReturn dr = new DefaultReturn();
            try
            {
                using (SqlConnection cn = new SqlConnection(o.connectionstring))
                {
                    cn.Open();
                    SqlCommand cmd = cn.CreateCommand();
                    cmd.Connection.ChangeDatabase(Tools.getstring(o.session.erp.erpdbname));
                    cmd.CommandTimeout = 0;

                    STOKLAR stok = new STOKLAR();

                    STOK_PAKET_TANIMLARI paket = new STOK_PAKET_TANIMLARI();
                    // The detail entity is built around cmd, and its ReadData and Update below are
                    // also given cmd, so they use this connection and, once cmd.Transaction is
                    // set, this transaction.
                    DalleDex.SatisYonetimi.Operasyonlar.REEL_OSR_MUSTERI_DETAY osrordercati = new DalleDex.SatisYonetimi.Operasyonlar.REEL_OSR_MUSTERI_DETAY(cmd);
                    BARKOD_TANIMLARI barkod = new BARKOD_TANIMLARI();
                    BARKOD_TANIMLARI barkod1 = new BARKOD_TANIMLARI();
                    if (dsStok.Count == 0)
                    {
                        dr.Basarili = false;
                        dr.Sonuc = "Kayıt Edilecek Veri Bulunamadı!";
                        return dr;
                    }
                    // Trim is called directly on PaketAdı and ArtikelKodu, so a null value throws
                    // and comes back through the catch block as exception text. A length over 50
                    // after trimming is refused before any transaction opens.
                    if (Tools.Tamsayi(evrak.PaketAdı.Trim().Length) > 50)
                    {
                        dr.Basarili = false;
                        dr.Sonuc = "Çatı İsmi Maksimum 50 Karakter Olmalıdır!";
                        return dr;
                    }
                    if (Tools.Tamsayi(evrak.ArtikelKodu.Trim().Length) > 50)
                    {
                        dr.Basarili = false;
                        dr.Sonuc = "Artikel Kodu Maksimum 50 Karakter Olmalıdır!";
                        return dr;
                    }
                    SqlTransaction trn = cn.BeginTransaction();
                    cmd.Transaction = trn;

                    // Code generation matches KaydetLokal: the largest numeric remainder under the
                    // PK.-plus-two-digit-year prefix, plus one, zero-padded when shorter than five
                    // characters.
                    cmd.CommandText = "select MAX(REPLACE(pak_kod,@Baslangic,''))+1 from STOK_PAKET_TANIMLARI with (nolock) WHERE pak_kod like @Baslangic +'%'";
                    cmd.Parameters.Clear();
                    cmd.Parameters.AddWithValue("@Baslangic", "PK." + DateTime.Now.Year.ToString().Substring(2));

                    var sonevrakno = cmd.ExecuteScalar().ToString();
                    if (sonevrakno.ToString().Length < 5)
                    {
                        while (!(sonevrakno.ToString().Length > 5))
                        {

                            sonevrakno = "0" + sonevrakno;
                        }

                    }
                    evrak.PaketKodu = "PK." + DateTime.Now.Year.ToString().Substring(2) + sonevrakno;
                    stok.Temizle();
                    cmd.CommandText = "select * from STOKLAR with(nolock) where sto_kod=@sto_kod";
                    cmd.Parameters.Clear();
                    cmd.Parameters.AddWithValue("@sto_kod", evrak.PaketKodu);
                    // A generated code that already exists in STOKLAR ends in the Geçersiz Stok
                    // rollback further down.
                    if (!stok.ReadData(cmd, o.session.erp.erpversiyon).Basarili)
                    {
                        stok.Temizle();
                        stok.sto_fileid = 13;
                        stok.sto_create_date = DateTime.Now;
                        stok.sto_create_user = o.session.erp.erpuserno;
                        stok.sto_lastup_user = o.session.erp.erpuserno;
                        stok.sto_lastup_date = DateTime.Now;
                        // Name and ArtikelKodu are stored trimmed and upper-cased. ArtikelKodu
                        // goes into sto_kisa_ismi, a field KaydetLokal never sets.
                        stok.sto_isim = evrak.PaketAdı.Trim().ToUpper();
                        stok.sto_kisa_ismi = evrak.ArtikelKodu.Trim().ToUpper();
                        stok.sto_kod = evrak.PaketKodu;
                        stok.sto_Guid = Guid.NewGuid();
                        stok.sto_special1 = "RCBT";
                        stok.sto_doviz_cinsi = (byte)0;

                        stok.sto_birim1_ad = "ADET";
                        stok.sto_birim1_katsayi = 1;
                        stok.sto_birim1_agirlik = 0;
                        stok.sto_birim1_en = 0;
                        stok.sto_birim1_boy = 0;
                        stok.sto_birim1_yukseklik = 0;
                        stok.sto_birim1_dara = 0;

                        // Unit 2 gets only its name and factor 1; its measures and weight are
                        // written as zero.
                        stok.sto_birim2_ad = Tools.getstring(evrak.Birimi);
                        stok.sto_birim2_katsayi = 1;
                        stok.sto_birim2_agirlik =0;
                        stok.sto_birim2_en = 0;
                        stok.sto_birim2_boy = 0;
                        stok.sto_birim2_yukseklik =0;
                        stok.sto_birim2_dara = 0;

                        // Unit 3 gets only its name and negated factor, and unit 4 only a zero
                        // tare. The carton and pallet measures and the pallet name on evrak are
                        // not written by this method.
                        stok.sto_birim3_ad = Tools.getstring(evrak.BirimiKarton);
                        stok.sto_birim3_katsayi = evrak.KartonKatSayisi * -1;
                        stok.sto_birim3_dara = 0;



                        stok.sto_birim4_dara = 0;


                        // A failed stock insert rolls back and returns the insert's own
                        // DefaultReturn.
                        dr = stok.Insert(cmd, o);
                        if (!dr.Basarili)
                        {
                            trn.Rollback();
                            return dr;
                        }
                        //BarkodEkle

                        cmd.CommandText = "select  top 1 * from BARKOD_TANIMLARI WITH(NOLOCK) WHERE bar_stokkodu=@StokKodu and bar_birimpntr=@BirimNo";
                        cmd.Parameters.Clear();
                        cmd.Parameters.AddWithValue("@StokKodu", evrak.PaketKodu);
                        cmd.Parameters.AddWithValue("@BirimNo", 2);

                        // Same unit-2 reuse-or-insert steps as KaydetLokal, with an
                        // OTOMATIKBARKODLISTESI check and update added after a new barcode is
                        // inserted.
                        if (barkod.ReadData(cmd, o.session.erp.erpversiyon).Basarili == true)
                        {
                            cmd.CommandText = "SELECT * FROM BARKOD_TANIMLARI with(NOLOCK) where bar_kodu=@barkod  and bar_stokkodu!=@StokKodu";
                            cmd.Parameters.Clear();
                            cmd.Parameters.AddWithValue("@barkod", evrak.PaketBarkodu);
                            cmd.Parameters.AddWithValue("@StokKodu", evrak.PaketKodu);
                            if (barkod1.ReadData(cmd, o.session.erp.erpversiyon).Basarili)
                            {


                                trn.Rollback();
                                dr.Basarili = false;
                                dr.Sonuc = "Girmiş olduğunuz barkod " + barkod1.bar_stokkodu + " stok kodunda kullanılmıştır!";
                                return dr;
                            }
                            cmd.CommandText = "SELECT * FROM BARKOD_TANIMLARI with(NOLOCK) where bar_kodu=@barkod";
                            cmd.Parameters.Clear();
                            cmd.Parameters.AddWithValue("@barkod", Tools.getstring(evrak.PaketBarkodu));
                            if (barkod1.ReadData(cmd, o.session.erp.erpversiyon).Basarili)
                            {

                                barkod.bar_lastup_date = DateTime.Now;
                                barkod.bar_lastup_user = o.session.erp.erpuserno;
                                barkod.bar_stokkodu = Tools.getstring(evrak.PaketKodu);
                                barkod.bar_birimpntr = 2;

                                dr = barkod.Update(cmd, o);
                                if (!dr.Basarili)
                                {
                                    trn.Rollback();
                                    dr.Basarili = false;
                                    dr.Sonuc = "Barkod Bilgileriniz Güncellenemedi!";
                                    return dr;

                                }
                            }


                        }
                        else
                        {

                            cmd.CommandText = "SELECT * FROM BARKOD_TANIMLARI with(NOLOCK) where bar_kodu=@barkod";
                            cmd.Parameters.Clear();
                            cmd.Parameters.AddWithValue("@barkod", Tools.getstring(evrak.PaketBarkodu));
                            // A barcode already present in BARKOD_TANIMLARI under any stock is
                            // refused before a new unit-2 row is inserted.
                            if (barkod1.ReadData(cmd, o.session.erp.erpversiyon).Basarili)
                            {


                                trn.Rollback();
                                dr.Basarili = false;
                                dr.Sonuc = "Girmiş olduğunuz barkod " + barkod1.bar_stokkodu + " stok kodunda kullanılmıştır!";
                                return dr;
                            }

                            barkod.Temizle();


                            barkod.bar_fileid = 15;
                            barkod.bar_create_user = o.session.erp.erpuserno;
                            barkod.bar_create_date = DateTime.Now;
                            barkod.bar_lastup_date = DateTime.Now;
                            barkod.bar_lastup_user = o.session.erp.erpuserno;
                            barkod.bar_stokkodu = evrak.PaketKodu;
                            barkod.bar_kodu = evrak.PaketBarkodu;
                            barkod.bar_birimpntr = (byte)2;
                            barkod.bar_baglantitipi = (byte)1;
                            barkod.bar_Guid = Guid.NewGuid();
                            dr = barkod.Insert(cmd, o);
                            if (!dr.Basarili)
                            {
                                trn.Rollback();
                                dr.Basarili = false;
                                dr.Sonuc = "Barkod Bilgileriniz Güncellenemedi!";
                                return dr;

                            }

                            // After a new unit-2 barcode is inserted, a nonzero count from this
                            // OTOMATIKBARKODLISTESI query rolls everything back, with the barcode
                            // appended to the message.
                            cmd.CommandText = "SELECT count(*) FROM OTOMATIKBARKODLISTESI with(nolock) where  BarkodNumarasi=@bar_kodu and ISNULL(BarkodVerildi,0)=1 and BirimNo!=BirimNo and StokKKodu!=@StokKKodu";
                            cmd.Parameters.Clear();
                            cmd.Parameters.AddWithValue("@bar_kodu", evrak.PaketBarkodu);
                            cmd.Parameters.AddWithValue("@BirimNo", 2);
                            cmd.Parameters.AddWithValue("@StokKKodu", evrak.PaketKodu);

                            var sayac = Tools.Tamsayi(cmd.ExecuteScalar());
                            if (sayac > 0)
                            {
                                trn.Rollback();
                                dr.Basarili = false;
                                dr.Sonuc = "Barkod Bilgisi Kullanılmıştır. Yeni Barkod Veriniz!"+evrak.PaketBarkodu;
                                return dr;

                            }
                            // Marks every list row with this barcode number as given out and
                            // records the package code and unit 2 on it. A barcode not in the list
                            // updates no rows and raises no error. Only a newly inserted barcode
                            // reaches this step; the reuse branch above never touches the list.
                            cmd.CommandText = "update  OTOMATIKBARKODLISTESI set BarkodVerildi=1,StokKKodu=@StokKKodu,BirimNo=@BirimNo where  BarkodNumarasi=@bar_kodu";
                            cmd.Parameters.Clear();
                            cmd.Parameters.AddWithValue("@bar_kodu", evrak.PaketBarkodu);
                            cmd.Parameters.AddWithValue("@StokKKodu", evrak.PaketKodu);
                            cmd.Parameters.AddWithValue("@BirimNo", 2);
                            cmd.ExecuteNonQuery();

                        }
                    

                        // Optional carton barcode with unit pointer 3. As with unit 2, only the
                        // insert branch also checks and updates OTOMATIKBARKODLISTESI.
                        if (Tools.getstring(evrak.PaketBarkoduKarton) != string.Empty)
                        {
                            cmd.CommandText = "select  top 1 *  from BARKOD_TANIMLARI WITH(NOLOCK) WHERE bar_stokkodu=@StokKodu and bar_birimpntr=@BirimNo ";
                            cmd.Parameters.Clear();
                            cmd.Parameters.AddWithValue("@StokKodu", evrak.PaketKodu);
                            cmd.Parameters.AddWithValue("@BirimNo", 3);

                            if (barkod.ReadData(cmd, o.session.erp.erpversiyon).Basarili == true)
                            {
                                cmd.CommandText = "SELECT * FROM BARKOD_TANIMLARI with(NOLOCK) where bar_kodu=@barkod  and bar_stokkodu!=@StokKodu  ";
                                cmd.Parameters.Clear();
                                cmd.Parameters.AddWithValue("@barkod", evrak.PaketBarkoduKarton);
                                cmd.Parameters.AddWithValue("@StokKodu", evrak.PaketKodu);

                                if (barkod1.ReadData(cmd, o.session.erp.erpversiyon).Basarili)
                                {
                                    trn.Rollback();
                                    dr.Basarili = false;
                                    dr.Sonuc = "Girmiş olduğunuz barkod " + barkod1.bar_stokkodu + " stok kodunda kullanılmıştır!";
                                    return dr;
                                }

                                cmd.CommandText = "SELECT * FROM BARKOD_TANIMLARI with(NOLOCK) where bar_kodu=@barkod";
                                cmd.Parameters.Clear();
                                cmd.Parameters.AddWithValue("@barkod", Tools.getstring(evrak.PaketBarkoduKarton));
                                if (barkod1.ReadData(cmd, o.session.erp.erpversiyon).Basarili)
                                {

                                    barkod.bar_lastup_date = DateTime.Now;
                                    barkod.bar_lastup_user = o.session.erp.erpuserno;
                                    barkod.bar_stokkodu = Tools.getstring(evrak.PaketKodu);
                                    barkod.bar_birimpntr = 3;

                                    dr = barkod.Update(cmd, o);
                                    if (!dr.Basarili)
                                    {
                                        trn.Rollback();
                                        dr.Basarili = false;
                                        dr.Sonuc = "Barkod Bilgileriniz Güncellenemedi!";
                                        return dr;

                                    }
                                }


                            }
                            else
                            {

                                cmd.CommandText = "SELECT * FROM BARKOD_TANIMLARI with(NOLOCK) where bar_kodu=@barkod";
                                cmd.Parameters.Clear();
                                cmd.Parameters.AddWithValue("@barkod", Tools.getstring(evrak.PaketBarkoduKarton));
                                if (barkod1.ReadData(cmd, o.session.erp.erpversiyon).Basarili)
                                {


                                    trn.Rollback();
                                    dr.Basarili = false;
                                    dr.Sonuc = "Girmiş olduğunuz barkod " + barkod1.bar_stokkodu + " stok kodunda kullanılmıştır!";
                                    return dr;
                                }

                                barkod.Temizle();


                                barkod.bar_fileid = 15;
                                barkod.bar_create_user = o.session.erp.erpuserno;
                                barkod.bar_create_date = DateTime.Now;
                                barkod.bar_lastup_date = DateTime.Now;
                                barkod.bar_lastup_user = o.session.erp.erpuserno;
                                barkod.bar_stokkodu = evrak.PaketKodu;
                                barkod.bar_kodu = evrak.PaketBarkoduKarton;
                                barkod.bar_birimpntr = 3;
                                barkod.bar_baglantitipi = (byte)1;
                                barkod.bar_Guid = Guid.NewGuid();
                                dr = barkod.Insert(cmd, o);
                                if (!dr.Basarili)
                                {
                                    trn.Rollback();
                                    dr.Basarili = false;
                                    dr.Sonuc = "Barkod Bilgileriniz Güncellenemedi!";
                                    return dr;

                                }
                                // Same list check as for unit 2, with the carton barcode and unit
                                // 3; a nonzero count rolls back the whole package.
                                cmd.CommandText = "SELECT count(*) FROM OTOMATIKBARKODLISTESI with(nolock) where  BarkodNumarasi=@bar_kodu and ISNULL(BarkodVerildi,0)=1 and BirimNo!=BirimNo and StokKKodu!=@StokKKodu";
                                cmd.Parameters.Clear();
                                cmd.Parameters.AddWithValue("@bar_kodu", evrak.PaketBarkoduKarton);
                                cmd.Parameters.AddWithValue("@BirimNo", 3);
                                cmd.Parameters.AddWithValue("@StokKKodu", evrak.PaketKodu);

                                var sayac = Tools.Tamsayi(cmd.ExecuteScalar());
                                if (sayac > 0)
                                {
                                    trn.Rollback();
                                    dr.Basarili = false;
                                    dr.Sonuc = "Barkod Bilgisi Kullanılmıştır. Yeni Barkod Veriniz!" + evrak.PaketBarkoduKarton;
                                    return dr;

                                }
                                // Records the carton barcode as given out for this package code
                                // and unit 3.
                                cmd.CommandText = "update  OTOMATIKBARKODLISTESI set BarkodVerildi=1,StokKKodu=@StokKKodu,BirimNo=@BirimNo where  BarkodNumarasi=@bar_kodu";
                                cmd.Parameters.Clear();
                                cmd.Parameters.AddWithValue("@bar_kodu", evrak.PaketBarkoduKarton);
                                cmd.Parameters.AddWithValue("@StokKKodu", evrak.PaketKodu);
                                cmd.Parameters.AddWithValue("@BirimNo", 3);
                                cmd.ExecuteNonQuery();
                            }
                        }
                    }
                    else
                    {
                        trn.Rollback();
                        dr.Basarili = false;
                        dr.Sonuc = "Geçersiz Stok" + Environment.NewLine + "Stok Seçiniz!";
                        return dr;
                    }


                    int sırano = 0;
                    cmd.CommandText = "SELECT  MAX(pak_satirno)+1 FROM STOK_PAKET_TANIMLARI with (nolock) where pak_kod=@pak_kod";
                    cmd.Parameters.Clear();
                    cmd.Parameters.AddWithValue("@pak_kod", Tools.getstring(evrak.PaketKodu));
                    sırano = Tools.Tamsayi(cmd.ExecuteScalar());

                    // Same component upsert as KaydetLokal, except that there is no per-row
                    // name-length check (it was done up front).
                    foreach (var item in dsStok)
                    {

                        cmd.CommandText = "SELECT  * FROM STOK_PAKET_TANIMLARI with (nolock) where pak_kod=@pak_kod and pak_stokkod=@pak_stokkod";
                        cmd.Parameters.Clear();
                        cmd.Parameters.AddWithValue("@pak_kod", Tools.getstring(evrak.PaketKodu));
                        cmd.Parameters.AddWithValue("@pak_stokkod", item.stokkodu);
                        if (paket.ReadData(cmd, o.session.erp.erpversiyon).Basarili)
                        {
                            paket.pak_miktar = Tools.getdeci(item.miktar);
                            dr = paket.Update(cmd, o);
                        }
                        else
                        {
                            // Matches the KaydetLokal insert except that pak_aciklama receives the
                            // trimmed, upper-cased ArtikelKodu and pak_ismi the trimmed,
                            // upper-cased name.
                            cmd.CommandText = "INSERT INTO [dbo].[STOK_PAKET_TANIMLARI]\r\n           ([pak_Guid]\r\n           ,[pak_DBCno]\r\n           ,[pak_SpecRECno]\r\n           ,[pak_iptal]\r\n           ,[pak_fileid]\r\n           ,[pak_hidden]\r\n           ,[pak_kilitli]\r\n           ,[pak_degisti]\r\n           ,[pak_checksum]\r\n           ,[pak_create_user]\r\n           ,[pak_create_date]\r\n           ,[pak_lastup_user]\r\n           ,[pak_lastup_date]\r\n           ,[pak_special1]\r\n           ,[pak_special2]\r\n           ,[pak_special3]\r\n           ,[pak_kod]\r\n           ,[pak_stokkod]\r\n           ,[pak_miktar]\r\n           ,[pak_aciklama]\r\n           ,[pak_satirno]\r\n           ,[pak_fiyat]\r\n           ,[pak_vergidahilfl]\r\n           ,[pak_master_tip]\r\n           ,[pak_detay_tip]\r\n           ,[pak_doviz_cins]\r\n           ,[pak_ve_veya]\r\n           ,[pak_ismi])\r\n     select NEWID()--<pak_Guid, uniqueidentifier,>\r\n           ,0--<pak_DBCno, smallint,>\r\n           ,0--<pak_SpecRECno, int,>\r\n           ,0--<pak_iptal, bit,>\r\n           ,106--<pak_fileid, smallint,>\r\n           ,0--<pak_hidden, bit,>\r\n           ,0--<pak_kilitli, bit,>\r\n           ,0--<pak_degisti, bit,>\r\n           ,0--<pak_checksum, int,>\r\n           ,1--<pak_create_user, smallint,>\r\n           ,GETDATE()--<pak_create_date, datetime,>\r\n           ,1--<pak_lastup_user, smallint,>\r\n           ,GETDATE()--<pak_lastup_date, datetime,>\r\n           ,''--<pak_special1, nvarchar(4),>\r\n           ,''--<pak_special2, nvarchar(4),>\r\n           ,''--<pak_special3, nvarchar(4),>\r\n           ,@Paket--<pak_kod, nvarchar(250),>\r\n           ,@stokkodu--<pak_stokkod, nvarchar(250),>\r\n           ,@miktar--<pak_miktar, float,>\r\n           ,@aciklama--<pak_aciklama, nvarchar(250),>\r\n           ,(select ISNULL(MAX(pak_satirno),0)+1 from STOK_PAKET_TANIMLARI with(nolock) where pak_kod =@Paket  )--<pak_satirno, int,>\r\n           ,0--<pak_fiyat, float,>\r\n           ,0--<pak_vergidahilfl, tinyint,>\r\n           ,0--<pak_master_tip, tinyint,>\r\n           ,0--<pak_detay_tip, tinyint,>\r\n           ,0--<pak_doviz_cins, tinyint,>\r\n           ,0--<pak_ve_veya, tinyint,>\r\n           ,@PaketAdı--<pak_ismi, nvarchar(250),>";


                            cmd.Parameters.Clear();
                            cmd.Parameters.AddWithValue("@Paket", Tools.getstring(evrak.PaketKodu));
                            cmd.Parameters.AddWithValue("@PaketAdı", Tools.getstring(evrak.PaketAdı.Trim().ToUpper()));
                            cmd.Parameters.AddWithValue("@aciklama", Tools.getstring(evrak.ArtikelKodu.Trim().ToUpper()));
                            cmd.Parameters.AddWithValue("@miktar", Tools.getdeci(item.miktar));
                            cmd.Parameters.AddWithValue("@stokkodu", Tools.getstring(item.stokkodu));
                            cmd.ExecuteNonQuery();
                        }
                    }
                    //ORS ÇATI İŞLEMLERİ GİRERKEN AKTARILAN DENEMELERİN EZİLMEMESİ İÇİN PAKET KODUNU DA BURADA DENEMELERE YANSITIYORUZ
                    foreach (var item in lines)
                    {
                        // Every listed detail row must exist; a missing one rolls back the
                        // package, stock and barcodes together. An empty lines list skips this
                        // step.
                        cmd.CommandText = "SELECT * FROM REEL_OSR_MUSTERI_DETAY with(nolock) where OsrMusteriDetayGuid=@OsrMusteriDetayGuid";
                        cmd.Parameters.Clear();
                        cmd.Parameters.AddWithValue("@OsrMusteriDetayGuid",item.OSRMusteriDetayGuid);
                        if (!osrordercati.ReadData(cmd))
                        {
                            trn.Rollback();
                            dr.Basarili = false;
                            dr.Sonuc = "OSR Detay Bilgisi Bulunamadı!";
                            return dr;
                        }

                        // Only PaketKodu is changed on the detail row before Update writes it back
                        // through the same cmd.
                        osrordercati.PaketKodu = evrak.PaketKodu;
                        dr = osrordercati.Update(cmd);
                        if (!dr.Basarili)
                        {
                            trn.Rollback();
                            dr.Basarili = false;
                            dr.Sonuc = "OSR Çatı Bilgisi Güncellenemedi!";
                            return dr;
                        }
                        
                    }


                    // Success is set and the transaction committed; unlike KaydetLokal, Sonuc
                    // keeps whatever the last assigned DefaultReturn held.
                    dr.Basarili = true;
                    trn.Commit();
                }
            }
            catch (Exception hata)
            {
                // The exception's full ToString text is returned in Sonuc. Because Commit was not
                // reached, disposing the connection discards the pending transaction.
                dr.Basarili = false;
                dr.Sonuc = hata.ToString();
            }
            return dr;
        }
        #endregion
    }
}
