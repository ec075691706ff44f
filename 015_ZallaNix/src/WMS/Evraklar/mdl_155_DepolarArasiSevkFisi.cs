/*
 * Validates and saves inter-warehouse transfer lines against the ERP database and the warehouse
 * tables for warehouses, locations and pallets. Ekle and Kaydet each use the session's
 * localdencalis flag to choose between running locally and forwarding to a remote API path.
 * EkleLokal checks one entered line (StokBase) against the stock card, the source and target
 * warehouse and location definitions, the required batch, colour and size, and the available
 * stock. It then returns a SrcEvrak row as JSON, priced from the first matching open order line if
 * one exists. The caller collects these rows into the list it passes back to Ekle, so earlier rows
 * count toward availability, and finally to Kaydet. KaydetLokal writes every row as a stock
 * movement inside one SQL transaction, together with device, colour/size, location and pallet
 * records, and returns the header as JSON with the sequence number it actually used.
 */
using WelmeVia.MIKRO.Ortak;
using ZallaNix.MIKRO.MDL;
using ZallaNix.OrtakTanimlar;
using ZallaNix.Sistem.Operasyonlar;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Data.SqlClient;
using System.Linq;
using System.Transactions;


using System.ComponentModel.DataAnnotations;
using JalmeRia;
using DalleDex.Structure;
using DalleDex.WMS.Kartlar;
using DalleDex.WMS.Evraklar;
using DalleDex.WMS.Operasyon;
using TeldaRia;
using TeldaRia.Utilities;
using ReelClassLibrary.ORTAK.ENUM;
using Newtonsoft.Json;

namespace ZallaNix.WMS.Evraklar
{
    /// <summary>
    /// Transfer slip model. It holds three helper objects built once per instance, and the base
    /// class supplies the o and session fields that every method reads.
    /// </summary>
    public class mdl_155_DepolarArasiSevkFisi : BaseModel
    {
        
        /// <summary>
        /// Stock model used only in the partial-pallet branch of KaydetLokal, where
        /// StokBirimHesapla converts the pallet and line quantities into one common unit.
        /// </summary>
        MIKRO.MDL.STOKLAR_MDL mdlstok;
        /// <summary>
        /// Parameter model built from the same Oturum and session. The local methods read their
        /// parameters through their own Params instances.
        /// </summary>
        public mdlparametreler _mdlparametreler;
        /// <summary>
        /// Location model whose DepodakiMiktar gives the stock held at one location. Both local
        /// methods call it when the source warehouse is location-tracked.
        /// </summary>
        MDL_LOKASYON _mdllokasyon;
        /// <summary>
        /// The base constructor receives o and session. Later code reads the connection string, the
        /// ERP database name, the user ids and the localdencalis switch from them.
        /// </summary>
        public mdl_155_DepolarArasiSevkFisi(Oturum o, SessionUser session) : base(o, session)
        {
            _mdlparametreler = new mdlparametreler(o, session);
            _mdllokasyon = new MDL_LOKASYON();
            mdlstok = new STOKLAR_MDL();
        }

        /// <summary>
        /// Document header shared by Ekle and Kaydet. KaydetLokal may replace EvrakSira with the
        /// next free number and returns this whole object as JSON, so the caller learns the
        /// sequence that was saved.
        /// </summary>
        public class Evrak
        {
            /// <summary>
            /// Source warehouse number. It is used for stock availability and as sth_cikis_depo_no
            /// on every saved movement.
            /// </summary>
            public int KaynakDepo { get; set; }
            /// <summary>
            /// Target warehouse number. It becomes sth_giris_depo_no unless the document type is
            /// 17, in which case it is stored as sth_nakliyedeposu and the entry warehouse comes
            /// from a parameter.
            /// </summary>
            public int ValtavoDepo { get; set; }
            /// <summary>
            /// Series part of the document number. It is used together with EvrakSira to detect a
            /// sequence that is already taken.
            /// </summary>
            public string EvrakNo { get; set; }
            /// <summary>
            /// Sequence part of the document number. KaydetLokal rejects values of zero or less,
            /// and it overwrites a positive value when that series and sequence already have
            /// movement rows.
            /// </summary>
            public int EvrakSira { get; set; }
            /// <summary>
            /// Written to sth_belge_no on every movement row.
            /// </summary>
            public string Belgeno { get; set; }
            public string Teslimeden { get; set; }
            public string TeslimAlan { get; set; }
            /// <summary>
            /// Only its date part is written to sth_tarih. The exchange-rate lookup in KaydetLokal
            /// also uses it.
            /// </summary>
            public DateTime Tarih { get; set; }
            public DateTime BelgeTarihi { get; set; }
            public string KaynakDepoLokasyon { get; set; }
            public string ValtavoDepoLokasyon { get; set; }
        }

        /// <summary>
        /// Shape of one pallet content row: stock, batch, lot, serial number, expiry date and a
        /// quantity expressed in unit BirimNo.
        /// </summary>
        public class PaletDetay
        {
            public string Stokkodu { get; set; }
            public string StokAdı { get; set; }
            public string PartiKodu { get; set; }
            public string Lot { get; set; }
            public string SeriNo { get; set; }
            public DateTime SonKullanimTarihi { get; set; }
            public decimal Miktar { get; set; }
            public int BirimNo { get; set; }
            public decimal DepodakiMiktar { get; set; }
        }

        /// <summary>
        /// Order line offered to EkleLokal. The first line that matches the entered stock and still
        /// has a remaining quantity supplies the price, the six discount rates and sipguid for the
        /// new row.
        /// </summary>
        public class Srcsiparis
        {
            [DisplayName("ID")]
            public string id { get; set; }
            [DisplayName("Kayıt No")]
            public string sipguid { get; set; }
            public string SipNo { get; set; }
            [DisplayName("Stok Kodu")]
            public string stokkodu { get; set; }
            [DisplayName("Stok İsmi")]
            public string stokismi { get; set; }
            [DisplayName("Miktar")]
            public decimal miktar { get; set; }
            [DisplayName("Okunan")]
            public decimal okunan { get; set; }
            /// <summary>
            /// Only order lines with kalan greater than zero take part in matching, so fully
            /// shipped lines never supply a price.
            /// </summary>
            [DisplayName("Kalan")]
            public decimal kalan { get; set; }
            [DisplayName("Parti")]
            public string parti { get; set; }
            /// <summary>
            /// Must equal the entered lot number exactly for the order line to match.
            /// </summary>
            [DisplayName("Lot No")]
            public int lotno { get; set; }
            [DisplayName("Renk")]
            public string renk { get; set; }
            [DisplayName("Beden")]
            public string beden { get; set; }
            /// <summary>
            /// Both pointers must equal the entered colour and size pointers, with zero matching
            /// zero, for the order line to match.
            /// </summary>
            public int renkpointer { get; set; }
            public int bedenpointer { get; set; }
            /// <summary>
            /// The six discount percentages are applied to the line amount one after another before
            /// tax is computed.
            /// </summary>
            public decimal isk1yuzde { get; set; }
            public decimal isk2yuzde { get; set; }
            public decimal isk3yuzde { get; set; }
            public decimal isk4yuzde { get; set; }
            public decimal isk5yuzde { get; set; }
            public decimal isk6yuzde { get; set; }
            public decimal birimfiyat { get; set; }
        }

        /// <summary>
        /// One line of the transfer as held by the caller. EkleLokal produces it as JSON, and
        /// KaydetLokal consumes the collected list of these rows.
        /// </summary>
        public class SrcEvrak
        {
            /// <summary>
            /// A new GUID string is assigned for each row built by EkleLokal.
            /// </summary>
            [Display(Order =-1)]
            public string id { get; set; }
            [DisplayName("Stok Kodu")]
            public string stokkodu { get; set; }
            [DisplayName("Stok İsmi")]
            public string stokismi { get; set; }
            /// <summary>
            /// Quantity in the unit picked by birimpointer. KaydetLokal saves it multiplied by that
            /// unit's coefficient from the stock card.
            /// </summary>
            [DisplayName("Miktar")]
            public decimal miktar { get; set; }
            /// <summary>
            /// Values 2, 3 and 4 select the matching stock unit coefficient in KaydetLokal. Any
            /// other value, including 1, keeps a coefficient of 1 and the unit-1 weights. EkleLokal
            /// also counts rows with value 1 at face value when summing earlier rows.
            /// </summary>
            public int birimpointer { get; set; }
            [DisplayName("Birim")]
            public string birim { get; set; }
            [DisplayName("Parti")]
            public string parti { get; set; }
            [DisplayName("Lot No")]
            public int lotno { get; set; }
            [DisplayName("Renk")]
            public string renk { get; set; }
            [DisplayName("Beden")]
            public string beden { get; set; }
            [Display(Order = -1)]
            public int renkpointer { get; set; }
            [Display(Order = -1)]
            public int bedenpointer { get; set; }
            public decimal isk1yuzde { get; set; }
            public decimal isk2yuzde { get; set; }
            public decimal isk3yuzde { get; set; }
            [Display(Order =-1)]
            public decimal isk4yuzde { get; set; }
            [Display(Order =-1)]
            public decimal isk5yuzde { get; set; }
            [Display(Order =-1)]
            public decimal isk6yuzde { get; set; }
            [DisplayName("Birim Fiyat")]
            public decimal birimfiyat { get; set; }
            [DisplayName("Tutar")]
            public decimal tutar { get; set; }
            [DisplayName("Vergi Tutar")]
            public decimal vergi { get; set; }
            /// <summary>
            /// Tax pointer copied from the stock card's wholesale tax field in EkleLokal.
            /// </summary>
            [Display(Order = -1)]
            public decimal vergipointer { get; set; }
            /// <summary>
            /// Tax rate that EkleLokal resolves from the tax pointer through Tools.VergiOrani.
            /// </summary>
            [DisplayName("Vergi(%)")]
            public decimal vergiyuzde { get; set; }
            /// <summary>
            /// Order line GUID. It is taken from the matched order line when one exists, otherwise
            /// from the caller's input.
            /// </summary>
            [Display(Order = -1)]
            public string sipguid { get; set; }
            /// <summary>
            /// Line note. On save it becomes sth_aciklama only when no pallet barcode is present on
            /// the first path.
            /// </summary>
            public string SatirAciklama { get; set; }
            [Display(Order =-1)]
            public decimal birimKatsayi { get; set; }
            /// <summary>
            /// Target location code and id taken from the location EkleLokal validated. The id is
            /// what the entry location movement stores.
            /// </summary>
            public string ValtavoLokasyonKod { get; set; }
            public string Projekodu { get; set; }
            public string SeriNo { get; set; }
            /// <summary>
            /// Pallet barcode. An empty string marks loose goods, which get per-line location
            /// movements. A non-empty value routes the line to the pallet handling at the end of
            /// KaydetLokal.
            /// </summary>
            public string PaletBarkodu { get; set; }
            /// <summary>
            /// For pallet lines, true moves the whole pallet as one unit (a location movement of -1
            /// and +1). False subtracts the line's quantity from the pallet's content row instead.
            /// </summary>
            public bool TamPalet { get; set; }
            [Display(Order =-1)]
            public int ValtavoLokasyonId { get; set; }
            /// <summary>
            /// Source location code and id from the validated source location. The exit location
            /// movement uses the id, and the location stock check uses the code.
            /// </summary>
            public string KaynakLokasyonKod { get; set; }
            [Display(Order =-1)]
            public int KaynakLokasyonId { get; set; }
            /// <summary>
            /// Text form of the product state: "Sağlam" when UrunDurumuId is 0, "Kırık" for any
            /// other value.
            /// </summary>
            public string UrunDurumu { get; set; }
            [Display(Order =-1)]
            public int UrunDurumuId { get; set; }
        }

        /// <summary>
        /// Single entered line given to Ekle. EkleLokal writes birimkatsayi, vergipointer and
        /// vergiyuzde back into this object, so the caller's instance changes.
        /// </summary>
        public class StokBase
        {
            /// <summary>
            /// Source location code. It is required and must exist in the source warehouse when
            /// that warehouse is location-tracked.
            /// </summary>
            public string KaynakLokasyon { get; set; }
            /// <summary>
            /// Target location code. It is required and must exist in the target warehouse when
            /// that warehouse is location-tracked.
            /// </summary>
            public string ValtavoLokasyon { get; set; }
            public string ProjeKodu { get; set; }
            public string stokkodu { get; set; }
            public string stokismi { get; set; }
            public string parti { get; set; }
            public int lotno { get; set; }
            public string Serino { get; set; }
            public string renk { get; set; }
            public string beden { get; set; }
            public int renkpointer { get; set; }
            public int bedenpointer { get; set; }
            /// <summary>
            /// Must be greater than zero. It is expressed in the unit named by birim.
            /// </summary>
            public decimal miktar { get; set; }
            /// <summary>
            /// Unit name compared with the stock card's four unit names to pick the coefficient.
            /// </summary>
            public string birim { get; set; }
            /// <summary>
            /// Copied to the row's birimpointer, which decides the coefficient used when the line
            /// is saved.
            /// </summary>
            public int birimpoint { get; set; }
            /// <summary>
            /// Product state id: 0 maps to "Sağlam" and any other value to "Kırık".
            /// </summary>
            public int UrunDurumu { get; set; }
            public decimal birimfiyat { get; set; }
            public decimal tutar { get; set; }
            public decimal vergi { get; set; }
            public decimal vergipointer { get; set; }
            public decimal vergiyuzde { get; set; }
            public bool barkod { get; set; }
            public string aciklama { get; set; }
            /// <summary>
            /// A value of 2 here makes a batch code mandatory even when the stock card's own
            /// tracking value is not 1.
            /// </summary>
            public int sto_detay_takip { get; set; }
            public string sto_renk_kodu { get; set; }
            public string sto_beden_kodu { get; set; }
            public int dovizno { get; set; }
            public decimal isk1yuzde { get; set; }
            public decimal isk2yuzde { get; set; }
            public decimal isk3yuzde { get; set; }
            public decimal isk4yuzde { get; set; }
            public decimal isk5yuzde { get; set; }
            public decimal isk6yuzde { get; set; }
            public string sipguid { get; set; }
            /// <summary>
            /// Overwritten by EkleLokal. It stays 1 when no unit name matches or the matched
            /// coefficient is zero.
            /// </summary>
            public decimal birimkatsayi { get; set; }
            public string PaletBarkodu { get; set; }
            public bool TamPalet { get; set; }
        }

        /// <summary>
        /// Ten free-text document notes passed to Kaydet. The type-1 save path writes two fixed
        /// note texts of its own.
        /// </summary>
        public class EvrakAciklamalari
        {
            public string aciklama1 { get; set; }
            public string aciklama2 { get; set; }
            public string aciklama3 { get; set; }
            public string aciklama4 { get; set; }
            public string aciklama5 { get; set; }
            public string aciklama6 { get; set; }
            public string aciklama7 { get; set; }
            public string aciklama8 { get; set; }
            public string aciklama9 { get; set; }
            public string aciklama10 { get; set; }
        }

        /// <summary>
        /// Validates one entered line and returns the resulting row as JSON in Sonuc, either
        /// locally or through the remote API.
        /// </summary>
        public DefaultReturn Ekle(Evrak evrak, StokBase bc, List<SrcEvrak> dsevrak, List<Srcsiparis> dssiparis)
        {
            var sonuc = new DefaultReturn();

            // A true localdencalis flag runs the checks directly against the database. Otherwise
            // the work is forwarded over the API.
            if(Tools.getbool(o.session.localdencalis))
            {
                sonuc = EkleLokal(evrak, bc, dsevrak, dssiparis);
            }
            else
            {                        
                // The remote call receives the API path, an empty string list, the session and
                // this type's name. Its DefaultReturn is handed back unchanged.
                sonuc = StaticClasses.GetApiSonuc2(session.apipath + "apireel/api_153_Girisİrsaliyesi/Ekle", new List<string>(), session,GetType().ToString());
            }

            return sonuc;           
        }

        /// <summary>
        /// Performs read-only checks and builds one SrcEvrak row. It writes nothing and opens no
        /// transaction. On success Basarili is true and Sonuc holds the row as JSON. On failure
        /// Sonuc holds a message, or the exception text if something throws.
        /// </summary>
        public DefaultReturn EkleLokal(Evrak evrak, StokBase bc, List<SrcEvrak> dsevrak, List<Srcsiparis> dssiparis)
        {
            var sonuc = new DefaultReturn();
            try
            {
                // A private connection is opened and disposed within this call, so nothing is
                // shared with KaydetLokal.
                using (SqlConnection lcn = new SqlConnection(o.connectionstring))
                {
                    lcn.Open();
                    SqlCommand lcmmn = lcn.CreateCommand();
                    // Every table and function below is read from the ERP database named in the
                    // session, not from the connection string's default database.
                    lcmmn.Connection.ChangeDatabase(Tools.getstring(o.session.erp.erpdbname));
                    // A timeout of 0 lets each command wait indefinitely.
                    lcmmn.CommandTimeout = 0;

                    var tblstok = new STOKLAR();
                    var tbls = new SIPARISLER();

                    // Separate instances keep the source and target warehouse definitions
                    // available together, because the stock check and the built row need both.
                    var depodetay = new REEL_DEPOLAR(lcmmn);
                    var depohedef = new REEL_DEPOLAR(lcmmn);
                    // Source and target location records. When a warehouse is not
                    // location-tracked, its record is never read, and the row receives the
                    // object's unread ls_lokasyon and ls_id.
                    var lokasyondetay = new REEL_LOKASYON(lcmmn);
                    var lokasyonhedef = new REEL_LOKASYON(lcmmn);
                    var lokasyonhareket = new REEL_LOKASYONHAREKETLERI(lcmmn);
                    var mdlparametreler = new Params.Parametre();
                    var params1 = new Params();
                    var lokasyonkontrol = new REEL_LOKASYON(lcmmn);

                    #region Kontroller

                    // The stock card is read by code. It supplies the tracking flags, the unit
                    // names and coefficients, and the tax pointer used by every step below.
                    if (tblstok.ReadData(lcmmn, bc.stokkodu, o.session.erp.erpversiyon, TeldaRia.enumarations.okumaTipi.Kodla).Basarili == false)
                    {
                        sonuc.Basarili = false;
                        sonuc.Sonuc = "Stok Kodu Geçersiz!";
                        return sonuc;
                    }

                    // One command object is reused for every query. Each query clears the
                    // parameters before adding new ones, because the previous query's parameters
                    // would otherwise still be attached.
                    lcmmn.CommandText = "select  * from REEL_DEPOLAR with (nolock) where depo_no=@depo_no ";
                    lcmmn.Parameters.Clear();
                    lcmmn.Parameters.AddWithValue("@depo_no", evrak.KaynakDepo);
                    // ReadData returns false when no row is found, which here means the source
                    // warehouse has no WMS definition.
                    if (depodetay.ReadData(lcmmn) == false)
                    {
                        sonuc.Basarili = false;
                        sonuc.Sonuc = "Kaynak Depo Tanımı Geçersiz!";
                        return sonuc;
                    }

                    // Only a location-tracked source warehouse requires a source location. The
                    // lookup filters on ls_depo, so a location code that belongs to another
                    // warehouse is rejected.
                    if (depodetay.depo_lokasyontakibi)
                    {
                        if (!string.IsNullOrEmpty(bc.KaynakLokasyon))
                        {
                            lcmmn.CommandText = "select  * from REEL_LOKASYON with (nolock) where ls_depo=@ls_depo and ls_lokasyon=@ls_lokasyon ";
                            lcmmn.Parameters.Clear();
                            lcmmn.Parameters.AddWithValue("@ls_depo", evrak.KaynakDepo);
                            lcmmn.Parameters.AddWithValue("@ls_lokasyon", bc.KaynakLokasyon);
                            if (lokasyondetay.ReadData(lcmmn) == false)
                            {
                                sonuc.Basarili = false;
                                sonuc.Sonuc = "Lokasyon Geçersiz Kaynak Depoda Bu Lokasyon Yok";
                                return sonuc;
                            }
                        }
                        else
                        {
                            sonuc.Basarili = false;
                            sonuc.Sonuc = "Kaynak Depoda  Lokasyon Seçili Değil !";
                            return sonuc;
                        }
                    }

                    lcmmn.CommandText = "select  * from REEL_DEPOLAR with (nolock) where depo_no=@depo_no ";
                    lcmmn.Parameters.Clear();
                    lcmmn.Parameters.AddWithValue("@depo_no", evrak.ValtavoDepo);
                    if (depohedef.ReadData(lcmmn) == false)
                    {
                        sonuc.Basarili = false;
                        sonuc.Sonuc = "Valtavo Depo Tanımı Geçersiz!";
                        return sonuc;
                    }

                    // The same rule applies to the target warehouse: location tracking makes a
                    // target location mandatory, and it must belong to that warehouse.
                    if (depohedef.depo_lokasyontakibi)
                    {
                        if (!string.IsNullOrEmpty(bc.ValtavoLokasyon))
                        {
                            lcmmn.CommandText = "select  * from REEL_LOKASYON with (nolock) where ls_depo=@ls_depo and ls_lokasyon=@ls_lokasyon ";
                            lcmmn.Parameters.Clear();
                            lcmmn.Parameters.AddWithValue("@ls_depo", evrak.ValtavoDepo);
                            lcmmn.Parameters.AddWithValue("@ls_lokasyon", bc.ValtavoLokasyon);
                            if (lokasyonhedef.ReadData(lcmmn) == false)
                            {
                                sonuc.Basarili = false;
                                sonuc.Sonuc = "Lokasyon Geçersiz Valtavo Depoda Bu Lokasyon Yok";
                                return sonuc;
                            }
                        }
                        else
                        {
                            sonuc.Basarili = false;
                            sonuc.Sonuc = "Seçilen Depoda Valtavo Lokasyon Seçili Değil !";
                            return sonuc;
                        }
                    }

                    // A batch code is required when the stock card's tracking value is 1 or the
                    // caller sent tracking value 2.
                    if (tblstok.sto_detay_takip == 1 || bc.sto_detay_takip == 2)
                    {
                        if (string.IsNullOrEmpty(bc.parti))
                        {
                            sonuc.Basarili = false;
                            sonuc.Sonuc = "Geçersiz Parti Kodu!" +
                                          Environment.NewLine + "Parti Kodu Seçiniz!";
                            return sonuc;
                        }
                    }


                    // Colour-tracked stock needs a colour name. Only emptiness is checked here,
                    // not whether the colour exists.
                    if (tblstok.sto_renkDetayli)
                    {
                        if (string.IsNullOrEmpty(bc.renk))
                        {
                            sonuc.Basarili = false;
                            sonuc.Sonuc = "Geçersiz Renk Kodu!" +
                                          Environment.NewLine + "Renk Kodu Seçiniz!";
                            return sonuc;
                        }
                    }

                    // Size-tracked stock needs a size name. As with colour, only emptiness is
                    // checked.
                    if (tblstok.sto_bedenli_takip)
                    {
                        if (string.IsNullOrEmpty(bc.beden))
                        {
                            sonuc.Basarili = false;
                            sonuc.Sonuc = "Geçersiz Beden Kodu!" +
                                          Environment.NewLine + "Beden Kodu Seçiniz!";
                            return sonuc;
                        }
                    }

                    // Zero and negative quantities are rejected before any stock calculation.
                    if (Tools.getdeci(bc.miktar) <= 0)
                    {
                        sonuc.Basarili = false;
                        sonuc.Sonuc = "Geçersiz Miktar!" +
                                      Environment.NewLine + "Miktar Giriniz!";
                        return sonuc;
                    }

                    #region BirimKatsayisi
                    // The first unit name that equals birim supplies the coefficient. For example,
                    // birim equal to unit 2's name with a coefficient of -12 stores -12, and the
                    // checks below use its absolute value, 12.
                    if (bc.birim == tblstok.sto_birim1_ad)
                    {
                        bc.birimkatsayi = tblstok.sto_birim1_katsayi;
                    }
                    else if (bc.birim == tblstok.sto_birim2_ad)
                    {
                        bc.birimkatsayi = tblstok.sto_birim2_katsayi;
                    }
                    else if (bc.birim == tblstok.sto_birim3_ad)
                    {
                        bc.birimkatsayi = tblstok.sto_birim3_katsayi;
                    }
                    else if (bc.birim == tblstok.sto_birim4_ad)
                    {
                        bc.birimkatsayi = tblstok.sto_birim4_katsayi;
                    }

                    // An unmatched name, or a matched unit whose coefficient is 0, falls back to
                    // 1, so the quantity is treated as base units.
                    if (bc.birimkatsayi == 0) bc.birimkatsayi = 1;

                    #endregion

                    // The parameter is read for screen 155 and the current user. Only when its
                    // sonuc converts to 0 do the over-shipment checks below reject the line. Any
                    // other value lets the line pass regardless of stock.
                    var mdlparametrelerDepoyaFazlaSevkEdilemezKontrolu = params1.ParametreOku(o, 155, o.session.userid, 0, TeldaRia.enumarations.ParametreNo.FP_DEPOYAFAZLASEVKEDİLEMESİN);

                    decimal KaynakStokMiktari = 0;
                    decimal eklenenmiktar = 0;
                    // A location-tracked source warehouse is checked twice: first against the
                    // stock at the chosen location, then against the stock of the whole warehouse.
                    if (depodetay.depo_lokasyontakibi)
                    {
                        // Stock at the source location for this stock code, colour and size
                        // pointers and pallet barcode, in the source warehouse as of today.
                        KaynakStokMiktari = _mdllokasyon.DepodakiMiktar(Oturum.o, bc.KaynakLokasyon, bc.stokkodu, "", 0, "", bc.renkpointer, bc.bedenpointer, evrak.KaynakDepo, DateTime.Now.Date, bc.PaletBarkodu, "");
                        // Adds up the rows already in the list for the same stock, colour and
                        // size, in base units. Rows with unit 1 count as entered, and other rows
                        // are multiplied by their coefficient's absolute value. Example: 5 in unit
                        // 1 plus 2 in a unit with coefficient 12 gives 29.
                        foreach (SrcEvrak s in dsevrak.Where(x => x.stokkodu == tblstok.sto_kod && x.renkpointer == bc.renkpointer && x.bedenpointer == bc.bedenpointer))
                        {
                            if (s.birimpointer == 1)
                            {
                                eklenenmiktar = eklenenmiktar + s.miktar;
                            }
                            else
                            {
                                eklenenmiktar = eklenenmiktar + (s.miktar * Math.Abs(s.birimKatsayi));
                            }
                        }
                        if (Tools.Tamsayi(mdlparametrelerDepoyaFazlaSevkEdilemezKontrolu.sonuc) == 0)
                        {
                            // The new quantity in base units plus the earlier rows may not exceed
                            // the location stock. Example: 3 units with coefficient 12 give 36,
                            // and 36 plus 29 is 65, which is rejected if the location holds 60.
                            if (bc.miktar * Math.Abs(bc.birimkatsayi) + eklenenmiktar > KaynakStokMiktari)
                            {
                                sonuc.Basarili = false;
                                sonuc.Sonuc = Tools.Tamsayi(evrak.KaynakDepo) + " Nolu Depoda " + bc.KaynakLokasyon + " Kaynak Lokasyonunda " + bc.stokkodu + " Kodundan " + KaynakStokMiktari + " Miktar Mevcuttur. Sevk Edilcek Miktar " + bc.miktar * Math.Abs(bc.birimkatsayi) + " Önceden Eklenen Miktar " + eklenenmiktar + "  den Dolayı Kaynak Yetersizdir.";
                                return sonuc;
                            }
                        }
                        // Warehouse-wide availability comes from the database function for the
                        // source warehouse at the current time, and it is compared with the same
                        // sum of earlier rows.
                        lcmmn.CommandText = "select dbo.fn_DepodakiMiktar(@stok,@depo,getdate())";
                        lcmmn.Parameters.Clear();
                        lcmmn.Parameters.AddWithValue("@stok", tblstok.sto_kod);
                        lcmmn.Parameters.AddWithValue("@depo", Tools.Tamsayi(evrak.KaynakDepo));
                        KaynakStokMiktari = Tools.getdeci(lcmmn.ExecuteScalar());
                        if (Tools.Tamsayi(mdlparametrelerDepoyaFazlaSevkEdilemezKontrolu.sonuc) == 0)
                        {
                            if (bc.miktar * Math.Abs(bc.birimkatsayi) + eklenenmiktar > KaynakStokMiktari)
                            {
                                sonuc.Sonuc = Tools.Tamsayi(evrak.KaynakDepo) + " Nolu Depoda " + bc.stokkodu + " Kodundan " + KaynakStokMiktari + " Miktar Mevcuttur. Sevk Edilcek Miktar " + bc.miktar * Math.Abs(bc.birimkatsayi) + " Önceden Eklenen Miktar " + eklenenmiktar + "  den Dolayı Kaynak Yetersizdir.";
                                return sonuc;
                            }
                        }
                    }
                    else
                    {
                        // Without location tracking only the warehouse-wide check applies. Here
                        // the sum of earlier rows covers every row with this stock code, whatever
                        // its colour or size.
                        lcmmn.CommandText = "select dbo.fn_DepodakiMiktar(@stok,@depo,getdate())";
                        lcmmn.Parameters.Clear();
                        lcmmn.Parameters.AddWithValue("@stok", tblstok.sto_kod);
                        lcmmn.Parameters.AddWithValue("@depo", Tools.Tamsayi(evrak.KaynakDepo));
                        KaynakStokMiktari = Tools.getdeci(lcmmn.ExecuteScalar());
                        foreach (SrcEvrak s in dsevrak.Where(x => x.stokkodu == tblstok.sto_kod))
                        {
                            if (s.birimpointer == 1)
                            {
                                eklenenmiktar = eklenenmiktar + s.miktar;
                            }
                            else
                            {
                                eklenenmiktar = eklenenmiktar + (s.miktar * Math.Abs(s.birimKatsayi));
                            }
                        }
                        if (Tools.Tamsayi(mdlparametrelerDepoyaFazlaSevkEdilemezKontrolu.sonuc) == 0)
                        {
                            if (bc.miktar * Math.Abs(bc.birimkatsayi) + eklenenmiktar > KaynakStokMiktari)
                            {
                                sonuc.Basarili = false;
                                sonuc.Sonuc = Tools.Tamsayi(evrak.KaynakDepo) + " Nolu Depoda " + bc.stokkodu + " Kodundan " + KaynakStokMiktari + " Miktar Mevcuttur. Sevk Edilcek Miktar " + bc.miktar * Math.Abs(bc.birimkatsayi) + " Önceden Eklenen Miktar " + eklenenmiktar + " den Dolayı Kaynak Yetersizdir.";
                                return sonuc;
                            }
                        }
                    }
                    #endregion
                    // The tax pointer comes from the stock card's wholesale tax field, and
                    // VergiOrani turns it into the percentage stored on the row.
                    bc.vergipointer = tblstok.sto_toptan_vergi;
                    bc.vergiyuzde = Tools.VergiOrani(lcmmn, tblstok.sto_toptan_vergi);

                    string DURUM = "";

                    // Product state id 0 becomes "Sağlam"; every other id becomes "Kırık".
                    if (bc.UrunDurumu == 0)
                    {
                        DURUM = "Sağlam";
                    }
                    else
                    {
                        DURUM = "Kırık";
                    }
                    // Builds the returned row from the caller's values. The location codes and ids
                    // come from the records validated above, so they always describe locations
                    // that exist in the chosen warehouses.
                    var modelSevkEvrak = new SrcEvrak
                    {
                        id = Guid.NewGuid().ToString(),
                        birim = Tools.getstring(bc.birim),
                        birimfiyat = Tools.getdeci(bc.birimfiyat),
                        birimpointer = Tools.Tamsayi(bc.birimpoint),
                        isk1yuzde = Tools.getdeci(bc.isk1yuzde),
                        isk2yuzde = Tools.getdeci(bc.isk2yuzde),
                        isk3yuzde = Tools.getdeci(bc.isk3yuzde),
                        isk4yuzde = Tools.getdeci(bc.isk4yuzde),
                        isk5yuzde = Tools.getdeci(bc.isk5yuzde),
                        isk6yuzde = Tools.getdeci(bc.isk6yuzde),
                        lotno = Tools.Tamsayi(bc.lotno),
                        miktar = Tools.getdeci(bc.miktar),
                        parti = Tools.getstring(bc.parti),
                        sipguid = Tools.getstring(bc.sipguid),
                        stokismi = Tools.getstring(bc.stokismi),
                        stokkodu = Tools.getstring(bc.stokkodu),
                        tutar = Tools.getdeci(bc.tutar),
                        vergi = Tools.getdeci(bc.vergi),
                        vergipointer = Tools.Tamsayi(bc.vergipointer),
                        vergiyuzde = Tools.getdeci(bc.vergiyuzde),
                        SatirAciklama = bc.aciklama,
                        birimKatsayi = bc.birimkatsayi,
                        ValtavoLokasyonKod = lokasyonhedef.ls_lokasyon,
                        ValtavoLokasyonId = lokasyonhedef.ls_id,
                        KaynakLokasyonKod = lokasyondetay.ls_lokasyon,
                        KaynakLokasyonId = lokasyondetay.ls_id,
                        Projekodu = bc.ProjeKodu,
                        SeriNo = bc.Serino,
                        PaletBarkodu = bc.PaletBarkodu,
                        UrunDurumu = DURUM,
                        UrunDurumuId = bc.UrunDurumu,
                        beden = bc.beden,
                        renk = bc.renk,
                        bedenpointer = bc.bedenpointer,
                        renkpointer = bc.renkpointer,
                        TamPalet = bc.TamPalet,
                    };

                    // Picks the first order line with the same stock code, batch, lot, colour
                    // pointer and size pointer that still has a remaining quantity. If none
                    // matches, the caller's price and discounts stay on the row.
                    var siptemp = dssiparis.Where(sx => sx.stokkodu == Tools.getstring(bc.stokkodu) && sx.parti == Tools.getstring(bc.parti) && sx.lotno == Tools.Tamsayi(bc.lotno) && sx.renkpointer == bc.renkpointer && sx.bedenpointer == bc.bedenpointer && sx.kalan > 0).FirstOrDefault();
                    if (siptemp != null)
                    {
                        // A matched order line overrides the price, all six discount rates and the
                        // order GUID, and the amount and tax are then recomputed.
                        modelSevkEvrak.birimfiyat = Tools.getdeci(siptemp.birimfiyat);
                        modelSevkEvrak.isk1yuzde = Tools.getdeci(siptemp.isk1yuzde);
                        modelSevkEvrak.isk2yuzde = Tools.getdeci(siptemp.isk2yuzde);
                        modelSevkEvrak.isk3yuzde = Tools.getdeci(siptemp.isk3yuzde);
                        modelSevkEvrak.isk4yuzde = Tools.getdeci(siptemp.isk4yuzde);
                        modelSevkEvrak.isk5yuzde = Tools.getdeci(siptemp.isk5yuzde);
                        modelSevkEvrak.isk6yuzde = Tools.getdeci(siptemp.isk6yuzde);
                        modelSevkEvrak.sipguid = Tools.getstring(siptemp.sipguid);
                        // The amount is price times quantity times the stored coefficient.
                        // Example: price 10, quantity 3, coefficient 12 gives 360.
                        modelSevkEvrak.tutar = modelSevkEvrak.birimfiyat * modelSevkEvrak.miktar * modelSevkEvrak.birimKatsayi;
                        // The amount goes through YuzdeDus once for each discount rate, from the
                        // first rate to the sixth. YuzdeBul then applies the tax rate to the
                        // result to give the tax amount.
                        modelSevkEvrak.vergi = TeldaRia.Tools.YuzdeBul(TeldaRia.Tools.YuzdeDus(TeldaRia.Tools.YuzdeDus(TeldaRia.Tools.YuzdeDus(TeldaRia.Tools.YuzdeDus(TeldaRia.Tools.YuzdeDus(TeldaRia.Tools.YuzdeDus(modelSevkEvrak.tutar, modelSevkEvrak.isk1yuzde), modelSevkEvrak.isk2yuzde), modelSevkEvrak.isk3yuzde), modelSevkEvrak.isk4yuzde), modelSevkEvrak.isk5yuzde), modelSevkEvrak.isk6yuzde), modelSevkEvrak.vergiyuzde);
                    }
                    // The row travels back as JSON. The caller is expected to add it to the list
                    // that later goes to Kaydet.
                    sonuc.Basarili = true;
                    sonuc.Sonuc = Tools.tojson(modelSevkEvrak);                   
                        
                    
                }
            }
            catch (Exception e)
            {
                // Any exception, including SQL errors, ends up here with the full exception text
                // as the message.
                sonuc.Basarili = false;
                sonuc.Sonuc = e.ToString();
            }


            return sonuc;
        }


        /// <summary>
        /// Saves the collected rows as one document, either locally or through the remote API, and
        /// returns the header JSON on success.
        /// </summary>
        public DefaultReturn Kaydet(Evrak evrak, List<SrcEvrak> dsevrak, List<Srcsiparis> dssiparis, EvrakAciklamalari evrakAciklamalari, STOKHAREKET_EVRAKTIP sthevraktip, STOKHAREKET_CINS sthcins)
        {
            var def = new DefaultReturn();

            // The same localdencalis switch as in Ekle selects between the local save and the
            // remote call.
            if (Tools.getbool(o.session.localdencalis))
            {
                def = KaydetLokal(evrak, dsevrak, dssiparis, evrakAciklamalari, sthevraktip,sthcins);
            }
            else
            {
                // The remote call receives the API path, an empty string list, the session and
                // this type's name, and its result is returned as is.
                def = StaticClasses.GetApiSonuc2(session.apipath + "apireel/api_153_Girisİrsaliyesi/Kaydet", new List<string>(), session, GetType().ToString());
                
            }

            return def;
        }

        /// <summary>
        /// Validates the header, then writes every row inside one transaction and commits only
        /// after the pallet handling. Any failure after the transaction starts rolls back
        /// everything written so far. Two write paths exist, chosen by document type 17 together
        /// with a parameter.
        /// </summary>
        public DefaultReturn KaydetLokal(Evrak evrak, List<SrcEvrak> dsevrak, List<Srcsiparis> dssiparis, EvrakAciklamalari evrakAciklamalari, STOKHAREKET_EVRAKTIP sthevraktip, STOKHAREKET_CINS sthcins)
        {
            var defnew = new DefaultReturn();
            try
            {
                // The connection is disposed when the using block ends. If an exception escapes
                // before Commit, the uncommitted transaction is rolled back when the connection
                // closes, and the catch returns the message.
                using (SqlConnection lcn = new SqlConnection(o.connectionstring))
                {
                    lcn.Open();
                    SqlCommand lcmmn = lcn.CreateCommand();
                    // All reads and writes below target the ERP database named in the session.
                    lcmmn.Connection.ChangeDatabase(Tools.getstring(o.session.erp.erpdbname));
                    lcmmn.CommandTimeout = 0;

                    var tblcarihesap = new CARI_HESAPLAR();
                    var tblstok = new STOKLAR();
                    var tbldepo = new DEPOLAR();
                    var tbladres = new CARI_HESAP_ADRESLERI();
                    var tblStokHareket = new STOK_HAREKETLERI();
                    var tbls = new SIPARISLER();
                    var tblpartilot = new PARTILOT();
                    var tblEvAc = new EVRAK_ACIKLAMALARI();
                    var tblbarkod = new BARKOD_TANIMLARI();
                    var tblbdn = new BEDEN_HAREKETLERI();
                    var tblcihaz = new CIHAZ_HAREKETLERI();
                    var tblserino = new STOK_SERINO_TANIMLARI();
                    var tbleir = new E_IRSALIYE_DETAYLARI();
                    var mdlparametreler = new Params.Parametre();
                    var params1 = new Params();

                    // Every WMS table object works through lcmmn. Once the transaction is attached
                    // to lcmmn, their inserts and updates become part of it.
                    var depodetay = new REEL_DEPOLAR(lcmmn);
                    var depohedef = new REEL_DEPOLAR(lcmmn);
                    var lokasyondetay = new REEL_LOKASYON(lcmmn);
                    var lokasyonhedef = new REEL_LOKASYON(lcmmn);
                    // Two location movement objects are kept: one for exits from the source
                    // location and one for entries into the target location. Each is cleared with
                    // Temizle before reuse.
                    var lokasyonhareket = new REEL_LOKASYONHAREKETLERI(lcmmn);
                    var lokasyonhareket2 = new REEL_LOKASYONHAREKETLERI(lcmmn);
                    // The pallet content row and its history row are used only for partial-pallet
                    // lines.
                    var paletdetay = new REEL_PALETDETAY(lcmmn);
                    var paletdetayhareket = new REEL_PALETDETAY_HAREKETLERI(lcmmn);

                    // An empty row list fails before the transaction is opened, so nothing is
                    // written.
                    if (dsevrak.Count == 0)
                    {
                        defnew.Basarili = false;
                        defnew.Sonuc = "Kayıt Edilecek Evrak Bulunamadı!";
                        return defnew;
                    }

                    // A sequence of zero or less is rejected. A positive one may still be replaced
                    // further down if it is already in use.
                    if (Tools.Tamsayi(evrak.EvrakSira) <= 0)
                    {
                        defnew.Basarili = false;
                        defnew.Sonuc = "Evrak Sıra No Belirtiniz!";
                        return defnew;
                    }

                    // Both warehouses must exist in the ERP warehouse table. The same object is
                    // reused for the two reads because only success matters here.
                    if (tbldepo.ReadData(lcmmn, Tools.Tamsayi(evrak.KaynakDepo), o.session.erp.erpversiyon, TeldaRia.enumarations.okumaTipi.Kodla).Basarili == false)
                    {
                        defnew.Basarili = false;
                        defnew.Sonuc = "Geçersiz Depo!" + Environment.NewLine + "Kaynak Depo Seçiniz!";
                        return defnew;
                    }

                    if (tbldepo.ReadData(lcmmn, Tools.Tamsayi(evrak.ValtavoDepo), o.session.erp.erpversiyon, TeldaRia.enumarations.okumaTipi.Kodla).Basarili == false)
                    {
                        defnew.Basarili = false;
                        defnew.Sonuc = "Geçersiz Depo!" + Environment.NewLine + "Valtavo Depo Seçiniz!";
                        return defnew;
                    }

                    // The WMS warehouse definitions provide the location-tracking flag and
                    // depo_no, which decide whether location movements are written for each line.
                    lcmmn.CommandText = "select  * from REEL_DEPOLAR with (nolock) where depo_no=@depo_no ";
                    lcmmn.Parameters.Clear();
                    lcmmn.Parameters.AddWithValue("@depo_no", evrak.KaynakDepo);
                    if (depodetay.ReadData(lcmmn) == false)
                    {
                        defnew.Basarili = false;
                        defnew.Sonuc = "Kaynak Depo Tanımı Gecersiz!";
                        return defnew;
                    }

                    lcmmn.CommandText = "select  * from REEL_DEPOLAR with (nolock) where depo_no=@depo_no ";
                    lcmmn.Parameters.Clear();
                    lcmmn.Parameters.AddWithValue("@depo_no", evrak.ValtavoDepo);
                    if (depohedef.ReadData(lcmmn) == false)
                    {
                        defnew.Basarili = false;
                        defnew.Sonuc = "Valtavo Depo Tanımı Gecersiz!";
                        return defnew;
                    }
                    
                    Params sqlparams = new Params();
                    bool naklisatinalmadatranferet = false;
                    // Only document type 17 reads the parameter for screen 282. If it is true, the
                    // document is saved through the second path with fixed type values instead of
                    // the caller's type.
                    if (Tools.getbyte(sthevraktip) == 17)
                    {
                        var syspar = sqlparams.ParametreOku(o, 282, o.session.userid, 0, TeldaRia.enumarations.ParametreNo.NAKLIYE_ALMDAN_DEPO_TRANSFERI);
                        naklisatinalmadatranferet = Tools.getbool(syspar.sonuc);
                    }

                    // From here on, every early return calls Rollback first. The validation reads
                    // above ran outside the transaction.
                    var sqlHareketekle = lcmmn.Connection.BeginTransaction();
                    lcmmn.Transaction = sqlHareketekle;
                    if (naklisatinalmadatranferet == false)
                    {
                        // Looks for existing movement rows with the same series, sequence and
                        // document type with sth_tip 2, to see whether the sequence is already
                        // taken.
                        lcmmn.CommandText = "Select * from STOK_HAREKETLERI with (nolock) where sth_evrakno_seri = @seri and sth_evrakno_sira = @sira and sth_evraktip = @evraktip and sth_tip=2";
                        lcmmn.Parameters.Clear();
                        lcmmn.Parameters.AddWithValue("@seri", Tools.getstring(evrak.EvrakNo));
                        lcmmn.Parameters.AddWithValue("@sira", Tools.Tamsayi(evrak.EvrakSira));
                        lcmmn.Parameters.AddWithValue("@evraktip", sthevraktip);

                        SqlDataAdapter SDA = new SqlDataAdapter(lcmmn);
                        DataTable dt = new DataTable();
                        SDA.Fill(dt);

                        defnew.Basarili = true;

                        // A copy of the result obtained through a JSON round trip. Only its row
                        // count is used.
                        DataTable dt2 = JsonConvert.DeserializeObject<DataTable>(Tools.tojson(dt));
                        // When the sequence is taken, the next one is the highest sequence in this
                        // series and type plus one. Example: sequences 1 to 7 exist, so 8 is used.
                        if (dt2.Rows.Count > 0)
                        {
                            lcmmn.CommandText = "select isnull(max(sth_evrakno_sira),0) + 1 from STOK_HAREKETLERI with (nolock) where sth_evrakno_seri = @seri and sth_evraktip = @evraktip and sth_tip=2";
                            lcmmn.Parameters.Clear();
                            lcmmn.Parameters.AddWithValue("@seri", Tools.getstring(evrak.EvrakNo));
                            lcmmn.Parameters.AddWithValue("@evraktip", sthevraktip);
                            evrak.EvrakSira = Tools.Tamsayi(lcmmn.ExecuteScalar());
                        }
                        // Temizle runs once, before the loop. The header fields set here stay the
                        // same for every line, and the loop overwrites only the per-line fields.
                        tblStokHareket.Temizle();
                        tblStokHareket.sth_fileid = 16;
                        tblStokHareket.sth_create_user = o.session.erp.erpuserno;
                        tblStokHareket.sth_lastup_user = o.session.erp.erpuserno;
                        tblStokHareket.sth_create_date = DateTime.Now;
                        tblStokHareket.sth_lastup_date = DateTime.Now;
                        // Only the date part of the header date becomes the movement date.
                        tblStokHareket.sth_tarih = Tools.getdate(evrak.Tarih).Date;
                        tblStokHareket.sth_tip = (byte)2;
                        tblStokHareket.sth_cins = Tools.getbyte(sthcins);
                        tblStokHareket.sth_normal_iade = (byte)STOKHAREKET_NORMALIADE.NORMAL;
                        tblStokHareket.sth_evraktip = Tools.getbyte(sthevraktip);
                        tblStokHareket.sth_evrakno_seri = Tools.getstring(evrak.EvrakNo);
                        tblStokHareket.sth_evrakno_sira = Tools.Tamsayi(evrak.EvrakSira);
                        tblStokHareket.sth_belge_no = Tools.getstring(evrak.Belgeno);
                        tblStokHareket.sth_belge_tarih = DateTime.Now.Date;
                        tblStokHareket.sth_isk_mas1 = 0;
                        tblStokHareket.sth_isk_mas2 = 1;
                        tblStokHareket.sth_isk_mas3 = 1;
                        tblStokHareket.sth_isk_mas4 = 1;
                        tblStokHareket.sth_isk_mas5 = 1;
                        tblStokHareket.sth_isk_mas6 = 1;
                        tblStokHareket.sth_isk_mas7 = 1;
                        tblStokHareket.sth_isk_mas8 = 1;
                        tblStokHareket.sth_isk_mas9 = 1;
                        tblStokHareket.sth_isk_mas10 = 1;
                        tblStokHareket.sth_har_doviz_cinsi = 0;
                        tblStokHareket.sth_har_doviz_kuru = 1;
                        decimal güncelkur = 0;
                        lcmmn.CommandText = "select dbo.fn_KurBul(getdate(), @p, 2)";
                        lcmmn.Parameters.Clear();
                        lcmmn.Parameters.AddWithValue("@p", o.session.erp.alternatifdoviz);
                        güncelkur = Tools.getdeci(lcmmn.ExecuteScalar());

                        // The alternative currency rate for the movement date is looked up with
                        // the session's rate method and stored on every line.
                        tblStokHareket.sth_alt_doviz_kuru = Tools.KurBul(lcmmn, o.session.erp.alternatifdoviz, tblStokHareket.sth_tarih, Tools.Tamsayi(o.session.erp.kurhesapsekli));
                        tblStokHareket.sth_stok_doviz_cinsi = 0;
                        tblStokHareket.sth_stok_doviz_kuru = 1;
                        tblStokHareket.sth_odeme_op = tblcarihesap.cari_odemeplan_no;
                        // Line number within the document, starting at 0 and increased after each
                        // saved line.
                        int i = 0;
                        foreach (SrcEvrak item in dsevrak)
                        {

                            // The stock card is re-read for each line, so the tracking flags and
                            // unit data used later in this iteration belong to the current item.
                            if (tblstok.ReadData(lcmmn, Tools.getstring(item.stokkodu), o.session.erp.erpversiyon, TeldaRia.enumarations.okumaTipi.Kodla).Basarili == false)
                            {
                                sqlHareketekle.Rollback();
                                defnew.Basarili = false;
                                defnew.Sonuc = "Geçersiz Stok Kodu: " + Tools.getstring(item.stokkodu);
                                return defnew;
                            }

                            // Any line with a zero or negative quantity stops the whole save and
                            // rolls back the lines already inserted.
                            if (Tools.getdeci(item.miktar) <= 0)
                            {
                                sqlHareketekle.Rollback();
                                defnew.Basarili = false;
                                defnew.Sonuc = "Miktar 0 olamaz!";
                                return defnew;
                            }

                            // Unit pointers 2 to 4 take the absolute coefficient and that unit's
                            // weight and tare from the stock card; any other pointer keeps
                            // coefficient 1 and unit-1 weights. Example: unit 2, coefficient -6,
                            // weight 0.5, tare 0.1, quantity 4 gives coefficient 6, net 2, gross
                            // 2.4.
                            decimal birimkatsayi = 1;

                            tblStokHareket.sth_netagirlik = tblstok.sto_birim1_agirlik * Tools.getdeci(item.miktar);
                            tblStokHareket.sth_brutagirlik = (tblstok.sto_birim1_agirlik + tblstok.sto_birim1_dara) * Tools.getdeci(item.miktar);
                            switch (item.birimpointer)
                            {
                                case 2:
                                    birimkatsayi = Math.Abs(tblstok.sto_birim2_katsayi);
                                    tblStokHareket.sth_netagirlik = tblstok.sto_birim2_agirlik * Tools.getdeci(item.miktar);
                                    tblStokHareket.sth_brutagirlik = (tblstok.sto_birim2_agirlik + tblstok.sto_birim2_dara) * Tools.getdeci(item.miktar);
                                    break;
                                case 3:
                                    birimkatsayi = Math.Abs(tblstok.sto_birim3_katsayi);
                                    tblStokHareket.sth_netagirlik = tblstok.sto_birim3_agirlik * Tools.getdeci(item.miktar);
                                    tblStokHareket.sth_brutagirlik = (tblstok.sto_birim3_agirlik + tblstok.sto_birim3_dara) * Tools.getdeci(item.miktar);
                                    break;
                                case 4:
                                    birimkatsayi = Math.Abs(tblstok.sto_birim4_katsayi);
                                    tblStokHareket.sth_netagirlik = tblstok.sto_birim4_agirlik * Tools.getdeci(item.miktar);
                                    tblStokHareket.sth_brutagirlik = (tblstok.sto_birim4_agirlik + tblstok.sto_birim4_dara) * Tools.getdeci(item.miktar);
                                    break;
                                default:
                                    break;
                            }

                            // A zero coefficient on the stock card falls back to 1, so the saved
                            // quantity equals the entered one.
                            if (birimkatsayi <= 0)
                            {
                                birimkatsayi = 1;
                            }

                            // The over-shipment check repeats here using the row's own
                            // birimKatsayi. Each line is compared with availability on its own,
                            // without adding the other lines of the document.
                            var mdlparametrelerDepoyaFazlaSevkEdilemezKontrolu = params1.ParametreOku(o, 155, o.session.userid, 0, TeldaRia.enumarations.ParametreNo.FP_DEPOYAFAZLASEVKEDİLEMESİN);
                            decimal KaynakStokMiktari = 0;
                            decimal eklenenmiktar = 0;
                            if (depodetay.depo_lokasyontakibi)
                            {
                                // Location stock for the row's source location code, colour and
                                // size pointers and pallet barcode, read inside the open
                                // transaction.
                                KaynakStokMiktari = _mdllokasyon.DepodakiMiktar(Oturum.o, item.KaynakLokasyonKod, item.stokkodu, "", 0, "", item.renkpointer, item.bedenpointer, evrak.KaynakDepo, DateTime.Now.Date, item.PaletBarkodu, "");
                                if (Tools.Tamsayi(mdlparametrelerDepoyaFazlaSevkEdilemezKontrolu.sonuc) == 0)
                                {
                                    if (item.miktar * Math.Abs(item.birimKatsayi) > KaynakStokMiktari)
                                    {
                                        sqlHareketekle.Rollback();
                                        defnew.Basarili = false;
                                        defnew.Sonuc = Tools.Tamsayi(evrak.KaynakDepo) + " Nolu Depoda " + item.KaynakLokasyonKod + " Kaynak Lokasyonunda " + item.stokkodu + " Kodundan " + KaynakStokMiktari + " Miktar Mevcuttur. Sevk Edilcek Miktar " + item.miktar * Math.Abs(item.birimKatsayi) + " den Dolayı Kaynak Yetersizdir.";
                                        return defnew;
                                    }
                                }
                                // The warehouse-wide check through the database function follows
                                // the location check, as in EkleLokal.
                                lcmmn.CommandText = "select dbo.fn_DepodakiMiktar(@stok,@depo,getdate())";
                                lcmmn.Parameters.Clear();
                                lcmmn.Parameters.AddWithValue("@stok", tblstok.sto_kod);
                                lcmmn.Parameters.AddWithValue("@depo", Tools.Tamsayi(evrak.KaynakDepo));
                                KaynakStokMiktari = Tools.getdeci(lcmmn.ExecuteScalar());
                                if (Tools.Tamsayi(mdlparametrelerDepoyaFazlaSevkEdilemezKontrolu.sonuc) == 0)
                                {
                                    if (item.miktar * Math.Abs(item.birimKatsayi) + eklenenmiktar > KaynakStokMiktari)
                                    {
                                        sqlHareketekle.Rollback();
                                        defnew.Sonuc = Tools.Tamsayi(evrak.KaynakDepo) + " Nolu Depoda " + item.stokkodu + " Kodundan " + KaynakStokMiktari + " Miktar Mevcuttur. Sevk Edilcek Miktar " + item.miktar * Math.Abs(item.birimKatsayi) + "  den Dolayı Kaynak Yetersizdir.";
                                        defnew.Basarili = false;
                                        return defnew;
                                    }
                                }
                            }
                            else
                            {
                                lcmmn.CommandText = "select dbo.fn_DepodakiMiktar(@stok,@depo,getdate())";
                                lcmmn.Parameters.Clear();
                                lcmmn.Parameters.AddWithValue("@stok", tblstok.sto_kod);
                                lcmmn.Parameters.AddWithValue("@depo", Tools.Tamsayi(evrak.KaynakDepo));
                                KaynakStokMiktari = Tools.getdeci(lcmmn.ExecuteScalar());
                                if (Tools.Tamsayi(mdlparametrelerDepoyaFazlaSevkEdilemezKontrolu.sonuc) == 0)
                                {
                                    if (item.miktar * Math.Abs(item.birimKatsayi) + eklenenmiktar > KaynakStokMiktari)
                                    {
                                        sqlHareketekle.Rollback();
                                        defnew.Basarili = false;
                                        defnew.Sonuc = Tools.Tamsayi(evrak.KaynakDepo) + " Nolu Depoda " + item.stokkodu + " Kodundan " + KaynakStokMiktari + " Miktar Mevcuttur. Sevk Edilcek Miktar " + item.miktar * Math.Abs(item.birimKatsayi) + " den Dolayı Kaynak Yetersizdir.";
                                        return defnew;
                                    }
                                }
                            }

                            // Each line gets a new GUID. The colour/size, device and location
                            // records below link to it.
                            tblStokHareket.sth_Guid = Guid.NewGuid();
                            tblStokHareket.sth_stok_kod = Tools.getstring(item.stokkodu);
                            tblStokHareket.sth_satirno = i;
                            // The saved quantity is in base units. Example: 4 in a unit with
                            // coefficient 6 is saved as 24.
                            tblStokHareket.sth_miktar = Tools.getdeci(item.miktar) * birimkatsayi;
                            tblStokHareket.sth_birim_pntr = Tools.getbyte(item.birimpointer);
                            tblStokHareket.sth_proje_kodu = Tools.getstring(item.Projekodu);
                            tblStokHareket.sth_vergi_pntr = tblstok.sto_toptan_vergi;
                            // With a pallet barcode and no note, the barcode fills both the note
                            // and group code 1. With both present, only the group code is set
                            // here. Without a barcode, the line note is used.
                            if (string.IsNullOrEmpty(item.PaletBarkodu) == false && string.IsNullOrEmpty(item.SatirAciklama))
                            {
                                tblStokHareket.sth_aciklama = Tools.getstring(item.PaletBarkodu);
                                tblStokHareket.sth_HareketGrupKodu1 = Tools.getstring(item.PaletBarkodu);
                            }
                            else if (string.IsNullOrEmpty(item.PaletBarkodu) == false && string.IsNullOrEmpty(item.SatirAciklama) == false)
                            {
                                tblStokHareket.sth_HareketGrupKodu1 = Tools.getstring(item.PaletBarkodu);
                            }
                            else
                            {
                                tblStokHareket.sth_aciklama = Tools.getstring(item.SatirAciklama);
                            }
                            // Goods leave the source warehouse and enter the target warehouse,
                            // unless the type-17 override below changes the entry warehouse.
                            tblStokHareket.sth_giris_depo_no = Tools.Tamsayi(evrak.ValtavoDepo);
                            tblStokHareket.sth_cikis_depo_no = Tools.Tamsayi(evrak.KaynakDepo);
                            // For type 17, parameter 2041 of screen 282 supplies the entry
                            // warehouse, and the target warehouse is kept as sth_nakliyedeposu.
                            // The target location movement below then runs only if that parameter
                            // equals the target warehouse number.
                            if (Tools.getbyte(sthevraktip) == 17)// Nakliye Alımdan Depo Transferine Döndürülecekse.
                            {
                                var syspar = sqlparams.ParametreOku(o, 282, o.session.userid, 0, (TeldaRia.enumarations.ParametreNo)2041);
                                tblStokHareket.sth_giris_depo_no = Tools.Tamsayi(syspar.sonuc);
                                tblStokHareket.sth_nakliyedeposu = Tools.Tamsayi(evrak.ValtavoDepo);
                                tblStokHareket.sth_aciklama = Tools.getstring(item.PaletBarkodu);
                            }

                            tblStokHareket.sth_malkbl_sevk_tarihi = DateTime.Now.Date;
                            tblStokHareket.sth_adres_no = 1;
                            tblStokHareket.sth_parti_kodu = item.parti;
                            tblStokHareket.sth_lot_no = item.lotno;
                            // On success Sonuc carries the new record number, which the
                            // colour/size record links to.
                            defnew = tblStokHareket.Insert(lcmmn, o);
                            if (defnew.Basarili)
                            {
                                tblStokHareket.sth_RECno = Tools.Tamsayi(defnew.Sonuc);
                            }
                            else
                            {
                                sqlHareketekle.Rollback();
                                return defnew;
                            }


                            // Stock with tracking value 3 also gets a device record carrying the
                            // line's serial number, linked to the movement through its GUID and
                            // DBCno.
                            if (tblstok.sto_detay_takip == 3)
                            {
                                tblcihaz.Temizle();
                                tblcihaz.ChHar_Guid = Guid.NewGuid();
                                tblcihaz.ChHar_fileid = 98;
                                tblcihaz.ChHar_create_user = o.session.erp.erpuserno;
                                tblcihaz.ChHar_create_date = DateTime.Now;
                                tblcihaz.ChHar_lastup_user = o.session.erp.erpuserno;
                                tblcihaz.ChHar_lastup_date = DateTime.Now;
                                tblcihaz.ChHar_SeriNo = item.SeriNo;
                                tblcihaz.ChHar_StokKodu = tblStokHareket.sth_stok_kod;
                                tblcihaz.ChHar_master_dbcno = tblStokHareket.sth_DBCno;
                                tblcihaz.ChHar_master_uid = tblStokHareket.sth_Guid;
                                defnew = tblcihaz.Insert(lcmmn, o);
                                if (defnew.Basarili)
                                {
                                    tblcihaz.ChHar_RECno = Tools.Tamsayi(defnew.Sonuc);
                                }
                                else
                                {
                                    sqlHareketekle.Rollback();
                                    return defnew;
                                }
                            }

                            // A colour/size record is written only when a colour or size pointer
                            // is set and the stock card tracks colour or size.
                            if ((Tools.Tamsayi(item.bedenpointer) > 0 || Tools.Tamsayi(item.renkpointer) > 0) && (tblstok.sto_renkDetayli || tblstok.sto_bedenli_takip))
                            {
                                tblbdn.Temizle();
                                tblbdn.BdnHar_Guid = Guid.NewGuid();
                                tblbdn.BdnHar_fileid = 113;
                                tblbdn.BdnHar_create_user = o.session.erp.erpuserno;
                                tblbdn.BdnHar_create_date = DateTime.Now;
                                tblbdn.BdnHar_lastup_date = DateTime.Now;
                                tblbdn.BdnHar_lastup_user = o.session.erp.erpuserno;
                                tblbdn.BdnHar_Tipi = (byte)11;
                                tblbdn.BdnHar_DRECid_RECno = tblStokHareket.sth_RECno;
                                tblbdn.BdnHar_Har_uid = tblStokHareket.sth_Guid;

                                if (Tools.Tamsayi(item.bedenpointer) > 0 && Tools.Tamsayi(item.renkpointer) > 0)
                                {
                                    // The slot number is (colour - 1) × 40 + size. Example: colour
                                    // 2, size 3 gives 80 - 37 = 43.
                                    tblbdn.BdnHar_BedenNo = ((item.renkpointer * 40) - (40 - item.bedenpointer));
                                }

                                if (Tools.Tamsayi(item.bedenpointer) > 0 && Tools.Tamsayi(item.renkpointer) == 0)
                                {
                                    // Size alone uses the size pointer directly as the slot
                                    // number.
                                    tblbdn.BdnHar_BedenNo = (item.bedenpointer);
                                }

                                if (Tools.Tamsayi(item.bedenpointer) == 0 && Tools.Tamsayi(item.renkpointer) > 0)
                                {
                                    // Colour alone takes the first size slot of that colour.
                                    // Example: colour 2 gives 41, and colour 1 gives 1.
                                    tblbdn.BdnHar_BedenNo = ((item.renkpointer * 40) - (40 - 1));
                                    tblbdn.BdnHar_BedenNo = tblbdn.BdnHar_BedenNo == 0 ? 1 : tblbdn.BdnHar_BedenNo;
                                }

                                // The colour/size record carries the same base-unit quantity as
                                // the movement.
                                tblbdn.BdnHar_HarGor = Tools.getdeci(item.miktar) * birimkatsayi;

                                defnew = tblbdn.Insert(lcmmn, o);
                                if (defnew.Basarili)
                                {
                                    tblbdn.BdnHar_RECno = Tools.Tamsayi(defnew.Sonuc);
                                }
                                else
                                {
                                    sqlHareketekle.Rollback();
                                    return defnew;
                                }
                            }

                            // Loose goods leaving a location-tracked source warehouse get an exit
                            // movement at the source location. Its quantity is the negative of the
                            // entered quantity, without applying the unit coefficient.
                            if (depodetay.depo_lokasyontakibi && tblStokHareket.sth_cikis_depo_no == depodetay.depo_no && item.PaletBarkodu == "")
                            {
                                lokasyonhareket.Temizle();
                                lokasyonhareket.lsh_tarih = DateTime.Now.Date;
                                // Colour and size pointers are stored only for stock that tracks
                                // them; otherwise the cleared defaults stay.
                                if (tblstok.sto_renkDetayli || tblstok.sto_bedenli_takip)
                                {
                                    lokasyonhareket.lsh_beden = Tools.Tamsayi(item.bedenpointer);
                                    lokasyonhareket.lsh_renk = Tools.Tamsayi(item.renkpointer);
                                }
                                lokasyonhareket.lsh_createdate = DateTime.Now;
                                lokasyonhareket.lsh_createuser = o.session.userid;
                                lokasyonhareket.lsh_depono = evrak.KaynakDepo;
                                lokasyonhareket.lsh_evraktipi = (byte)PaletHareketEvrakTur.Depolar_Arasi_Sevk_irsaliyesi;
                                lokasyonhareket.lsh_guid = Guid.NewGuid();
                                lokasyonhareket.lsh_harekettipi = (byte)LokasyonHareketTipi.CIKIS;
                                lokasyonhareket.lsh_lokasyonid = item.KaynakLokasyonId;
                                // Exits are stored as negative quantities, so adding the movements
                                // up gives the location balance.
                                lokasyonhareket.lsh_miktar = -1 * item.miktar;
                                lokasyonhareket.lsh_serino = item.SeriNo;
                                lokasyonhareket.lsh_paletbarkodu = item.PaletBarkodu;
                                lokasyonhareket.lsh_skt = DateTime.Now.Date;
                                lokasyonhareket.lsh_stokkodu = item.stokkodu;
                                lokasyonhareket.lsh_tarih = DateTime.Now.Date;
                                lokasyonhareket.lsh_parti = item.parti;
                                lokasyonhareket.lsh_lot = item.lotno;
                                lokasyonhareket.lsh_sthguid = tblStokHareket.sth_Guid;
                                lokasyonhareket.lsh_aciklama = "DEPO SEVK ÇIKIŞ";
                                defnew = lokasyonhareket.Insert(lcmmn);
                            }
                            // Loose goods entering a location-tracked target warehouse get a
                            // matching positive movement at the target location, provided the
                            // entry warehouse was not overridden.
                            if (depohedef.depo_lokasyontakibi && tblStokHareket.sth_giris_depo_no == depohedef.depo_no && item.PaletBarkodu == "")
                            {
                                lokasyonhareket2.Temizle();
                                lokasyonhareket2.lsh_tarih = DateTime.Now.Date;
                                if (tblstok.sto_renkDetayli || tblstok.sto_bedenli_takip)
                                {
                                    lokasyonhareket2.lsh_beden = Tools.Tamsayi(item.bedenpointer);
                                    lokasyonhareket2.lsh_renk = Tools.Tamsayi(item.renkpointer);
                                }
                                lokasyonhareket2.lsh_createdate = DateTime.Now;
                                lokasyonhareket2.lsh_createuser = o.session.userid;
                                lokasyonhareket2.lsh_depono = evrak.ValtavoDepo;
                                lokasyonhareket2.lsh_evraktipi = (byte)PaletHareketEvrakTur.Depolar_Arasi_Sevk_irsaliyesi;
                                lokasyonhareket2.lsh_guid = Guid.NewGuid();
                                lokasyonhareket2.lsh_harekettipi = (byte)LokasyonHareketTipi.GIRIS;
                                lokasyonhareket2.lsh_lokasyonid = item.ValtavoLokasyonId;
                                lokasyonhareket2.lsh_miktar = item.miktar;
                                lokasyonhareket2.lsh_serino = item.SeriNo;
                                lokasyonhareket2.lsh_paletbarkodu = item.PaletBarkodu;
                                lokasyonhareket2.lsh_skt = DateTime.Now.Date;
                                lokasyonhareket2.lsh_stokkodu = item.stokkodu;
                                lokasyonhareket2.lsh_tarih = DateTime.Now.Date;
                                lokasyonhareket2.lsh_parti = item.parti;
                                lokasyonhareket2.lsh_lot = item.lotno;
                                lokasyonhareket2.lsh_sthguid = tblStokHareket.sth_Guid;
                                lokasyonhareket2.lsh_aciklama = "DEPO SEVK GİRİŞ";
                                defnew = lokasyonhareket2.Insert(lcmmn);
                            }

                            i = i + 1;
                        }
                    }
                    else
                    {
                        // The second path is used only for type 17 when the parameter is on. It
                        // checks sequences among purchase-type rows (document type 1, sth_tip 1)
                        // instead of the caller's type.
                        lcmmn.CommandText = "Select * from STOK_HAREKETLERI with (nolock) where sth_evrakno_seri = @seri and sth_evrakno_sira = @sira and sth_evraktip=1 and sth_tip=1";
                        lcmmn.Parameters.Clear();
                        lcmmn.Parameters.AddWithValue("@seri", Tools.getstring(evrak.EvrakNo));
                        lcmmn.Parameters.AddWithValue("@sira", Tools.Tamsayi(evrak.EvrakSira));

                        SqlDataAdapter SDA = new SqlDataAdapter(lcmmn);
                        DataTable dt = new DataTable();
                        SDA.Fill(dt);

                        defnew.Basarili = true;

                        DataTable dt2 = JsonConvert.DeserializeObject<DataTable>(Tools.tojson(dt));
                        if (dt2.Rows.Count > 0)
                        {
                            // The next free sequence is taken within series and document type 1
                            // only, in the same way as in the first path.
                            lcmmn.CommandText = "select isnull(max(sth_evrakno_sira),0) + 1 from STOK_HAREKETLERI with (nolock) where sth_evrakno_seri = @seri and sth_evraktip =1 and sth_tip=1";
                            lcmmn.Parameters.Clear();
                            lcmmn.Parameters.AddWithValue("@seri", Tools.getstring(evrak.EvrakNo));
                            evrak.EvrakSira = Tools.Tamsayi(lcmmn.ExecuteScalar());
                        }
                        tblStokHareket.Temizle();
                        tblStokHareket.sth_fileid = 16;
                        tblStokHareket.sth_create_user = o.session.erp.erpuserno;
                        tblStokHareket.sth_lastup_user = o.session.erp.erpuserno;
                        tblStokHareket.sth_create_date = DateTime.Now;
                        tblStokHareket.sth_lastup_date = DateTime.Now;
                        tblStokHareket.sth_tarih = Tools.getdate(evrak.Tarih).Date;
                        // Every line in this path is recorded against the same fixed account code.
                        tblStokHareket.sth_cari_kodu = "SA.01.0585";
                        tblStokHareket.sth_tip = (byte)1;
                        tblStokHareket.sth_cins = (byte)0;
                        tblStokHareket.sth_normal_iade = (byte)STOKHAREKET_NORMALIADE.NORMAL;
                        // The caller's document type and kind are not used in this path: type,
                        // kind and sth_tip are fixed values.
                        tblStokHareket.sth_evraktip = (byte)1;
                        tblStokHareket.sth_evrakno_seri = Tools.getstring(evrak.EvrakNo);
                        tblStokHareket.sth_evrakno_sira = Tools.Tamsayi(evrak.EvrakSira);
                        tblStokHareket.sth_belge_no = Tools.getstring(evrak.Belgeno);
                        tblStokHareket.sth_belge_tarih = DateTime.Now.Date;
                        tblStokHareket.sth_isk_mas1 = 0;
                        tblStokHareket.sth_isk_mas2 = 1;
                        tblStokHareket.sth_isk_mas3 = 1;
                        tblStokHareket.sth_isk_mas4 = 1;
                        tblStokHareket.sth_isk_mas5 = 1;
                        tblStokHareket.sth_isk_mas6 = 1;
                        tblStokHareket.sth_isk_mas7 = 1;
                        tblStokHareket.sth_isk_mas8 = 1;
                        tblStokHareket.sth_isk_mas9 = 1;
                        tblStokHareket.sth_isk_mas10 = 1;
                        tblStokHareket.sth_har_doviz_cinsi = 0;
                        tblStokHareket.sth_har_doviz_kuru = 1;
                        decimal güncelkur = 0;
                        lcmmn.CommandText = "select dbo.fn_KurBul(getdate(), @p, 2)";
                        lcmmn.Parameters.Clear();
                        lcmmn.Parameters.AddWithValue("@p", o.session.erp.alternatifdoviz);
                        güncelkur = Tools.getdeci(lcmmn.ExecuteScalar());

                        tblStokHareket.sth_alt_doviz_kuru = Tools.KurBul(lcmmn, o.session.erp.alternatifdoviz, tblStokHareket.sth_tarih, Tools.Tamsayi(o.session.erp.kurhesapsekli));
                        tblStokHareket.sth_stok_doviz_cinsi = 0;
                        tblStokHareket.sth_stok_doviz_kuru = 1;
                        tblStokHareket.sth_odeme_op = tblcarihesap.cari_odemeplan_no;
                        int i = 0;
                        foreach (SrcEvrak item in dsevrak)
                        {
                            // Same per-line stock and quantity validation as in the first path.
                            // Any failure rolls back every line already inserted.
                            if (tblstok.ReadData(lcmmn, Tools.getstring(item.stokkodu), o.session.erp.erpversiyon, TeldaRia.enumarations.okumaTipi.Kodla).Basarili == false)
                            {
                                sqlHareketekle.Rollback();
                                defnew.Basarili = false;
                                defnew.Sonuc = "Geçersiz Stok Kodu: " + Tools.getstring(item.stokkodu);
                                return defnew;
                            }

                            if (Tools.getdeci(item.miktar) <= 0)
                            {
                                sqlHareketekle.Rollback();
                                defnew.Basarili = false;
                                defnew.Sonuc = "Miktar 0 olamaz!";
                                return defnew;
                            }

                            // Coefficient and weights are chosen by unit pointer exactly as in the
                            // first path.
                            decimal birimkatsayi = 1;

                            tblStokHareket.sth_netagirlik = tblstok.sto_birim1_agirlik * Tools.getdeci(item.miktar);
                            tblStokHareket.sth_brutagirlik = (tblstok.sto_birim1_agirlik + tblstok.sto_birim1_dara) * Tools.getdeci(item.miktar);
                            switch (item.birimpointer)
                            {
                                case 2:
                                    birimkatsayi = Math.Abs(tblstok.sto_birim2_katsayi);
                                    tblStokHareket.sth_netagirlik = tblstok.sto_birim2_agirlik * Tools.getdeci(item.miktar);
                                    tblStokHareket.sth_brutagirlik = (tblstok.sto_birim2_agirlik + tblstok.sto_birim2_dara) * Tools.getdeci(item.miktar);
                                    break;
                                case 3:
                                    birimkatsayi = Math.Abs(tblstok.sto_birim3_katsayi);
                                    tblStokHareket.sth_netagirlik = tblstok.sto_birim3_agirlik * Tools.getdeci(item.miktar);
                                    tblStokHareket.sth_brutagirlik = (tblstok.sto_birim3_agirlik + tblstok.sto_birim3_dara) * Tools.getdeci(item.miktar);
                                    break;
                                case 4:
                                    birimkatsayi = Math.Abs(tblstok.sto_birim4_katsayi);
                                    tblStokHareket.sth_netagirlik = tblstok.sto_birim4_agirlik * Tools.getdeci(item.miktar);
                                    tblStokHareket.sth_brutagirlik = (tblstok.sto_birim4_agirlik + tblstok.sto_birim4_dara) * Tools.getdeci(item.miktar);
                                    break;
                                default:
                                    break;
                            }

                            if (birimkatsayi <= 0)
                            {
                                birimkatsayi = 1;
                            }

                            // Unlike the first path, this path runs no stock availability check
                            // before inserting the line.
                            tblStokHareket.sth_Guid = Guid.NewGuid();
                            tblStokHareket.sth_stok_kod = Tools.getstring(item.stokkodu);
                            tblStokHareket.sth_satirno = i;
                            tblStokHareket.sth_miktar = Tools.getdeci(item.miktar) * birimkatsayi;
                            tblStokHareket.sth_birim_pntr = Tools.getbyte(item.birimpointer);
                            tblStokHareket.sth_proje_kodu = Tools.getstring(item.Projekodu);
                            tblStokHareket.sth_vergi_pntr = tblstok.sto_toptan_vergi;
                            // In this path the note is always the pallet barcode, which is empty
                            // for loose goods.
                            tblStokHareket.sth_aciklama = Tools.getstring(item.PaletBarkodu);
                            tblStokHareket.sth_giris_depo_no = Tools.Tamsayi(evrak.ValtavoDepo);
                            tblStokHareket.sth_cikis_depo_no = Tools.Tamsayi(evrak.KaynakDepo);
                            // This path is reached only for type 17, so the entry warehouse is
                            // always replaced by parameter 2041 here.
                            if (Tools.getbyte(sthevraktip) == 17)
                            {
                                var syspar = sqlparams.ParametreOku(o, 282, o.session.userid, 0, (TeldaRia.enumarations.ParametreNo)2041);
                                tblStokHareket.sth_giris_depo_no = Tools.Tamsayi(syspar.sonuc);
                                tblStokHareket.sth_nakliyedeposu = Tools.Tamsayi(evrak.ValtavoDepo);
                                tblStokHareket.sth_aciklama = Tools.getstring(item.PaletBarkodu);
                            }

                            tblStokHareket.sth_malkbl_sevk_tarihi = DateTime.Now.Date;
                            tblStokHareket.sth_adres_no = 1;
                            tblStokHareket.sth_parti_kodu = item.parti;
                            tblStokHareket.sth_lot_no = item.lotno;
                            defnew = tblStokHareket.Insert(lcmmn, o);
                            if (defnew.Basarili)
                            {
                                tblStokHareket.sth_RECno = Tools.Tamsayi(defnew.Sonuc);
                            }
                            else
                            {
                                sqlHareketekle.Rollback();
                                return defnew;
                            }


                            // Device records are written for stock with tracking value 3, as in
                            // the first path.
                            if (tblstok.sto_detay_takip == 3)
                            {
                                tblcihaz.Temizle();
                                tblcihaz.ChHar_Guid = Guid.NewGuid();
                                tblcihaz.ChHar_fileid = 98;
                                tblcihaz.ChHar_create_user = o.session.erp.erpuserno;
                                tblcihaz.ChHar_create_date = DateTime.Now;
                                tblcihaz.ChHar_lastup_user = o.session.erp.erpuserno;
                                tblcihaz.ChHar_lastup_date = DateTime.Now;
                                tblcihaz.ChHar_SeriNo = item.SeriNo;
                                tblcihaz.ChHar_StokKodu = tblStokHareket.sth_stok_kod;
                                tblcihaz.ChHar_master_dbcno = tblStokHareket.sth_DBCno;
                                tblcihaz.ChHar_master_uid = tblStokHareket.sth_Guid;
                                defnew = tblcihaz.Insert(lcmmn, o);
                                if (defnew.Basarili)
                                {
                                    tblcihaz.ChHar_RECno = Tools.Tamsayi(defnew.Sonuc);
                                }
                                else
                                {
                                    sqlHareketekle.Rollback();
                                    return defnew;
                                }
                            }

                            if ((Tools.Tamsayi(item.bedenpointer) > 0 || Tools.Tamsayi(item.renkpointer) > 0) && (tblstok.sto_renkDetayli || tblstok.sto_bedenli_takip))
                            {
                                tblbdn.Temizle();
                                tblbdn.BdnHar_Guid = Guid.NewGuid();
                                tblbdn.BdnHar_fileid = 113;
                                tblbdn.BdnHar_create_user = o.session.erp.erpuserno;
                                tblbdn.BdnHar_create_date = DateTime.Now;
                                tblbdn.BdnHar_lastup_date = DateTime.Now;
                                tblbdn.BdnHar_lastup_user = o.session.erp.erpuserno;
                                tblbdn.BdnHar_Tipi = (byte)11;
                                tblbdn.BdnHar_DRECid_RECno = tblStokHareket.sth_RECno;
                                tblbdn.BdnHar_Har_uid = tblStokHareket.sth_Guid;

                                if (Tools.Tamsayi(item.bedenpointer) > 0 && Tools.Tamsayi(item.renkpointer) > 0)
                                {
                                    // Same slot rule written another way: (colour - 1) × 40 +
                                    // size. Example: colour 2, size 3 gives 43, matching the first
                                    // path.
                                    tblbdn.BdnHar_BedenNo = ((item.renkpointer - 1) * 40) + item.bedenpointer;
                                }

                                if (Tools.Tamsayi(item.bedenpointer) > 0 && Tools.Tamsayi(item.renkpointer) == 0)
                                {
                                    tblbdn.BdnHar_BedenNo = (item.bedenpointer);
                                }

                                if (Tools.Tamsayi(item.bedenpointer) == 0 && Tools.Tamsayi(item.renkpointer) > 0)
                                {
                                    // Colour alone gives the first slot of that colour. Example:
                                    // colour 3 gives 81.
                                    tblbdn.BdnHar_BedenNo = (((item.renkpointer - 1) * 40) + 1);
                                    tblbdn.BdnHar_BedenNo = tblbdn.BdnHar_BedenNo == 0 ? 1 : tblbdn.BdnHar_BedenNo;
                                }

                                tblbdn.BdnHar_HarGor = Tools.getdeci(item.miktar) * birimkatsayi;

                                defnew = tblbdn.Insert(lcmmn, o);
                                if (defnew.Basarili)
                                {
                                    tblbdn.BdnHar_RECno = Tools.Tamsayi(defnew.Sonuc);
                                }
                                else
                                {
                                    sqlHareketekle.Rollback();
                                    return defnew;
                                }
                            }

                            // Location movements follow the same rules as in the first path, keyed
                            // on the final exit and entry warehouse numbers.
                            if (depodetay.depo_lokasyontakibi && tblStokHareket.sth_cikis_depo_no == depodetay.depo_no && item.PaletBarkodu == "")
                            {
                                lokasyonhareket.Temizle();
                                lokasyonhareket.lsh_tarih = DateTime.Now.Date;
                                if (tblstok.sto_renkDetayli || tblstok.sto_bedenli_takip)
                                {
                                    lokasyonhareket.lsh_beden = Tools.Tamsayi(item.bedenpointer);
                                    lokasyonhareket.lsh_renk = Tools.Tamsayi(item.renkpointer);
                                }
                                lokasyonhareket.lsh_createdate = DateTime.Now;
                                lokasyonhareket.lsh_createuser = o.session.userid;
                                lokasyonhareket.lsh_depono = evrak.KaynakDepo;
                                lokasyonhareket.lsh_evraktipi = (byte)PaletHareketEvrakTur.Depolar_Arasi_Sevk_irsaliyesi;
                                lokasyonhareket.lsh_guid = Guid.NewGuid();
                                lokasyonhareket.lsh_harekettipi = (byte)LokasyonHareketTipi.CIKIS;
                                lokasyonhareket.lsh_lokasyonid = item.KaynakLokasyonId;
                                lokasyonhareket.lsh_miktar = -1 * item.miktar;
                                lokasyonhareket.lsh_serino = item.SeriNo;
                                lokasyonhareket.lsh_paletbarkodu = item.PaletBarkodu;
                                lokasyonhareket.lsh_skt = DateTime.Now.Date;
                                lokasyonhareket.lsh_stokkodu = item.stokkodu;
                                lokasyonhareket.lsh_tarih = DateTime.Now.Date;
                                lokasyonhareket.lsh_parti = item.parti;
                                lokasyonhareket.lsh_lot = item.lotno;
                                lokasyonhareket.lsh_sthguid = tblStokHareket.sth_Guid;
                                lokasyonhareket.lsh_aciklama = "DEPO SEVK ÇIKIŞ";
                                defnew = lokasyonhareket.Insert(lcmmn);
                            }
                            if (depohedef.depo_lokasyontakibi && tblStokHareket.sth_giris_depo_no == depohedef.depo_no && item.PaletBarkodu == "")
                            {
                                lokasyonhareket2.Temizle();
                                lokasyonhareket2.lsh_tarih = DateTime.Now.Date;
                                if (tblstok.sto_renkDetayli || tblstok.sto_bedenli_takip)
                                {
                                    lokasyonhareket2.lsh_beden = Tools.Tamsayi(item.bedenpointer);
                                    lokasyonhareket2.lsh_renk = Tools.Tamsayi(item.renkpointer);
                                }
                                lokasyonhareket2.lsh_createdate = DateTime.Now;
                                lokasyonhareket2.lsh_createuser = o.session.userid;
                                lokasyonhareket2.lsh_depono = evrak.ValtavoDepo;
                                lokasyonhareket2.lsh_evraktipi = (byte)PaletHareketEvrakTur.Depolar_Arasi_Sevk_irsaliyesi;
                                lokasyonhareket2.lsh_guid = Guid.NewGuid();
                                lokasyonhareket2.lsh_harekettipi = (byte)LokasyonHareketTipi.GIRIS;
                                lokasyonhareket2.lsh_lokasyonid = item.ValtavoLokasyonId;
                                lokasyonhareket2.lsh_miktar = item.miktar;
                                lokasyonhareket2.lsh_serino = item.SeriNo;
                                lokasyonhareket2.lsh_paletbarkodu = item.PaletBarkodu;
                                lokasyonhareket2.lsh_skt = DateTime.Now.Date;
                                lokasyonhareket2.lsh_stokkodu = item.stokkodu;
                                lokasyonhareket2.lsh_tarih = DateTime.Now.Date;
                                lokasyonhareket2.lsh_parti = item.parti;
                                lokasyonhareket2.lsh_lot = item.lotno;
                                lokasyonhareket2.lsh_sthguid = tblStokHareket.sth_Guid;
                                lokasyonhareket2.lsh_aciklama = "DEPO SEVK GİRİŞ";
                                defnew = lokasyonhareket2.Insert(lcmmn);
                            }

                            i = i + 1;
                        }


                        // One e-dispatch detail record is written per document, after all lines,
                        // using the series and sequence held on the movement object.
                        tbleir.Temizle();
                        tbleir.eir_fileid = 614;
                        tbleir.eir_create_user = o.session.erp.erpuserno;
                        tbleir.eir_create_date = DateTime.Now;
                        tbleir.eir_lastup_user = o.session.erp.erpuserno;
                        tbleir.eir_lastup_date = DateTime.Now;
                        tbleir.eir_evrak_tip = (byte)1;
                        tbleir.eir_tipi = (byte)3;
                        tbleir.eir_uuid = Guid.NewGuid().ToString();
                        // Every line shares the same series and sequence, so taking them from the
                        // last written line identifies the whole document.
                        tbleir.eir_evrakno_sira = tblStokHareket.sth_evrakno_sira;
                        tbleir.eir_evrakno_seri = tblStokHareket.sth_evrakno_seri;
                        tbleir.eir_tasiyici_firma_kodu = "";
                        tbleir.eir_tasiyici_dorse_plaka1 = "";
                        tbleir.eir_tasiyici_dorse_plaka2 = "";
                        tbleir.eir_toptanci_firma_kodu = "";
                        tbleir.eir_bayi_firma_kodu = "";
                        tbleir.eir_tasiyici_arac_plaka = "";
                        tbleir.eir_sofor_adi = "";
                        tbleir.eir_sofor_soyadi = "";
                        tbleir.eir_sofor_tckn = "";
                        tbleir.eir_sofor_uid = Guid.Empty;
                        tbleir.eir_sofor2_adi = "";
                        tbleir.eir_sofor2_soyadi = "";
                        tbleir.eir_sofor2_tckn = "";
                        tbleir.eir_sofor2_uid = Guid.Empty;
                        tbleir.eir_matbu_belgeno = "";
                        tbleir.eir_matbu_tarih = TeldaRia.Tools.bostarih(DateTime.Now);
                        tbleir.eir_tip = (byte)1;
                        tbleir.eir_baslama_zamani = TeldaRia.Tools.bostarih(DateTime.Now);
                        tbleir.eir_bitis_zamani = TeldaRia.Tools.bostarih(DateTime.Now);
                        tbleir.eir_Guid = Guid.NewGuid();
                        // A failed e-dispatch insert rolls back every line of the document.
                        defnew = tbleir.Insert(lcmmn, o);

                        if (defnew.Basarili == false)
                        {
                            sqlHareketekle.Rollback();
                            return defnew;
                        }

                        

                        // Deletes earlier note rows for this series and sequence. Because it runs
                        // inside the transaction, the deletion is undone if the note insert below
                        // fails.
                        lcmmn.CommandText = "delete EVRAK_ACIKLAMALARI where egk_dosyano=16 and egk_hareket_tip=0 and egk_evr_tip=1 and egk_evr_seri=@seri and egk_evr_sira=@sira";
                        lcmmn.Parameters.Clear();
                        lcmmn.Parameters.AddWithValue("@seri", tblStokHareket.sth_evrakno_seri);
                        lcmmn.Parameters.AddWithValue("@sira", tblStokHareket.sth_evrakno_sira);
                        lcmmn.ExecuteNonQuery();

                        tblEvAc.Temizle();
                        tblEvAc.egk_fileid = 66;
                        tblEvAc.egk_create_date = DateTime.Now;
                        tblEvAc.egk_create_user = o.session.erp.erpuserno;
                        tblEvAc.egk_lastup_date = DateTime.Now;
                        tblEvAc.egk_lastup_user = o.session.erp.erpuserno;
                        tblEvAc.egk_dosyano = 16; // İrsaliye
                        tblEvAc.egk_hareket_tip = (byte)1;
                        tblEvAc.egk_evr_tip = (byte)1; //İrsaliye
                        tblEvAc.egk_evr_seri = Tools.getstring(tblStokHareket.sth_evrakno_seri);
                        tblEvAc.egk_evr_sira = Tools.Tamsayi(tblStokHareket.sth_evrakno_sira);
                        // Two fixed note texts are written for every document saved through this
                        // path.
                        tblEvAc.egk_evracik1 = "Depolanma amacıyla sevk edilmiştir. Bedelsizdir, Mali Değeri Yoktur.";
                        tblEvAc.egk_evracik2 = "Ürünler sıfır bedel ile faturalanacaktır.";
                        tblEvAc.egk_Guid = Guid.NewGuid();
                        // On success the new record number is kept. On failure everything written
                        // in this call is rolled back.
                        defnew = tblEvAc.Insert(lcmmn, o);
                        if (defnew.Basarili)
                        {
                            tblEvAc.egk_RECno = Tools.Tamsayi(defnew.Sonuc);
                        }
                        else
                        {
                            sqlHareketekle.Rollback();
                            return defnew;
                        }

                    }

                    #region PaletHareket

                    // Runs after either path and groups the lines that have a barcode. The
                    // movement object still holds the last saved line, so warehouse comparisons
                    // and sthguid below use that line's values.
                    foreach (var item in dsevrak.Where(x => x.PaletBarkodu != "").GroupBy(x => x.PaletBarkodu))
                    {
                        // Because of the break at the end of the loop body, only the first line
                        // carrying each barcode is handled, giving at most one pallet movement per
                        // barcode.
                        foreach (var itemPalet in dsevrak.Where(x => x.PaletBarkodu == Tools.getstring(item.Key)))
                        {
                            // A whole pallet leaving a location-tracked source warehouse is
                            // recorded as -1 at the source location, identified by barcode with no
                            // stock code.
                            if (depodetay.depo_lokasyontakibi && tblStokHareket.sth_cikis_depo_no == depodetay.depo_no && itemPalet.PaletBarkodu != "" && itemPalet.TamPalet)
                            {
                                lokasyonhareket.Temizle();
                                lokasyonhareket.lsh_tarih = DateTime.Now.Date;
                                lokasyonhareket.lsh_createdate = DateTime.Now;
                                lokasyonhareket.lsh_createuser = o.session.userid;
                                lokasyonhareket.lsh_depono = evrak.KaynakDepo;
                                lokasyonhareket.lsh_evraktipi = (byte)PaletHareketEvrakTur.Depolar_Arasi_Sevk_irsaliyesi;
                                lokasyonhareket.lsh_guid = Guid.NewGuid();
                                lokasyonhareket.lsh_harekettipi = (byte)LokasyonHareketTipi.CIKIS;
                                lokasyonhareket.lsh_lokasyonid = itemPalet.KaynakLokasyonId;
                                lokasyonhareket.lsh_miktar = -1;
                                lokasyonhareket.lsh_paletbarkodu = itemPalet.PaletBarkodu;
                                lokasyonhareket.lsh_tarih = DateTime.Now.Date;
                                lokasyonhareket.lsh_sthguid = tblStokHareket.sth_Guid;
                                lokasyonhareket.lsh_aciklama = "DEPO SEVK ÇIKIŞ";
                                defnew = lokasyonhareket.Insert(lcmmn);
                            }
                            else if (depodetay.depo_lokasyontakibi && tblStokHareket.sth_cikis_depo_no == depodetay.depo_no && itemPalet.PaletBarkodu != "" && !itemPalet.TamPalet)
                            {
                                //Kısmi Palet Sevkiyatı Yapılacak ise Miktar Kadar Bir Arttırma ve Eksiltme Operasyonu Yapılsın.
                                lcmmn.CommandText = "select top 1  * from REEL_PALETDETAY with (nolock) where PaletBarkodu=@PaletBarkodu and Stokkodu=@Stokkodu  and Miktar>0";
                                // Finds the first content row of this pallet for this stock that
                                // still has a positive quantity. If there is none, the partial
                                // line changes nothing.
                                lcmmn.Parameters.Clear();
                                lcmmn.Parameters.AddWithValue("@PaletBarkodu", itemPalet.PaletBarkodu);
                                lcmmn.Parameters.AddWithValue("@Stokkodu", itemPalet.stokkodu);
                                if (paletdetay.ReadData(lcmmn))
                                {
                                    // The base unit is the lowest unit pointer among the stock's
                                    // barcode definitions.
                                    lcmmn.CommandText = "select  top 1 bar_birimpntr  from BARKOD_TANIMLARI with (nolock) WHERE bar_stokkodu=@stok ORDER BY bar_birimpntr asc";
                                    lcmmn.Parameters.Clear();
                                    lcmmn.Parameters.AddWithValue("@Stok", itemPalet.stokkodu);
                                    var AnaBirim = Tools.Tamsayi(lcmmn.ExecuteScalar());
                                    // Both quantities are converted to the base unit before
                                    // subtracting. Example: if the pallet's content converts to
                                    // 120 and the line to 30, the pallet keeps 90, stored in the
                                    // base unit.
                                    var temppaletmiktar = mdlstok.StokBirimHesapla(Oturum.o, paletdetay.Stokkodu, paletdetay.BirimNo, paletdetay.Miktar, AnaBirim);
                                    var tempevrakmiktar = mdlstok.StokBirimHesapla(Oturum.o, itemPalet.stokkodu, itemPalet.birimpointer, itemPalet.miktar, AnaBirim);
                                    paletdetay.Miktar = temppaletmiktar - tempevrakmiktar;
                                    paletdetay.LastModifiedBy = o.session.userid;
                                    paletdetay.LastModifiedDate = DateTime.Now;
                                    paletdetay.BirimNo = AnaBirim;
                                    // The pallet row's barcode becomes the stock's first barcode
                                    // in unit order. With no barcode row, ExecuteScalar returns
                                    // null, ToString throws, and the catch reports the error.
                                    lcmmn.CommandText = "select  top 1 bar_kodu  from BARKOD_TANIMLARI with (nolock) WHERE bar_stokkodu=@stok ORDER BY bar_birimpntr asc";
                                    lcmmn.Parameters.Clear();
                                    lcmmn.Parameters.AddWithValue("@Stok", itemPalet.stokkodu);
                                    paletdetay.Barkodu = lcmmn.ExecuteScalar().ToString();
                                    paletdetay.Update(lcmmn);

                                    // A history row records the partial shipment as a negative
                                    // quantity in the base unit, copying the pallet row's
                                    // descriptive fields.
                                    paletdetayhareket.Temizle();
                                    paletdetayhareket.PaletDetayId = paletdetay.Id;
                                    paletdetayhareket.Aciklama = "DEPOLAR ARASI SEVK - MİKTAR DÜŞÜM";
                                    paletdetayhareket.Barkodu = paletdetay.Barkodu;
                                    paletdetayhareket.Beden = paletdetay.Beden;
                                    paletdetayhareket.BedenPnrt = paletdetay.BedenPnrt;
                                    paletdetayhareket.BirimNo = AnaBirim;
                                    paletdetayhareket.CreatedBy = paletdetay.CreatedBy;
                                    paletdetayhareket.CreatedDate = paletdetay.CreatedDate;
                                    paletdetayhareket.LastModifiedBy = paletdetay.LastModifiedBy;
                                    paletdetayhareket.LastModifiedDate = paletdetay.LastModifiedDate;
                                    paletdetayhareket.Lot = paletdetay.Lot;
                                    paletdetayhareket.Miktar = -1 * tempevrakmiktar;
                                    paletdetayhareket.PaletBarkodu = paletdetay.PaletBarkodu;
                                    paletdetayhareket.PartiKodu = paletdetay.PartiKodu;
                                    paletdetayhareket.Renk = paletdetay.Renk;
                                    paletdetayhareket.RenkPnrt = paletdetay.RenkPnrt;
                                    paletdetayhareket.Serino = paletdetay.Serino;
                                    paletdetayhareket.SonKullanimTarihi = paletdetay.SonKullanimTarihi;
                                    paletdetayhareket.Stokkodu = paletdetay.Stokkodu;

                                    paletdetayhareket.Insert(lcmmn);
                                }
                            }




                            // A whole pallet entering a location-tracked target warehouse is
                            // recorded as +1 at the target location of the first line with this
                            // barcode.
                            if (depohedef.depo_lokasyontakibi && tblStokHareket.sth_giris_depo_no == depohedef.depo_no && itemPalet.PaletBarkodu != "" && itemPalet.TamPalet)
                            {
                                lokasyonhareket2.Temizle();
                                lokasyonhareket2.lsh_tarih = DateTime.Now.Date;
                                lokasyonhareket2.lsh_createdate = DateTime.Now;
                                lokasyonhareket2.lsh_createuser = o.session.userid;
                                lokasyonhareket2.lsh_depono = evrak.ValtavoDepo;
                                lokasyonhareket2.lsh_evraktipi = (byte)PaletHareketEvrakTur.Depolar_Arasi_Sevk_irsaliyesi;
                                lokasyonhareket2.lsh_guid = Guid.NewGuid();
                                lokasyonhareket2.lsh_harekettipi = (byte)LokasyonHareketTipi.GIRIS;
                                lokasyonhareket2.lsh_lokasyonid = itemPalet.ValtavoLokasyonId;
                                lokasyonhareket2.lsh_miktar = 1;
                                lokasyonhareket2.lsh_paletbarkodu = itemPalet.PaletBarkodu;
                                lokasyonhareket2.lsh_tarih = DateTime.Now.Date;
                                lokasyonhareket2.lsh_sthguid = tblStokHareket.sth_Guid;
                                lokasyonhareket2.lsh_aciklama = "DEPO SEVK GİRİŞ";
                                defnew = lokasyonhareket2.Insert(lcmmn);
                            }




                            // Ends the inner loop after the first line, so later lines with the
                            // same barcode never reach the pallet logic.
                            break;
                        }
                    }

                    #endregion
                    // Commits only after every line and pallet record has been written, so a
                    // document is saved either completely or not at all.
                    sqlHareketekle.Commit();

                    defnew.Basarili = true;
                    // Returns the header as JSON so the caller sees the sequence number actually
                    // used, which may differ from the one it sent.
                    defnew.Sonuc = Tools.tojson(evrak);
                }
            }
            catch (Exception e)
            {
                // Exceptions from any step, including ones thrown after the transaction opened,
                // are reported as failure with the full exception text.
                defnew.Basarili = false;
                defnew.Sonuc = e.ToString();
            }
            return defnew;

        }
    }
}
