/*
 * Runs warehouse shipment planning against an ERP SQL Server database, from an imported plan
 * through pallet labels, picking, vehicle loading and dispatch notes. Most public operations come
 * in pairs: the plain method reads the session's localdencalis flag and either calls its Lokal
 * twin or sends the arguments as strings to a route under session.apipath. Both paths return a
 * DefaultReturn whose Basarili flag and Sonuc text carry the outcome, the JSON payload or the
 * exception text. Each Lokal method opens its own connection, switches to the ERP database and
 * reuses a single SqlCommand for all its queries. The shipment number ties the steps together:
 * plan rows are stored under it, pallets carry it as ReferansNumber, and picking, loading and
 * dispatch are checked against it.
 */
using WelmeVia.MIKRO.Ortak;
using ZallaNix.MIKRO.MDL;
using ZallaNix.OrtakTanimlar;
using JalmeRia;
using DalleDex.Structure;
using DalleDex.WMS.Evraklar;
using DalleDex.WMS.Kartlar;
using DalleDex.WMS.Operasyon;
using TeldaRia;
using static TeldaRia.enumarations;
using TeldaRia.Utilities;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Data.SqlClient;
using System.Linq;

namespace ZallaNix.WMS.Operasyon
{
    /// <summary>
    /// The o and session members used throughout are not declared in this class, so they come from
    /// BaseModel through the constructor. Apart from them the class keeps no state between calls,
    /// and every method works only from its arguments and the database rows they point to.
    /// </summary>
    public class mdl_360_WMSPlanlama : BaseModel
    {
        /// <summary>
        /// Hands both session objects to BaseModel and initialises nothing else; connections are
        /// opened later, inside each Lokal method.
        /// </summary>
        public mdl_360_WMSPlanlama(Oturum o, SessionUser session) : base(o, session) { }
        /// <summary>
        /// Carries one order GUID. SiparisKaydetLokal returns a list of these for orders it cannot
        /// find, and ValtavoSiparisSorgulaLokal takes such a list to fetch the matching order rows.
        /// </summary>
        public class SiparisList
        {
            public Guid sipguid {get;set;}
        }
        /// <summary>
        /// One line of a shipment plan. The same type is the target when stored-procedure result
        /// tables are serialised to JSON and read back, so property names must match the
        /// procedure's column names for values to arrive. Under the Newtonsoft default settings, a
        /// column with no matching property is silently dropped.
        /// </summary>
        public class PlanList
        {
            /// <summary>
            /// KaydetLokal rejects the whole import when any row's plan date equals the value
            /// Tools.bostarih gives for the current time. The list methods copy this date into the
            /// shipment header from the first row of each shipment.
            /// </summary>
            [DisplayName("PLAN_TARIHI")]
            public DateTime PLAN_TARIHI { get; set; }

            /// <summary>
            /// The shipment number that groups rows everywhere. It must not exist yet in
            /// REEL_WMS_PLANLAMAIMPORT when importing, it becomes REEL_PALETLER.ReferansNumber as
            /// text, and it keys the soft delete in SiLLokal.
            /// </summary>
            [DisplayName("SEVKIYAT_NO")]
            public int SEVKIYAT_NO { get; set; }

            /// <summary>
            /// Must be non-empty on import. The list methods lift it into the per-shipment header
            /// from the shipment's first row.
            /// </summary>
            [DisplayName("ARACIN_UGRADIGI_TUM_BOLGELER")]
            public string ARACIN_UGRADIGI_TUM_BOLGELER { get; set; }
            
            /// <summary>
            /// Must be non-empty on import; it is stored as is and plays no part in pallet
            /// grouping, which uses the region name instead.
            /// </summary>
            [DisplayName("SIP_BOLGE_KODU")]
            public string SIP_BOLGE_KODU { get; set; }
            
            /// <summary>
            /// Region name used by PaletEtiketiOlusturLokal as its grouping key. Pallet numbers
            /// restart at 1 for each distinct name, and REEL_PALETLER.Bolge and TotalNumber are set
            /// per name.
            /// </summary>
            [DisplayName("SIP_BOLGE_ADI")]
            public string SIP_BOLGE_ADI { get; set; }
            
            [DisplayName("SIPARIS_TARIHI")]
            public DateTime SIPARIS_TARIHI { get; set; }
            
            [DisplayName("PLANLAYAN")]
            public string PLANLAYAN { get; set; }
            
            [DisplayName("TALEP_EDILEN_TESLIM_TARIHI")]
            public DateTime TALEP_EDILEN_TESLIM_TARIHI { get; set; }
            
            /// <summary>
            /// Loading order. Pallet creation walks rows in ascending order of this value and
            /// copies it onto each pallet. AracPaletBilgiLokal compares it with the smallest value
            /// of the shipment to decide whether a pallet may be loaded first.
            /// </summary>
            [DisplayName("YUKLEME_SIRASI")]
            public int YUKLEME_SIRASI { get; set; }
            
            /// <summary>
            /// Stock code. Commas are replaced with periods before both the STOKLAR lookup and the
            /// insert in KaydetLokal, so an input of 12,5 is checked and stored as 12.5.
            /// </summary>
            [DisplayName("URUN_KODU")]
            public string URUN_KODU { get; set; }
            
            [DisplayName("FIRM_CODE")]
            public string FIRM_CODE { get; set; }
            
            [DisplayName("FIRM_UNVANI")]
            public string FIRM_UNVANI { get; set; }
            
            [DisplayName("URUN_ADI")]
            public string URUN_ADI { get; set; }
            
            /// <summary>
            /// Holds order GUID text. SiparisKaydetLokal and PaletEtiketiOlusturLokal pass it
            /// through Tools.getguid, to match SIPARISLER.sip_Guid and to fill
            /// REEL_TOPLAMADETAY.sipuid.
            /// </summary>
            [DisplayName("SIPARIS_NO")]
            public string SIPARIS_NO { get; set; }
            
            [DisplayName("IRSALIYE_NO")]
            public string IRSALIYE_NO { get; set; }
            
            [DisplayName("IRSALIYE_TARIHI")]
            public DateTime IRSALIYE_TARIHI { get; set; }
            
            [DisplayName("URUN_NOTU")]
            public string URUN_NOTU { get; set; }
            
            /// <summary>
            /// Unit quantity that sets the pallet count in PaletEtiketiOlusturLokal: it is divided
            /// by the absolute unit-4 factor of the stock card and rounded up.
            /// </summary>
            [DisplayName("ADET_MIKTARI")]
            public int ADET_MIKTARI { get; set; }
            
            /// <summary>
            /// Upper limit for the boxes spread over one line's pallets. The pallet that would pass
            /// it gets only the remainder.
            /// </summary>
            [DisplayName("TOPLAM_KOLI")]
            public int TOPLAM_KOLI { get; set; }
            
            [DisplayName("U_KALKIS_YERI_KODU")]
            public string U_KALKIS_YERI_KODU { get; set; }
            
            [DisplayName("U_KALKIS_YERI")]
            public string U_KALKIS_YERI { get; set; }
            
            [DisplayName("KALKIS_YERI_KODU")]
            public string KALKIS_YERI_KODU { get; set; }
            
            [DisplayName("KALKIS_YERI")]
            public string KALKIS_YERI { get; set; }
            
            [DisplayName("KARTON_ICI_ADET_MIKTAR")]
            public int KARTON_ICI_ADET_MIKTAR { get; set; }
            
            [DisplayName("KOLI_DESI")]
            public decimal KOLI_DESI { get; set; }
            
            [DisplayName("PALET_MIKTARI")]
            public decimal PALET_MIKTARI { get; set; }
            
            [DisplayName("KARTON_MIKTARI")]
            public decimal KARTON_MIKTARI { get; set; }
            
            [DisplayName("KOLI_MIKTARI")]
            public int KOLI_MIKTARI { get; set; }
            
            [DisplayName("URUN_BARKOD")]
            public string URUN_BARKOD { get; set; }

            /// <summary>
            /// Required, and checked against PARTILOT, only for stock whose sto_detay_takip is 1 or
            /// 2. It is copied to the pallet detail's PartiKodu and to the picking row's parti.
            /// </summary>
            [DisplayName("URUN_LOT")]
            public string URUN_LOT { get; set; }

            [DisplayName("VehicleType")]
            public string VehicleType { get; set; }
        }
        /// <summary>
        /// Driver and vehicle details sent with a dispatch save. IrsaliyeKaydetLokal copies the
        /// driver name, surname and identity number into every e-dispatch detail row it writes, one
        /// row per region.
        /// </summary>
        public class EvrakDetayları
        {
            public string SurucuAd { get; set; }
            public string SurucuSoyad { get; set; }
            public string SurucuTc { get; set; }
            public string Plaka { get; set; }
            public string Dorse { get; set; }
            public string Tasıyıcı { get; set; }
        }
        /// <summary>
        /// One row of the dispatch preview that reelsp_363 produces for a shipment.
        /// IrsaliyeKaydetLokal refuses the save if any row has a zero YUKLEME_MIKTARI. It groups
        /// rows by BOLGE into one document each, and within a region by STOK, RENK and LOT into
        /// movement lines.
        /// </summary>
        public class IrsaliyeList
        {
            [DisplayName("PALET BARKODU")]
            public string PALET_BARKODU { get; set; }

            [DisplayName("STOK")]
            public string STOK { get; set; }

            [DisplayName("STOK ADI")]
            public string STOK_ADI { get; set; }

            [DisplayName("BARKOD")]
            public string BARKOD { get; set; }

            /// <summary>
            /// Saved as the movement's parti code. For lot-tracked stock it must be non-empty,
            /// otherwise the whole save rolls back.
            /// </summary>
            [DisplayName("RENK")]
            public string RENK { get; set; }
                        
            /// <summary>
            /// Copied as the movement's lot number; rows with the same stock and colour but
            /// different LOT values become separate lines.
            /// </summary>
            [DisplayName("LOT")]
            public int LOT { get; set; }

            [DisplayName("PLANLAMA MIKTARI")]
            public decimal PLANLAMA_MIKTARI { get; set; }

            [DisplayName("TOPLAMA MIKTARI")]
            public decimal TOPLAMA_MIKTARI { get; set; }
            
            /// <summary>
            /// Loaded quantity in boxes, summed per stock, colour and lot. The sum is multiplied by
            /// the unit-2 factor to give the stored movement quantity.
            /// </summary>
            [DisplayName("ARAC YUKLEME MIKTARI")]
            public decimal YUKLEME_MIKTARI { get; set; }
            
            [DisplayName("IRSALİYE MIKTARI")]
            public decimal IRSALIYE_MIKTARI { get; set; }

            [DisplayName("BOLGE")]
            public string BOLGE { get; set; }
        }

        /// <summary>
        /// Per-shipment summary built by the list methods. Its header fields come from the first
        /// detail row with the same SEVKIYAT_NO, and Detay holds all of that shipment's rows.
        /// SiLLokal acts only on entries whose SEC flag is true.
        /// </summary>
        public class PlanListOzet
        {
            [DisplayName("SEC")]
            public bool SEC { get; set; }
            [DisplayName("PLAN_TARIHI")]
            public DateTime PLAN_TARIHI { get; set; }

            [DisplayName("SEVKIYAT_NO")]
            public int SEVKIYAT_NO { get; set; }

            [DisplayName("ARACIN_UGRADIGI_TUM_BOLGELER")]
            public string ARACIN_UGRADIGI_TUM_BOLGELER { get; set; }

            [DisplayName("U_KALKIS_YERI_KODU")]
            public string U_KALKIS_YERI_KODU { get; set; }

            [DisplayName("U_KALKIS_YERI")]
            public string U_KALKIS_YERI { get; set; }

            [DisplayName("KALKIS_YERI_KODU")]
            public string KALKIS_YERI_KODU { get; set; }

            [DisplayName("KALKIS_YERI")]
            public string KALKIS_YERI { get; set; }

            public List<PlanList> Detay { get; set; }
        }

        /// <summary>
        /// One handheld scan, used by EkleLokal and AracYukleLokal. Takipno is compared as text
        /// with the pallet's ReferansNumber, so it carries the shipment number. Barkod must be a
        /// known product barcode, and Miktar must equal the pallet detail quantity exactly.
        /// </summary>
        public class Evrak
        {
            public int Takipno { get; set; }
            public string PaletBarkodu { get; set; }
            public string Barkod { get; set; }
            public string Parti { get; set; }
            public string Lot { get; set; }
            public decimal Miktar { get; set; }
        }
        #region Plan
        /// <summary>
        /// Saves a plan import. In local mode the rows go to KaydetLokal; otherwise the whole list
        /// is serialised into one JSON string and sent as the only argument of the remote Kaydet
        /// route.
        /// </summary>
        public DefaultReturn Kaydet(List<PlanList> dsevrak)
        {
            var sonuc = new DefaultReturn();
            // localdencalis decides between running SQL in this process and calling the remote
            // API; the other wrappers in this class use the same test.
            if (Tools.getbool(o.session.localdencalis))
            {
                sonuc = (KaydetLokal(dsevrak));
            }
            else
            {
                // GetType().ToString() passes the full type name together with the session; the
                // api_361 wrappers further down pass the short name instead.
                sonuc = StaticClasses.GetApiSonuc2(session.apipath + "apireel/api_360/Kaydet", 
                    new List<string>() 
                    {
                        Tools.tojson(dsevrak)
                    }
                    ,session, GetType().ToString());
            }
            return sonuc;
        }
        /// <summary>
        /// Validates every row first and writes only afterwards. An import therefore either fails
        /// before any insert, or runs all its inserts inside one transaction that is rolled back at
        /// the first failed insert. Repeated shipment numbers inside one list are allowed, because
        /// the duplicate check only reads what was already in the table before this list was
        /// written.
        /// </summary>
        public DefaultReturn KaydetLokal(List<PlanList> dsevrak)
        {
            var sonuc = new DefaultReturn();
            try
            {
                using (var conn = new SqlConnection(o.connectionstring))
                {
                    conn.Open();
                    var cmd = conn.CreateCommand();
                    // Switching to the session's ERP database makes the unqualified table names
                    // below resolve there, rather than in the database the connection string
                    // opens.
                    cmd.Connection.ChangeDatabase(Tools.getstring(o.session.erp.erpdbname));
                    // A CommandTimeout of 0 means SqlCommand never times out, so long queries and
                    // imports are not cut off by the client.
                    cmd.CommandTimeout = 0;

                    // One STOKLAR object is reused for every row, so the lot check always reads
                    // the card that was loaded for the current row.
                    var STOKLAR = new STOKLAR();
                    // The wrapper takes the command in its constructor. Its Insert therefore runs
                    // on the same connection and, once it is assigned, the same transaction.
                    var importtable = new REEL_WMS_PLANLAMAIMPORT(cmd);

                    // An empty list fails before any query runs, with the same message the other
                    // save methods use.
                    if (dsevrak.Count == 0)//yeterince parametre var mı
                    {
                        sonuc.Basarili = false;
                        sonuc.Sonuc = "Kayıt Edilecek Evrak Bulunamadı!";

                        return sonuc;
                    }

                    foreach (var item in dsevrak)
                    {//Tüm satırlar geçerli mi kontrolü yapılıyor
                        // Compared with the helper's empty-date value. A single row with such a
                        // plan date stops the whole import with nothing written.
                        if (Tools.getdate(item.PLAN_TARIHI) == Tools.bostarih(DateTime.Now))
                        {
                            sonuc.Basarili = false;
                            sonuc.Sonuc = "IMPORT Dosyasında Plan Tarihi Bulunamadı!";
                            return sonuc;
                        }
                        if (String.IsNullOrEmpty(item.SEVKIYAT_NO.ToString()))
                        {
                            sonuc.Basarili = false;
                            sonuc.Sonuc = "IMPORT Dosyasında SEVKIYAT_NO Bulunamadı!";
                            return sonuc;
                        }
                        if (String.IsNullOrEmpty(item.ARACIN_UGRADIGI_TUM_BOLGELER))
                        {
                            sonuc.Basarili = false;
                            sonuc.Sonuc = "IMPORT Dosyasında ARACIN_UGRADIGI_TUM_BOLGELERi Bulunamadı!";
                            return sonuc;
                        }
                        if (String.IsNullOrEmpty(item.SIP_BOLGE_KODU))
                        {
                            sonuc.Basarili = false;
                            sonuc.Sonuc = "IMPORT Dosyasında SIP_BOLGE_KODU Bulunamadı!";
                            return sonuc;
                        }
                        if (String.IsNullOrEmpty(Tools.getstring(item.YUKLEME_SIRASI)))
                        {
                            sonuc.Basarili = false;
                            sonuc.Sonuc = "IMPORT Dosyasında YUKLEME_SIRASI Bulunamadı!";
                            return sonuc;
                        }
                        if (String.IsNullOrEmpty(item.URUN_KODU))
                        {
                            sonuc.Basarili = false;
                            sonuc.Sonuc = "IMPORT Dosyasında URUN_KODU Bulunamadı!";
                            return sonuc;
                        }
                        if (String.IsNullOrEmpty(item.FIRM_CODE))
                        {
                            sonuc.Basarili = false;
                            sonuc.Sonuc = "IMPORT Dosyasında FIRM_CODE Bulunamadı!";
                            return sonuc;
                        }
                        if (String.IsNullOrEmpty(item.SIPARIS_NO))
                        {
                            sonuc.Basarili = false;
                            sonuc.Sonuc = "IMPORT Dosyasında TOPLAM_KOLI Bulunamadı!";
                            return sonuc;
                        }
                        if (String.IsNullOrEmpty(Tools.getstring(item.ADET_MIKTARI)))
                        {
                            sonuc.Basarili = false;
                            sonuc.Sonuc = "IMPORT Dosyasında ADET_MIKTARI Bulunamadı!";
                            return sonuc;
                        }
                        if (String.IsNullOrEmpty(Tools.getstring(item.TOPLAM_KOLI)))
                        {
                            sonuc.Basarili = false;
                            sonuc.Sonuc = "IMPORT Dosyasında TOPLAM_KOLI Bulunamadı!";
                            return sonuc;
                        }
                        if (String.IsNullOrEmpty(Tools.getstring(item.U_KALKIS_YERI_KODU)))
                        {
                            sonuc.Basarili = false;
                            sonuc.Sonuc = "IMPORT Dosyasında U_KALKIS_YERI_KODU Bulunamadı!";
                            return sonuc;
                        }
                        if (String.IsNullOrEmpty(Tools.getstring(item.KALKIS_YERI_KODU)))
                        {
                            sonuc.Basarili = false;
                            sonuc.Sonuc = "IMPORT Dosyasında  KALKIS_YERI_KODU Bulunamadı!";
                            return sonuc;
                        }
                        if (String.IsNullOrEmpty(Tools.getstring(item.PALET_MIKTARI)))
                        {
                            sonuc.Basarili = false;
                            sonuc.Sonuc = "IMPORT Dosyasında PALET_MIKTARI Bulunamadı!";
                            return sonuc;
                        }
                        if (String.IsNullOrEmpty(Tools.getstring(item.KARTON_MIKTARI)))
                        {
                            sonuc.Basarili = false;
                            sonuc.Sonuc = "IMPORT Dosyasında KARTON_MIKTARI Bulunamadı!";
                            return sonuc;
                        }
                        if (String.IsNullOrEmpty(Tools.getstring(item.KOLI_MIKTARI)))
                        {
                            sonuc.Basarili = false;
                            sonuc.Sonuc = "IMPORT Dosyasında  KOLI_MIKTARI Bulunamadı!";
                            return sonuc;
                        }
                        // Counts existing rows with this shipment number without looking at
                        // IsActive. A plan soft-deleted by SiLLokal therefore still blocks
                        // importing the same number again, and any count above zero rejects the
                        // whole list.
                        cmd.CommandText = @"SELECT  Count(*) 
                                                FROM REEL_WMS_PLANLAMAIMPORT with (nolock) 
                                                where SEVKIYAT_NO=@SEVKIYAT_NO";
                        cmd.Parameters.Clear();
                        cmd.Parameters.AddWithValue("@SEVKIYAT_NO", Tools.Tamsayi(item.SEVKIYAT_NO));

                        var varmi = Tools.Tamsayi(cmd.ExecuteScalar());

                        if (varmi > 0)
                        {
                            sonuc.Basarili = false;
                            sonuc.Sonuc = "IMPORT Dosyasında  SEVK NO KAYITLI!";
                            return sonuc;
                        }

                        // Looks up the stock card with the same comma-to-period change that the
                        // insert applies later, so the code that was validated is the one that
                        // gets stored.
                        cmd.CommandText = @"SELECT * FROM STOKLAR with (nolock) WHERE sto_kod=@stok";
                        cmd.Parameters.Clear();
                        cmd.Parameters.AddWithValue("@stok", item.URUN_KODU.Replace(",", "."));
                        // A missing stock card fails the import before any row has been written.
                        if (!STOKLAR.ReadData(cmd, session.erp.erpversiyon).Basarili)
                        {
                            sonuc.Basarili = false;
                            sonuc.Sonuc = "Stok Kartı  Bulunamadı!";
                            return sonuc;
                        }
                        // Lot-tracked stock, where sto_detay_takip is 1 or 2, needs a lot value
                        // that exists in PARTILOT for that stock. For example, stock S with lot L
                        // passes only if a PARTILOT row has pl_stokkodu S and pl_partikodu L.
                        if (STOKLAR.sto_detay_takip == 2 || STOKLAR.sto_detay_takip == 1)
                        {
                            if (String.IsNullOrEmpty(Tools.getstring(item.URUN_LOT)))
                            {
                                sonuc.Basarili = false;
                                sonuc.Sonuc = $"IMPORT Dosyasında{Tools.getstring(STOKLAR.sto_kod)}  LOT BİLGİSİ Bulunamadı!";
                                return sonuc;
                            }

                            cmd.CommandText = @"SELECT  COUNT(*) FROM PARTILOT with (nolock)  where pl_stokkodu=@stok AND pl_partikodu=@parti";
                            cmd.Parameters.Clear();
                            cmd.Parameters.AddWithValue("@stok", STOKLAR.sto_kod);
                            cmd.Parameters.AddWithValue("@parti", Tools.getstring(item.URUN_LOT));
                            int lotsayisi = Tools.Tamsayi(cmd.ExecuteScalar());
                            if (lotsayisi == 0)
                            {
                                sonuc.Basarili = false;
                                sonuc.Sonuc = $"IMPORT Dosyasında {Tools.getstring(STOKLAR.sto_kod)}LOT BİLGİSİ GEÇERSİZ!";

                                return sonuc;
                            }
                        }
                    }

                    // The transaction starts only after validation has passed for every row. The
                    // command must be given the transaction, because SqlCommand refuses to execute
                    // on a connection with a pending local transaction unless its Transaction
                    // property is set.
                    var trans = cmd.Connection.BeginTransaction();
                    cmd.Transaction = trans;
                    foreach (var item in dsevrak)
                    {
                        // Every row is written through the same wrapper object, and Temizle is
                        // called on it before the next row's fields are copied in.
                        importtable.Temizle();
                        importtable.IsActive = true;
                        importtable.ADET_MIKTARI = item.ADET_MIKTARI;
                        importtable.ARACIN_UGRADIGI_TUM_BOLGELER = item.ARACIN_UGRADIGI_TUM_BOLGELER;
                        // Audit fields come from the session user and the local clock, not from
                        // the import file.
                        importtable.CreatedBy = o.session.userid;
                        importtable.CreatedDate = DateTime.Now;
                        importtable.FIRM_CODE = item.FIRM_CODE;
                        importtable.FIRM_UNVANI = item.FIRM_UNVANI;
                        importtable.IRSALIYE_NO = item.IRSALIYE_NO;
                        importtable.IRSALIYE_TARIHI = item.IRSALIYE_TARIHI;
                        importtable.KALKIS_YERI = item.KALKIS_YERI;
                        importtable.KALKIS_YERI_KODU = item.KALKIS_YERI_KODU;
                        importtable.KARTON_ICI_ADET_MIKTAR = item.KARTON_ICI_ADET_MIKTAR;
                        importtable.KARTON_MIKTARI = item.KARTON_MIKTARI;
                        importtable.KOLI_DESI = item.KOLI_DESI;
                        importtable.KOLI_MIKTARI = item.KOLI_MIKTARI;
                        importtable.PALET_MIKTARI = item.PALET_MIKTARI;
                        importtable.PLANLAYAN = item.PLANLAYAN;
                        importtable.PLAN_TARIHI = item.PLAN_TARIHI;
                        importtable.SEVKIYAT_NO = item.SEVKIYAT_NO;
                        importtable.SIPARIS_NO = item.SIPARIS_NO;
                        importtable.SIPARIS_TARIHI = item.SIPARIS_TARIHI;
                        importtable.SIP_BOLGE_ADI = item.SIP_BOLGE_ADI;
                        importtable.SIP_BOLGE_KODU = item.SIP_BOLGE_KODU;
                        importtable.TALEP_EDILEN_TESLIM_TARIHI = item.TALEP_EDILEN_TESLIM_TARIHI;
                        importtable.TOPLAM_KOLI = item.TOPLAM_KOLI;
                        importtable.URUN_ADI = item.URUN_ADI;
                        importtable.URUN_BARKOD = item.URUN_BARKOD;
                        importtable.URUN_KODU = item.URUN_KODU.Replace(",", ".");
                        importtable.URUN_NOTU = item.URUN_NOTU;
                        importtable.U_KALKIS_YERI = item.U_KALKIS_YERI;
                        importtable.U_KALKIS_YERI_KODU = item.U_KALKIS_YERI_KODU;
                        importtable.YUKLEME_SIRASI = item.YUKLEME_SIRASI;
                        importtable.URUN_LOT = item.URUN_LOT;
                        importtable.VehicleType = item.VehicleType;

                        // The insert result replaces sonuc. On failure the transaction is rolled
                        // back, undoing every row inserted so far in this call, and the wrapper's
                        // error message becomes the returned text.
                        sonuc = importtable.Insert(cmd);
                        if (!sonuc.Basarili)
                        {
                            trans.Rollback();
                            sonuc.Sonuc = sonuc.hatamesaji;
                            return sonuc;
                        }
                    }
                    // Commit happens only after every row has been inserted; the success text is
                    // set after the connection has been disposed.
                    trans.Commit();
                }
                sonuc.Basarili = true;
                sonuc.Sonuc = "Tamamlandı";
            }
            catch (Exception e)
            {
                // Any exception, from validation queries or from inserts, becomes a failed result
                // carrying the full exception text. A transaction still open at that point is
                // rolled back when the using block closes the connection.
                sonuc.Basarili = false;
                sonuc.Sonuc = e.ToString();
            }
            return sonuc;
        }
        /// <summary>
        /// Sends the GUID list to a fixed remote address without checking the local-mode flag, so
        /// this wrapper never calls ValtavoSiparisSorgulaLokal itself.
        /// </summary>
        public DefaultReturn ValtavoSiparisSorgula(List<SiparisList> dsevrak)
        {
            var sonuc = new DefaultReturn();
            
            sonuc = StaticClasses.GetApiSonuc2("https://attachment.customer.example/apireel/api_360/ValtavoSiparisSorgula", 
                new List<string>()
                {
                    Tools.tojson(dsevrak)
                }
                ,session, GetType().ToString());
            
            return sonuc;
        }
        /// <summary>
        /// Returns, as JSON, the SIPARISLER rows found for the given GUIDs. GUIDs with no row are
        /// left out without notice, so the result can be shorter than the input; two GUIDs of which
        /// one exists give a one-element list.
        /// </summary>
        public DefaultReturn ValtavoSiparisSorgulaLokal(List<SiparisList> dsevrak)
        {
            var sonuc = new DefaultReturn();
            try
            {
                using (var conn = new SqlConnection(o.connectionstring))
                {
                    conn.Open();
                    var cmd = conn.CreateCommand();
                    cmd.Connection.ChangeDatabase(Tools.getstring(o.session.erp.erpdbname));
                    cmd.CommandTimeout = 0;

                    List<SIPARISLER> Siplist = new List<SIPARISLER>();
                    foreach (var item in dsevrak)
                    {
                        // A new SIPARISLER object is created in each pass because the list stores
                        // references. Reusing one object would make every entry show the last
                        // order read.
                        SIPARISLER SIPARISLER = new SIPARISLER();
                        // top 1 reads at most one order line per GUID, so an order with many lines
                        // appears only once.
                        cmd.CommandText = $"select top 1 * from SIPARISLER WITH (NOLOCK) WHERE sip_Guid=@sip_Guid";
                        cmd.Parameters.Clear();
                        cmd.Parameters.AddWithValue("@sip_Guid", Tools.getguid(item.sipguid));
                        if (SIPARISLER.ReadData(cmd, o.session.erp.erpversiyon).Basarili) 
                        {
                            Siplist.Add(SIPARISLER);
                        }
                    }

                    sonuc.Basarili = true;
                    sonuc.Sonuc = Tools.tojson(Siplist);
                    return sonuc;
                }
            }
            catch (Exception e)
            {
                sonuc.Basarili = false;
                sonuc.Sonuc = e.ToString();
            }
            return sonuc;
        }
        /// <summary>
        /// Checks a plan's orders. In local mode this calls SiparisKaydetLokal; otherwise the list
        /// goes as one JSON string to the remote SiparisKaydet route.
        /// </summary>
        public DefaultReturn SiparisKaydet(List<PlanList> dsevrak)
        {
            var sonuc = new DefaultReturn();
            if (Tools.getbool(o.session.localdencalis))
            {
                sonuc = (SiparisKaydetLokal(dsevrak));
            }
            else
            {
                sonuc = StaticClasses.GetApiSonuc2(session.apipath + "apireel/api_360/SiparisKaydet",
                    new List<string>() 
                    {
                        Tools.tojson(dsevrak)
                    }
                    ,session, GetType().ToString());
            }
            return sonuc;
        }
        /// <summary>
        /// Writes nothing. It groups the plan rows by SIPARIS_NO, reads each key as an order GUID
        /// and returns, as JSON, the GUIDs that have no SIPARISLER row. For example, rows for
        /// orders A, A and B, where only A exists, give two lookups and the result [B].
        /// </summary>
        public DefaultReturn SiparisKaydetLokal(List<PlanList> dsevrak)
        {
            var sonuc = new DefaultReturn();
            try
            {
                using (var conn = new SqlConnection(o.connectionstring))
                {
                    conn.Open();
                    var cmd = conn.CreateCommand();
                    cmd.Connection.ChangeDatabase(Tools.getstring(o.session.erp.erpdbname));
                    cmd.CommandTimeout = 0;

                    SIPARISLER SIPARISLER = new SIPARISLER();

                    if (dsevrak.Count == 0)//yeterince parametre var mı
                    {
                        sonuc.Basarili = false;
                        sonuc.Sonuc = "Kayıt Edilecek Evrak Bulunamadı!";

                        return sonuc;
                    }
                    var Siplist = new List<SiparisList>();
                    // Grouping means an order repeated on many plan lines is looked up only once.
                    foreach (var itema in dsevrak.GroupBy(x => x.SIPARIS_NO))
                    {
                        cmd.CommandText = $"select top 1 * from SIPARISLER WITH (NOLOCK) WHERE sip_Guid=@sip_Guid";
                        cmd.Parameters.Clear();
                        cmd.Parameters.AddWithValue("@sip_Guid", Tools.getguid(itema.Key));
                        // Only a failed read matters. Orders that are found fall into the empty
                        // branch and are left out of the result.
                        if (SIPARISLER.ReadData(cmd,o.session.erp.erpversiyon).Basarili) 
                        {
                        }
                        else
                        {
                            Siplist.Add(new SiparisList() { sipguid = Tools.getguid( itema.Key ) });
                        }
                    }

                    sonuc.Basarili = true;
                    sonuc.Sonuc = Tools.tojson(Siplist);
                    return sonuc;
                }
            }
            catch (Exception e)
            {
                sonuc.Basarili = false;
                sonuc.Sonuc = e.ToString();
            }
            return sonuc;
        }
        /// <summary>
        /// Cancels selected plans, either locally through SiLLokal or by sending the summaries as
        /// JSON to the remote SiL route.
        /// </summary>
        public DefaultReturn SiL(List<PlanListOzet> dsevrak)
        {
            var sonuc = new DefaultReturn();
            if (Tools.getbool(o.session.localdencalis))
            {
                sonuc = (SiLLokal(dsevrak));
            }
            else
            {
                sonuc = StaticClasses.GetApiSonuc2(session.apipath + "apireel/api_360/SiL", new List<string>() { Tools.tojson(dsevrak) }, session, GetType().ToString());
            }
            return sonuc;
        }
        /// <summary>
        /// Soft-deletes selected plans. For each distinct SEVKIYAT_NO among entries with SEC true,
        /// it sets IsActive to 0 on all that shipment's import rows and records the deleting user
        /// and time. A shipment that already has rows in REEL_PALETLER cannot be cancelled, because
        /// those rows exist only once labels have been created.
        /// </summary>
        public DefaultReturn SiLLokal(List<PlanListOzet> dsevrak)
        {
            var sonuc = new DefaultReturn();
            try
            {
                using (var conn = new SqlConnection(o.connectionstring))
                {
                    conn.Open();
                    var cmd = conn.CreateCommand();
                    cmd.Connection.ChangeDatabase(Tools.getstring(o.session.erp.erpdbname));
                    cmd.CommandTimeout = 0;

                    var importtable = new REEL_WMS_PLANLAMAIMPORT(cmd);

                    // The empty check counts all entries, selected or not. A list with entries but
                    // none selected passes, runs no update and reports success.
                    if (dsevrak.Count == 0)//yeterince parametre var mı
                    {
                        sonuc.Basarili = false;
                        sonuc.Sonuc = "Kayıt Edilecek Evrak Bulunamadı!";

                        return sonuc;
                    }



                    var trans = cmd.Connection.BeginTransaction();
                    cmd.Transaction = trans;
                    // For example, selected entries for shipments 501, 501 and 502 form two
                    // groups, so two pallet checks and two updates run, all in one transaction.
                    foreach (var item in dsevrak.Where(x => x.SEC == true).GroupBy(x => x.SEVKIYAT_NO))
                    {
                        // ReferansNumber holds text, so the shipment number is passed in its
                        // string form.
                        cmd.CommandText = $"select  Count(*) from REEL_PALETLER with (nolock) where ReferansNumber=@SEVKIYAT_NO ";
                        cmd.Parameters.Clear();
                        cmd.Parameters.AddWithValue("@SEVKIYAT_NO", item.Key.ToString());
                        int paletvarmi = Tools.Tamsayi(cmd.ExecuteScalar());
                        // This return comes before Commit, so the updates already made for earlier
                        // groups in the same call are not committed.
                        if (paletvarmi > 0)
                        {
                            sonuc.Basarili= false;
                            sonuc.Sonuc = "Etiketi Basılmış Plan İptal Edilemez!";
                            return sonuc;
                        }
                           
                        // The rows stay in the table, which is why KaydetLokal's duplicate check
                        // still finds them afterwards.
                        cmd.CommandText = $@"UPDATE  REEL_WMS_PLANLAMAIMPORT set IsActive=0,DeletedBy=@DeletedBy 
                                                ,	DeletedDate=@DeletedDate where SEVKIYAT_NO=@SEVKIYAT_NO";
                        cmd.Parameters.Clear();
                        cmd.Parameters.AddWithValue("@SEVKIYAT_NO",item.Key.ToString());
                        cmd.Parameters.AddWithValue("@DeletedBy",o.session.userid);
                        cmd.Parameters.AddWithValue("@DeletedDate",DateTime.Now);
                        cmd.ExecuteNonQuery();
                    }
                    trans.Commit();
                }
                sonuc.Basarili = true;
                sonuc.Sonuc = "Tamamlandı";
            }
            catch (Exception e)
            {
                sonuc.Basarili = false;
                sonuc.Sonuc = e.ToString();
            }
            return sonuc;
        }
        /// <summary>
        /// Lists plan summaries. The remote call sends both dates as strings.
        /// </summary>
        public DefaultReturn Listele(DateTime IlkTarih, DateTime SonTarih)
        {
            var sonuc = new DefaultReturn();
            if (Tools.getbool(o.session.localdencalis))
            {
                sonuc = (ListeleLokal(IlkTarih, SonTarih));
            }
            else
            {
                sonuc = StaticClasses.GetApiSonuc2(session.apipath + "apireel/api_360/Listele", new List<string>() { Tools.getstring(IlkTarih), Tools.getstring(SonTarih) }, session, GetType().ToString());
            }
            return sonuc;
        }

        /// <summary>
        /// Runs reelsp_360 with no parameters and turns the result table into PlanList rows through
        /// a JSON round-trip. It then groups those rows into one PlanListOzet per shipment number
        /// and returns the summaries as JSON.
        /// </summary>
        public DefaultReturn ListeleLokal(DateTime IlkTarih, DateTime SonTarih)
        {
            var sonuc = new DefaultReturn();
            try
            {
                using (var conn = new SqlConnection(o.connectionstring))
                {
                    conn.Open();
                    var cmd = conn.CreateCommand();
                    cmd.Connection.ChangeDatabase(Tools.getstring(o.session.erp.erpdbname));
                    cmd.CommandTimeout = 0;

                    var importtable = new REEL_WMS_PLANLAMAIMPORT(cmd);

                    cmd.CommandText = $@"exec dbo.reelsp_360";
                    cmd.Parameters.Clear();
                    SqlDataAdapter da = new SqlDataAdapter(cmd);
                    DataTable dt = new DataTable();
                    // The connection is already open, so the adapter fills the table on it and
                    // leaves it open for the rest of the method.
                    da.Fill(dt);
                    // Basarili is set just before the check that follows, so the grouping block
                    // runs whenever Fill succeeds; a SQL error goes to the catch instead.
                    sonuc.Basarili = true;

                    if (sonuc.Basarili)
                    {
                        var dsevrak = new List<PlanListOzet>();
                        // Serialising the DataTable and reading it back as PlanList maps columns
                        // by name onto the typed properties.
                        var dss = Newtonsoft.Json.JsonConvert.DeserializeObject<List<PlanList>>(Tools.tojson(dt));
                        // For example, rows for shipments 501, 501 and 502 give two summaries: the
                        // header fields of 501 come from its first row, and Detay holds both 501
                        // rows in result order.
                        foreach (var item in dss.GroupBy(x => x.SEVKIYAT_NO))
                        {
                            var evrakimport = new PlanListOzet();
                            evrakimport.Detay = new List<PlanList>();
                            evrakimport.SEVKIYAT_NO = item.Key;
                            // Each List.Find scans from the start and returns the first row with
                            // this shipment number, so all header fields come from the same row.
                            // Find cannot miss here, because the group key was taken from these
                            // same rows.
                            evrakimport.PLAN_TARIHI = dss.Find( x => x.SEVKIYAT_NO == item.Key).PLAN_TARIHI;
                            evrakimport.KALKIS_YERI = dss.Find(x => x.SEVKIYAT_NO == item.Key).KALKIS_YERI;
                            evrakimport.KALKIS_YERI_KODU = dss.Find(x => x.SEVKIYAT_NO == item.Key).KALKIS_YERI_KODU;
                            evrakimport.U_KALKIS_YERI = dss.Find(x => x.SEVKIYAT_NO == item.Key).U_KALKIS_YERI;
                            evrakimport.U_KALKIS_YERI_KODU = dss.Find(x => x.SEVKIYAT_NO == item.Key).U_KALKIS_YERI_KODU;
                            evrakimport.ARACIN_UGRADIGI_TUM_BOLGELER = dss.Find(x => x.SEVKIYAT_NO == item.Key).ARACIN_UGRADIGI_TUM_BOLGELER;
                            // Detay receives every row of the shipment, including the row whose
                            // values were copied into the header.
                            evrakimport.Detay.AddRange(dss.Where(x => x.SEVKIYAT_NO == item.Key).ToList());
                            dsevrak.Add(evrakimport);
                        }
                        sonuc.Sonuc = Tools.tojson(dsevrak);
                    }
                    return sonuc;
                }
            }
            catch (Exception e)
            {
                sonuc.Basarili = false;
                sonuc.Sonuc = e.ToString();
            }
            return sonuc;
        }
        /// <summary>
        /// Lists plans through PlanListeleLokal in local mode, or through the remote PlanListele
        /// route with an empty argument list.
        /// </summary>
        public DefaultReturn PlanListele()
        {
            var sonuc = new DefaultReturn();
            if (Tools.getbool(o.session.localdencalis))
            {
                sonuc = (PlanListeleLokal());
            }
            else
            {
                sonuc = StaticClasses.GetApiSonuc2(session.apipath + "apireel/api_360/PlanListele", new List<string>() {}, session, GetType().ToString());
            }
            return sonuc;
        }

        /// <summary>
        /// Builds the same per-shipment grouping as ListeleLokal, over the rows of reelsp_361
        /// instead of reelsp_360; the two procedures decide which plans each list shows.
        /// </summary>
        public DefaultReturn PlanListeleLokal()
        {
            var sonuc = new DefaultReturn();
            try
            {
                using (var conn = new SqlConnection(o.connectionstring))
                {
                    conn.Open();
                    var cmd = conn.CreateCommand();
                    cmd.Connection.ChangeDatabase(Tools.getstring(o.session.erp.erpdbname));
                    cmd.CommandTimeout = 0;

                    var importtable = new REEL_WMS_PLANLAMAIMPORT(cmd);

                    cmd.CommandText = $@"exec dbo.reelsp_361";
                    cmd.Parameters.Clear();
                    SqlDataAdapter da = new SqlDataAdapter(cmd);
                    DataTable dt = new DataTable();
                    da.Fill(dt);
                    sonuc.Basarili = true;

                    if (sonuc.Basarili)
                    {
                        var dsevrak = new List<PlanListOzet>();
                        var dss = Newtonsoft.Json.JsonConvert.DeserializeObject<List<PlanList>>(Tools.tojson(dt));
                        foreach (var item in dss.GroupBy(x => x.SEVKIYAT_NO))
                        {
                            var evrakimport = new PlanListOzet();
                            evrakimport.Detay = new List<PlanList>();
                            evrakimport.SEVKIYAT_NO = item.Key;
                            evrakimport.PLAN_TARIHI = dss.Find(x => x.SEVKIYAT_NO == item.Key).PLAN_TARIHI;
                            evrakimport.KALKIS_YERI = dss.Find(x => x.SEVKIYAT_NO == item.Key).KALKIS_YERI;
                            evrakimport.KALKIS_YERI_KODU = dss.Find(x => x.SEVKIYAT_NO == item.Key).KALKIS_YERI_KODU;
                            evrakimport.U_KALKIS_YERI = dss.Find(x => x.SEVKIYAT_NO == item.Key).U_KALKIS_YERI;
                            evrakimport.U_KALKIS_YERI_KODU = dss.Find(x => x.SEVKIYAT_NO == item.Key).U_KALKIS_YERI_KODU;
                            evrakimport.ARACIN_UGRADIGI_TUM_BOLGELER = dss.Find(x => x.SEVKIYAT_NO == item.Key).ARACIN_UGRADIGI_TUM_BOLGELER;
                            evrakimport.Detay.AddRange(dss.Where(x => x.SEVKIYAT_NO == item.Key).ToList());
                            dsevrak.Add(evrakimport);
                        }
                        sonuc.Sonuc = Tools.tojson(dsevrak);
                    }
                    return sonuc;
                }
            }
            catch (Exception e)
            {
                sonuc.Basarili = false;
                sonuc.Sonuc = e.ToString();
            }
            return sonuc;
        }
        #endregion
        #region Irsaliyeleme
        /// <summary>
        /// Fetches the dispatch preview for one shipment, passing the shipment number as text in
        /// remote mode.
        /// </summary>
        public DefaultReturn IrsaliyeListeleme(string SEVKNO)
        {
            var sonuc = new DefaultReturn();
            if (Tools.getbool(o.session.localdencalis))
            {
                sonuc = (IrsaliyeListelemeLokal(SEVKNO));
            }
            else
            {
                sonuc = StaticClasses.GetApiSonuc2(session.apipath + "apireel/api_360/IrsaliyeListeleme", new List<string>() { Tools.getstring(SEVKNO) }, session, GetType().ToString());
            }
            return sonuc;
        }
        /// <summary>
        /// Runs reelsp_363 for one shipment and returns its rows reshaped through IrsaliyeList, the
        /// same row type that IrsaliyeKaydetLokal accepts. Only columns that match an IrsaliyeList
        /// property reach the caller.
        /// </summary>
        public DefaultReturn IrsaliyeListelemeLokal(string SEVKNO)
        {
            var sonuc = new DefaultReturn();
            try
            {
                using (var conn = new SqlConnection(o.connectionstring))
                {
                    conn.Open();
                    var cmd = conn.CreateCommand();
                    cmd.Connection.ChangeDatabase(Tools.getstring(o.session.erp.erpdbname));
                    cmd.CommandTimeout = 0;

                    var importtable = new REEL_WMS_PLANLAMAIMPORT(cmd);

                    cmd.CommandText = $@"exec dbo.reelsp_363 @SevkNo";
                    cmd.Parameters.Clear();
                    cmd.Parameters.AddWithValue("@SevkNo", SEVKNO);
                    SqlDataAdapter da = new SqlDataAdapter(cmd);
                    DataTable dt = new DataTable();
                    da.Fill(dt);
                    sonuc.Basarili = true;

                    if (sonuc.Basarili)
                    {
                        var dss = Newtonsoft.Json.JsonConvert.DeserializeObject<List<IrsaliyeList>>(Tools.tojson(dt));
                        sonuc.Sonuc = Tools.tojson(dss);
                    }
                    return sonuc;
                }
            }
            catch (Exception e)
            {
                sonuc.Basarili = false;
                sonuc.Sonuc = e.ToString();
            }
            return sonuc;
        }
        #endregion
        #region Paletleme
        /// <summary>
        /// Creates pallet labels for a shipment. Remote calls go to the api_361 route and pass the
        /// type's short name, not the full name the api_360 calls use.
        /// </summary>
        public DefaultReturn PaletEtiketiOlustur(int SEVKIYAT_NO)
        {
            var sonuc = new DefaultReturn();
            if (Tools.getbool(o.session.localdencalis))
            {
                sonuc = (PaletEtiketiOlusturLokal(SEVKIYAT_NO));
            }
            else
            {
                sonuc = StaticClasses.GetApiSonuc2(session.apipath + "apireel/api_361/PaletEtiketiOlustur", new List<string>() { Tools.getstring(SEVKIYAT_NO) }, session, GetType().Name);

            }
            return sonuc;
        }
        /// <summary>
        /// Creates a shipment's pallets once. It refuses if any pallet already references the
        /// shipment, loads the plan lines through reelsp_361_PaletOlusturma, checks the configured
        /// depot and opens one picking header. Then, for each region and each line in loading
        /// order, it inserts pallets, each with its barcode, detail, movement, optional location
        /// entry and picking row. Finally it stamps every pallet of a region with that region's
        /// pallet total, and returns the plan lines as JSON.
        /// </summary>
        public DefaultReturn PaletEtiketiOlusturLokal(int SEVKIYAT_NO)
        {
            var sonuc = new DefaultReturn();
            try
            {
                using (var conn = new SqlConnection(o.connectionstring))
                {
                    conn.Open();
                    // Here the database is switched on the connection before the command is
                    // created, with the same effect as switching through cmd.Connection.
                    conn.ChangeDatabase(o.session.erp.erpdbname);
                    var cmd = conn.CreateCommand();
                    cmd.CommandTimeout = 0;

                    var STOKLAR = new STOKLAR();
                    var BARKOD_TANIMLARI = new BARKOD_TANIMLARI();
                    var BARKOD_TANIMLARI_Methods = new BARKOD_TANIMLARI_MDL();
                    // The REEL_ wrappers take the command in their constructor and run their reads
                    // and inserts on it. The STOKLAR, DEPOLAR and BARKOD_TANIMLARI objects receive
                    // the command on each call instead.
                    var paletler = new REEL_PALETLER(cmd);
                    var paletdetay = new REEL_PALETDETAY(cmd);
                    var palethareket = new REEL_PALETINHAREKETLERI(cmd);
                    var DEPOLAR = new DEPOLAR();
                    var depohareket = new REEL_DEPOLAR(cmd);
                    var LOKASYON = new REEL_LOKASYON(cmd);
                    var LOKASYONHAREKETLERI = new REEL_LOKASYONHAREKETLERI(cmd);
                    var Params = new Params();
                    var par = new Params.Parametre();
                    var toplamadetay = new REEL_TOPLAMADETAY(cmd);
                    var toplanansiparisler = new REEL_TOPLANANSIPARISLER(cmd);

                    // This guard makes the method one-shot per shipment. Once any pallet, even a
                    // cancelled one, references the shipment, later runs return the message and
                    // change nothing.
                    cmd.CommandText = $"select  COUNT(*) from  REEL_PALETLER with (nolock) where ReferansNumber=@SevkNo";
                    cmd.Parameters.Clear();
                    cmd.Parameters.AddWithValue("@SevkNo", SEVKIYAT_NO);
                    int paletsayisi = Tools.Tamsayi(cmd.ExecuteScalar());
                    if (paletsayisi > 0)
                    {
                        sonuc.Basarili = false;
                        sonuc.Sonuc = "Bu Sevke Etiket Oluşturulmuştur.!";
                        return sonuc;
                    }

                    // The procedure's result rows are mapped to PlanList by column name. They
                    // drive everything below and are also the method's return value.
                    cmd.CommandText = $"exec reelsp_361_PaletOlusturma @SEVKIYAT_NO";
                    cmd.Parameters.Clear();
                    cmd.Parameters.AddWithValue("@userid", o.session.userid);
                    cmd.Parameters.AddWithValue("@SEVKIYAT_NO", SEVKIYAT_NO);
                    SqlDataAdapter da = new SqlDataAdapter(cmd);
                    DataTable dt = new DataTable();
                    da.Fill(dt);
                    var dsevrak = Newtonsoft.Json.JsonConvert.DeserializeObject<List<PlanList>>(Tools.tojson(dt));

                    // The depot number is a stored parameter, read through Params with the key
                    // 361, the current user id, the pallet type list and the depot parameter
                    // number, and then converted to int.
                    par = Params.ParametreOku(o, 361, o.session.userid, TipList.Palet, ParametreNo.depono);
                    int depono =Tools.Tamsayi(par.sonuc);

                    // Reads the depot by its code; an unknown number stops before any insert.
                    if (!DEPOLAR.ReadData(cmd, depono, o.session.erp.erpversiyon, TeldaRia.enumarations.okumaTipi.Kodla).Basarili)
                    {
                        sonuc.Basarili = false;
                        sonuc.Sonuc = $"Geçersiz Depo!{Environment.NewLine}Depo Seçiniz!";
                        return sonuc;
                    }

                    cmd.CommandText = $"select  * from REEL_DEPOLAR with (nolock) where depo_no=@depo_no ";
                    cmd.Parameters.Clear();
                    cmd.Parameters.AddWithValue("@depo_no", depono);
                    // REEL_DEPOLAR holds the warehouse settings for the same depot number; a
                    // missing row also stops before any insert.
                    if (!depohareket.ReadData(cmd))
                    {
                        sonuc.Basarili = false;
                        sonuc.Sonuc = $"Depo Tanımı Gecersiz!";
                        return sonuc;
                    }
                    // For a location-tracked depot, the waiting location must be set and must
                    // exist in REEL_LOKASYON. LOKASYON keeps that row, so every pallet's location
                    // entry further down uses its ls_id.
                    if (depohareket.depo_lokasyontakibi == true)
                    {
                        if (!string.IsNullOrEmpty(depohareket.depo_bekleyenlokasyon))
                        {
                            cmd.CommandText = $"select  * from REEL_LOKASYON with (nolock) where ls_depo=@ls_depo and ls_lokasyon=@ls_lokasyon ";
                            cmd.Parameters.Clear();
                            cmd.Parameters.AddWithValue("@ls_depo", depono);
                            cmd.Parameters.AddWithValue("@ls_lokasyon", depohareket.depo_bekleyenlokasyon);
                            if (!LOKASYON.ReadData(cmd))
                            {
                                sonuc.Basarili = false;
                                sonuc.Sonuc = $"Lokasyon Gecersiz Bu Depo Bu Lakasyon Yok";
                                return sonuc;
                            }
                        }
                        else
                        {
                            sonuc.Basarili = false;
                            sonuc.Sonuc = $"Lokasyon Takipli Depoda Giriş Lokasyonu Belitriniz !";
                            return sonuc;
                        }

                    }

                    toplanansiparisler.Temizle();
                    // takipno comes from the TOPLANANSIPARISLER_takipno sequence through
                    // Tools.GetSequence. Every picking row inserted below copies this value, which
                    // ties the rows to this single header.
                    toplanansiparisler.takipno = Tools.Tamsayi(Tools.GetSequence(cmd, "TOPLANANSIPARISLER_takipno", true));
                    toplanansiparisler.carikod = string.Empty;
                    toplanansiparisler.durum = 0;
                    toplanansiparisler.userno = o.session.userid;
                    toplanansiparisler.baslangictarihi = DateTime.Now;
                    toplanansiparisler.sipseri = SEVKIYAT_NO.ToString();
                    // Takes the next number within the series named by the shipment number, as
                    // MAX(sipsira)+1. With existing values 1 and 2 the result is 3. With no
                    // earlier header MAX is NULL, and whenever the converted value is 0 the check
                    // below starts the series at 1.
                    cmd.CommandText = $@"SELECT MAX(sipsira)+1 from REEL_TOPLANANSIPARISLER with (nolock) 
                        where sipseri=@seri";
                    cmd.Parameters.Clear();
                    cmd.Parameters.AddWithValue("@seri", SEVKIYAT_NO);
                    toplanansiparisler.sipsira = Tools.Tamsayi( cmd.ExecuteScalar());
                    if (toplanansiparisler.sipsira == 0)
                    {
                        toplanansiparisler.sipsira = 1;
                    }
                    toplanansiparisler.depo = depono;
                    toplanansiparisler.aciklama = Tools.getstring(SEVKIYAT_NO);
                    toplanansiparisler.Insert(cmd);

                    // Rows are sorted by loading order before grouping, so regions are visited in
                    // the order of their lowest-order line. PaletNumber restarts at 0 for each
                    // region, so pallet numbers run from 1 to n within a region, not across the
                    // whole shipment.
                    foreach (var itemGroup in dsevrak.OrderBy(x => x.YUKLEME_SIRASI).GroupBy(x => x.SIP_BOLGE_ADI))
                    {
                        int PaletNumber = 0;
                        // The inner loop re-sorts and filters the full list rather than iterating
                        // the group, which yields the same rows in the same order.
                        foreach (var item in dsevrak.OrderBy(x => x.YUKLEME_SIRASI).Where(x => x.SIP_BOLGE_ADI == itemGroup.Key.ToString()))
                        {
                            cmd.CommandText = "SELECT * FROM STOKLAR with (nolock) WHERE sto_kod=@stok";
                            cmd.Parameters.Clear();
                            cmd.Parameters.AddWithValue("@stok", item.URUN_KODU);
                            // The stock card is read again for each line, because the pallet count
                            // and box size depend on its unit factors.
                            if (!STOKLAR.ReadData(cmd, session.erp.erpversiyon).Basarili)
                            {
                                sonuc.Basarili = false;
                                sonuc.Sonuc = "Stok Kartı  Bulunamadı!";
                                return sonuc;
                            }
                            // A unit-4 factor of 0 is rejected, because that factor is the divisor
                            // of the pallet count just below.
                            if (Tools.Tamsayi(STOKLAR.sto_birim4_katsayi) == 0)
                            {
                                sonuc.Basarili = false;
                                sonuc.Sonuc = "Stok Kartında Birim Katsayi 4  Bulunamadı!";
                                return sonuc;

                            }

                            // totalMiktar counts the boxes already placed on this line's pallets
                            // and starts again at 0 for each line.
                            decimal totalMiktar = 0;
                            // The pallet count is ADET_MIKTARI divided by the absolute unit-4
                            // factor, rounded up. For example, 250 units with a factor of 100 or
                            // -100 gives ceil(2.5) = 3 pallets, and 200 units gives exactly 2.
                            int PaletSayisi = Tools.Tamsayi(Math.Ceiling(Tools.getdeci(item.ADET_MIKTARI) / Math.Abs(STOKLAR.sto_birim4_katsayi)));
                                for (int i = 1; i <= PaletSayisi; i++)
                            {
                                PaletNumber++;
                                // Each pallet gets a fresh EAN-13 barcode from
                                // BARKOD_TANIMLARI_MDL, called with the prefix argument "7" and
                                // the static Oturum.o session.
                                var paletbarkodu = Tools.getstring(BARKOD_TANIMLARI_Methods.Ean13BarkodVer("7", Oturum.o, true));

                                #region Paletler
                                paletler.Temizle();
                                paletler.PaletBarkodu = Tools.getstring(paletbarkodu);
                                paletler.CreatedDate = DateTime.Now;
                                paletler.CreatedBy = o.session.userid;
                                paletler.ReferansNumber = SEVKIYAT_NO.ToString();
                                paletler.SiparisNumber = item.SIPARIS_NO;
                                // PaletNumber is the running number within the region. TotalNumber
                                // starts at 0 and is filled in by the update after the region's
                                // last pallet.
                                paletler.PaletNumber = PaletNumber;
                                paletler.Bolge = itemGroup.Key.ToString();
                                paletler.TotalNumber = 0;
                                paletler.YuklemeSırası = Tools.Tamsayi(item.YUKLEME_SIRASI);
                                paletler.IsActive = true;
                                sonuc = paletler.Insert(cmd);
                                if (!sonuc.Basarili)
                                {
                                    return sonuc;
                                }
                                #endregion

                                #region BARKOD_TANIMLARI
                                BARKOD_TANIMLARI.Temizle();
                                // Registers the pallet barcode in BARKOD_TANIMLARI with the pallet
                                // markers noted inline and a new GUID. The audit fields here use
                                // the ERP user number, whereas the REEL_ tables use
                                // session.userid.
                                BARKOD_TANIMLARI.bar_fileid = 15;//palet barkodları 
                                BARKOD_TANIMLARI.bar_create_user = o.session.erp.erpuserno;
                                BARKOD_TANIMLARI.bar_create_date = DateTime.Now;
                                BARKOD_TANIMLARI.bar_lastup_date = DateTime.Now;
                                BARKOD_TANIMLARI.bar_lastup_user = o.session.erp.erpuserno;
                                BARKOD_TANIMLARI.bar_baglantitipi = 101; //palet barkodu
                                BARKOD_TANIMLARI.bar_kodu = Tools.getstring( paletbarkodu);
                                BARKOD_TANIMLARI.bar_Guid = Guid.NewGuid();
                                sonuc = BARKOD_TANIMLARI.Insert(cmd, o);
                                if (!sonuc.Basarili)
                                {
                                    return sonuc;
                                }
                                #endregion

                                #region Paletdetay
                                paletdetay.Temizle();
                                paletdetay.PaletBarkodu = Tools.getstring( paletbarkodu);
                                paletdetay.Stokkodu = Tools.getstring( item.URUN_KODU);
                                paletdetay.Barkodu = item.URUN_BARKOD;
                                paletdetay.PartiKodu = item.URUN_LOT;
                                // Each pallet carries |unit-4 factor| / |unit-2 factor| boxes,
                                // unless that would pass TOPLAM_KOLI, in which case it gets the
                                // remainder. For example, factors 100 and 10 give 10 boxes per
                                // pallet; with TOPLAM_KOLI 25 the three pallets get 10, 10 and
                                // then 25 - 20 = 5. A unit-2 factor of 0 makes the decimal
                                // division throw, which ends in the catch.
                                if ((Tools.getdeci(totalMiktar) + Math.Abs(STOKLAR.sto_birim4_katsayi) / Math.Abs(STOKLAR.sto_birim2_katsayi)) > item.TOPLAM_KOLI)
                                {
                                    decimal last =Tools.getdeci( item.TOPLAM_KOLI)- Tools.getdeci(totalMiktar);
                                    totalMiktar = Tools.getdeci(totalMiktar) + last;
                                    // Once the limit is reached, any further pallet of the line
                                    // gets 0 boxes. For example, with TOPLAM_KOLI 15 and three
                                    // pallets of 10, the pallets get 10, 5 and 0.
                                    paletdetay.Miktar = last ;
                                }
                                else
                                {
                                    paletdetay.Miktar = Math.Abs(STOKLAR.sto_birim4_katsayi)/ Math.Abs(STOKLAR.sto_birim2_katsayi);
                                    totalMiktar = Tools.getdeci(totalMiktar) + Math.Abs(STOKLAR.sto_birim4_katsayi) / Math.Abs(STOKLAR.sto_birim2_katsayi);
                                }
                                // Unit number 2 marks the quantity as boxes in the unit-2 sense
                                // computed above; the picking row uses the same unit.
                                paletdetay.BirimNo = (byte)2;
                                paletdetay.CreatedBy = o.session.userid;
                                paletdetay.CreatedDate = DateTime.Now;
                                sonuc = paletdetay.Insert(cmd);
                                if (!sonuc.Basarili)
                                {
                                    return sonuc;
                                }
                                #endregion
                                #region Palethareket
                                palethareket.Temizle();
                                palethareket.CreatedBy = o.session.erp.erpuserno;
                                palethareket.CreatedDate = DateTime.Now;
                                palethareket.PaletBarkodu = Tools.getstring(paletbarkodu);
                                palethareket.Tarih = DateTime.Now.Date;
                                // A type 1 pallet movement, dated today, is written for each new
                                // pallet.
                                palethareket.Tipi = 1;
                                sonuc = palethareket.Insert(cmd);
                                if (!sonuc.Basarili)
                                {
                                    return sonuc;
                                }
                                #endregion
                                #region Lokasyon
                                // Only location-tracked depots get a location entry: a movement of
                                // type 0, entry according to the inline note, for one pallet into
                                // the waiting location read earlier.
                                if (depohareket.depo_lokasyontakibi == true)
                                {
                                    LOKASYONHAREKETLERI.Temizle();
                                    LOKASYONHAREKETLERI.lsh_tarih = DateTime.Now.Date;
                                    LOKASYONHAREKETLERI.lsh_createdate = DateTime.Now;
                                    LOKASYONHAREKETLERI.lsh_createuser = o.session.userid;
                                    LOKASYONHAREKETLERI.lsh_depono = depono;
                                    LOKASYONHAREKETLERI.lsh_evraktipi = 1;
                                    LOKASYONHAREKETLERI.lsh_guid = Guid.NewGuid();
                                    LOKASYONHAREKETLERI.lsh_harekettipi = 0; // giriş
                                    LOKASYONHAREKETLERI.lsh_lokasyonid = LOKASYON.ls_id;
                                    LOKASYONHAREKETLERI.lsh_miktar = 1;
                                    LOKASYONHAREKETLERI.lsh_tarih = DateTime.Now.Date;
                                    LOKASYONHAREKETLERI.lsh_paletbarkodu = Tools.getstring(paletbarkodu);
                                    LOKASYONHAREKETLERI.lsh_aciklama = $"PALETLEME GİRİŞ-530";
                                    sonuc = LOKASYONHAREKETLERI.Insert(cmd);
                                }
                                #endregion

                                // Writes one picking row per pallet, starting with toplanan 0 and
                                // toplanmasigereken equal to the pallet's box quantity. Its
                                // takipno links it to the header created above. EkleLokal later
                                // sets toplanan, and the loading and dispatch checks compare the
                                // two values.
                                toplamadetay.Temizle();
                                toplamadetay.siparistipi = 0;
                                toplamadetay.renk = 0;
                                toplamadetay.beden = 0;
                                toplamadetay.takipno = toplanansiparisler.takipno;
                                toplamadetay.createdate = DateTime.Now;
                                toplamadetay.createuser = o.session.userid;
                                toplamadetay.sipuid = Tools.getguid(item.SIPARIS_NO);
                                toplamadetay.parti = Tools.getstring(item.URUN_LOT);
                                toplamadetay.stokkodu = Tools.getstring(item.URUN_KODU);
                                toplamadetay.kutu = string.Empty;
                                toplamadetay.toplanan = 0;
                                toplamadetay.toplanmasigereken = paletdetay.Miktar;
                                toplamadetay.lokasyon = string.Empty;
                                toplamadetay.sepet = string.Empty;
                                toplamadetay.birimno = (byte)2;
                                toplamadetay.palet = Tools.getstring(paletbarkodu);
                                toplamadetay.Insert(cmd);
                            }
                        }

                        // After all lines of a region, every pallet of this shipment and region
                        // gets TotalNumber equal to the region's last PaletNumber. For example,
                        // region A with lines needing 3 and 2 pallets gets numbers 1 to 5, and all
                        // five pallets get TotalNumber 5.
                        cmd.CommandText = "update   REEL_PALETLER set TotalNumber=@TotalNumber where ReferansNumber=@ReferansNumber and Bolge=@Bolge";
                        cmd.Parameters.Clear();
                        cmd.Parameters.AddWithValue("@ReferansNumber", SEVKIYAT_NO);
                        cmd.Parameters.AddWithValue("@Bolge", itemGroup.Key.ToString());
                        cmd.Parameters.AddWithValue("@TotalNumber", PaletNumber);
                        cmd.ExecuteNonQuery();
                    }

                    // On success the method returns the plan lines that drove the creation, not
                    // the pallets it created.
                    sonuc.Basarili = true;
                    sonuc.Sonuc = Tools.tojson(dsevrak);
                }
            }
            catch (Exception e)
            {
                sonuc.Basarili = false;
                sonuc.Sonuc = e.ToString();
            }
            return sonuc;
        }
        public DefaultReturn GetPrintProfile(string PaletBarkodu,string printName)
        {
            var sonuc = new DefaultReturn();
            if (Tools.getbool(o.session.localdencalis))
            {
                sonuc = (GetPrintProfileLocal(PaletBarkodu, printName));
            }
            else
            {
                sonuc = StaticClasses.GetApiSonuc2(session.apipath + $"apireel/api_361_Paletleme/FormAyarGetirLokal",
                    new List<string>()
                    {            }
                    , session, GetType().Name);

            }
            return sonuc;
        }
        /// <summary>
        /// Runs reelsp_361_GetPrintProfile for a pallet barcode and a printer name.
        /// Tools.DatatabletoClass turns the result table into one PrintProfile, which is returned
        /// serialised as JSON again.
        /// </summary>
        public DefaultReturn GetPrintProfileLocal(string PaletBarkodu, string printName)
        {
            var sonuc = new DefaultReturn();
            try
            {
                using (var conn = new SqlConnection(o.connectionstring))
                {
                    conn.Open();
                    conn.ChangeDatabase(o.session.erp.erpdbname);
                    var cmd = conn.CreateCommand();
                    cmd.CommandTimeout = 0;
                    cmd.CommandText = "exec reelsp_361_GetPrintProfile @PaletBarkodu,@printName";
                    cmd.Parameters.Clear();
                    cmd.Parameters.AddWithValue("@PaletBarkodu", PaletBarkodu);
                    cmd.Parameters.AddWithValue("@printName", printName);
                    SqlDataAdapter da = new SqlDataAdapter(cmd);
                    DataTable dt = new DataTable();
                    da.Fill(dt);
                    var sss = Newtonsoft.Json.JsonConvert.DeserializeObject<PrintProfile>(Tools.DatatabletoClass(dt));
                    sonuc.Sonuc = Tools.tojson(sss);
                    sonuc.Basarili = true;
                }
            }
            catch (Exception e)
            {
                sonuc.Basarili = false;
                sonuc.Sonuc = e.ToString();
            }
            return sonuc;
        }
        public DefaultReturn Yazdir(int SEVKIYAT_NO)
        {
            var sonuc = new DefaultReturn();
            if (Tools.getbool(o.session.localdencalis))
            {
                sonuc = (YazdirLokal(SEVKIYAT_NO));
            }
            else
            {
                sonuc = StaticClasses.GetApiSonuc2(session.apipath + $"apireel/api_361/Yazdir",
                    new List<string>()
                    { Tools.getstring(SEVKIYAT_NO) }
                    , session, GetType().Name);

            }
            return sonuc;
        }
        /// <summary>
        /// A DataSet is used instead of a DataTable so that every result set of
        /// reelsp_361_YazdirPalet is kept; the whole set is serialised as the result.
        /// </summary>
        public DefaultReturn YazdirLokal(int SEVKIYAT_NO)
        {
            var sonuc = new DefaultReturn();
            try
            {
                using (var conn = new SqlConnection(o.connectionstring))
                {
                    conn.Open();
                    conn.ChangeDatabase(o.session.erp.erpdbname);
                    var cmd = conn.CreateCommand();
                    cmd.CommandTimeout = 0;
                    cmd.CommandText = "exec reelsp_361_YazdirPalet @userid,@SEVKIYAT_NO";
                    cmd.Parameters.Clear();
                    cmd.Parameters.AddWithValue("@userid", o.session.userid);
                    cmd.Parameters.AddWithValue("@SEVKIYAT_NO", SEVKIYAT_NO);
                    SqlDataAdapter da = new SqlDataAdapter(cmd);
                    DataSet dt = new DataSet();
                    da.Fill(dt);
                    sonuc.Basarili = true;
                    sonuc.Sonuc = Tools.tojson(dt);
                }
            }
            catch (Exception e)
            {
                sonuc.Basarili = false;
                sonuc.Sonuc = e.ToString();
            }
            return sonuc;
        }
        public DefaultReturn TekrarYazdir(string SEVKIYAT_NO, string PaletBarkodu)
        {
            var sonuc = new DefaultReturn();
            if (Tools.getbool(o.session.localdencalis))
            {
                sonuc = (TekrarYazdirLokal(SEVKIYAT_NO, PaletBarkodu));
            }
            else
            {
                sonuc = StaticClasses.GetApiSonuc2(session.apipath + $"apireel/api_361/Yazdir",
                    new List<string>()
                    { Tools.getstring(SEVKIYAT_NO)}
                    , session, GetType().Name);

            }
            return sonuc;
        }
        /// <summary>
        /// Records the reprint in REEL_PALETETIKET_YAZDIRMA before fetching the label data, and if
        /// that insert fails the procedure is not run. CreatedDate stores only the date part.
        /// </summary>
        public DefaultReturn TekrarYazdirLokal(string SEVKIYAT_NO, string PaletBarkodu)
        {
            var sonuc = new DefaultReturn();
            try
            {
                using (var conn = new SqlConnection(o.connectionstring))
                {
                    conn.Open();
                    conn.ChangeDatabase(o.session.erp.erpdbname);
                    var cmd = conn.CreateCommand();
                    cmd.CommandTimeout = 0;

                    var YAZDIRMA = new REEL_PALETETIKET_YAZDIRMA(cmd);
                    YAZDIRMA.Temizle();
                    YAZDIRMA.CreatedBy = o.session.userid;
                    YAZDIRMA.CreatedDate = DateTime.Now.Date;
                    YAZDIRMA.Palet = Tools.getstring(PaletBarkodu);
                    YAZDIRMA.IsActive = true;
                    sonuc = YAZDIRMA.Insert(cmd);
                    if (!sonuc.Basarili)
                    {
                        sonuc.Sonuc = sonuc.hatamesaji;
                        return sonuc;
                    }


                    // The procedure gets the user, the shipment number as text and the pallet
                    // barcode, and all of its result sets are returned.
                    cmd.CommandText = "exec reelsp_361_TekrarYazdirPalet @userid,@SEVKIYAT_NO,@PaletBarkodu";
                    cmd.Parameters.Clear();
                    cmd.Parameters.AddWithValue("@userid", o.session.userid);
                    cmd.Parameters.AddWithValue("@SEVKIYAT_NO", SEVKIYAT_NO);
                    cmd.Parameters.AddWithValue("@PaletBarkodu", PaletBarkodu);
                    SqlDataAdapter da = new SqlDataAdapter(cmd);
                    DataSet dt = new DataSet();
                    da.Fill(dt);
                    sonuc.Basarili = true;
                    sonuc.Sonuc = Tools.tojson(dt);
                }
            }
            catch (Exception e)
            {
                sonuc.Basarili = false;
                sonuc.Sonuc = e.ToString();
            }
            return sonuc;
        }
        public DefaultReturn EtiketIptal(string SEVKIYAT_NO, string PaletBarkodu)
        {
            var sonuc = new DefaultReturn();
            if (Tools.getbool(o.session.localdencalis))
            {
                sonuc = (EtiketIptalLokal(SEVKIYAT_NO, PaletBarkodu));
            }
            else
            {
                sonuc = StaticClasses.GetApiSonuc2(session.apipath + $"apireel/api_361/EtiketIptal",
                    new List<string>()
                    { Tools.getstring(SEVKIYAT_NO)}
                    , session, GetType().Name);

            }
            return sonuc;
        }
        /// <summary>
        /// Cancels one pallet label by its barcode. A missing pallet or one already inactive gives
        /// a failure. Otherwise IsActive is cleared and the deleting user and time are saved
        /// through the wrapper's Update, and on success Sonuc is an empty string.
        /// </summary>
        public DefaultReturn EtiketIptalLokal(string SEVKIYAT_NO, string PaletBarkodu)
        {
            var sonuc = new DefaultReturn();
            try
            {
                using (var conn = new SqlConnection(o.connectionstring))
                {
                    conn.Open();
                    conn.ChangeDatabase(o.session.erp.erpdbname);
                    var cmd = conn.CreateCommand();
                    cmd.CommandTimeout = 0;

                    var PALET = new REEL_PALETLER(cmd);
                    cmd.CommandText = "select * from REEL_PALETLER With (nolock) where PaletBarkodu=@PaletBarkodu";
                    cmd.Parameters.Clear();
                    cmd.Parameters.AddWithValue("@PaletBarkodu", PaletBarkodu);
                    if (PALET.ReadData(cmd))
                    {
                        sonuc.Basarili = true;
                        if (PALET.IsActive == false)
                        {
                            sonuc.Basarili = false;
                            sonuc.Sonuc = "Secili Palet Zaten Pasif !";
                            return sonuc;
                        }
                        else
                        {
                            PALET.IsActive = false;
                            PALET.DeletedBy = o.session.userid;
                            PALET.DeletedDate = DateTime.Now;
                            // The row stays in REEL_PALETLER. SiLLokal's pallet check still counts
                            // it, and PaletEtiketiOlusturLokal still treats the shipment as
                            // labelled.
                            PALET.Update(cmd);
                        }
                    }
                    else
                    {
                        sonuc.Basarili = false;
                        sonuc.Sonuc = "Palet Etiketi Bulunamadı !";
                        return sonuc;
                    }

                    sonuc.Basarili = true;
                    sonuc.Sonuc = "";
                }
            }
            catch (Exception e)
            {
                sonuc.Basarili = false;
                sonuc.Sonuc = e.ToString();
            }
            return sonuc;
        }
        public DefaultReturn PaletBilgi(string PaletBarkodu,string ReferansNumber)
        {
            var sonuc = new DefaultReturn();
            if (Tools.getbool(o.session.localdencalis))
            {
                sonuc = (PaletBilgiLokal(PaletBarkodu, ReferansNumber));
            }
            else
            {
                sonuc = StaticClasses.GetApiSonuc2(session.apipath + "apireel/api_253_Paletleme/PaletBilgi"
                    , new List<string>() 
                    {
                        Tools.getstring(PaletBarkodu)
                    }
                    , session, GetType().ToString());

            }
            return sonuc;
        }
        /// <summary>
        /// Confirms that a scanned pallet exists and belongs to the given shipment by comparing
        /// ReferansNumber as text. IsActive is not read, so a cancelled label still passes.
        /// </summary>
        public DefaultReturn PaletBilgiLokal(string PaletBarkodu, string ReferansNumber)
        {
            var sonuc = new DefaultReturn();
            try
            {
                using (var conn = new SqlConnection(o.connectionstring))
                {
                    conn.Open();
                    var cmd = conn.CreateCommand();
                    cmd.Connection.ChangeDatabase(Tools.getstring(o.session.erp.erpdbname));
                    cmd.CommandTimeout = 0;

                    var PALET = new REEL_PALETLER(cmd);
                    cmd.CommandText = "select * from REEL_PALETLER With (nolock) where PaletBarkodu=@PaletBarkodu";
                    cmd.Parameters.Clear();
                    cmd.Parameters.AddWithValue("@PaletBarkodu", PaletBarkodu);
                    if (PALET.ReadData(cmd))
                    {
                        sonuc.Basarili = true;
                        if (PALET.ReferansNumber != ReferansNumber)
                        {
                            sonuc.Basarili= false;
                            sonuc.Sonuc = "Secili Palet İlgili Sevk ' Ait Değil !";
                            return sonuc;
                        }
                    }
                    else
                    {
                        sonuc.Basarili = false;
                        sonuc.Sonuc = "Palet Etiketi Bulunamadı !";
                        return sonuc;
                    }

                    return sonuc; ;
                }
            }
            catch (Exception e)
            {
                sonuc.Basarili = false;
                sonuc.Sonuc = e.ToString();
            }
            return sonuc;
        }
        public DefaultReturn AracPaletBilgi(string PaletBarkodu, string ReferansNumber)
        {
            var sonuc = new DefaultReturn();
            if (Tools.getbool(o.session.localdencalis))
            {
                sonuc = (AracPaletBilgiLokal(PaletBarkodu, ReferansNumber));
            }
            else
            {
                sonuc = StaticClasses.GetApiSonuc2(session.apipath + "apireel/api_253_Paletleme/AracPaletBilgi"
                    , new List<string>()
                    {
                        Tools.getstring(PaletBarkodu)
                    }
                    , session, GetType().ToString());

            }
            return sonuc;
        }
        /// <summary>
        /// Decides whether a pallet may go onto the vehicle now. It must belong to the shipment,
        /// its picking row, if there is one, must be fully picked, and it must respect the loading
        /// order.
        /// </summary>
        public DefaultReturn AracPaletBilgiLokal(string PaletBarkodu, string ReferansNumber)
        {
            var sonuc = new DefaultReturn();
            try
            {
                using (var conn = new SqlConnection(o.connectionstring))
                {
                    conn.Open();
                    var cmd = conn.CreateCommand();
                    cmd.Connection.ChangeDatabase(Tools.getstring(o.session.erp.erpdbname));
                    cmd.CommandTimeout = 0;

                    var PALET = new REEL_PALETLER(cmd);
                    var TOPLAMA = new REEL_TOPLAMADETAY(cmd);
                    cmd.CommandText = "select * from REEL_PALETLER With (nolock) where PaletBarkodu=@PaletBarkodu";
                    cmd.Parameters.Clear();
                    cmd.Parameters.AddWithValue("@PaletBarkodu", PaletBarkodu);
                    if (PALET.ReadData(cmd))
                    {
                        sonuc.Basarili = true;
                        if (PALET.ReferansNumber != ReferansNumber)
                        {
                            sonuc.Basarili = false;
                            sonuc.Sonuc = "Secili Palet İlgili Sevk ' Ait Değil !";
                            return sonuc;
                        }
                        cmd.CommandText = @"SELECT  * FROM REEL_TOPLAMADETAY with (nolock) where palet=@PaletBarkodu";
                        cmd.Parameters.Clear();
                        cmd.Parameters.AddWithValue("@PaletBarkodu", PaletBarkodu);
                        // Only the picking row that ReadData loads for the pallet is compared, and
                        // pallets created by PaletEtiketiOlusturLokal have one such row each. If
                        // no picking row exists, the completeness check is skipped.
                        if (TOPLAMA.ReadData(cmd))
                        {
                            if (TOPLAMA.toplanan != TOPLAMA.toplanmasigereken)
                            {
                                sonuc.Basarili = false;
                                sonuc.Sonuc = $"Palet Toplama İşlemi Bitmemiştir. Tamamlayınız.!";
                                return sonuc;
                            }
                        }
                        // Counts the loads already recorded for the shipment, which decides
                        // between the first-pallet rule and the rule for later pallets.
                        cmd.CommandText = $"select Count(*) from REEL_ARAC_YUKLEME WITH (NOLOCK) WHERE SEVKIYAT_NO=@SevkNo";
                        cmd.Parameters.Clear();
                        cmd.Parameters.AddWithValue("@SevkNo", ReferansNumber);
                        var Say = Tools.Tamsayi(cmd.ExecuteScalar());
                        if (Say == 0)
                        {
                            // First pallet: its loading order must equal the lowest YUKLEME_SIRASI
                            // among the shipment's plan rows. For example, plan orders 1, 2 and 3
                            // allow only a pallet with order 1 while nothing has been loaded.
                            cmd.CommandText = $"select  TOP 1 YUKLEME_SIRASI from REEL_WMS_PLANLAMAIMPORT with (nolock) where SEVKIYAT_NO=@SevkNo order by YUKLEME_SIRASI asc";
                            cmd.Parameters.Clear();
                            cmd.Parameters.AddWithValue("@SevkNo", ReferansNumber);
                            var sıra = Tools.Tamsayi(cmd.ExecuteScalar());
                            if (sıra != Tools.Tamsayi(PALET.YuklemeSırası))
                            {
                                sonuc.Basarili =false;
                                sonuc.Sonuc = $"Palet Yükleme Sırası Uygun Değil Bu Paleti Sonra Yükleyiniz.!";
                                return sonuc;
                            }
                        }
                        else
                        {
                            // Later pallets: counts the loaded pallets of the shipment with a
                            // lower loading order. Zero passes; otherwise the count must equal
                            // this pallet's TotalNumber. For example, a pallet with TotalNumber 4
                            // passes when 4 lower-order pallets are loaded and is refused when 2
                            // are.
                            cmd.CommandText = $"select Count(*) from REEL_ARAC_YUKLEME WITH (NOLOCK) WHERE  palet in (SELECT  PaletBarkodu FROM REEL_PALETLER with (nolock) WHERE ReferansNumber=@SevkNo and YuklemeSırası<@Sıra)";
                            cmd.Parameters.Clear();
                            cmd.Parameters.AddWithValue("@SevkNo", ReferansNumber);
                            cmd.Parameters.AddWithValue("@Sıra",Tools.Tamsayi(PALET.YuklemeSırası));
                            var Say2 = Tools.Tamsayi(cmd.ExecuteScalar());
                            if (Say2 == 0)
                            {
                            }
                            else if (Say2 != Tools.Tamsayi(PALET.TotalNumber))
                            {
                                sonuc.Basarili = false;
                                sonuc.Sonuc = $"Palet Yükleme Sırası Uygun Değil Bu Paleti Sonra Yükleyiniz.!";
                                return sonuc;
                            }
                        }
                    }
                    else
                    {
                        sonuc.Basarili = false;
                        sonuc.Sonuc = "Palet Etiketi Bulunamadı !";
                        return sonuc;
                    }

                    // Reaching this point means every check passed; sonuc still holds the Basarili
                    // true set after the pallet read.
                    return sonuc; ;
                }
            }
            catch (Exception e)
            {
                sonuc.Basarili = false;
                sonuc.Sonuc = e.ToString();
            }
            return sonuc;
        }
        public DefaultReturn BarkodKontrolBilgi(string Stok, string PaletBarkodu, string ReferansNumber)
        {
            var sonuc = new DefaultReturn();
            if (Tools.getbool(o.session.localdencalis))
            {
                sonuc = (BarkodKontrolBilgiLokal(Stok, PaletBarkodu, ReferansNumber));
            }
            else
            {
                sonuc = StaticClasses.GetApiSonuc2(session.apipath + "apireel/api_360/BarkodKontrolBilgi",
                    new List<string>()
                    {
                       Tools.getstring(Stok),
                       Tools.getstring(PaletBarkodu),
                       Tools.getstring(ReferansNumber)
                    }, session, GetType().ToString());

            }
            return sonuc;
        }
        /// <summary>
        /// Checks that a pallet belongs to the shipment and that the stock code on its detail row
        /// equals the given stock. A pallet with no detail row passes the stock check.
        /// </summary>
        public DefaultReturn BarkodKontrolBilgiLokal(string Stok,string PaletBarkodu, string ReferansNumber)
        {
            var sonuc = new DefaultReturn();
            try
            {
                using (var conn = new SqlConnection(o.connectionstring))
                {
                    conn.Open();
                    var cmd = conn.CreateCommand();
                    cmd.Connection.ChangeDatabase(Tools.getstring(o.session.erp.erpdbname));
                    cmd.CommandTimeout = 0;

                    var PALET = new REEL_PALETLER(cmd);
                    var PALETDETAY = new REEL_PALETDETAY(cmd);
                    cmd.CommandText = "select * from REEL_PALETLER With (nolock) where PaletBarkodu=@PaletBarkodu";
                    cmd.Parameters.Clear();
                    cmd.Parameters.AddWithValue("@PaletBarkodu", PaletBarkodu);
                    if (PALET.ReadData(cmd))
                    {
                        sonuc.Basarili = true;
                        if (PALET.ReferansNumber != ReferansNumber)
                        {
                            sonuc.Basarili = false;
                            sonuc.Sonuc = "Secili Palet İlgili Sevk ' Ait Değil !";
                            return sonuc;
                        }

                        cmd.CommandText = "select  * from REEL_PALETDETAY with (nolock) where PaletBarkodu=@PaletBarkodu";
                        cmd.Parameters.Clear();
                        cmd.Parameters.AddWithValue("@PaletBarkodu", PaletBarkodu);
                        if (PALETDETAY.ReadData(cmd))
                        {
                            if (PALETDETAY.Stokkodu != Stok)
                            {
                                sonuc.Basarili = false;
                                sonuc.Sonuc = "Secili Palet Detayı  İlgili Stoga  ' Ait Değil !";
                                return sonuc;
                            }
                        }
                    }
                    else
                    {
                        sonuc.Basarili = false;
                        sonuc.Sonuc = "Palet Etiketi Bulunamadı !";
                        return sonuc;
                    }

                    return sonuc; ;
                }
            }
            catch (Exception e)
            {
                sonuc.Basarili = false;
                sonuc.Sonuc = e.ToString();
            }
            return sonuc;
        }
        public DefaultReturn Ekle(Evrak evrak)
        {
            var sonuc = new DefaultReturn();
            if (Tools.getbool(o.session.localdencalis))
            {
                sonuc = EkleLokal(evrak);
            }
            else
            {
                sonuc = StaticClasses.GetApiSonuc2(session.apipath + "apireel/api_360/Ekle", new List<string>() { }, session, GetType().ToString());
            }
            return sonuc;
        }
        /// <summary>
        /// Records picking for one pallet. The scanned product barcode must exist, and the pallet
        /// must belong to the shipment given in Takipno. Its detail row must match the barcode's
        /// stock and exactly the entered quantity, and for lot-tracked stock the lot must exist and
        /// equal the pallet's lot. Only then is the pallet's picking row updated, inside a
        /// transaction.
        /// </summary>
        public DefaultReturn EkleLokal(Evrak evrak)
        {
            var sonuc = new DefaultReturn();
            try
            {
                using (var conn = new SqlConnection(o.connectionstring))
                {
                    conn.Open();
                    var cmd = conn.CreateCommand();
                    cmd.Connection.ChangeDatabase(Tools.getstring(o.session.erp.erpdbname));
                    cmd.CommandTimeout = 0;

                    var STOKLAR = new STOKLAR();
                    var DEPOLAR = new DEPOLAR();
                    var KORIDOR = new REEL_KORIDORLAR(cmd);
                    var lokasyon = new REEL_LOKASYON(cmd);
                    var ls = new REEL_LOKASYON(cmd);
                    var dpl = new REEL_DEPOLAR(cmd);
                    var lsh = new REEL_LOKASYONHAREKETLERI(cmd);
                    var toplamadetay = new REEL_TOPLAMADETAY(cmd);
                    var toplanansiparisler = new REEL_TOPLANANSIPARISLER(cmd);
                    var siparisplanlama = new REEL_SIPARISPLANLAMA(cmd);
                    var REEL_PALETLER = new REEL_PALETLER(cmd);
                    var REEL_PALETDETAY = new REEL_PALETDETAY(cmd);
                    var BARKOD_TANIMLARI = new BARKOD_TANIMLARI();

                    BARKOD_TANIMLARI.Temizle();
                    cmd.CommandText = "select * from BARKOD_TANIMLARI with(nolock) where bar_kodu=@bar_kodu";
                    cmd.Parameters.Clear();
                    cmd.Parameters.AddWithValue("@bar_kodu", evrak.Barkod);
                    // The barcode row supplies bar_stokkodu, and every later comparison uses this
                    // stock code rather than anything else in the scan.
                    if (!BARKOD_TANIMLARI.ReadData(cmd,o.session.erp.erpversiyon).Basarili)
                    {
                        sonuc.Basarili = false;
                        sonuc.Sonuc = "Barkod  Okutunuz !";
                        return sonuc;
                    }

                    cmd.CommandText = "select * from REEL_PALETLER With (nolock) where PaletBarkodu=@PaletBarkodu";
                    cmd.Parameters.Clear();
                    cmd.Parameters.AddWithValue("@PaletBarkodu", evrak.PaletBarkodu);
                    if (REEL_PALETLER.ReadData(cmd))
                    {
                        sonuc.Basarili = true;
                        // Takipno is converted to text for the comparison, so 501 matches only a
                        // ReferansNumber of exactly "501".
                        if (REEL_PALETLER.ReferansNumber != evrak.Takipno.ToString())
                        {
                            sonuc.Basarili = false;
                            sonuc.Sonuc = "Secili Palet İlgili Sevk ' Ait Değil !";
                            return sonuc;
                        }

                        cmd.CommandText = "select  * from REEL_PALETDETAY with (nolock) where PaletBarkodu=@PaletBarkodu";
                        cmd.Parameters.Clear();
                        cmd.Parameters.AddWithValue("@PaletBarkodu", evrak.PaletBarkodu);
                        if (REEL_PALETDETAY.ReadData(cmd))
                        {
                            if (REEL_PALETDETAY.Stokkodu != BARKOD_TANIMLARI.bar_stokkodu)
                            {
                                sonuc.Basarili = false;
                                sonuc.Sonuc = "Secili Palet Detayı  İlgili Stoga  ' Ait Değil !";
                                return sonuc;
                            }
                            // The quantity must match exactly: a scan of 9 boxes against a pallet
                            // detail of 10 is refused, so partial picks are never recorded.
                            if (REEL_PALETDETAY.Miktar != evrak.Miktar)
                            {
                                sonuc.Basarili = false;
                                sonuc.Sonuc = "Seçili Palet Miktarı İle Girilen Miktar Uyumsuz !";
                                return sonuc;
                            }
                            cmd.CommandText = @"SELECT * FROM STOKLAR with (nolock) WHERE sto_kod=@stok";
                            cmd.Parameters.Clear();
                            cmd.Parameters.AddWithValue("@stok", BARKOD_TANIMLARI.bar_stokkodu);
                            if (!STOKLAR.ReadData(cmd, session.erp.erpversiyon).Basarili)
                            {
                                sonuc.Basarili = false;
                                sonuc.Sonuc = "Stok Kartı  Bulunamadı!";
                                return sonuc;
                            }
                            // For lot-tracked stock the entered Parti must be non-empty, must
                            // exist in PARTILOT for the stock, and must equal the pallet detail's
                            // PartiKodu, checked in that order.
                            if (STOKLAR.sto_detay_takip == 2 || STOKLAR.sto_detay_takip == 1)
                            {
                                if (string.IsNullOrEmpty(Tools.getstring(evrak.Parti)))
                                {
                                    sonuc.Basarili = false;
                                    sonuc.Sonuc = "Renk Seçiniz!";
                                    return sonuc;
                                }

                                cmd.CommandText = @"SELECT  COUNT(*) FROM PARTILOT with (nolock)  where pl_stokkodu=@stok AND pl_partikodu=@parti";
                                cmd.Parameters.Clear();
                                cmd.Parameters.AddWithValue("@stok", STOKLAR.sto_kod);
                                cmd.Parameters.AddWithValue("@parti", Tools.getstring(evrak.Parti));
                                int lotsayisi = Tools.Tamsayi(cmd.ExecuteScalar());
                                if (lotsayisi == 0)
                                {
                                    sonuc.Basarili = false;
                                    sonuc.Sonuc = "RENK BİLGİSİ GEÇERSİZ!";

                                    return sonuc;
                                }
                                if (REEL_PALETDETAY.PartiKodu != evrak.Parti)
                                {
                                    sonuc.Basarili = false;
                                    sonuc.Sonuc = "Secili Palet Detayı  Renk İle Girilen Renk Uyumsuz !";
                                    return sonuc;
                                }
                            }
                        }
                    }
                    else
                    {
                        sonuc.Basarili = false;
                        sonuc.Sonuc = "Palet Etiketi Bulunamadı !";
                        return sonuc;
                    }
                    // The write phase opens its transaction only after every read-only check has
                    // passed.
                    var trans = cmd.Connection.BeginTransaction();
                    cmd.Transaction = trans;

                    cmd.CommandText = "select top 1  * from REEL_TOPLAMADETAY WITH (NOLOCK) WHERE palet=@Palet ";
                    cmd.Parameters.Clear();
                    cmd.Parameters.AddWithValue("@Palet", evrak.PaletBarkodu);
                    // Sets toplanan to the scanned quantity rather than adding to it, so repeating
                    // the scan leaves the same value. If there is no picking row, nothing is
                    // updated, yet the commit and the success result still follow.
                    if (toplamadetay.ReadData(cmd))
                    {
                        toplamadetay.toplanan = evrak.Miktar;
                        toplamadetay.lokasyon = string.Empty;
                        toplamadetay.sepet = string.Empty;
                        toplamadetay.parti = evrak.Parti;
                        toplamadetay.lastdate = DateTime.Now;
                        toplamadetay.lastuser = o.session.userid;

                        toplamadetay.Update(cmd);

                    }

                    trans.Commit();
                    sonuc.Basarili = true;
                }
            }
            catch (Exception e)
            {
                sonuc.Basarili = false;
                sonuc.Sonuc = e.ToString();
            }
            return sonuc;
        }
        #endregion
        #region ARAC_YUKLEME
        public DefaultReturn AracYukle(Evrak evrak)
        {
            var sonuc = new DefaultReturn();
            if (Tools.getbool(o.session.localdencalis))
            {
                sonuc = AracYukleLokal(evrak);
            }
            else
            {
                sonuc = StaticClasses.GetApiSonuc2(session.apipath + "apireel/api_360/AracYukle", new List<string>() { }, session, GetType().ToString());
            }
            return sonuc;
        }
        /// <summary>
        /// Records loading for one pallet. It applies the same barcode, shipment, stock, quantity
        /// and lot checks as EkleLokal, and also requires that picking is complete. It then inserts
        /// one REEL_ARAC_YUKLEME row unless the pallet was already loaded. The loading-order rule
        /// lives in AracPaletBilgiLokal and is not applied here.
        /// </summary>
        public DefaultReturn AracYukleLokal(Evrak evrak)
        {
            var sonuc = new DefaultReturn();
            try
            {
                using (var conn = new SqlConnection(o.connectionstring))
                {
                    conn.Open();
                    
                    var cmd = conn.CreateCommand();
                    cmd.Connection.ChangeDatabase(Tools.getstring(o.session.erp.erpdbname));
                    cmd.CommandTimeout = 0;

                    var DEPOLAR = new DEPOLAR();
                    var KORIDOR = new REEL_KORIDORLAR(cmd);
                    var lokasyon = new REEL_LOKASYON(cmd);
                    var ls = new REEL_LOKASYON(cmd);
                    var dpl = new REEL_DEPOLAR(cmd);
                    var lsh = new REEL_LOKASYONHAREKETLERI(cmd);

                    var REEL_ARAC_YUKLEME = new REEL_ARAC_YUKLEME(cmd);
                    var REEL_PALETLER = new REEL_PALETLER(cmd);
                    var REEL_PALETDETAY = new REEL_PALETDETAY(cmd);
                    var REEL_TOPLAMADETAY = new REEL_TOPLAMADETAY(cmd);
                    var STOKLAR = new STOKLAR();
                    var BARKOD_TANIMLARI = new BARKOD_TANIMLARI();
                    BARKOD_TANIMLARI.Temizle();
                    cmd.CommandText = "select * from BARKOD_TANIMLARI with(nolock) where bar_kodu=@bar_kodu";
                    cmd.Parameters.Clear();
                    cmd.Parameters.AddWithValue("@bar_kodu", evrak.Barkod);
                    if (!BARKOD_TANIMLARI.ReadData(cmd, o.session.erp.erpversiyon).Basarili)
                    {
                        sonuc.Basarili = false;
                        sonuc.Sonuc = "Barkod  Okutunuz !";
                        return sonuc;
                    }

                    cmd.CommandText = "select * from REEL_PALETLER With (nolock) where PaletBarkodu=@PaletBarkodu";
                    cmd.Parameters.Clear();
                    cmd.Parameters.AddWithValue("@PaletBarkodu", evrak.PaletBarkodu);
                    if (REEL_PALETLER.ReadData(cmd))
                    {
                        sonuc.Basarili = true;
                        if (REEL_PALETLER.ReferansNumber != evrak.Takipno.ToString())
                        {
                            sonuc.Basarili = false;
                            sonuc.Sonuc = "Secili Palet İlgili Sevk ' Ait Değil !";
                            return sonuc;
                        }

                        cmd.CommandText = "select  * from REEL_PALETDETAY with (nolock) where PaletBarkodu=@PaletBarkodu";
                        cmd.Parameters.Clear();
                        cmd.Parameters.AddWithValue("@PaletBarkodu", evrak.PaletBarkodu);
                        if (REEL_PALETDETAY.ReadData(cmd))
                        {
                            if (REEL_PALETDETAY.Stokkodu != BARKOD_TANIMLARI.bar_stokkodu)
                            {
                                sonuc.Basarili = false;
                                sonuc.Sonuc = "Secili Palet Detayı  İlgili Stoga  ' Ait Değil !";
                                return sonuc;
                            }
                            if (REEL_PALETDETAY.Miktar != evrak.Miktar)
                            {
                                sonuc.Basarili = false;
                                sonuc.Sonuc = "Seçili Palet Miktarı İle Girilen Miktar Uyumsuz !";
                                return sonuc;
                            }

                            cmd.CommandText = "SELECT  * FROM REEL_TOPLAMADETAY with (nolock) where palet=@PaletBarkodu";
                            cmd.Parameters.Clear();
                            cmd.Parameters.AddWithValue("@PaletBarkodu", evrak.PaletBarkodu);
                            if (REEL_TOPLAMADETAY.ReadData(cmd))
                            {
                                // Picking counts as complete when toplanan equals
                                // toplanmasigereken. Because EkleLokal requires the exact
                                // quantity, the two match once a pallet has been picked.
                                if (REEL_TOPLAMADETAY.toplanan != REEL_TOPLAMADETAY.toplanmasigereken)
                                {
                                    sonuc.Basarili = false;
                                    sonuc.Sonuc = "Palet Toplama İşlemi Bitmemiştir. Tamamlayınız.!";
                                    return sonuc;
                                }
                            }
                            cmd.CommandText = @"SELECT * FROM STOKLAR with (nolock) WHERE sto_kod=@stok";
                            cmd.Parameters.Clear();
                            cmd.Parameters.AddWithValue("@stok", BARKOD_TANIMLARI.bar_stokkodu);
                            if (!STOKLAR.ReadData(cmd, session.erp.erpversiyon).Basarili)
                            {
                                sonuc.Basarili = false;
                                sonuc.Sonuc = "Stok Kartı  Bulunamadı!";
                                return sonuc;
                            }
                            if (STOKLAR.sto_detay_takip == 2 || STOKLAR.sto_detay_takip == 1)
                            {
                                if (string.IsNullOrEmpty(Tools.getstring(evrak.Parti)))
                                {
                                    sonuc.Basarili = false;
                                    sonuc.Sonuc = "Renk Seçiniz!";
                                    return sonuc;
                                }

                                cmd.CommandText = @"SELECT  COUNT(*) FROM PARTILOT with (nolock)  where pl_stokkodu=@stok AND pl_partikodu=@parti";
                                cmd.Parameters.Clear();
                                cmd.Parameters.AddWithValue("@stok", STOKLAR.sto_kod);
                                cmd.Parameters.AddWithValue("@parti", Tools.getstring(evrak.Parti));
                                int lotsayisi = Tools.Tamsayi(cmd.ExecuteScalar());
                                if (lotsayisi == 0)
                                {
                                    sonuc.Basarili = false;
                                    sonuc.Sonuc = "RENK BİLGİSİ GEÇERSİZ!";

                                    return sonuc;
                                }
                                if (REEL_PALETDETAY.PartiKodu != evrak.Parti)
                                {
                                    sonuc.Basarili = false;
                                    sonuc.Sonuc = "Secili Palet Detayı  Renk İle Girilen Renk Uyumsuz !";
                                    return sonuc;
                                }
                            }
                        }
                    }
                    else
                    {
                        sonuc.Basarili = false;
                        sonuc.Sonuc = "Palet Etiketi Bulunamadı !";
                        return sonuc;
                    }



                    var trans = cmd.Connection.BeginTransaction();
                    cmd.Transaction = trans;

                    // A pallet can be loaded only once: any existing REEL_ARAC_YUKLEME row for the
                    // barcode, active or not, stops the insert.
                    cmd.CommandText = "SELECT  * FROM REEL_ARAC_YUKLEME with (nolock) WHERE Palet=@Palet";
                    cmd.Parameters.Clear();
                    cmd.Parameters.AddWithValue("@Palet", evrak.PaletBarkodu);
                    if (REEL_ARAC_YUKLEME.ReadData(cmd))
                    {
                        sonuc.Basarili = false;
                        sonuc.Sonuc = "Daha Önce Okutulmuştur. !";
                        return sonuc;
                    }

                    REEL_ARAC_YUKLEME.Temizle();
                    REEL_ARAC_YUKLEME.IsActive = true;
                    REEL_ARAC_YUKLEME.CreatedDate = DateTime.Now;
                    REEL_ARAC_YUKLEME.CreatedBy = o.session.userid;
                    REEL_ARAC_YUKLEME.Miktar = evrak.Miktar;
                    REEL_ARAC_YUKLEME.Palet = evrak.PaletBarkodu;
                    REEL_ARAC_YUKLEME.Parti = evrak.Parti;
                    // The shipment number is stored from Takipno, and AracPaletBilgiLokal counts a
                    // shipment's loads by this column.
                    REEL_ARAC_YUKLEME.SEVKIYAT_NO = evrak.Takipno;
                    REEL_ARAC_YUKLEME.Stokkodu = BARKOD_TANIMLARI.bar_stokkodu;
                    REEL_ARAC_YUKLEME.Barkod = evrak.Barkod;
                    // Unit number 2 matches the box unit used in the pallet detail and picking
                    // rows.
                    REEL_ARAC_YUKLEME.Birimno = 2;

                    // A failed insert rolls back and returns the wrapper's error message; on
                    // success the load row is committed on its own.
                    sonuc = REEL_ARAC_YUKLEME.Insert(cmd);
                    if (!sonuc.Basarili)
                    {
                        trans.Rollback();
                        sonuc.Sonuc = sonuc.hatamesaji;
                        return sonuc;
                    }





                    trans.Commit();
                    sonuc.Basarili = true;
                }
            }
            catch (Exception e)
            {
                sonuc.Basarili = false;
                sonuc.Sonuc = e.ToString();
            }
            return sonuc;
        }
        #endregion
        #region IRSALİYE
        public DefaultReturn Sevkler()
        {
            var sonuc = new DefaultReturn();
            if (Tools.getbool(o.session.localdencalis))
            {
                sonuc = (SevklerLokal());
            }
            else
            {
                sonuc = StaticClasses.GetApiSonuc2(session.apipath + "apireel/api_363/Sevkler", new List<string>() { }, session, GetType().ToString());
            }
            return sonuc;
        }
        /// <summary>
        /// Returns the raw reelsp_363_Sevkler table as JSON without reshaping, so the caller sees
        /// the procedure's own column names.
        /// </summary>
        public DefaultReturn SevklerLokal()
        {
            var sonuc = new DefaultReturn();
            try
            {
                using (var conn = new SqlConnection(o.connectionstring))
                {
                    conn.Open();
                    var cmd = conn.CreateCommand();
                    cmd.Connection.ChangeDatabase(Tools.getstring(o.session.erp.erpdbname));
                    cmd.CommandTimeout = 0;

                    cmd.CommandText = $"exec reelsp_363_Sevkler ";
                    cmd.Parameters.Clear();
                    SqlDataAdapter da = new SqlDataAdapter(cmd);
                    DataTable dt = new DataTable();
                    da.Fill(dt);
                    sonuc.Basarili = true;

                    if (sonuc.Basarili)
                    {
                        sonuc.Sonuc = Tools.tojson(dt);
                    }

                    return sonuc;
                }
            }
            catch (Exception e)
            {
                sonuc.Basarili = false;
                sonuc.Sonuc = e.ToString();
            }
            return sonuc;
        }
        /// <summary>
        /// Saves dispatch notes. The remote call sends the rows and the driver details as two
        /// separate JSON strings.
        /// </summary>
        public DefaultReturn IrsaliyeKaydet(List<IrsaliyeList> dsevrak, EvrakDetayları Evrak)
        {
            var sonuc = new DefaultReturn();
            if (Tools.getbool(o.session.localdencalis))
            {
                sonuc = (IrsaliyeKaydetLokal(dsevrak, Evrak));
            }
            else
            {
                sonuc = StaticClasses.GetApiSonuc2(session.apipath + "apireel/api_360/IrsaliyeKaydet",
                    new List<string>()
                    {
                        Tools.tojson(dsevrak),
                        Tools.tojson(Evrak)
                    }
                    , session, GetType().ToString());
            }
            return sonuc;
        }
        /// <summary>
        /// Writes dispatch notes from loaded quantities: one document per region (BOLGE), each with
        /// one stock-movement line per stock, colour and lot, plus one e-dispatch detail row
        /// carrying the driver data. All regions share one transaction, so any failed line rolls
        /// back every document of the call.
        /// </summary>
        public DefaultReturn IrsaliyeKaydetLokal(List<IrsaliyeList> dsevrak, EvrakDetayları Evrak)
        {
            var sonuc = new DefaultReturn();
            try
            {
                using (var conn = new SqlConnection(o.connectionstring))
                {
                    conn.Open();
                    var cmd = conn.CreateCommand();
                    cmd.Connection.ChangeDatabase(Tools.getstring(o.session.erp.erpdbname));
                    cmd.CommandTimeout = 0;

                    var cari = new CARI_HESAPLAR();

                    var STOKLAR = new STOKLAR();
                    var depolar = new DEPOLAR();
                    var cariadres = new CARI_HESAP_ADRESLERI();
                    var STOK_HAREKETLERI = new STOK_HAREKETLERI();
                    var siparis = new SIPARISLER();
                    var lots = new PARTILOT();
                    var tip = new EVRAK_ACIKLAMALARI();
                    var barkod = new BARKOD_TANIMLARI();
                    var bedenler = new BEDEN_HAREKETLERI();
                    var e_irsaliye = new E_IRSALIYE_DETAYLARI();
                    if (dsevrak.Count == 0)//yeterince parametre var mı
                    {
                        sonuc.Basarili = false;
                        sonuc.Sonuc = "Kayıt Edilecek Evrak Bulunamadı!";
                        return sonuc;
                    }
                    // Every row must have a non-zero loaded quantity; a single unloaded row blocks
                    // the whole save before the transaction starts.
                    if (dsevrak.Where(x => x.YUKLEME_MIKTARI == 0).Count() > 0)
                    {
                        sonuc.Basarili = false;
                        sonuc.Sonuc = "Yüklenmemiş Satırlar Var!";

                        return sonuc;
                    }
                    var trans = cmd.Connection.BeginTransaction();
                    cmd.Transaction = trans;

                    foreach (var item in dsevrak.GroupBy(x => x.BOLGE))
                    {
                        // Picks the document number in series REEL: 1 if no movement with number 1
                        // exists yet, otherwise the highest existing number plus 1. The query runs
                        // inside the transaction for each region, so a second region sees the
                        // first region's lines. For example, with no earlier REEL documents region
                        // A gets 1 and region B gets 2; with documents up to 7, the next regions
                        // get 8 and 9.
                        cmd.CommandText = $"Select * from STOK_HAREKETLERI with (nolock) where sth_evrakno_seri = @seri and sth_evrakno_sira = @sira and sth_evraktip = 1 and sth_tip=1";
                        cmd.Parameters.Clear();
                        cmd.Parameters.AddWithValue("@seri", "REEL");
                        int evraksira = 1;
                        cmd.Parameters.AddWithValue("@sira", evraksira);
                        SqlDataAdapter da = new SqlDataAdapter(cmd);
                        DataTable dt = new DataTable();
                        da.Fill(dt);
                        sonuc.Basarili = true;
                        if (!sonuc.Basarili) { return sonuc; }
                        // The table goes through a JSON round-trip, and only its row count is
                        // used.
                        DataTable cp = Newtonsoft.Json.JsonConvert.DeserializeObject<DataTable>(Tools.tojson(dt));
                        if (cp.Rows.Count > 0)
                        {
                            cmd.CommandText = $"select isnull(max(sth_evrakno_sira),0) + 1 from STOK_HAREKETLERI with (nolock) where sth_evrakno_seri = @seri and sth_evraktip = 1 and sth_tip=1";
                            cmd.Parameters.Clear();
                            cmd.Parameters.AddWithValue("@seri", "REEL");
                            evraksira = Tools.Tamsayi(cmd.ExecuteScalar());
                        }
                        // One STOK_HAREKETLERI object holds the document header fields for the
                        // whole region. Each line below overwrites only the line fields and gets a
                        // new GUID before its insert.
                        STOK_HAREKETLERI.Temizle();
                        STOK_HAREKETLERI.sth_fileid = 16;
                        STOK_HAREKETLERI.sth_create_user = o.session.erp.erpuserno;
                        STOK_HAREKETLERI.sth_lastup_user = o.session.erp.erpuserno;
                        STOK_HAREKETLERI.sth_create_date = DateTime.Now;
                        STOK_HAREKETLERI.sth_lastup_date = DateTime.Now;
                        STOK_HAREKETLERI.sth_tarih = DateTime.Now.Date;
                        STOK_HAREKETLERI.sth_tip = (Byte)eIrsaliyeTipi.perakendecohal;
                        STOK_HAREKETLERI.sth_cins = (Byte)IrsaliyeCinsi.Normal;
                        STOK_HAREKETLERI.sth_normal_iade = (Byte)HareketTipi.Normal;
                        STOK_HAREKETLERI.sth_evraktip = (Byte)1;
                        STOK_HAREKETLERI.sth_evrakno_seri = "REEL";
                        STOK_HAREKETLERI.sth_evrakno_sira = Tools.Tamsayi(evraksira);
                        STOK_HAREKETLERI.sth_belge_no = string.Empty;
                        STOK_HAREKETLERI.sth_belge_tarih = DateTime.Now.Date;
                        STOK_HAREKETLERI.sth_isk_mas1 = (Byte)MikroDLL_V3.MikroIslemSabitleri.DA.daBrutIskontoMasrafBedeliIlaveEdilir;
                        STOK_HAREKETLERI.sth_isk_mas2 = (Byte)MikroDLL_V3.MikroIslemSabitleri.DA.daBirinciIskontoMasrafBedeliIlaveEdilmez;
                        STOK_HAREKETLERI.sth_isk_mas3 = (Byte)MikroDLL_V3.MikroIslemSabitleri.DA.daIkinciIskontoMasrafBedeliIlaveEdilmez;
                        STOK_HAREKETLERI.sth_isk_mas4 = (Byte)MikroDLL_V3.MikroIslemSabitleri.DA.daUcuncuIskontoMasrafBedeliIlaveEdilmez;
                        STOK_HAREKETLERI.sth_isk_mas5 = (Byte)MikroDLL_V3.MikroIslemSabitleri.DA.daDorduncuIskontoMasrafBedeliIlaveEdilmez;
                        STOK_HAREKETLERI.sth_isk_mas6 = (Byte)MikroDLL_V3.MikroIslemSabitleri.DA.daBesinciIskontoMasrafBedeliIlaveEdilmez;
                        STOK_HAREKETLERI.sth_isk_mas7 = (Byte)MikroDLL_V3.MikroIslemSabitleri.DA.daAltinciIskontoMasrafBedeliIlaveEdilmez;
                        STOK_HAREKETLERI.sth_isk_mas8 = (Byte)MikroDLL_V3.MikroIslemSabitleri.DA.daYedinciIskontoMasrafBedeliIlaveEdilmez;
                        STOK_HAREKETLERI.sth_isk_mas9 = (Byte)MikroDLL_V3.MikroIslemSabitleri.DA.daSekizinciIskontoMasrafBedeliIlaveEdilmez;
                        STOK_HAREKETLERI.sth_isk_mas10 = (Byte)MikroDLL_V3.MikroIslemSabitleri.DA.daDokuzuncuIskontoMasrafBedeliIlaveEdilmez;
                        // Every document is posted to the fixed account code 120.00.000, with no
                        // currency and with line and stock exchange rates of 1.
                        STOK_HAREKETLERI.sth_cari_kodu = "120.00.000";
                        STOK_HAREKETLERI.sth_cari_cinsi = (Byte)DovizTipi.Dovizsiz;
                        STOK_HAREKETLERI.sth_cari_grup_no = (Byte)CariTipi.LYKurus;
                        STOK_HAREKETLERI.sth_har_doviz_cinsi = (Byte)DovizTipi.Dovizsiz;
                        STOK_HAREKETLERI.sth_har_doviz_kuru = 1;
                        decimal dolarvar = 0;
                        cmd.CommandText = "select dbo.fn_KurBul(getdate(), @p, 2)";
                        cmd.Parameters.Clear();
                        cmd.Parameters.AddWithValue("@p", o.session.erp.alternatifdoviz);
                        dolarvar = Tools.getdeci(cmd.ExecuteScalar());
                        // The alternative-currency rate comes from Tools.KurBul, using the
                        // document date and the session's rate method.
                        STOK_HAREKETLERI.sth_alt_doviz_kuru = Tools.KurBul(cmd, o.session.erp.alternatifdoviz, STOK_HAREKETLERI.sth_tarih, Tools.Tamsayi(o.session.erp.kurhesapsekli));
                        STOK_HAREKETLERI.sth_stok_doviz_cinsi = (Byte)DovizTipi.Dovizsiz;
                        STOK_HAREKETLERI.sth_stok_doviz_kuru = 1;
                        STOK_HAREKETLERI.sth_odeme_op = cari.cari_odemeplan_no;
                        int ek = 0;
                        // Lines are keyed by stock, colour and lot within the region, and
                        // sth_satirno counts 0, 1, 2 in that order.
                        foreach (var itemStok in dsevrak.Where(x => x.BOLGE == item.Key.ToString()).GroupBy(x => new { x.STOK, x.RENK, x.LOT }))
                        {
                            // Sums the loaded quantity of all rows with the same region, stock,
                            // colour and lot. For example, two pallets of the same stock and
                            // colour loaded with 10 and 5 boxes make a single line of 15.
                            decimal miktar = Tools.getdeci(dsevrak.Where(x => x.BOLGE == item.Key.ToString() && x.STOK == itemStok.Key.STOK && x.RENK == itemStok.Key.RENK && x.LOT == itemStok.Key.LOT).Sum(x => x.YUKLEME_MIKTARI));


                            if (!STOKLAR.ReadData(cmd, Tools.getstring(itemStok.Key.STOK), o.session.erp.erpversiyon, TeldaRia.enumarations.okumaTipi.Kodla).Basarili)
                            {
                                trans.Rollback();
                                sonuc.Basarili = false;
                                sonuc.Sonuc = "Geçersiz Stok Kodu: " + Tools.getstring(itemStok.Key.STOK);
                                return sonuc;
                            }
                            // A zero or negative sum rolls back the whole save. The earlier check
                            // rules out zero rows, but not negative ones.
                            if (Tools.getdeci(miktar) <= 0)
                            {
                                trans.Rollback();
                                sonuc.Basarili = false;
                                sonuc.Sonuc = "Miktar 0 olamaz!";
                                return sonuc;
                            }
                            decimal birimagr = 1;
                           
                            // The unit-1 weights are computed and then replaced by the unit-2
                            // weights a few lines down, so only the unit-2 values reach the
                            // insert.
                            STOK_HAREKETLERI.sth_netagirlik = STOKLAR.sto_birim1_agirlik * Tools.getdeci(miktar);
                            STOK_HAREKETLERI.sth_brutagirlik = (STOKLAR.sto_birim1_agirlik + STOKLAR.sto_birim1_dara) * Tools.getdeci(miktar);
                            int birimpointer = 2;
                            // The stored quantity is the box sum times the absolute unit-2 factor,
                            // with unit pointer 2. For example, 15 boxes of a stock with factor 12
                            // give 180.
                            birimagr = Math.Abs(STOKLAR.sto_birim2_katsayi);
                            // Net weight is the unit-2 weight per box times the box count; gross
                            // weight adds the unit-2 tare per box.
                            STOK_HAREKETLERI.sth_netagirlik = STOKLAR.sto_birim2_agirlik * Tools.getdeci(miktar);
                            STOK_HAREKETLERI.sth_brutagirlik = (STOKLAR.sto_birim2_agirlik + STOKLAR.sto_birim2_dara) * Tools.getdeci(miktar);

                            STOK_HAREKETLERI.sth_Guid = Guid.NewGuid();
                            STOK_HAREKETLERI.sth_stok_kod = Tools.getstring(itemStok.Key.STOK);
                            STOK_HAREKETLERI.sth_satirno = ek;
                            STOK_HAREKETLERI.sth_miktar = Tools.getdeci(miktar) * birimagr;
                            STOK_HAREKETLERI.sth_birim_pntr = (Byte)birimpointer;
                            STOK_HAREKETLERI.sth_vergi_pntr = STOKLAR.sto_toptan_vergi;
                            STOK_HAREKETLERI.sth_vergi = 0;
                            // For lot-tracked stock an empty colour is refused, and everything
                            // written so far in this call is rolled back.
                            if ((STOKLAR.sto_detay_takip == 1 || STOKLAR.sto_detay_takip == 2))
                            {
                                if (Tools.isNullorEmpty(itemStok.Key.RENK))
                                {
                                    sonuc.Basarili = false;
                                    sonuc.Sonuc = $"{Tools.FormatWith("{0} - {1} ", new object[] { itemStok.Key.STOK })}{Environment.NewLine}Parti Kodu Tanımsız";
                                    trans.Rollback();
                                    return sonuc;
                                }
                            }
                            // Depot and address numbers are fixed at 1 for both entry and exit,
                            // whatever depot parameter was used when the pallets were created.
                            STOK_HAREKETLERI.sth_giris_depo_no = 1;
                            STOK_HAREKETLERI.sth_cikis_depo_no = 1;
                            STOK_HAREKETLERI.sth_malkbl_sevk_tarihi = DateTime.Now.Date;
                            STOK_HAREKETLERI.sth_adres_no = 1;
                            STOK_HAREKETLERI.sth_parti_kodu = itemStok.Key.RENK;
                            STOK_HAREKETLERI.sth_lot_no = itemStok.Key.LOT;
                            STOK_HAREKETLERI.sth_aciklama = "";
                            STOK_HAREKETLERI.sth_tutar= 0;
                            // Each discount is computed on the amount left after the earlier ones,
                            // all with a rate of 0 on an amount of 0.
                            STOK_HAREKETLERI.sth_iskonto1 = Tools.YuzdeBul(STOK_HAREKETLERI.sth_tutar, 0);
                            STOK_HAREKETLERI.sth_iskonto2 = Tools.YuzdeBul(STOK_HAREKETLERI.sth_tutar - STOK_HAREKETLERI.sth_iskonto1, 0);
                            STOK_HAREKETLERI.sth_iskonto3 = Tools.YuzdeBul(STOK_HAREKETLERI.sth_tutar - STOK_HAREKETLERI.sth_iskonto1 - STOK_HAREKETLERI.sth_iskonto2, 0);
                            STOK_HAREKETLERI.sth_iskonto4 = Tools.YuzdeBul(STOK_HAREKETLERI.sth_tutar - STOK_HAREKETLERI.sth_iskonto1 - STOK_HAREKETLERI.sth_iskonto2 - STOK_HAREKETLERI.sth_iskonto3, 0);
                            STOK_HAREKETLERI.sth_iskonto5 = Tools.YuzdeBul(STOK_HAREKETLERI.sth_tutar - STOK_HAREKETLERI.sth_iskonto1 - STOK_HAREKETLERI.sth_iskonto2 - STOK_HAREKETLERI.sth_iskonto3 - STOK_HAREKETLERI.sth_iskonto4, 0);
                            STOK_HAREKETLERI.sth_iskonto6 = Tools.YuzdeBul(STOK_HAREKETLERI.sth_tutar - STOK_HAREKETLERI.sth_iskonto1 - STOK_HAREKETLERI.sth_iskonto2 - STOK_HAREKETLERI.sth_iskonto3 - STOK_HAREKETLERI.sth_iskonto4 - STOK_HAREKETLERI.sth_iskonto5, 0);

                            // A successful insert returns the new record number in Sonuc, which is
                            // kept in sth_RECno. A failed insert rolls back all documents of the
                            // call.
                            sonuc = STOK_HAREKETLERI.Insert(cmd, o); if(sonuc.Basarili) { STOK_HAREKETLERI.sth_RECno = Tools.Tamsayi(sonuc.Sonuc);  } else { trans.Rollback(); return sonuc; }
                            ek++;
                        }

                        // Writes one e-dispatch detail row per region. It is linked to the
                        // region's document through the series and number still held in
                        // STOK_HAREKETLERI from the region's last line.
                        e_irsaliye.Temizle();
                        e_irsaliye.eir_fileid = 614;
                        e_irsaliye.eir_create_user = o.session.erp.erpuserno;
                        e_irsaliye.eir_create_date = DateTime.Now;
                        e_irsaliye.eir_lastup_user = o.session.erp.erpuserno;
                        e_irsaliye.eir_lastup_date = DateTime.Now;
                        e_irsaliye.eir_evrak_tip = 1; //1 ,irsaliye 
                        e_irsaliye.eir_tipi = 3; //temel irsaliye
                        e_irsaliye.eir_uuid = Guid.NewGuid().ToString();
                        e_irsaliye.eir_evrakno_sira = STOK_HAREKETLERI.sth_evrakno_sira;
                        e_irsaliye.eir_evrakno_seri = STOK_HAREKETLERI.sth_evrakno_seri;
                        e_irsaliye.eir_tasiyici_firma_kodu = "";
                        e_irsaliye.eir_tasiyici_dorse_plaka1 = "";
                        e_irsaliye.eir_tasiyici_dorse_plaka2 = "";
                        e_irsaliye.eir_toptanci_firma_kodu = "";
                        e_irsaliye.eir_bayi_firma_kodu = "";
                        e_irsaliye.eir_tasiyici_arac_plaka = "";
                        // Only the first driver's name, surname and identity number come from
                        // EvrakDetayları; the carrier, trailer and vehicle plate fields are
                        // written empty.
                        e_irsaliye.eir_sofor_adi = Evrak.SurucuAd;
                        e_irsaliye.eir_sofor_soyadi = Evrak.SurucuSoyad;
                        e_irsaliye.eir_sofor_tckn = Evrak.SurucuTc;
                        e_irsaliye.eir_sofor_uid = Guid.Empty;
                        e_irsaliye.eir_sofor2_adi = "";
                        e_irsaliye.eir_sofor2_soyadi = "";
                        e_irsaliye.eir_sofor2_tckn = "";
                        e_irsaliye.eir_sofor2_uid = Guid.Empty;
                        e_irsaliye.eir_matbu_belgeno = "";
                        // The printed-document date and the start and end times all use the
                        // helper's empty-date value.
                        e_irsaliye.eir_matbu_tarih = Tools.bostarih(DateTime.Now);
                        e_irsaliye.eir_tip = 1; //normal
                        e_irsaliye.eir_baslama_zamani = Tools.bostarih(DateTime.Now);
                        e_irsaliye.eir_bitis_zamani = Tools.bostarih(DateTime.Now);
                        e_irsaliye.eir_Guid = Guid.NewGuid();
                        sonuc = e_irsaliye.Insert(cmd, o);
                        if (!sonuc.Basarili) { trans.Rollback(); return sonuc; }
                    }
                    // Commit follows the last region, so the documents of all regions appear
                    // together or not at all.
                    trans.Commit();
                    sonuc.Basarili = true;
                    sonuc.Sonuc = "Tamamlandı";
                }
            }
            catch (Exception e)
            {
                sonuc.Basarili = false;
                sonuc.Sonuc = e.ToString();
            }
            return sonuc;
        }
        public DefaultReturn AracSevkKontrolBilgi(string Sevkno)
        {
            var sonuc = new DefaultReturn();
            if (Tools.getbool(o.session.localdencalis))
            {
                sonuc = AracSevkKontrolBilgiLokal(Sevkno);
            }
            else
            {
                sonuc = StaticClasses.GetApiSonuc2(session.apipath + "apireel/api_360/AracSevkKontrolBilgi"
                    , new List<string>()
                    {
                        Tools.getstring(Sevkno)
                    }, session, GetType().ToString());

            }
            return sonuc;
        }
        /// <summary>
        /// Blocks dispatch while any picking is outstanding. It sums toplanmasigereken minus
        /// toplanan over the picking rows of all pallets that reference the shipment. For example,
        /// pallets needing 10 and 10 with 10 and 6 picked leave 4, so the check fails, while a sum
        /// of 0 passes.
        /// </summary>
        public DefaultReturn AracSevkKontrolBilgiLokal(string Sevkno)
        {
            var sonuc = new DefaultReturn();
            try
            {
                using (var conn = new SqlConnection(o.connectionstring))
                {
                    conn.Open();
                    var cmd = conn.CreateCommand();
                    cmd.Connection.ChangeDatabase(Tools.getstring(o.session.erp.erpdbname));
                    cmd.CommandTimeout = 0;

                    var PALET = new REEL_PALETLER(cmd);
                    var PALETDETAY = new REEL_TOPLAMADETAY(cmd);

                    cmd.CommandText = $"SELECT  SUM(toplanmasigereken-toplanan) FROM REEL_TOPLAMADETAY with (nolock) where palet in (select  PaletBarkodu from REEL_PALETLER with (nolock) where ReferansNumber=@Sevkno)";
                    cmd.Parameters.Clear();
                    cmd.Parameters.AddWithValue("@Sevkno", Sevkno);
                    var say = Tools.Tamsayi(cmd.ExecuteScalar());
                    if (say > 0)
                    {
                        sonuc.Basarili = false;
                        sonuc.Sonuc = $"Palet Toplama İşlemi Bitmemiştir. Tamamlayınız.!";

                        return sonuc;
                    }
                    return sonuc; ;
                }
            }
            catch (Exception e)
            {
                sonuc.Basarili = false;
                sonuc.Sonuc = e.ToString();
            }
            return sonuc;
        }
        #endregion
    }
}
