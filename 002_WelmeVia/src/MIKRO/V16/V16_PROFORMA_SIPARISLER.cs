using WelmeVia.MIKRO.V16;
using System;

using Newtonsoft.Json;
using System.ComponentModel;

namespace WelmeVia.MIKRO.V16
{
    public class V16_PROFORMA_SIPARISLER : MIKROBASE
    {
        /// <summary>
        /// The Description ends with an asterisk here, and only on this field. Every other Guid
        /// field in the class uses plain "uniqueidentifier". Code that reads the Description text
        /// can tell this column apart by that marker, so keep it on this field alone. If it is
        /// never set, the value is Guid.Empty.
        /// </summary>
        [Description("uniqueidentifier*")]
        public Guid pro_Guid { get; set; }

        /// <summary>
        /// Firma veritabanını temsil eden numaradır
        /// </summary>
        [Description("int")]
        public int pro_DBCno { get; set; }

        /// <summary>
        /// DBCno|SpecRecNo di olarak ayrışmayı sağlar
        /// </summary>
        [Description("int")]
        public int pro_SpecRecNo { get; set; }

        /// <summary>
        /// Satırın iptal durumunu (0: İptal Değil - 1: İptal) gösterir
        /// </summary>
        [Description("bit")]
        public bool pro_iptal { get; set; }

        /// <summary>
        /// Dosyanın tipini temsil eder
        /// Ör: Firma Kartı 4 S Harsket 54, Firma Adres 109
        /// </summary>
        [Description("int")]
        public int pro_fileid { get; set; }

        /// <summary>
        /// 0:Aktif 1:Pasif kaydı tutar
        /// </summary>
        [Description("bit")]
        public bool pro_hidden { get; set; }

        /// <summary>
        /// Kaydın kilitli olup olmadığını tutar.
        /// </summary>
        [Description("bit")]
        public bool pro_kilitli { get; set; }

        /// <summary>
        /// Kaydın daha önceden değiştirilmiş olma durumunu tutar
        /// </summary>
        [Description("bit")]
        public bool pro_degisti { get; set; }

        /// <summary>
        /// Dökümanın CRC32 bilgisini tutar
        /// </summary>
        [Description("int")]
        public int pro_checksum { get; set; }

        /// <summary>
        /// Number of the user who created the row. It is an int column with no summary.
        /// </summary>
        [Description("int")]
        public int pro_create_user { get; set; }

        /// <summary>
        /// Time the row was created. A DateTime that is never set stays at DateTime.MinValue, which
        /// a SQL Server datetime column does not accept.
        /// </summary>
        [Description("datetime")]
        public DateTime pro_create_date { get; set; }

        /// <summary>
        /// Number of the user who last updated the row. It is paired with pro_lastup_date.
        /// </summary>
        [Description("int")]
        public int pro_lastup_user { get; set; }

        /// <summary>
        /// Time of the last update. It is paired with pro_lastup_user, and the same
        /// DateTime.MinValue rule applies as for the creation date.
        /// </summary>
        [Description("datetime")]
        public DateTime pro_lastup_date { get; set; }

        /// <summary>
        /// ozel bilgi alanı (dosyaya özel)
        /// </summary>
        [Description("nvarchar-4")]
        public string pro_special1 { get; set; }

        /// <summary>
        /// ozel bilgi alanı (dosyaya özel)
        /// </summary>
        [Description("nvarchar-4")]
        public string pro_special2 { get; set; }

        /// <summary>
        /// ozel bilgi alanı (dosyaya özel)
        /// </summary>
        [Description("nvarchar-4")]
        public string pro_special3 { get; set; }

        /// <summary>
        /// Hareketin yapıldığı firma numarasını soyutlar
        /// </summary>
        [Description("int")]
        public int pro_firmano { get; set; }

        /// <summary>
        /// Hareketin yapıldığı Subeyi Sembolize eder
        /// </summary>
        [Description("int")]
        public int pro_subeno { get; set; }

        /// <summary>
        /// Proforma Siparişin Tarihini Tutar
        /// </summary>
        [Description("datetime")]
        public DateTime pro_tarihi { get; set; }

        /// <summary>
        /// Proforma Siparişin Teslim Edileceği Tarihi Tutar
        /// </summary>
        [Description("datetime")]
        public DateTime pro_testarihi { get; set; }

        /// <summary>
        /// Proforma Siparişin Tipini Tutar (0: Alış - 1: Satış)
        /// </summary>
        [Description("tinyint")]
        public byte pro_tipi { get; set; }

        /// <summary>
        /// Proforma Siparişin Cinsini Tutar
        /// 0: Normal / 1: Dağıtım-Depo Transfer / 2: Konsinye Giriş /
        /// 3: Konsinye Çıkış / 4: Sarf Malzeme Çıkış /
        /// 5: Reçete - Üretim Giriş / 6: Reçete - Üretim Çıkış /
        /// 7: Fason Giriş / 8: Fason Çıkış / 9: Toptan Satış /
        /// 10: Perakende Satış
        /// </summary>
        [Description("tinyint")]
        public byte pro_cinsi { get; set; }

        /// <summary>
        /// Proforma Siparişin Seri Numarasını Tutar
        /// </summary>
        [Description("nvarchar-20")]
        public string pro_evrakno_seri { get; set; }

        /// <summary>
        /// Proforma Siparişin Sıra Numarasını Tutar
        /// </summary>
        [Description("int")]
        public int pro_evrakno_sira { get; set; }

        /// <summary>
        /// Proforma Siparişin Satırlarının Sıra Numarasını Tutar
        /// </summary>
        [Description("int")]
        public int pro_satirno { get; set; }

        /// <summary>
        /// Proforma Siparişin Teklif Belgesinin Numarasını Tutar
        /// </summary>
        [Description("nvarchar-50")]
        public string pro_belge_no { get; set; }

        /// <summary>
        /// Proforma Siparişin Teklif Belgesinin Tarihini Tutar
        /// </summary>
        [Description("datetime")]
        public DateTime pro_belge_tarihi { get; set; }

        /// <summary>
        /// Proforma Siparişin Satınalmacı Alanından Satıcı Kartının Satıcı Kodunu Tutar
        /// </summary>
        [Description("nvarchar-25")]
        public string pro_saticikodu { get; set; }

        /// <summary>
        /// Proforma Siparişin Cari Müşteri Alanından Müşteri Kartının Müşteri Kodunu Tutar
        /// </summary>
        [Description("nvarchar-25")]
        public string pro_mustkodu { get; set; }

        /// <summary>
        /// Proforma Siparişin Stok Alanından Stok Kartının Stok Kodunu Tutar
        /// </summary>
        [Description("nvarchar-25")]
        public string pro_stokkodu { get; set; }

        /// <summary>
        /// Proforma Siparişin Brüt Satın Alma Fiyatlarını Tutar
        /// </summary>
        [Description("float")]
        public decimal pro_bfiyati { get; set; }

        /// <summary>
        /// Proforma Siparişin Miktarını Tutar
        /// </summary>
        [Description("float")]
        public decimal pro_miktar { get; set; }

        /// <summary>
        /// Proforma Siparişin Birim Pointer Değerini Tutar
        /// </summary>
        [Description("tinyint")]
        public byte pro_birim_pntr { get; set; }

        /// <summary>
        /// Proforma Siparişin Teslim Edilen Miktarını Tutar
        /// </summary>
        [Description("float")]
        public decimal pro_tesmiktari { get; set; }

        /// <summary>
        /// Proforma Siparişin Tutar Alanını İlgili Formüle Göre Tutar (Miktar * Birim Fiyat)
        /// </summary>
        [Description("float")]
        public decimal pro_tutari { get; set; }

        /// <summary>
        /// Teklifin 1. İskonto Yüzdesini Tutar
        /// </summary>
        [Description("float")]
        public decimal pro_iskonto1 { get; set; }

        /// <summary>
        /// Teklifin 2. İskonto Yüzdesini Tutar
        /// </summary>
        [Description("float")]
        public decimal pro_iskonto2 { get; set; }

        /// <summary>
        /// Teklifin 3. İskonto Yüzdesini Tutar
        /// </summary>
        [Description("float")]
        public decimal pro_iskonto3 { get; set; }

        /// <summary>
        /// Teklifin 4. İskonto Yüzdesini Tutar
        /// </summary>
        [Description("float")]
        public decimal pro_iskonto4 { get; set; }

        /// <summary>
        /// Teklifin 5. İskonto Yüzdesini Tutar
        /// </summary>
        [Description("float")]
        public decimal pro_iskonto5 { get; set; }

        /// <summary>
        /// Teklifin 6. İskonto Yüzdesini Tutar
        /// </summary>
        [Description("float")]
        public decimal pro_iskonto6 { get; set; }

        /// <summary>
        /// Teklifin 1. Masraf Yüzdesini Tutar
        /// </summary>
        [Description("float")]
        public decimal pro_masraf1 { get; set; }

        /// <summary>
        /// Teklifin 2. Masraf Yüzdesini Tutar
        /// </summary>
        [Description("float")]
        public decimal pro_masraf2 { get; set; }

        /// <summary>
        /// Teklifin 3. Masraf Yüzdesini Tutar
        /// </summary>
        [Description("float")]
        public decimal pro_masraf3 { get; set; }

        /// <summary>
        /// Teklifin 4. Masraf Yüzdesini Tutar
        /// </summary>
        [Description("float")]
        public decimal pro_masraf4 { get; set; }

        /// <summary>
        /// Teklifin Ürün Üzerinden Alınacak Vergi Yüzdesini Tutar
        /// </summary>
        [Description("tinyint")]
        public byte pro_vergipntr { get; set; }

        /// <summary>
        /// Teklifin Masraf Üzerinden Alınacak Vergi Yüzdesini Tutar
        /// </summary>
        [Description("float")]
        public decimal pro_vergi { get; set; }

        /// <summary>
        /// Teklif'in Alınacak Masraf Vergi Pntr'ni Alınacağı Alan [0-6]
        /// </summary>
        [Description("tinyint")]
        public byte pro_masrafvergipntr { get; set; }

        /// <summary>
        /// Teklifin Masraflar Üzerinden Alınacak Vergi Yüzdesini Tutar
        /// </summary>
        [Description("float")]
        public decimal pro_masrafvergi { get; set; }

        /// <summary>
        /// Teklifi Oluşturan Firmayı Temsil Eden Numaradır
        /// </summary>
        [Description("int")]
        public int pro_opno { get; set; }

        /// <summary>
        /// Teklifin Açıklama Yazdığı Alanı Tutar
        /// </summary>
        [Description("nvarchar-50")]
        public string pro_aciklama { get; set; }

        /// <summary>
        /// Teklifin İkinci açıklama Yazdığı Alanı Tutar
        /// </summary>
        [Description("nvarchar-50")]
        public string pro_aciklama2 { get; set; }

        /// <summary>
        /// Depo Departman Numarasını Tutar
        /// </summary>
        [Description("int")]
        public int pro_depono { get; set; }

        /// <summary>
        /// Onaylayan Kullanıcının Numarasını Tutar
        /// </summary>
        [Description("int")]
        public int pro_onaylayanKul_no { get; set; }

        /// <summary>
        /// Teklifin Vergisiz Durumunu Tutar (0: Vergili - 1: Vergiden Muaf)
        /// </summary>
        [Description("bit")]
        public bool pro_vergisiz { get; set; }

        /// <summary>
        /// Bu alan İle Kapat Bilgisini Satır Bazında Tutar. (0: Proforma Sipariş Satırı Kapanmadı - 1: Proforma Sipariş Satırı Kapalıdır)
        /// </summary>
        [Description("bit")]
        public bool pro_kapat { get; set; }

        /// <summary>
        /// Promosyon'u (0: Hayır - 1: Evet)
        /// </summary>
        [Description("bit")]
        public bool pro_promosyon_fl { get; set; }

        /// <summary>
        /// Cari Sorumluluk Merkezi
        /// </summary>
        [Description("nvarchar-25")]
        public string pro_cari_sormerk { get; set; }

        /// <summary>
        /// Stok Sorumluluk Merkezi
        /// </summary>
        [Description("nvarchar-25")]
        public string pro_stok_sormerk { get; set; }

        /// <summary>
        /// Satış Fiyat Listesi No
        /// </summary>
        [Description("tinyint")]
        public byte pro_cari_grupno { get; set; }

        /// <summary>
        /// Dövüz Cinsi
        /// </summary>
        [Description("tinyint")]
        public byte pro_dovizcinsi { get; set; }

        /// <summary>
        /// Dövüz Kuru
        /// </summary>
        [Description("float")]
        public decimal pro_dovizkuru { get; set; }

        /// <summary>
        /// Alt Dövüz Kuru
        /// </summary>
        [Description("float")]
        public decimal pro_altdovizkuru { get; set; }

        /// <summary>
        /// Adres No
        /// </summary>
        [Description("int")]
        public int pro_adresno { get; set; }

        /// <summary>
        /// Teslim Türü
        /// </summary>
        [Description("nvarchar-4")]
        public string pro_teslimturu { get; set; }

        /// <summary>
        /// Çağrılabilir Durumu
        /// </summary>
        [Description("bit")]
        public bool pro_cagrilabilir_fl { get; set; }

        /// <summary>
        /// Siparişin Otomatik Olarak Oluşturduğu Sipariş GUID Alanı
        /// </summary>
        [Description("uniqueidentifier")]
        public Guid pro_sip_uid { get; set; }

        /// <summary>
        /// İskonto ve Masraf Formül No bilgisini verir
        /// </summary>
        [Description("tinyint")]
        public byte pro_isk_mas_1 { get; set; }

        /// <summary>
        /// İskonto ve Masraf Formül No bilgisini verir
        /// </summary>
        [Description("tinyint")]
        public byte pro_isk_mas_2 { get; set; }

        /// <summary>
        /// İskonto ve Masraf Formül No bilgisini verir
        /// </summary>
        [Description("tinyint")]
        public byte pro_isk_mas_3 { get; set; }

        /// <summary>
        /// İskonto ve Masraf Formül No bilgisini verir
        /// </summary>
        [Description("tinyint")]
        public byte pro_isk_mas_4 { get; set; }

        /// <summary>
        /// İskonto ve Masraf Formül No bilgisini verir
        /// </summary>
        [Description("tinyint")]
        public byte pro_isk_mas_5 { get; set; }

        /// <summary>
        /// İskonto ve Masraf Formül No bilgisini verir
        /// </summary>
        [Description("tinyint")]
        public byte pro_isk_mas_6 { get; set; }

        /// <summary>
        /// İskonto ve Masraf Formül No bilgisini verir
        /// </summary>
        [Description("tinyint")]
        public byte pro_isk_mas_7 { get; set; }

        /// <summary>
        /// İskonto ve Masraf Formül No bilgisini verir
        /// </summary>
        [Description("tinyint")]
        public byte pro_isk_mas_8 { get; set; }

        /// <summary>
        /// İskonto ve Masraf Formül No bilgisini verir
        /// </summary>
        [Description("tinyint")]
        public byte pro_isk_mas_9 { get; set; }

        /// <summary>
        /// İskonto ve Masraf Formül No bilgisini verir
        /// </summary>
        [Description("tinyint")]
        public byte pro_isk_mas_10 { get; set; }

        /// <summary>
        /// Satıcının İskontoyu Etkileyip Etkilemeyeceğini gösterir (0: Etkiler, 1: Etkilemez)
        /// </summary>
        [Description("bit")]
        public bool pro_sat_isk_mas1 { get; set; }

        /// <summary>
        /// Satıcının İskontoyu Etkileyip Etkilemeyeceğini gösterir (0: Etkiler, 1: Etkilemez)
        /// </summary>
        [Description("bit")]
        public bool pro_sat_isk_mas2 { get; set; }

        /// <summary>
        /// Satıcının İskontoyu Etkileyip Etkilemeyeceğini gösterir (0: Etkiler, 1: Etkilemez)
        /// </summary>
        [Description("bit")]
        public bool pro_sat_isk_mas3 { get; set; }

        /// <summary>
        /// Satıcının İskontoyu Etkileyip Etkilemeyeceğini gösterir (0: Etkiler, 1: Etkilemez)
        /// </summary>
        [Description("bit")]
        public bool pro_sat_isk_mas4 { get; set; }

        /// <summary>
        /// Satıcının İskontoyu Etkileyip Etkilemeyeceğini gösterir (0: Etkiler, 1: Etkilemez)
        /// </summary>
        [Description("bit")]
        public bool pro_sat_isk_mas5 { get; set; }

        /// <summary>
        /// Satıcının İskontoyu Etkileyip Etkilemeyeceğini gösterir (0: Etkiler, 1: Etkilemez)
        /// </summary>
        [Description("bit")]
        public bool pro_sat_isk_mas6 { get; set; }

        /// <summary>
        /// Satıcının İskontoyu Etkileyip Etkilemeyeceğini gösterir (0: Etkiler, 1: Etkilemez)
        /// </summary>
        [Description("bit")]
        public bool pro_sat_isk_mas7 { get; set; }

        /// <summary>
        /// Satıcının İskontoyu Etkileyip Etkilemeyeceğini gösterir (0: Etkiler, 1: Etkilemez)
        /// </summary>
        [Description("bit")]
        public bool pro_sat_isk_mas8 { get; set; }

        /// <summary>
        /// Satıcının İskontoyu Etkileyip Etkilemeyeceğini gösterir (0: Etkiler, 1: Etkilemez)
        /// </summary>
        [Description("bit")]
        public bool pro_sat_isk_mas9 { get; set; }

        /// <summary>
        /// Satıcının İskontoyu Etkileyip Etkilemeyeceğini gösterir (0: Etkiler, 1: Etkilemez)
        /// </summary>
        [Description("bit")]
        public bool pro_sat_isk_mas10 { get; set; }

        /// <summary>
        /// İhraç Kayıtlı Faturalar Raporu'nu doğru üretebilmek amacıyla satınalacı karta girilen Exp_Imp_Kodunu tutan alandır.
        /// </summary>
        [Description("nvarchar-25")]
        public string pro_Exp_Imp_Kodu { get; set; }

        /// <summary>
        /// Kar Oranını tutar
        /// </summary>
        [Description("float")]
        public decimal pro_karoani { get; set; }

        /// <summary>
        /// Sipariş Durumu
        /// (0:Yeni Kayıt-Kesinleşmemiş, 1: Kesinleşmiş,  2: Planlama - Set Edilmiş,
        /// 3: Kısmen Rezerve Edilmiş,   4: Rezerve Edilmiş,   5: Teslimat Yapılmış,   6: Tamamlanmış,
        /// 7: İtriraz Süreci,   8: Manuel Olarak Kapatılmış,   9:Çağrı)
        /// </summary>
        [Description("tinyint")]
        public byte pro_durumu { get; set; }

        /// <summary>
        /// Bu alan stal_har_dosyasındaki(2-SF_Rezerv) kaydının  stal_kayitlink_uid bilgisini gösterir.
        /// </summary>
        [Description("uniqueidentifier")]
        public Guid pro_stal_uid { get; set; }

        /// <summary>
        /// Alanın Planlanan Miktarını Tutar.
        /// Satınalma Siparişi(Ürün Planlama)  menüsü, Satınalma Siparişi(Proje Planlama) menüsü ve İş Merkezi Siparişi(Alternatif Sipariş Planlama) menüsünden ilgili siparişe istenilen miktarda planlama yapmayı sağlar.
        ///  Rezerve edilen satırlar için ilgili alanda yer alan miktar, rezerveden teslim edilen miktar alanından büyük veya en fazla ona eşit olabilir.
        /// </summary>
        [Description("float")]
        public decimal pro_planlananmiktar { get; set; }

        /// <summary>
        /// Teklifin GUID Alanı
        /// </summary>
        [Description("uniqueidentifier")]
        public Guid pro_teklif_uid { get; set; }

        /// <summary>
        /// Parti Bilgisi
        /// </summary>
        [Description("nvarchar-25")]
        public string pro_parti_kodu { get; set; }

        /// <summary>
        /// Lot Bilgisi
        /// </summary>
        [Description("int")]
        public int pro_lot_no { get; set; }

        /// <summary>
        /// Proje Kodu
        /// </summary>
        [Description("nvarchar-25")]
        public string pro_projekodu { get; set; }

        /// <summary>
        /// Sipariş İşlemlerinde, Satıs Fiyatını Alma Listesini Temsil eder
        /// </summary>
        [Description("int")]
        public int pro_fiyat_liste_no { get; set; }

        /// <summary>
        /// Bu alan proforma sipariş otv hesaplama yöntemini belirtir. 0:((Brüt Fiyat/(Otv'siz -->>1+(Otv/100))) * Miktar) x (Otv/100)    1:(Brüt Fiyat*Miktar)x(Otv/100)
        /// </summary>
        [Description("tinyint")]
        public byte pro_Otv_Pntr { get; set; }

        /// <summary>
        /// Bu alan proforma sipariş ÖTV oranını tutar.
        /// </summary>
        [Description("float")]
        public decimal pro_Otv_Vergi { get; set; }

        /// <summary>
        /// Bu alan proforma sipariş net ÖTV tutarını tutar.
        /// </summary>
        [Description("float")]
        public decimal pro_otvtutari { get; set; }

        /// <summary>
        /// Bu alanda ÖTV'siz bilgisi tutulur.(0:Vergili 1:Vergiden Muaf)
        /// </summary>
        [Description("tinyint")]
        public byte pro_OtvVergisiz_Fl { get; set; }

        /// <summary>
        /// Paket Kodu
        /// </summary>
        [Description("nvarchar-25")]
        public string pro_paket_kod { get; set; }

        /// <summary>
        /// STO_REZERVASYON Tablosunda REZ_UID alanında kayıtlı değer.
        /// </summary>
        [Description("uniqueidentifier")]
        public Guid pro_Rez_uid { get; set; }

        /// <summary>
        ///  Sipariş hareket tipi. ***Bu alan sadece kayıtlı proforma sipariş ve irsaliye kaynaklarından dolar. Mikro Entegratör üzerinden aktarılan belgelerde bu alanı doldurmanız sadece kartsız belge oluşturma aşamasında fayda sağlar.
        /// </summary>
        [Description("tinyint")]
        public byte pro_harekettipi { get; set; }

        /// <summary>
        ///  Satışlarda satıcı Satış Raporu'ndaki yetkili alanında bu alan sırasıyla araştırılır: pro_yetkili_uid alanında yetkili var ise tutarı,  pro_yetkili_uid alanında yetkili tutarı yok ise cari yetkili kartındaki yetkin tipi “Satıcı” seçiliyse tutarı,  pro_yetkili_uid alanında yetkili tutarı yoksa,  cari yetkili kartındaki yetkin tipi “Satıcı” seçili değilse 4.B − Satıcı Yetkili Bilgileri'ne yetkili bilgisi gelir.
        /// </summary>
        [Description("uniqueidentifier")]
        public Guid pro_yetkili_uid { get; set; }

        /// <summary>
        /// Bu alanda sipariş için kapatma nedeni kodu kayıtlı olur
        /// </summary>
        [Description("nvarchar-25")]
        public string pro_kapatmanedenkod { get; set; }

        /// <summary>
        /// Sipariş üzerindeki geçerlilik tarihi alanı.
        /// </summary>
        [Description("datetime")]
        public DateTime pro_gecerlilik_tarihi { get; set; }

        /// <summary>
        /// Önödemenin ( Ön Muhasebe Fişi, Kasa İşlemi, Banka İşlemi, Çek Bordro, Senet Bordro ) bulunduğu evrak tipi
        /// </summary>
        [Description("tinyint")]
        public byte pro_onodeme_evrak_tip { get; set; }

        /// <summary>
        /// Önödemenin (Ön Muhasebe Fişi, Kasa İşlemi, Banka İşlemi, Çek Bordro, Senet Bordro) bulunduğu seri numarası
        /// </summary>
        [Description("nvarchar-20")]
        public string pro_onodeme_evrak_seri { get; set; }

        /// <summary>
        /// Önödemenin (Ön Muhasebe Fişi, Kasa İşlemi, Banka İşlemi, Çek Bordro, Senet Bordro) bulunduğu sıra numarası
        /// </summary>
        [Description("int")]
        public int pro_onodeme_evrak_sira { get; set; }

        /// <summary>
        /// Rezervasyon miktarı
        /// </summary>
        [Description("float")]
        public decimal pro_rezervasyon_miktari { get; set; }

        /// <summary>
        /// Rezerveden Teslim Edilen Miktar
        /// </summary>
        [Description("float")]
        public decimal pro_rezerveden_teslim_edilen { get; set; }

        /// <summary>
        /// Hareket grubu kodu 1
        /// </summary>
        [Description("nvarchar-25")]
        public string pro_HareketGrupKodu1 { get; set; }

        /// <summary>
        /// Hareket grubu kodu 2
        /// </summary>
        [Description("nvarchar-25")]
        public string pro_HareketGrupKodu2 { get; set; }

        /// <summary>
        /// Hareket grubu kodu 3
        /// </summary>
        [Description("nvarchar-25")]
        public string pro_HareketGrupKodu3 { get; set; }

        /// <summary>
        /// Ölçü 1
        /// </summary>
        [Description("float")]
        public decimal pro_Olcu1 { get; set; }

        /// <summary>
        /// Ölçü 2
        /// </summary>
        [Description("float")]
        public decimal pro_Olcu2 { get; set; }

        /// <summary>
        /// Ölçü 3
        /// </summary>
        [Description("float")]
        public decimal pro_Olcu3 { get; set; }

        /// <summary>
        /// Ölçü 4
        /// </summary>
        [Description("float")]
        public decimal pro_Olcu4 { get; set; }

        /// <summary>
        /// Ölçü 5
        /// </summary>
        [Description("float")]
        public decimal pro_Olcu5 { get; set; }

        /// <summary>
        /// Alanda Formül No numarası kayıtlı olur.
        /// </summary>
        [Description("tinyint")]
        public byte pro_FormulMiktarNo { get; set; }

        /// <summary>
        /// Formüler kaydına gitmek için kullanılan Miktar değeri.
        /// </summary>
        [Description("float")]
        public decimal pro_FormulMiktar { get; set; }

        /// <summary>
        /// Satınalma fiyatındaki dövüz cinsi
        /// </summary>
        [Description("tinyint")]
        public byte pro_satis_fiyat_doviz_cinsi { get; set; }

        /// <summary>
        /// Satınalma fiyatındaki dövüz kuru
        /// </summary>
        [Description("float")]
        public decimal pro_satis_fiyat_doviz_kuru { get; set; }

        /// <summary>
        /// Elektronik Ticaret Kanalı Kodu
        /// </summary>
        [Description("nvarchar-25")]
        public string pro_eticaret_kanal_kodu { get; set; }

        /// <summary>
        /// Bu alan satıcı supari satırına uygulanan tevkifat bilgisini tutar. Config.DllNo.= 51 satırında bilgi eklenmemesi halinde bu alan satır kaydı sırasında 0 değeri alır.
        /// </summary>
        [Description("tinyint")]
        public byte pro_Tevkifat_turu { get; set; }

        /// <summary>
        /// Bu alan satıcı supari satırına uygulanan ÖTV tevkifat bilgisini tutar. Config.DllNo.= 51 satırında bilgi eklenmemesi halinde bu alan satır kaydı sırasında 0 değeri alır.
        /// </summary>
        [Description("tinyint")]
        public byte pro_otv_tevkifat_turu { get; set; }

        /// <summary>
        /// Bu alan ÖTV tevkifat tutarını tutar. Config.DllNo.= 51 satırında bilgi eklenmemesi halinde bu alan satır kaydı sırasında 0 değeri alır.
        /// </summary>
        [Description("float")]
        public decimal pro_otv_tevkifat_tutari { get; set; }

        /// <summary>
        /// Bu alan tevkifatı sıfırlanmış olan siparişleri ayırmada kullanılır.
        /// </summary>
        [Description("bit")]
        public bool pro_tevkifat_sifirlandi_fl { get; set; }
    }
}
