/*
 * Builds the fixed table of setting defaults by appending one Parametre per setting to
 * parametrelistesi, grouped under the menu numbers named in the comment above each group. An entry
 * is told apart by its menuno together with its parametreno, because one ParametreNo member recurs
 * under several menus; EksiyeDusebilirmi, for example, appears under 6, 8, 20, 157 and 356, each
 * with its own entry. In every entry here parametretipi decides which field carries the default
 * and which editor shows it. Bit goes with CheckBox and boolvalue, Int and Decimal go with
 * CalcEdit and intvalue or decimalvalue, and String goes with TextBox and stringvalue. Nothing is
 * read or checked; entries are only added, in source order.
 */
using static TeldaRia.enumarations;

namespace JalmeRia
{
    public partial class Params
    {
        /// <summary>
        /// Fills parametrelistesi, the built-in defaults that the constructor loads: one entry for
        /// each menu number and setting that the screens and modules read, through ParametreOku or
        /// from a menu's list (ParametreListesi, MenuParametreleri). The type follows how the
        /// readers take sonuc (a flag is Bit, a number Int, an amount Decimal, a text String), and
        /// the value is the one a reader falls back on, else the type's empty value. A stored row
        /// in REEL_PARAMETRELER for the same menu and number overrides the entry.
        /// </summary>
        void Parametreler()
        {
            // 0: mdllogin
            parametrelistesi.Add(new Parametre { menuno = 0, parametreno = ParametreNo.Reel_KısayollarEkranı_YOŞ_yı_aktifleştir_pasifleştir, parametretipi = Paramtypes.String, edittype = EditTypes.TextBox, ipucu = "Reel_KısayollarEkranı_YOŞ_yı_aktifleştir_pasifleştir", stringvalue = "" });
            // This is the only String entry in the method with a non-empty default, a web address;
            // every other String starts as an empty string. Like the entry above it, its hint is
            // the member name itself rather than a readable label.
            parametrelistesi.Add(new Parametre { menuno = 0, parametreno = ParametreNo.Reel_Web_siziT_ekran_acilsin_mi, parametretipi = Paramtypes.String, edittype = EditTypes.TextBox, ipucu = "Reel_Web_siziT_ekran_acilsin_mi", stringvalue = "https://www.pririlia.com/" });

            // 1: DosyaEkleriDAL, frm435AddSet
            parametrelistesi.Add(new Parametre { menuno = 1, parametreno = ParametreNo.DosyaEkiLokaldenCalissin, parametretipi = Paramtypes.Bit, edittype = EditTypes.CheckBox, ipucu = "Dosya Eki Lokal 'den Calissin", boolvalue = true });
            // DosyaEkiLokaldenCalissin, just above, is one of five Bit entries in the method that
            // default to true; the others are in menus 165, 414 and 456.
            // HDF_SantizAlimDepartmanKodlari is a String that starts empty, so a reader with no
            // stored value gets no codes at all.
            parametrelistesi.Add(new Parametre { menuno = 1, parametreno = ParametreNo.HDF_SantizAlimDepartmanKodlari, parametretipi = Paramtypes.String, edittype = EditTypes.TextBox, ipucu = "HDF_SantizAlimDepartmanKodlari", stringvalue = "" });

            // 6: mdl_20_konsinyesevkirsaliyesi, mdl_23_depolararasisevkfisi,
            // mdl_24_depolararasinakliyefisi, mdl_43_normalalinansiparisfisi,
            // mdl_44_toptanalisirsaliyesi, mdl_53_depolararasikonsinyenakliyefisi,
            // mdl_6_cikisirsaliyesi
            parametrelistesi.Add(new Parametre { menuno = 6, parametreno = ParametreNo.P0016_2_04_SipMikarindanFazlaSevkYapilabilir, parametretipi = Paramtypes.Int, edittype = EditTypes.CalcEdit, ipucu = "P0016_2_04_SipMikarindanFazlaSevkYapilabilir", intvalue = 0 });
            // Menu 6 keeps its yes/no style rules as Int entries with a CalcEdit editor and
            // default 0, not as Bit entries with a CheckBox. They are stored, edited and read as
            // numbers, and the same holds for the Int rules in menus 7, 8 and 20. A screen that
            // treats one as a boolean has to compare the number itself.
            parametrelistesi.Add(new Parametre { menuno = 6, parametreno = ParametreNo.SiparistenFazlaEkleyebilirmi, parametretipi = Paramtypes.Int, edittype = EditTypes.CalcEdit, ipucu = "Siparişten Fazla Ekleyebilir mi", intvalue = 0 });
            // EksiyeDusebilirmi is declared again under menus 8, 20, 157 and 356, every time as
            // Int with default 0. Each copy is its own entry, so changing this default affects
            // only the menu 6 entry.
            parametrelistesi.Add(new Parametre { menuno = 6, parametreno = ParametreNo.EksiyeDusebilirmi, parametretipi = Paramtypes.Int, edittype = EditTypes.CalcEdit, ipucu = "Eksiye Düşebilir mi", intvalue = 0 });
            // KarakterSayisi is also declared under menus 155, 157, 253, 282 and 448, each time as
            // Int with default 0. Each of those menus therefore holds its own count.
            parametrelistesi.Add(new Parametre { menuno = 6, parametreno = ParametreNo.KarakterSayisi, parametretipi = Paramtypes.Int, edittype = EditTypes.CalcEdit, ipucu = "KarakterSayisi", intvalue = 0 });
            // The hint here is a readable Turkish label, while neighbouring entries such as
            // KarakterSayisi repeat the member name. The two hint styles are mixed throughout the
            // method.
            parametrelistesi.Add(new Parametre { menuno = 6, parametreno = ParametreNo.AyniCariyeAyniGunEvrakKesilebilirmi, parametretipi = Paramtypes.Int, edittype = EditTypes.CalcEdit, ipucu = "Ayni Cariye Ayni Gün Evrak Kesilebilirmi", intvalue = 0 });
            // SiparisMiktarKontrol and SiparisMiktarKontrolu, on the next line, are two different
            // ParametreNo members with near-identical names. Each has its own entry and default 0,
            // so code has to name the exact member it means.
            parametrelistesi.Add(new Parametre { menuno = 6, parametreno = ParametreNo.SiparisMiktarKontrol, parametretipi = Paramtypes.Int, edittype = EditTypes.CalcEdit, ipucu = "SiparisMiktarKontrol", intvalue = 0 });
            parametrelistesi.Add(new Parametre { menuno = 6, parametreno = ParametreNo.SiparisMiktarKontrolu, parametretipi = Paramtypes.Int, edittype = EditTypes.CalcEdit, ipucu = "SiparisMiktarKontrolu", intvalue = 0 });
            // sipmiktarfazlagirilemez sits beside SiparistenFazlaEkleyebilirmi and
            // P0016_2_04_SipMikarindanFazlaSevkYapilabilir, all named for quantities beyond the
            // order. All three are separate Int entries defaulting to 0, so each can be set on its
            // own.
            parametrelistesi.Add(new Parametre { menuno = 6, parametreno = ParametreNo.sipmiktarfazlagirilemez, parametretipi = Paramtypes.Int, edittype = EditTypes.CalcEdit, ipucu = "sipmiktarfazlagirilemez", intvalue = 0 });

            // 7: mdl_23_depolararasisevkfisi, mdl_24_depolararasinakliyefisi,
            // mdl_43_normalalinansiparisfisi, mdl_44_toptanalisirsaliyesi, mdl_6_cikisirsaliyesi
            parametrelistesi.Add(new Parametre { menuno = 7, parametreno = ParametreNo.P0016_4_78_FaturaBelgeselMuhasebelestir, parametretipi = Paramtypes.Int, edittype = EditTypes.CalcEdit, ipucu = "P0016_4_78_FaturaBelgeselMuhasebelestir", intvalue = 0 });
            // Menu 7's module list is menu 6's without mdl_20 and mdl_53. The five modules named
            // in both headers therefore have settings under both menu numbers. The three
            // accounting entries here are Int with default 0.
            parametrelistesi.Add(new Parametre { menuno = 7, parametreno = ParametreNo.MuhasebeFisiOlustur, parametretipi = Paramtypes.Int, edittype = EditTypes.CalcEdit, ipucu = "Muhasebe Fişini Oluştur", intvalue = 0 });
            // yanimuhasebeyazilsinmi, like MuhasebeFisiOlustur above, is an Int rather than a Bit.
            // Through the CalcEdit editor it can hold values other than 0 and 1.
            parametrelistesi.Add(new Parametre { menuno = 7, parametreno = ParametreNo.yanimuhasebeyazilsinmi, parametretipi = Paramtypes.Int, edittype = EditTypes.CalcEdit, ipucu = "yanimuhasebeyazilsinmi", intvalue = 0 });

            // 8: mdl_8_birebirkggiade
            parametrelistesi.Add(new Parametre { menuno = 8, parametreno = ParametreNo.BirebirIadeDepoNo, parametretipi = Paramtypes.Int, edittype = EditTypes.CalcEdit, ipucu = "Birebir İade Depo No", intvalue = 0 });
            // Menu 8 holds two warehouse numbers as Int with default 0. A reader of either one
            // gets 0 until a value is set.
            parametrelistesi.Add(new Parametre { menuno = 8, parametreno = ParametreNo.KGGIadeDepoNo, parametretipi = Paramtypes.Int, edittype = EditTypes.CalcEdit, ipucu = "KGG İade Depo No", intvalue = 0 });
            // EvrakSeri is a different member from EvrakSeriNo, which the order-document menus
            // use. EvrakSeri appears under menus 8, 122, 155, 282, 356 and 1058, every time as
            // String with an empty default.
            parametrelistesi.Add(new Parametre { menuno = 8, parametreno = ParametreNo.EvrakSeri, parametretipi = Paramtypes.String, edittype = EditTypes.TextBox, ipucu = "Evrak Seri No", stringvalue = "" });
            // Same member, type and default as the menu 6 entry, kept as a separate entry so that
            // menu 8 can differ.
            parametrelistesi.Add(new Parametre { menuno = 8, parametreno = ParametreNo.EksiyeDusebilirmi, parametretipi = Paramtypes.Int, edittype = EditTypes.CalcEdit, ipucu = "Eksiye Düşebilir mi", intvalue = 0 });

            // 10: mdl_10_tahsilatmakbuzu
            parametrelistesi.Add(new Parametre { menuno = 10, parametreno = ParametreNo.TAHSILATMAKBUZUMUHASEBELES, parametretipi = Paramtypes.Int, edittype = EditTypes.CalcEdit, ipucu = "TAHSILATMAKBUZUMUHASEBELES", intvalue = 0 });

            // 16: mdl_16_depolararasisiparis
            parametrelistesi.Add(new Parametre { menuno = 16, parametreno = ParametreNo.DepotSiparis_TeslimGunSayisi, parametretipi = Paramtypes.Int, edittype = EditTypes.CalcEdit, ipucu = "DepotSiparis_TeslimGunSayisi", intvalue = 0 });

            // 20: mdl_20_konsinyesevkirsaliyesi, mdl_23_depolararasisevkfisi,
            // mdl_24_depolararasinakliyefisi, mdl_43_normalalinansiparisfisi,
            // mdl_44_toptanalisirsaliyesi, mdl_53_depolararasikonsinyenakliyefisi
            parametrelistesi.Add(new Parametre { menuno = 20, parametreno = ParametreNo.P0018_01_20_Fiyattanbakiyekadarstokgir, parametretipi = Paramtypes.Int, edittype = EditTypes.CalcEdit, ipucu = "P0018_01_20_Fiyattanbakiyekadarstokgir", intvalue = 0 });
            // Every module listed for menu 20 is also listed for menu 6, so those six modules have
            // EksiyeDusebilirmi under two menu numbers, each with default 0.
            parametrelistesi.Add(new Parametre { menuno = 20, parametreno = ParametreNo.EksiyeDusebilirmi, parametretipi = Paramtypes.Int, edittype = EditTypes.CalcEdit, ipucu = "Eksiye Düşebilir mi", intvalue = 0 });
            // IrsaliyeDepoMiktarKontrol and KonsinyeDepoMiktarKontrolu, on the next line, are
            // separate Int checks with default 0, one for each kind of warehouse named in them.
            parametrelistesi.Add(new Parametre { menuno = 20, parametreno = ParametreNo.IrsaliyeDepoMiktarKontrol, parametretipi = Paramtypes.Int, edittype = EditTypes.CalcEdit, ipucu = "IrsaliyeDepoMiktarKontrol", intvalue = 0 });
            parametrelistesi.Add(new Parametre { menuno = 20, parametreno = ParametreNo.KonsinyeDepoMiktarKontrolu, parametretipi = Paramtypes.Int, edittype = EditTypes.CalcEdit, ipucu = "KonsinyeDepoMiktarKontrolu", intvalue = 0 });
            // miktarkonmamali is an Int with default 0 whose hint is just its lowercase member
            // name.
            parametrelistesi.Add(new Parametre { menuno = 20, parametreno = ParametreNo.miktarkonmamali, parametretipi = Paramtypes.Int, edittype = EditTypes.CalcEdit, ipucu = "miktarkonmamali", intvalue = 0 });

            // 64: frm_64_aracyukleme
            parametrelistesi.Add(new Parametre { menuno = 64, parametreno = ParametreNo.VarsayilanDepoNo, parametretipi = Paramtypes.Int, edittype = EditTypes.CalcEdit, ipucu = "Varsayılan Depo No", intvalue = 0 });
            // KaynakDepoDegistirebilirMi defaults to 1 here, the only Int entry in the method
            // whose default is not 0. The same member under menus 155 and 282 defaults to 0, so
            // the same question gets a different default answer depending on which menu is read.
            parametrelistesi.Add(new Parametre { menuno = 64, parametreno = ParametreNo.KaynakDepoDegistirebilirMi, parametretipi = Paramtypes.Int, edittype = EditTypes.CalcEdit, ipucu = "Kaynak Depo Değiştirebilir Mi", intvalue = 1 });

            // 76: mdl_76_siparisaktarim
            parametrelistesi.Add(new Parametre { menuno = 76, parametreno = ParametreNo.siparisevrakseriparametre, parametretipi = Paramtypes.String, edittype = EditTypes.TextBox, ipucu = "siparisevrakseriparametre", stringvalue = "" });

            // 78: frm_78_tahminigiderler
            parametrelistesi.Add(new Parametre { menuno = 78, parametreno = ParametreNo.ekle_belge_dizayn, parametretipi = Paramtypes.Int, edittype = EditTypes.CalcEdit, ipucu = "ekle_belge_dizayn", intvalue = 0 });
            // Menu 78's two entries, ekle_belge_dizayn and ekle_belge_sil, are Int with default 0
            // even though their names pair with actions, like the Int rules in menus 6 and 7.
            parametrelistesi.Add(new Parametre { menuno = 78, parametreno = ParametreNo.ekle_belge_sil, parametretipi = Paramtypes.Int, edittype = EditTypes.CalcEdit, ipucu = "ekle_belge_sil", intvalue = 0 });

            // 81: frm_81_tcmbizleme
            parametrelistesi.Add(new Parametre { menuno = 81, parametreno = ParametreNo.OLAP_UpdateDaily, parametretipi = Paramtypes.Int, edittype = EditTypes.CalcEdit, ipucu = "OLAP_UpdateDaily", intvalue = 0 });

            // 82: UC_NormalSiparisEvrak
            parametrelistesi.Add(new Parametre { menuno = 82, parametreno = ParametreNo.EvrakSeriNo, parametretipi = Paramtypes.String, edittype = EditTypes.TextBox, ipucu = "Evrak Seri No", stringvalue = "" });
            // Each value in this block is followed by an Int ...Enabled entry. EvrakSeriNo pairs
            // with EvrakSeriNoEnabled, EvrakSrmMerkezi with EvrakSrmMerkeziEnabled, EvrakProjeKodu
            // with EvrakProjeKoduEnabled, and EvrakDepoNo with EvrakDepoNoEnabled. Every Enabled
            // entry defaults to 0, and its hint speaks of whether the value may be changed.
            parametrelistesi.Add(new Parametre { menuno = 82, parametreno = ParametreNo.EvrakSeriNoEnabled, parametretipi = Paramtypes.Int, edittype = EditTypes.CalcEdit, ipucu = "Evrak Seri No Değiştirebilir", intvalue = 0 });
            // Menus 82, 111, 113, 367, 462, 463, 464 and 465 each declare this same eight-entry
            // block for UC_NormalSiparisEvrak, with identical members, types and defaults. If one
            // copy gains or loses an entry and the others do not, those menus stop offering the
            // same settings.
            parametrelistesi.Add(new Parametre { menuno = 82, parametreno = ParametreNo.EvrakSrmMerkezi, parametretipi = Paramtypes.String, edittype = EditTypes.TextBox, ipucu = "Sorumluluk Merkezi", stringvalue = "" });
            parametrelistesi.Add(new Parametre { menuno = 82, parametreno = ParametreNo.EvrakSrmMerkeziEnabled, parametretipi = Paramtypes.Int, edittype = EditTypes.CalcEdit, ipucu = "Sorumluluk Merkezi Değiştirebilir", intvalue = 0 });
            // EvrakProjeKodu and EvrakSrmMerkezi are String with empty defaults, so a reader with
            // no stored value gets an empty string for both project and responsibility centre.
            parametrelistesi.Add(new Parametre { menuno = 82, parametreno = ParametreNo.EvrakProjeKodu, parametretipi = Paramtypes.String, edittype = EditTypes.TextBox, ipucu = "Proje Kodu", stringvalue = "" });
            parametrelistesi.Add(new Parametre { menuno = 82, parametreno = ParametreNo.EvrakProjeKoduEnabled, parametretipi = Paramtypes.Int, edittype = EditTypes.CalcEdit, ipucu = "Proje Kodu Değiştirebilir", intvalue = 0 });
            // EvrakDepoNo is Int here, in the other order blocks, and in menus 165, 247, 372 and
            // 432. Under menus 157 and 356 it is String. A reader of this member has to take
            // intvalue for this menu and stringvalue for those two.
            parametrelistesi.Add(new Parametre { menuno = 82, parametreno = ParametreNo.EvrakDepoNo, parametretipi = Paramtypes.Int, edittype = EditTypes.CalcEdit, ipucu = "Depo No", intvalue = 0 });
            // Last of the block's four Enabled flags, default 0 like the rest.
            parametrelistesi.Add(new Parametre { menuno = 82, parametreno = ParametreNo.EvrakDepoNoEnabled, parametretipi = Paramtypes.Int, edittype = EditTypes.CalcEdit, ipucu = "Depo No Değiştirebilir", intvalue = 0 });

            // 86: StokHareketFoyu
            parametrelistesi.Add(new Parametre { menuno = 86, parametreno = ParametreNo.DEPOKODU, parametretipi = Paramtypes.Int, edittype = EditTypes.CalcEdit, ipucu = "DEPOKODU", intvalue = 0 });

            // 89: FinansalStokAnalizFoyu
            parametrelistesi.Add(new Parametre { menuno = 89, parametreno = ParametreNo.RaporDefaultDepo, parametretipi = Paramtypes.Int, edittype = EditTypes.CalcEdit, ipucu = "RaporDefaultDepo", intvalue = 0 });

            // 97: frm_97_stokprojekarti
            parametrelistesi.Add(new Parametre { menuno = 97, parametreno = ParametreNo.KayitSilmeSecenegi, parametretipi = Paramtypes.Bit, edittype = EditTypes.CheckBox, ipucu = "KayitSilmeSecenegi", boolvalue = false });

            // 107: frm_107_osrsiparis
            parametrelistesi.Add(new Parametre { menuno = 107, parametreno = ParametreNo.ParametreAnaDepo, parametretipi = Paramtypes.Int, edittype = EditTypes.CalcEdit, ipucu = "ParametreAnaDepo", intvalue = 0 });
            parametrelistesi.Add(new Parametre { menuno = 107, parametreno = ParametreNo.ParametreAnaSRMMerkezi, parametretipi = Paramtypes.String, edittype = EditTypes.TextBox, ipucu = "ParametreAnaSRMMerkezi", stringvalue = "" });
            parametrelistesi.Add(new Parametre { menuno = 107, parametreno = ParametreNo.ParametreSRMDegistirilsinmi, parametretipi = Paramtypes.Int, edittype = EditTypes.CalcEdit, ipucu = "ParametreSRMDegistirilsinmi", intvalue = 0 });

            // 108: frm446List, frm453List, frm_108_osroperasyon, frm_412_osroperasyonKaliteKontrol
            parametrelistesi.Add(new Parametre { menuno = 108, parametreno = ParametreNo.TamamlandıStatuDegistirebilir, parametretipi = Paramtypes.Bit, edittype = EditTypes.CheckBox, ipucu = "Tamamlandı Statu Değiştirebilir", boolvalue = false });
            parametrelistesi.Add(new Parametre { menuno = 108, parametreno = ParametreNo.IptalStatuDegistirebilir, parametretipi = Paramtypes.Bit, edittype = EditTypes.CheckBox, ipucu = "İptal Statu Değiştirebilir", boolvalue = false });
            parametrelistesi.Add(new Parametre { menuno = 108, parametreno = ParametreNo.YeniSiparisOluşturabilirmi, parametretipi = Paramtypes.Bit, edittype = EditTypes.CheckBox, ipucu = "Yeni Siparis Oluşturabilir mi?", boolvalue = false });
            parametrelistesi.Add(new Parametre { menuno = 108, parametreno = ParametreNo.YeniProjeOluşturabilirmi, parametretipi = Paramtypes.Bit, edittype = EditTypes.CheckBox, ipucu = "Yeni Proje Oluşturabilir mi?", boolvalue = false });
            parametrelistesi.Add(new Parametre { menuno = 108, parametreno = ParametreNo.JKSatınalmaEvrakKartindakiBelgeNumarasiniDegistir, parametretipi = Paramtypes.Bit, edittype = EditTypes.CheckBox, ipucu = "JKSatınalmaEvrakKartindakiBelgeNumarasiniDegistir", boolvalue = false });
            parametrelistesi.Add(new Parametre { menuno = 108, parametreno = ParametreNo.JKSatınalmaEvrakKartindakiBelgeTarihiniDegistir, parametretipi = Paramtypes.Bit, edittype = EditTypes.CheckBox, ipucu = "JKSatınalmaEvrakKartindakiBelgeTarihiniDegistir", boolvalue = false });

            // 110: frm446List, frm453List, frm_108_osroperasyon, frm_110_osrodeme,
            // frm_412_osroperasyonKaliteKontrol
            parametrelistesi.Add(new Parametre { menuno = 110, parametreno = ParametreNo.YeniKayit, parametretipi = Paramtypes.Bit, edittype = EditTypes.CheckBox, ipucu = "Yeni Kayıt Ekleyebilir Mi?", boolvalue = false });
            parametrelistesi.Add(new Parametre { menuno = 110, parametreno = ParametreNo.KayitDüzenleme, parametretipi = Paramtypes.Bit, edittype = EditTypes.CheckBox, ipucu = "Kayıt Düzenleyebilir Mi?", boolvalue = false });
            parametrelistesi.Add(new Parametre { menuno = 110, parametreno = ParametreNo.KayitSilme, parametretipi = Paramtypes.Bit, edittype = EditTypes.CheckBox, ipucu = "Kayıt Silebilir Mi?", boolvalue = false });
            parametrelistesi.Add(new Parametre { menuno = 110, parametreno = ParametreNo.KayitGörme, parametretipi = Paramtypes.Bit, edittype = EditTypes.CheckBox, ipucu = "Kayıt(lar)ı Listeleyebilir Mi?", boolvalue = false });
            parametrelistesi.Add(new Parametre { menuno = 110, parametreno = ParametreNo.JKValtavo453ListesindeYanlisUretilenUrunIrsaliyesiSecenegiGorulsun, parametretipi = Paramtypes.Bit, edittype = EditTypes.CheckBox, ipucu = "JKValtavo453ListesindeYanlisUretilenUrunIrsaliyesiSecenegiGorulsun", boolvalue = false });

            // 111: UC_NormalSiparisEvrak
            parametrelistesi.Add(new Parametre { menuno = 111, parametreno = ParametreNo.EvrakSeriNo, parametretipi = Paramtypes.String, edittype = EditTypes.TextBox, ipucu = "Evrak Seri No", stringvalue = "" });
            // Menu 111 repeats the menu 82 block entry for entry, with only menuno changed, so
            // this menu keeps its own series, centre, project and warehouse.
            parametrelistesi.Add(new Parametre { menuno = 111, parametreno = ParametreNo.EvrakSeriNoEnabled, parametretipi = Paramtypes.Int, edittype = EditTypes.CalcEdit, ipucu = "Evrak Seri No Değiştirebilir", intvalue = 0 });
            parametrelistesi.Add(new Parametre { menuno = 111, parametreno = ParametreNo.EvrakSrmMerkezi, parametretipi = Paramtypes.String, edittype = EditTypes.TextBox, ipucu = "Sorumluluk Merkezi", stringvalue = "" });
            parametrelistesi.Add(new Parametre { menuno = 111, parametreno = ParametreNo.EvrakSrmMerkeziEnabled, parametretipi = Paramtypes.Int, edittype = EditTypes.CalcEdit, ipucu = "Sorumluluk Merkezi Değiştirebilir", intvalue = 0 });
            parametrelistesi.Add(new Parametre { menuno = 111, parametreno = ParametreNo.EvrakProjeKodu, parametretipi = Paramtypes.String, edittype = EditTypes.TextBox, ipucu = "Proje Kodu", stringvalue = "" });
            // As in menu 82, a value and its Enabled flag are separate entries; setting
            // EvrakProjeKodu alone leaves EvrakProjeKoduEnabled at 0.
            parametrelistesi.Add(new Parametre { menuno = 111, parametreno = ParametreNo.EvrakProjeKoduEnabled, parametretipi = Paramtypes.Int, edittype = EditTypes.CalcEdit, ipucu = "Proje Kodu Değiştirebilir", intvalue = 0 });
            parametrelistesi.Add(new Parametre { menuno = 111, parametreno = ParametreNo.EvrakDepoNo, parametretipi = Paramtypes.Int, edittype = EditTypes.CalcEdit, ipucu = "Depo No", intvalue = 0 });
            parametrelistesi.Add(new Parametre { menuno = 111, parametreno = ParametreNo.EvrakDepoNoEnabled, parametretipi = Paramtypes.Int, edittype = EditTypes.CalcEdit, ipucu = "Depo No Değiştirebilir", intvalue = 0 });

            // 113: UC_NormalSiparisEvrak
            parametrelistesi.Add(new Parametre { menuno = 113, parametreno = ParametreNo.EvrakSeriNo, parametretipi = Paramtypes.String, edittype = EditTypes.TextBox, ipucu = "Evrak Seri No", stringvalue = "" });
            // Menu 113 is a third copy of the block, again with only menuno changed.
            parametrelistesi.Add(new Parametre { menuno = 113, parametreno = ParametreNo.EvrakSeriNoEnabled, parametretipi = Paramtypes.Int, edittype = EditTypes.CalcEdit, ipucu = "Evrak Seri No Değiştirebilir", intvalue = 0 });
            parametrelistesi.Add(new Parametre { menuno = 113, parametreno = ParametreNo.EvrakSrmMerkezi, parametretipi = Paramtypes.String, edittype = EditTypes.TextBox, ipucu = "Sorumluluk Merkezi", stringvalue = "" });
            parametrelistesi.Add(new Parametre { menuno = 113, parametreno = ParametreNo.EvrakSrmMerkeziEnabled, parametretipi = Paramtypes.Int, edittype = EditTypes.CalcEdit, ipucu = "Sorumluluk Merkezi Değiştirebilir", intvalue = 0 });
            parametrelistesi.Add(new Parametre { menuno = 113, parametreno = ParametreNo.EvrakProjeKodu, parametretipi = Paramtypes.String, edittype = EditTypes.TextBox, ipucu = "Proje Kodu", stringvalue = "" });
            parametrelistesi.Add(new Parametre { menuno = 113, parametreno = ParametreNo.EvrakProjeKoduEnabled, parametretipi = Paramtypes.Int, edittype = EditTypes.CalcEdit, ipucu = "Proje Kodu Değiştirebilir", intvalue = 0 });
            // EvrakDepoNo stays Int in this copy, as in menu 82, so it is read through intvalue.
            parametrelistesi.Add(new Parametre { menuno = 113, parametreno = ParametreNo.EvrakDepoNo, parametretipi = Paramtypes.Int, edittype = EditTypes.CalcEdit, ipucu = "Depo No", intvalue = 0 });
            parametrelistesi.Add(new Parametre { menuno = 113, parametreno = ParametreNo.EvrakDepoNoEnabled, parametretipi = Paramtypes.Int, edittype = EditTypes.CalcEdit, ipucu = "Depo No Değiştirebilir", intvalue = 0 });

            // 122: frm_122_ithalatyukleme
            parametrelistesi.Add(new Parametre { menuno = 122, parametreno = ParametreNo.EvrakSeri, parametretipi = Paramtypes.String, edittype = EditTypes.TextBox, ipucu = "Evrak Seri No", stringvalue = "" });

            // 124: UC_StokVirmanEvrak
            parametrelistesi.Add(new Parametre { menuno = 124, parametreno = ParametreNo.ParamDepo, parametretipi = Paramtypes.Int, edittype = EditTypes.CalcEdit, ipucu = "ParamDepo", intvalue = 0 });
            // Menu 124 follows the value-plus-flag pattern under its own member names. ParamDepo
            // is followed by ParamDepoDegistir, and ParamEvrakSeri by ParamEvrakSeridenSorgula,
            // each flag an Int defaulting to 0.
            parametrelistesi.Add(new Parametre { menuno = 124, parametreno = ParametreNo.ParamDepoDegistir, parametretipi = Paramtypes.Int, edittype = EditTypes.CalcEdit, ipucu = "ParamDepoDegistir", intvalue = 0 });
            // ParamEvrakSeri is String with an empty default, while the warehouse ParamDepo above
            // is Int.
            parametrelistesi.Add(new Parametre { menuno = 124, parametreno = ParametreNo.ParamEvrakSeri, parametretipi = Paramtypes.String, edittype = EditTypes.TextBox, ipucu = "ParamEvrakSeri", stringvalue = "" });
            parametrelistesi.Add(new Parametre { menuno = 124, parametreno = ParametreNo.ParamEvrakSeridenSorgula, parametretipi = Paramtypes.Int, edittype = EditTypes.CalcEdit, ipucu = "ParamEvrakSeridenSorgula", intvalue = 0 });

            // 126: UC_DepolarSiparisEvrak
            parametrelistesi.Add(new Parametre { menuno = 126, parametreno = ParametreNo.KAYNAK_DEPOLAR_ARASI_SEVK_SERI_NO, parametretipi = Paramtypes.String, edittype = EditTypes.TextBox, ipucu = "KAYNAK_DEPOLAR_ARASI_SEVK_SERI_NO", stringvalue = "" });
            // KAYNAK_DEPOLAR_ARASI_SEVK_SERI_NO2 is Int while the ...SERI_NO entry above is
            // String, so despite the shared name the two are not values of the same kind. The two
            // ...DEPO members that follow are both Int.
            parametrelistesi.Add(new Parametre { menuno = 126, parametreno = ParametreNo.KAYNAK_DEPOLAR_ARASI_SEVK_SERI_NO2, parametretipi = Paramtypes.Int, edittype = EditTypes.CalcEdit, ipucu = "KAYNAK_DEPOLAR_ARASI_SEVK_SERI_NO2", intvalue = 0 });
            parametrelistesi.Add(new Parametre { menuno = 126, parametreno = ParametreNo.KAYNAK_DEPOLAR_ARASI_SEVK_VALTAVO_DEPO, parametretipi = Paramtypes.Int, edittype = EditTypes.CalcEdit, ipucu = "KAYNAK_DEPOLAR_ARASI_SEVK_VALTAVO_DEPO", intvalue = 0 });
            // Both warehouse members of menu 126 default to 0.
            parametrelistesi.Add(new Parametre { menuno = 126, parametreno = ParametreNo.KAYNAK_DEPOLAR_ARASI_SEVK_VALTAVO_DEPO2, parametretipi = Paramtypes.Int, edittype = EditTypes.CalcEdit, ipucu = "KAYNAK_DEPOLAR_ARASI_SEVK_VALTAVO_DEPO2", intvalue = 0 });

            // 131: frm_131_EvraksizFasonGiris
            parametrelistesi.Add(new Parametre { menuno = 131, parametreno = ParametreNo.FasonFaturaSeri, parametretipi = Paramtypes.String, edittype = EditTypes.TextBox, ipucu = "FasonFaturaSeri", stringvalue = "" });

            // 134: frm_134_EvraksizMalKabul
            parametrelistesi.Add(new Parametre { menuno = 134, parametreno = ParametreNo.EvraksizMalKabulEvrakSeri, parametretipi = Paramtypes.String, edittype = EditTypes.TextBox, ipucu = "EvraksizMalKabulEvrakSeri", stringvalue = "" });

            // 141: frm_141_LokasyonTanimlari
            parametrelistesi.Add(new Parametre { menuno = 141, parametreno = ParametreNo.VarsayilanDepoNo, parametretipi = Paramtypes.Int, edittype = EditTypes.CalcEdit, ipucu = "Varsayılan Depo No", intvalue = 0 });
            // Blokaj is a Bit defaulting to false. It is declared again under menu 395 with the
            // same hint, and each menu keeps its own copy.
            parametrelistesi.Add(new Parametre { menuno = 141, parametreno = ParametreNo.Blokaj, parametretipi = Paramtypes.Bit, edittype = EditTypes.CheckBox, ipucu = "Blokaj Yapabilirmi?", boolvalue = false });

            // 142: frm_142_Say_m, mdl_142_Sayim
            parametrelistesi.Add(new Parametre { menuno = 142, parametreno = ParametreNo.PalletTakibi, parametretipi = Paramtypes.Int, edittype = EditTypes.CalcEdit, ipucu = "PalletTakibi", intvalue = 0 });
            // Menu 142 combines Int settings (pallet tracking, the quantity character count, a
            // flag and a counting warehouse) with one String series. All of them start at 0 or
            // empty.
            parametrelistesi.Add(new Parametre { menuno = 142, parametreno = ParametreNo.Sayim_Miktarı_Karakter_Sayısı, parametretipi = Paramtypes.Int, edittype = EditTypes.CalcEdit, ipucu = "Sayim_Miktarı_Karakter_Sayısı", intvalue = 0 });
            // TedarikcisizGirisIrsaliyeNoSeri is String while TedarikcisizGirisIrsaliyesi, on the
            // next line, is Int. The series and the switch for the same document are read through
            // different fields.
            parametrelistesi.Add(new Parametre { menuno = 142, parametreno = ParametreNo.TedarikcisizGirisIrsaliyeNoSeri, parametretipi = Paramtypes.String, edittype = EditTypes.TextBox, ipucu = "TedarikcisizGirisIrsaliyeNoSeri", stringvalue = "" });
            parametrelistesi.Add(new Parametre { menuno = 142, parametreno = ParametreNo.TedarikcisizGirisIrsaliyesi, parametretipi = Paramtypes.Int, edittype = EditTypes.CalcEdit, ipucu = "TedarikcisizGirisIrsaliyesi", intvalue = 0 });
            // Varsayilan_Sayim_Depo_No is its own default-warehouse member, separate from
            // VarsayilanDepoNo, which menu 142 does not declare.
            parametrelistesi.Add(new Parametre { menuno = 142, parametreno = ParametreNo.Varsayilan_Sayim_Depo_No, parametretipi = Paramtypes.Int, edittype = EditTypes.CalcEdit, ipucu = "Varsayilan_Sayim_Depo_No", intvalue = 0 });

            // 147: frm147ListYeni
            parametrelistesi.Add(new Parametre { menuno = 147, parametreno = ParametreNo.KaraListe, parametretipi = Paramtypes.Bit, edittype = EditTypes.CheckBox, ipucu = "Kara Hakkı Var Mı ?", boolvalue = false });
            // KaraListe and GriListe are declared under menus 147, 150 and 201, each time as Bit
            // with default false, so the right is held separately for each menu.
            parametrelistesi.Add(new Parametre { menuno = 147, parametreno = ParametreNo.GriListe, parametretipi = Paramtypes.Bit, edittype = EditTypes.CheckBox, ipucu = "Gri Liste Hakkı Var Mı ?", boolvalue = false });
            // AracYonetimi is also declared under menu 241 with the same hint and default.
            parametrelistesi.Add(new Parametre { menuno = 147, parametreno = ParametreNo.AracYonetimi, parametretipi = Paramtypes.Bit, edittype = EditTypes.CheckBox, ipucu = "Araç Yönetim Hakkı Var Mı ?", boolvalue = false });
            // YeniKayit and KayitSilme recur in menus 110, 147, 150, 151, 446 and 457. Menus 147,
            // 150 and 151 declare only these two of the four record rights, without KayitDüzenleme
            // and KayitGörme.
            parametrelistesi.Add(new Parametre { menuno = 147, parametreno = ParametreNo.YeniKayit, parametretipi = Paramtypes.Bit, edittype = EditTypes.CheckBox, ipucu = "Yeni Kayıt Ekleyebilir Mi?", boolvalue = false });
            parametrelistesi.Add(new Parametre { menuno = 147, parametreno = ParametreNo.KayitSilme, parametretipi = Paramtypes.Bit, edittype = EditTypes.CheckBox, ipucu = "Kayıt Silebilir Mi?", boolvalue = false });

            // 149: frm_149_karayukleme
            parametrelistesi.Add(new Parametre { menuno = 149, parametreno = ParametreNo.ithalatkarayuklemeevragi, parametretipi = Paramtypes.String, edittype = EditTypes.TextBox, ipucu = "ithalatkarayuklemeevragi", stringvalue = "" });

            // 150: frm150ListYeni
            parametrelistesi.Add(new Parametre { menuno = 150, parametreno = ParametreNo.KaraListe, parametretipi = Paramtypes.Bit, edittype = EditTypes.CheckBox, ipucu = "Kara Hakkı Var Mı ?", boolvalue = false });
            // Menu 150 is menu 147's set without AracYonetimi: the two list rights and the two
            // record rights, all Bit false.
            parametrelistesi.Add(new Parametre { menuno = 150, parametreno = ParametreNo.GriListe, parametretipi = Paramtypes.Bit, edittype = EditTypes.CheckBox, ipucu = "Gri Liste Hakkı Var Mı ?", boolvalue = false });
            parametrelistesi.Add(new Parametre { menuno = 150, parametreno = ParametreNo.YeniKayit, parametretipi = Paramtypes.Bit, edittype = EditTypes.CheckBox, ipucu = "Yeni Kayıt Ekleyebilir Mi?", boolvalue = false });
            parametrelistesi.Add(new Parametre { menuno = 150, parametreno = ParametreNo.KayitSilme, parametretipi = Paramtypes.Bit, edittype = EditTypes.CheckBox, ipucu = "Kayıt Silebilir Mi?", boolvalue = false });

            // 151: frm151List
            parametrelistesi.Add(new Parametre { menuno = 151, parametreno = ParametreNo.YeniKayit, parametretipi = Paramtypes.Bit, edittype = EditTypes.CheckBox, ipucu = "Yeni Kayıt Ekleyebilir Mi?", boolvalue = false });
            // Menu 151 keeps just the add and delete rights, both Bit false.
            parametrelistesi.Add(new Parametre { menuno = 151, parametreno = ParametreNo.KayitSilme, parametretipi = Paramtypes.Bit, edittype = EditTypes.CheckBox, ipucu = "Kayıt Silebilir Mi?", boolvalue = false });

            // 153: mdl_153_GirisIrsaliyesi
            parametrelistesi.Add(new Parametre { menuno = 153, parametreno = ParametreNo._153_OtomatikBarkodNo, parametretipi = Paramtypes.Int, edittype = EditTypes.CalcEdit, ipucu = "_153_OtomatikBarkodNo", intvalue = 0 });

            // 154: frm_154_RafYerlestirme, mdl_154_RafYerlestirme
            parametrelistesi.Add(new Parametre { menuno = 154, parametreno = ParametreNo.VarsayilanDepoNo, parametretipi = Paramtypes.String, edittype = EditTypes.TextBox, ipucu = "Varsayılan Depo No", stringvalue = "" });
            // The VarsayilanDepoNo entry just above is String with an empty default. Menus 64,
            // 141, 244, 253 and 408 declare the same member as Int with 0, and menu 1058 again as
            // String, so code reading it must use the field that matches the menu.
            // FazlaMiktariIskontrol is a Bit defaulting to false.
            parametrelistesi.Add(new Parametre { menuno = 154, parametreno = ParametreNo.FazlaMiktariIskontrol, parametretipi = Paramtypes.Bit, edittype = EditTypes.CheckBox, ipucu = "FazlaMiktariIskontrol", boolvalue = false });

            // 155: frm_155_DepolarArasiSevkFisi, mdl_155_DepolarArasiSevkFisi
            parametrelistesi.Add(new Parametre { menuno = 155, parametreno = ParametreNo.KaynakDepoNo, parametretipi = Paramtypes.Int, edittype = EditTypes.CalcEdit, ipucu = "Kaynak Depo No", intvalue = 0 });
            // Menus 155 and 282 each declare these same eleven entries, with identical types and
            // defaults, and both headers name the same two screens. The menus differ only in a
            // twelfth entry: FP_DEPOYAFAZLASEVKEDİLEMESİN (Int) here and
            // NAKLIYE_ALMDAN_DEPO_TRANSFERI (Bit) in menu 282.
            parametrelistesi.Add(new Parametre { menuno = 155, parametreno = ParametreNo.ValtavoDepoNo, parametretipi = Paramtypes.Int, edittype = EditTypes.CalcEdit, ipucu = "Valtavo Depo No", intvalue = 0 });
            // Both may-change flags default to 0 here, unlike menu 64's
            // KaynakDepoDegistirebilirMi, which defaults to 1.
            parametrelistesi.Add(new Parametre { menuno = 155, parametreno = ParametreNo.KaynakDepoDegistirebilirMi, parametretipi = Paramtypes.Int, edittype = EditTypes.CalcEdit, ipucu = "Kaynak Depo Değiştirebilir Mi", intvalue = 0 });
            parametrelistesi.Add(new Parametre { menuno = 155, parametreno = ParametreNo.ValtavoDepoDegistirebilirMi, parametretipi = Paramtypes.Int, edittype = EditTypes.CalcEdit, ipucu = "Valtavo Depo Değiştirebilir Mi", intvalue = 0 });
            // This is the String member EvrakSeri, not EvrakSeriNo.
            parametrelistesi.Add(new Parametre { menuno = 155, parametreno = ParametreNo.EvrakSeri, parametretipi = Paramtypes.String, edittype = EditTypes.TextBox, ipucu = "Evrak Seri No", stringvalue = "" });
            // BelgeNoZorunlu is a Bit but ProjeZorunlu, three lines down, is an Int, though both
            // are named as requirements. One is read through boolvalue and the other through
            // intvalue.
            parametrelistesi.Add(new Parametre { menuno = 155, parametreno = ParametreNo.BelgeNoZorunlu, parametretipi = Paramtypes.Bit, edittype = EditTypes.CheckBox, ipucu = "Belge No Zorunlu", boolvalue = false });
            // NakliyeDepoNo is also declared under menus 282 and 283, each time as Int with
            // default 0.
            parametrelistesi.Add(new Parametre { menuno = 155, parametreno = ParametreNo.NakliyeDepoNo, parametretipi = Paramtypes.Int, edittype = EditTypes.CalcEdit, ipucu = "Nakliye Depo No", intvalue = 0 });
            parametrelistesi.Add(new Parametre { menuno = 155, parametreno = ParametreNo.KarakterSayisi, parametretipi = Paramtypes.Int, edittype = EditTypes.CalcEdit, ipucu = "KarakterSayisi", intvalue = 0 });
            parametrelistesi.Add(new Parametre { menuno = 155, parametreno = ParametreNo.ProjeZorunlu, parametretipi = Paramtypes.Int, edittype = EditTypes.CalcEdit, ipucu = "Proje Zorunlu", intvalue = 0 });
            // KaynakLokasyon and the location on the next line are Strings with empty defaults,
            // while the warehouses beside them are Int numbers.
            parametrelistesi.Add(new Parametre { menuno = 155, parametreno = ParametreNo.KaynakLokasyon, parametretipi = Paramtypes.String, edittype = EditTypes.TextBox, ipucu = "KaynakLokasyon", stringvalue = "" });
            parametrelistesi.Add(new Parametre { menuno = 155, parametreno = ParametreNo.ValtavoLokasyon, parametretipi = Paramtypes.String, edittype = EditTypes.TextBox, ipucu = "ValtavoLokasyon", stringvalue = "" });
            // This Int, default 0, is the one entry menu 155 has that menu 282 lacks.
            parametrelistesi.Add(new Parametre { menuno = 155, parametreno = ParametreNo.FP_DEPOYAFAZLASEVKEDİLEMESİN, parametretipi = Paramtypes.Int, edittype = EditTypes.CalcEdit, ipucu = "FP_DEPOYAFAZLASEVKEDİLEMESİN", intvalue = 0 });

            // 157: frm_157_Cikis_rsaliyesi, mdl_157_Cikis_rsaliyesi
            parametrelistesi.Add(new Parametre { menuno = 157, parametreno = ParametreNo.SiparistenFazlaEkleyebilirmi, parametretipi = Paramtypes.Int, edittype = EditTypes.CalcEdit, ipucu = "Siparişten Fazla Ekleyebilir mi", intvalue = 0 });
            // Menu 157 has both SiparistenFazlaEkleyebilirmi and EksiyeDusebilirmi, as menu 6
            // does, with the same Int type and default.
            parametrelistesi.Add(new Parametre { menuno = 157, parametreno = ParametreNo.EksiyeDusebilirmi, parametretipi = Paramtypes.Int, edittype = EditTypes.CalcEdit, ipucu = "Eksiye Düşebilir mi", intvalue = 0 });
            parametrelistesi.Add(new Parametre { menuno = 157, parametreno = ParametreNo.EvrakSeriNo, parametretipi = Paramtypes.String, edittype = EditTypes.TextBox, ipucu = "Evrak Seri No", stringvalue = "" });
            // EvrakDepoNo is String here rather than Int as in the order blocks, so for this menu
            // it is read through stringvalue.
            parametrelistesi.Add(new Parametre { menuno = 157, parametreno = ParametreNo.EvrakDepoNo, parametretipi = Paramtypes.String, edittype = EditTypes.TextBox, ipucu = "Depo No", stringvalue = "" });
            // Another KarakterSayisi copy: Int, default 0.
            parametrelistesi.Add(new Parametre { menuno = 157, parametreno = ParametreNo.KarakterSayisi, parametretipi = Paramtypes.Int, edittype = EditTypes.CalcEdit, ipucu = "KarakterSayisi", intvalue = 0 });

            // 163: mdl_163_PazaryeriEntegrasyon
            parametrelistesi.Add(new Parametre { menuno = 163, parametreno = ParametreNo.DK_PazaryeriCagrilabilirSiparisler, parametretipi = Paramtypes.Bit, edittype = EditTypes.CheckBox, ipucu = "DK_PazaryeriCagrilabilirSiparisler", boolvalue = false });
            // Menu 163 is made of Bit flags defaulting to false, except
            // DK_PazaryeriCariKartAdiniPazaryerindenAl two lines down.
            parametrelistesi.Add(new Parametre { menuno = 163, parametreno = ParametreNo.DK_PazaryeriCariKartAdi, parametretipi = Paramtypes.Bit, edittype = EditTypes.CheckBox, ipucu = "DK_PazaryeriCariKartAdi", boolvalue = false });
            parametrelistesi.Add(new Parametre { menuno = 163, parametreno = ParametreNo.DK_PazaryeriCariKartAdiniAyir, parametretipi = Paramtypes.Bit, edittype = EditTypes.CheckBox, ipucu = "DK_PazaryeriCariKartAdiniAyir", boolvalue = false });
            // Although its name reads like a switch, this entry is String with TextBox editing, so
            // its stored value is text and it starts empty.
            parametrelistesi.Add(new Parametre { menuno = 163, parametreno = ParametreNo.DK_PazaryeriCariKartAdiniPazaryerindenAl, parametretipi = Paramtypes.String, edittype = EditTypes.TextBox, ipucu = "DK_PazaryeriCariKartAdiniPazaryerindenAl", stringvalue = "" });
            parametrelistesi.Add(new Parametre { menuno = 163, parametreno = ParametreNo.DK_PazaryeriCariMailAdresinisonekciKoyma, parametretipi = Paramtypes.Bit, edittype = EditTypes.CheckBox, ipucu = "DK_PazaryeriCariMailAdresinisonekciKoyma", boolvalue = false });
            parametrelistesi.Add(new Parametre { menuno = 163, parametreno = ParametreNo.DK_PazaryeriSiparisBarkoduSolsalia_Ile_Baslamiyor, parametretipi = Paramtypes.Bit, edittype = EditTypes.CheckBox, ipucu = "DK_PazaryeriSiparisBarkoduSolsalia_Ile_Baslamiyor", boolvalue = false });
            parametrelistesi.Add(new Parametre { menuno = 163, parametreno = ParametreNo.DK_PazaryeriTrendyolSiparisOnaylansin, parametretipi = Paramtypes.Bit, edittype = EditTypes.CheckBox, ipucu = "DK_PazaryeriTrendyolSiparisOnaylansin", boolvalue = false });

            // 165: frm_165_SiparisToplama
            parametrelistesi.Add(new Parametre { menuno = 165, parametreno = ParametreNo.EvrakDepoNo, parametretipi = Paramtypes.Int, edittype = EditTypes.CalcEdit, ipucu = "Depo No", intvalue = 0 });
            // SepetHerZamanOkutulsun is one of the Bit entries that default to true, so it reads
            // as set until changed. EvrakDepoNo above is Int.
            parametrelistesi.Add(new Parametre { menuno = 165, parametreno = ParametreNo.SepetHerZamanOkutulsun, parametretipi = Paramtypes.Bit, edittype = EditTypes.CheckBox, ipucu = "Sepet Her Zaman Okutulsun", boolvalue = true });

            // 166: mdl_166_SiparisKutulama
            parametrelistesi.Add(new Parametre { menuno = 166, parametreno = ParametreNo.SIPARISTOPLAMA_CIKIS_DEPO, parametretipi = Paramtypes.Int, edittype = EditTypes.CalcEdit, ipucu = "SIPARISTOPLAMA_CIKIS_DEPO", intvalue = 0 });
            // Menu 166 keeps its shipping warehouse as Int and its delivery-note series as String.
            parametrelistesi.Add(new Parametre { menuno = 166, parametreno = ParametreNo.SIPARISTOPLAMA_IRSALIYE_SERI, parametretipi = Paramtypes.String, edittype = EditTypes.TextBox, ipucu = "SIPARISTOPLAMA_IRSALIYE_SERI", stringvalue = "" });

            // 168: frm168Detail
            parametrelistesi.Add(new Parametre { menuno = 168, parametreno = ParametreNo.SiparisdePoliceTutarı, parametretipi = Paramtypes.Decimal, edittype = EditTypes.CalcEdit, ipucu = "Siparis ' de Police Tutarı", decimalvalue = 0 });

            // 169: mdl_368
            parametrelistesi.Add(new Parametre { menuno = 169, parametreno = ParametreNo.ListelenebilirMusteriler, parametretipi = Paramtypes.String, edittype = EditTypes.TextBox, ipucu = "Listelenebilir Müşteriler", stringvalue = "" });
            // ListelenebilirMusteriler and ListelenebilirProjeler are declared as this String
            // pair, empty by default, under menus 169, 234, 241, 261 and 347, and mdl_368 is named
            // in the header of each. Every menu has its own pair.
            parametrelistesi.Add(new Parametre { menuno = 169, parametreno = ParametreNo.ListelenebilirProjeler, parametretipi = Paramtypes.String, edittype = EditTypes.TextBox, ipucu = "Listelenebilir Projeler", stringvalue = "" });

            // 182: frm_294_PO_SeriNoYazdirma
            parametrelistesi.Add(new Parametre { menuno = 182, parametreno = ParametreNo.GonderilecekSeriSiniri, parametretipi = Paramtypes.Int, edittype = EditTypes.CalcEdit, ipucu = "GonderilecekSeriSiniri", intvalue = 0 });
            // GonderilecekSeriSiniri is an Int limit with default 0, and
            // PoNoSeriNoYazdirmaHareketleri is a Bit defaulting to false.
            parametrelistesi.Add(new Parametre { menuno = 182, parametreno = ParametreNo.PoNoSeriNoYazdirmaHareketleri, parametretipi = Paramtypes.Bit, edittype = EditTypes.CheckBox, ipucu = "PoNoSeriNoYazdirmaHareketleri", boolvalue = false });

            // 183: mdl_183_SiparisKutulamaTamamlaSeriNo
            parametrelistesi.Add(new Parametre { menuno = 183, parametreno = ParametreNo.HareketDepo, parametretipi = Paramtypes.Int, edittype = EditTypes.CalcEdit, ipucu = "HareketDepo", intvalue = 0 });

            // 185: mdl_185_SiparisSeriNoYazdirma, mdl_294_PO_SeriNoYazdirma
            parametrelistesi.Add(new Parametre { menuno = 185, parametreno = ParametreNo.DepoNo, parametretipi = Paramtypes.Int, edittype = EditTypes.CalcEdit, ipucu = "DepoNo", intvalue = 0 });
            // Menu 185 holds two warehouse Ints, DepoNo and DefaultDepo, both default 0, and a
            // reader has to pick the one it means.
            parametrelistesi.Add(new Parametre { menuno = 185, parametreno = ParametreNo.DefaultDepo, parametretipi = Paramtypes.Int, edittype = EditTypes.CalcEdit, ipucu = "DefaultDepo", intvalue = 0 });

            // 199: frm_199_cariesleme
            parametrelistesi.Add(new Parametre { menuno = 199, parametreno = ParametreNo.EslestirmeSintirma, parametretipi = Paramtypes.Bit, edittype = EditTypes.CheckBox, ipucu = "EslestirmeSintirma", boolvalue = false });
            // Both menu 199 entries are Bit defaulting to false, so neither is on until changed.
            parametrelistesi.Add(new Parametre { menuno = 199, parametreno = ParametreNo.OtomatikEslestirme, parametretipi = Paramtypes.Bit, edittype = EditTypes.CheckBox, ipucu = "OtomatikEslestirme", boolvalue = false });

            // 201: frm201List
            parametrelistesi.Add(new Parametre { menuno = 201, parametreno = ParametreNo.KaraListe, parametretipi = Paramtypes.Bit, edittype = EditTypes.CheckBox, ipucu = "Kara Hakkı Var Mı ?", boolvalue = false });
            // Menu 201 has the two list rights of menus 147 and 150, plus VKNEkleme and
            // KayitDüzenleme, all Bit false. It lacks YeniKayit and KayitSilme.
            parametrelistesi.Add(new Parametre { menuno = 201, parametreno = ParametreNo.GriListe, parametretipi = Paramtypes.Bit, edittype = EditTypes.CheckBox, ipucu = "Gri Liste Hakkı Var Mı ?", boolvalue = false });
            parametrelistesi.Add(new Parametre { menuno = 201, parametreno = ParametreNo.VKNEkleme, parametretipi = Paramtypes.Bit, edittype = EditTypes.CheckBox, ipucu = "VKN Ekle Hakkı Var  Mı ?", boolvalue = false });
            parametrelistesi.Add(new Parametre { menuno = 201, parametreno = ParametreNo.KayitDüzenleme, parametretipi = Paramtypes.Bit, edittype = EditTypes.CheckBox, ipucu = "Kayıt Düzenleyebilir Mi?", boolvalue = false });

            // 203: mdl_203_efaturakontrol, mdl_270_earsivkontrol
            parametrelistesi.Add(new Parametre { menuno = 203, parametreno = ParametreNo.TaxNumber, parametretipi = Paramtypes.String, edittype = EditTypes.TextBox, ipucu = "Vergi Numarası", stringvalue = "" });
            // Menu 203 holds account details as String entries with empty defaults, edited in
            // TextBox editors like any other String. TaxNumber, Password and ApplicationKey are
            // declared again under menu 260 with separate values.
            parametrelistesi.Add(new Parametre { menuno = 203, parametreno = ParametreNo.Password, parametretipi = Paramtypes.String, edittype = EditTypes.TextBox, ipucu = "Hesap Şifresi", stringvalue = "" });
            parametrelistesi.Add(new Parametre { menuno = 203, parametreno = ParametreNo.ApplicationKey, parametretipi = Paramtypes.String, edittype = EditTypes.TextBox, ipucu = "Uygulama Anahtarı", stringvalue = "" });
            // BranchCode is declared only in menu 203; menu 260's set of three does not include
            // it.
            parametrelistesi.Add(new Parametre { menuno = 203, parametreno = ParametreNo.BranchCode, parametretipi = Paramtypes.String, edittype = EditTypes.TextBox, ipucu = "Şube Kodu", stringvalue = "" });
            // Y_203301 to Y_203304 form a second set of tax number, branch code, password and
            // application code, separate from the four above. All are String and start empty.
            parametrelistesi.Add(new Parametre { menuno = 203, parametreno = ParametreNo.Y_203301_EArsivMikroIdVKN, parametretipi = Paramtypes.String, edittype = EditTypes.TextBox, ipucu = "Y_203301_EArsivMikroIdVKN", stringvalue = "" });
            parametrelistesi.Add(new Parametre { menuno = 203, parametreno = ParametreNo.Y_203302_EArsivMikroIdSubeKodu, parametretipi = Paramtypes.String, edittype = EditTypes.TextBox, ipucu = "Y_203302_EArsivMikroIdSubeKodu", stringvalue = "" });
            parametrelistesi.Add(new Parametre { menuno = 203, parametreno = ParametreNo.Y_203303_EArsivMikroIdSifre, parametretipi = Paramtypes.String, edittype = EditTypes.TextBox, ipucu = "Y_203303_EArsivMikroIdSifre", stringvalue = "" });
            parametrelistesi.Add(new Parametre { menuno = 203, parametreno = ParametreNo.Y_203304_EArsivMikroIdUygulamaKodu, parametretipi = Paramtypes.String, edittype = EditTypes.TextBox, ipucu = "Y_203304_EArsivMikroIdUygulamaKodu", stringvalue = "" });

            // 226: mdl_226_RenvilinEntegrasyon
            parametrelistesi.Add(new Parametre { menuno = 226, parametreno = ParametreNo.Parametre003, parametretipi = Paramtypes.String, edittype = EditTypes.TextBox, ipucu = "Parametre003", stringvalue = "" });
            // Menu 226 uses generically numbered members, and only their types are fixed here.
            // Parametre003 and Parametre_3 are different members, as are Parametre016 and
            // Parametre_16. All are String except Parametre_17, Parametre_6 and Parametre_7.
            parametrelistesi.Add(new Parametre { menuno = 226, parametreno = ParametreNo.Parametre016, parametretipi = Paramtypes.String, edittype = EditTypes.TextBox, ipucu = "Parametre016", stringvalue = "" });
            parametrelistesi.Add(new Parametre { menuno = 226, parametreno = ParametreNo.Parametre204, parametretipi = Paramtypes.String, edittype = EditTypes.TextBox, ipucu = "Parametre204", stringvalue = "" });
            parametrelistesi.Add(new Parametre { menuno = 226, parametreno = ParametreNo.Parametre_13, parametretipi = Paramtypes.String, edittype = EditTypes.TextBox, ipucu = "Parametre_13", stringvalue = "" });
            parametrelistesi.Add(new Parametre { menuno = 226, parametreno = ParametreNo.Parametre_14, parametretipi = Paramtypes.String, edittype = EditTypes.TextBox, ipucu = "Parametre_14", stringvalue = "" });
            parametrelistesi.Add(new Parametre { menuno = 226, parametreno = ParametreNo.Parametre_15, parametretipi = Paramtypes.String, edittype = EditTypes.TextBox, ipucu = "Parametre_15", stringvalue = "" });
            parametrelistesi.Add(new Parametre { menuno = 226, parametreno = ParametreNo.Parametre_16, parametretipi = Paramtypes.String, edittype = EditTypes.TextBox, ipucu = "Parametre_16", stringvalue = "" });
            // Parametre_17 breaks the run of Strings: it is Int with default 0.
            parametrelistesi.Add(new Parametre { menuno = 226, parametreno = ParametreNo.Parametre_17, parametretipi = Paramtypes.Int, edittype = EditTypes.CalcEdit, ipucu = "Parametre_17", intvalue = 0 });
            parametrelistesi.Add(new Parametre { menuno = 226, parametreno = ParametreNo.Parametre_3, parametretipi = Paramtypes.String, edittype = EditTypes.TextBox, ipucu = "Parametre_3", stringvalue = "" });
            parametrelistesi.Add(new Parametre { menuno = 226, parametreno = ParametreNo.Parametre_4, parametretipi = Paramtypes.String, edittype = EditTypes.TextBox, ipucu = "Parametre_4", stringvalue = "" });
            parametrelistesi.Add(new Parametre { menuno = 226, parametreno = ParametreNo.Parametre_5, parametretipi = Paramtypes.String, edittype = EditTypes.TextBox, ipucu = "Parametre_5", stringvalue = "" });
            // Parametre_6 and Parametre_7 are Int as well. The entries are not in numeric order,
            // so Parametre_3 follows Parametre_17.
            parametrelistesi.Add(new Parametre { menuno = 226, parametreno = ParametreNo.Parametre_6, parametretipi = Paramtypes.Int, edittype = EditTypes.CalcEdit, ipucu = "Parametre_6", intvalue = 0 });
            parametrelistesi.Add(new Parametre { menuno = 226, parametreno = ParametreNo.Parametre_7, parametretipi = Paramtypes.Int, edittype = EditTypes.CalcEdit, ipucu = "Parametre_7", intvalue = 0 });

            // 234: frm_234_AracPlanlama, frm_234_AracRezerveEtYeni, frm_269_FiloAracPlanlama, mdl_368
            parametrelistesi.Add(new Parametre { menuno = 234, parametreno = ParametreNo.ListelenebilirMusteriler, parametretipi = Paramtypes.String, edittype = EditTypes.TextBox, ipucu = "Listelenebilir Müşteriler", stringvalue = "" });
            // Menu 234 declares the listable customers and projects pair first, then adds planning
            // rights as Bit false and one Int day count.
            parametrelistesi.Add(new Parametre { menuno = 234, parametreno = ParametreNo.ListelenebilirProjeler, parametretipi = Paramtypes.String, edittype = EditTypes.TextBox, ipucu = "Listelenebilir Projeler", stringvalue = "" });
            parametrelistesi.Add(new Parametre { menuno = 234, parametreno = ParametreNo.KamyonlastirmayaGeriGonderebilir, parametretipi = Paramtypes.Bit, edittype = EditTypes.CheckBox, ipucu = "Kamyonlastirma Geri Gonderebilir", boolvalue = false });
            // tcvknsorgulasinmi is also declared under menu 241 with the same hint, and each
            // menu's copy starts false.
            parametrelistesi.Add(new Parametre { menuno = 234, parametreno = ParametreNo.tcvknsorgulasinmi, parametretipi = Paramtypes.Bit, edittype = EditTypes.CheckBox, ipucu = "TC - VKN Sorgulasın Mı ?", boolvalue = false });
            // AracAtayabilirmi and FiloAracAtayabilirmi are separate rights, so granting one
            // leaves the other false.
            parametrelistesi.Add(new Parametre { menuno = 234, parametreno = ParametreNo.AracAtayabilirmi, parametretipi = Paramtypes.Bit, edittype = EditTypes.CheckBox, ipucu = "Araç Atayabilir Mi", boolvalue = false });
            parametrelistesi.Add(new Parametre { menuno = 234, parametreno = ParametreNo.FiloAracAtayabilirmi, parametretipi = Paramtypes.Bit, edittype = EditTypes.CheckBox, ipucu = "Filo Araç Atayabilir Mi", boolvalue = false });
            // SeferTarihiMaximumIleriGunSayisi is an Int day count with default 0, the only menu
            // 234 entry that is neither a Bit nor part of the listable pair.
            parametrelistesi.Add(new Parametre { menuno = 234, parametreno = ParametreNo.SeferTarihiMaximumIleriGunSayisi, parametretipi = Paramtypes.Int, edittype = EditTypes.CalcEdit, ipucu = "Sefer Tarihi Maximum İleri Gün Sayısı", intvalue = 0 });

            // 241: frm_241_SeferDegistir, frm_241_SeferDetay, frm_241_SeferListesi, mdl_368
            parametrelistesi.Add(new Parametre { menuno = 241, parametreno = ParametreNo.EvrakKilidiAcabilir, parametretipi = Paramtypes.Bit, edittype = EditTypes.CheckBox, ipucu = "Evrak Kilidi Açabilir", boolvalue = false });
            // Menu 241's seventeen entries are mostly Bit rights defaulting to false. Its Strings
            // are the listable pair and DönemAcmaKapamadanEtkilenmeyecekKullanıcılar, and it has
            // one Decimal amount.
            parametrelistesi.Add(new Parametre { menuno = 241, parametreno = ParametreNo.ListelenebilirMusteriler, parametretipi = Paramtypes.String, edittype = EditTypes.TextBox, ipucu = "Listelenebilir Müşteriler", stringvalue = "" });
            parametrelistesi.Add(new Parametre { menuno = 241, parametreno = ParametreNo.ListelenebilirProjeler, parametretipi = Paramtypes.String, edittype = EditTypes.TextBox, ipucu = "Listelenebilir Projeler", stringvalue = "" });
            parametrelistesi.Add(new Parametre { menuno = 241, parametreno = ParametreNo.SeferSilebilirmi, parametretipi = Paramtypes.Bit, edittype = EditTypes.CheckBox, ipucu = "Sefer Silebilirmi", boolvalue = false });
            parametrelistesi.Add(new Parametre { menuno = 241, parametreno = ParametreNo.tcvknsorgulasinmi, parametretipi = Paramtypes.Bit, edittype = EditTypes.CheckBox, ipucu = "TC - VKN Sorgulasın Mı ?", boolvalue = false });
            // GelirGörüntüleme and GelirEkleme (the last entry here) pair viewing and adding
            // income, and GiderGörüntüleme and GiderEkleme do the same for expenses. Each is a
            // separate Bit, so a menu can allow viewing without adding.
            parametrelistesi.Add(new Parametre { menuno = 241, parametreno = ParametreNo.GelirGörüntüleme, parametretipi = Paramtypes.Bit, edittype = EditTypes.CheckBox, ipucu = "Gelir Alanı Görüntüleme Hakkı Var Mı ?", boolvalue = false });
            parametrelistesi.Add(new Parametre { menuno = 241, parametreno = ParametreNo.AracYonetimi, parametretipi = Paramtypes.Bit, edittype = EditTypes.CheckBox, ipucu = "Araç Yönetim Hakkı Var Mı ?", boolvalue = false });
            parametrelistesi.Add(new Parametre { menuno = 241, parametreno = ParametreNo.BosSeferAcabilir, parametretipi = Paramtypes.Bit, edittype = EditTypes.CheckBox, ipucu = "Boş Sefer Açabilir", boolvalue = false });
            // The two SeferDetayinda entries are separate Bits: one for the supplier, driver and
            // plate details, the other for the delivery-note details.
            parametrelistesi.Add(new Parametre { menuno = 241, parametreno = ParametreNo.SeferDetayindaTedarikciSoforPlakaBilgileri, parametretipi = Paramtypes.Bit, edittype = EditTypes.CheckBox, ipucu = "Seferde Detayında Tedarikci Söför Plaka Bilgileri Değiştirebilirmi ?", boolvalue = false });
            parametrelistesi.Add(new Parametre { menuno = 241, parametreno = ParametreNo.SeferDetayindaIrsaliyeBilgisiDuzenlensinmi, parametretipi = Paramtypes.Bit, edittype = EditTypes.CheckBox, ipucu = "Seferde Detayında İrsaliye Bilgisi Düzenlensin Mi ?", boolvalue = false });
            parametrelistesi.Add(new Parametre { menuno = 241, parametreno = ParametreNo.SeferRevizeEdebilirmi, parametretipi = Paramtypes.Bit, edittype = EditTypes.CheckBox, ipucu = "Sefer Revize Edebilirmi", boolvalue = false });
            parametrelistesi.Add(new Parametre { menuno = 241, parametreno = ParametreNo.GiderGörüntüleme, parametretipi = Paramtypes.Bit, edittype = EditTypes.CheckBox, ipucu = "Gider Alanı Görüntüleme Hakkı Var Mı ?", boolvalue = false });
            parametrelistesi.Add(new Parametre { menuno = 241, parametreno = ParametreNo.GiderEkleme, parametretipi = Paramtypes.Bit, edittype = EditTypes.CheckBox, ipucu = "Gider Ekleme Hakkı Var Mı ?", boolvalue = false });
            // DönemAcmaKapamaYapabilirmi is a Bit right. The String on the next line lists users
            // that period opening and closing does not affect, and it starts empty.
            parametrelistesi.Add(new Parametre { menuno = 241, parametreno = ParametreNo.DönemAcmaKapamaYapabilirmi, parametretipi = Paramtypes.Bit, edittype = EditTypes.CheckBox, ipucu = "Dönem Açma Kapama Yapabilir Mi", boolvalue = false });
            parametrelistesi.Add(new Parametre { menuno = 241, parametreno = ParametreNo.DönemAcmaKapamadanEtkilenmeyecekKullanıcılar, parametretipi = Paramtypes.String, edittype = EditTypes.TextBox, ipucu = "Dönem Açma Kapamadan Etkilenmeyecek Kullanıcılar", stringvalue = "" });
            // A Decimal amount with default 0 and a CalcEdit editor; its hint says the value is
            // without VAT.
            parametrelistesi.Add(new Parametre { menuno = 241, parametreno = ParametreNo.GarnedorGemiGecisUcretiKDVHaric, parametretipi = Paramtypes.Decimal, edittype = EditTypes.CalcEdit, ipucu = "Garnedor Gemi Geçiş Üçreti KDV Hariç", decimalvalue = 0 });
            parametrelistesi.Add(new Parametre { menuno = 241, parametreno = ParametreNo.GelirEkleme, parametretipi = Paramtypes.Bit, edittype = EditTypes.CheckBox, ipucu = "Siparis 'e Gelir Ekleme Hakkı Var Mı ?", boolvalue = false });

            // 242: frm242Add, mdl_242_GumrukOperasyonu
            parametrelistesi.Add(new Parametre { menuno = 242, parametreno = ParametreNo.AntrepoDamgaVergisi, parametretipi = Paramtypes.Decimal, edittype = EditTypes.CalcEdit, ipucu = "AntrepoDamgaVergisi", decimalvalue = 0 });
            // Menu 242 mixes a Decimal default, AntrepoDamgaVergisi just above, with an Int
            // warehouse, CikisUretimDepo. Both start at 0.
            parametrelistesi.Add(new Parametre { menuno = 242, parametreno = ParametreNo.CikisUretimDepo, parametretipi = Paramtypes.Int, edittype = EditTypes.CalcEdit, ipucu = "CikisUretimDepo", intvalue = 0 });

            // 244: frm244MalKabul, frm244OnMalKabulOperasyon, frm244YurticiMalKabulList, frm_244_Add,
            // frm_244_YurticiMalKabul
            parametrelistesi.Add(new Parametre { menuno = 244, parametreno = ParametreNo.VarsayilanDepoNo, parametretipi = Paramtypes.Int, edittype = EditTypes.CalcEdit, ipucu = "Varsayılan Depo No", intvalue = 0 });
            // BarkodOluşturmadaBaslangıcDegeri, the starting value for generated barcodes, is kept
            // as String with an empty default.
            parametrelistesi.Add(new Parametre { menuno = 244, parametreno = ParametreNo.BarkodOluşturmadaBaslangıcDegeri, parametretipi = Paramtypes.String, edittype = EditTypes.TextBox, ipucu = "Barkod Oluşturmada Başlangıç Degeri", stringvalue = "" });
            parametrelistesi.Add(new Parametre { menuno = 244, parametreno = ParametreNo.SartliKabul, parametretipi = Paramtypes.Bit, edittype = EditTypes.CheckBox, ipucu = "Sartli Kabul", boolvalue = false });
            parametrelistesi.Add(new Parametre { menuno = 244, parametreno = ParametreNo.EkPaletYazdırabilirmi, parametretipi = Paramtypes.Bit, edittype = EditTypes.CheckBox, ipucu = "Ek Palet Yazdirabilirmi", boolvalue = false });
            // FIRMA_BILGILERI_VERGI_NO keeps a tax number as String, empty by default.
            parametrelistesi.Add(new Parametre { menuno = 244, parametreno = ParametreNo.FIRMA_BILGILERI_VERGI_NO, parametretipi = Paramtypes.String, edittype = EditTypes.TextBox, ipucu = "FIRMA_BILGILERI_VERGI_NO", stringvalue = "" });
            // IrsaliyeDepo and the entry on the next line hold warehouse numbers as String, while
            // VarsayilanDepoNo in this same menu is Int.
            parametrelistesi.Add(new Parametre { menuno = 244, parametreno = ParametreNo.IrsaliyeDepo, parametretipi = Paramtypes.String, edittype = EditTypes.TextBox, ipucu = "IrsaliyeDepo", stringvalue = "" });
            parametrelistesi.Add(new Parametre { menuno = 244, parametreno = ParametreNo.Mikro_Tarafı_Parametreleri_DepoNo, parametretipi = Paramtypes.String, edittype = EditTypes.TextBox, ipucu = "Mikro_Tarafı_Parametreleri_DepoNo", stringvalue = "" });
            // SorumlulukMerkezi and Varsayılan_Sorumluluk_Merkezi, two lines down, are separate
            // String entries with close names; setting one leaves the other empty.
            parametrelistesi.Add(new Parametre { menuno = 244, parametreno = ParametreNo.SorumlulukMerkezi, parametretipi = Paramtypes.String, edittype = EditTypes.TextBox, ipucu = "SorumlulukMerkezi", stringvalue = "" });
            // Varsayilan_Evrak_Seri, Yerelden_Evrak_No and YuklemeSeri are further String series
            // and number settings, all empty by default.
            parametrelistesi.Add(new Parametre { menuno = 244, parametreno = ParametreNo.Varsayilan_Evrak_Seri, parametretipi = Paramtypes.String, edittype = EditTypes.TextBox, ipucu = "Varsayilan_Evrak_Seri", stringvalue = "" });
            parametrelistesi.Add(new Parametre { menuno = 244, parametreno = ParametreNo.Varsayılan_Sorumluluk_Merkezi, parametretipi = Paramtypes.String, edittype = EditTypes.TextBox, ipucu = "Varsayılan_Sorumluluk_Merkezi", stringvalue = "" });
            parametrelistesi.Add(new Parametre { menuno = 244, parametreno = ParametreNo.Yerelden_Evrak_No, parametretipi = Paramtypes.String, edittype = EditTypes.TextBox, ipucu = "Yerelden_Evrak_No", stringvalue = "" });
            parametrelistesi.Add(new Parametre { menuno = 244, parametreno = ParametreNo.YuklemeSeri, parametretipi = Paramtypes.String, edittype = EditTypes.TextBox, ipucu = "YuklemeSeri", stringvalue = "" });

            // 247: frm_247_SatinalmaSiparis
            parametrelistesi.Add(new Parametre { menuno = 247, parametreno = ParametreNo.EvrakSrmMerkezi, parametretipi = Paramtypes.String, edittype = EditTypes.TextBox, ipucu = "Sorumluluk Merkezi", stringvalue = "" });
            // Menu 247 takes part of the order block: the responsibility centre with its Enabled
            // flag, and EvrakDepoNo as Int. It has no series or project entries.
            parametrelistesi.Add(new Parametre { menuno = 247, parametreno = ParametreNo.EvrakSrmMerkeziEnabled, parametretipi = Paramtypes.Int, edittype = EditTypes.CalcEdit, ipucu = "Sorumluluk Merkezi Değiştirebilir", intvalue = 0 });
            parametrelistesi.Add(new Parametre { menuno = 247, parametreno = ParametreNo.EvrakDepoNo, parametretipi = Paramtypes.Int, edittype = EditTypes.CalcEdit, ipucu = "Depo No", intvalue = 0 });

            // 250: frm250Add
            parametrelistesi.Add(new Parametre { menuno = 250, parametreno = ParametreNo.KargoMusteriNo, parametretipi = Paramtypes.String, edittype = EditTypes.TextBox, ipucu = "Kargo Müşteri No", stringvalue = "" });

            // 251: mdl_242_GumrukOperasyonu
            parametrelistesi.Add(new Parametre { menuno = 251, parametreno = ParametreNo.formula_depotransfer_giriskabuldepono, parametretipi = Paramtypes.Int, edittype = EditTypes.CalcEdit, ipucu = "formula_depotransfer_giriskabuldepono", intvalue = 0 });

            // 253: BARKOD_TANIMLARI_MDL, frm_253_Paletleme, mdl_253_Paletleme, mdl_254_Toplama,
            // mdl_357, mdl_411
            parametrelistesi.Add(new Parametre { menuno = 253, parametreno = ParametreNo.VarsayilanDepoNo, parametretipi = Paramtypes.Int, edittype = EditTypes.CalcEdit, ipucu = "Varsayılan Depo No", intvalue = 0 });
            // Menu 253 has twenty entries, the most of any menu in the method. They are mostly Bit
            // rights and switches defaulting to false, plus four Int settings and one String.
            parametrelistesi.Add(new Parametre { menuno = 253, parametreno = ParametreNo.KarakterSayisi, parametretipi = Paramtypes.Int, edittype = EditTypes.CalcEdit, ipucu = "KarakterSayisi", intvalue = 0 });
            // AntrepoTakip here and Antrepo further down are separate Bit entries.
            parametrelistesi.Add(new Parametre { menuno = 253, parametreno = ParametreNo.AntrepoTakip, parametretipi = Paramtypes.Bit, edittype = EditTypes.CheckBox, ipucu = "Antrepo Takip", boolvalue = false });
            parametrelistesi.Add(new Parametre { menuno = 253, parametreno = ParametreNo.OtomatikKaydet, parametretipi = Paramtypes.Bit, edittype = EditTypes.CheckBox, ipucu = "Otomatik Kaydet", boolvalue = false });
            // The hint says entry is blocked when the pallet content is already full, while the
            // member name speaks of adding later. It is a single Bit, default false.
            parametrelistesi.Add(new Parametre { menuno = 253, parametreno = ParametreNo.PaletIcerikDoluIseSonradanEkleme, parametretipi = Paramtypes.Bit, edittype = EditTypes.CheckBox, ipucu = "Palet İcerigi Dolu İse Giris Yapamasın", boolvalue = false });
            parametrelistesi.Add(new Parametre { menuno = 253, parametreno = ParametreNo.Yazdirilsinmi, parametretipi = Paramtypes.Bit, edittype = EditTypes.CheckBox, ipucu = "Yazdirilsın mı", boolvalue = false });
            parametrelistesi.Add(new Parametre { menuno = 253, parametreno = ParametreNo.BarkodOkutmaZorunlu, parametretipi = Paramtypes.Bit, edittype = EditTypes.CheckBox, ipucu = "Barkod Okutma Zorunlu", boolvalue = false });
            parametrelistesi.Add(new Parametre { menuno = 253, parametreno = ParametreNo.BirimDeğiştirilemez, parametretipi = Paramtypes.Bit, edittype = EditTypes.CheckBox, ipucu = "Birim Değiştirme Yapılamaz", boolvalue = false });
            parametrelistesi.Add(new Parametre { menuno = 253, parametreno = ParametreNo.EtiketBasilamaz, parametretipi = Paramtypes.Bit, edittype = EditTypes.CheckBox, ipucu = "Etiket  Basılamaz", boolvalue = false });
            // PaletBozYapabilirmi and YeniPaletOluşturabilirmi are separate rights to break up and
            // to create pallets, each Bit false.
            parametrelistesi.Add(new Parametre { menuno = 253, parametreno = ParametreNo.PaletBozYapabilirmi, parametretipi = Paramtypes.Bit, edittype = EditTypes.CheckBox, ipucu = "Palet Boz Yapabilir mi?", boolvalue = false });
            parametrelistesi.Add(new Parametre { menuno = 253, parametreno = ParametreNo.YeniPaletOluşturabilirmi, parametretipi = Paramtypes.Bit, edittype = EditTypes.CheckBox, ipucu = "Palet Oluşturabilir mi?", boolvalue = false });
            parametrelistesi.Add(new Parametre { menuno = 253, parametreno = ParametreNo.KaynakLokasyonDegistirebilir, parametretipi = Paramtypes.Bit, edittype = EditTypes.CheckBox, ipucu = "Kaynak Lokasyon Degistirebilir?", boolvalue = false });
            // DepoNo is an Int warehouse separate from VarsayilanDepoNo at the top of this menu;
            // both default to 0.
            parametrelistesi.Add(new Parametre { menuno = 253, parametreno = ParametreNo.DepoNo, parametretipi = Paramtypes.Int, edittype = EditTypes.CalcEdit, ipucu = "DepoNo", intvalue = 0 });
            parametrelistesi.Add(new Parametre { menuno = 253, parametreno = ParametreNo.AktsSaticiBeyyanameDegistir, parametretipi = Paramtypes.Bit, edittype = EditTypes.CheckBox, ipucu = "AktsSaticiBeyyanameDegistir", boolvalue = false });
            parametrelistesi.Add(new Parametre { menuno = 253, parametreno = ParametreNo.Antrepo, parametretipi = Paramtypes.Bit, edittype = EditTypes.CheckBox, ipucu = "Antrepo", boolvalue = false });
            parametrelistesi.Add(new Parametre { menuno = 253, parametreno = ParametreNo.DepodaYetersizMiktarUyari, parametretipi = Paramtypes.Bit, edittype = EditTypes.CheckBox, ipucu = "DepodaYetersizMiktarUyari", boolvalue = false });
            // F5_ParametreNo is an Int with default 0.
            parametrelistesi.Add(new Parametre { menuno = 253, parametreno = ParametreNo.F5_ParametreNo, parametretipi = Paramtypes.Int, edittype = EditTypes.CalcEdit, ipucu = "F5_ParametreNo", intvalue = 0 });
            // PaletIçiKısaltma is the only String in menu 253, empty by default.
            parametrelistesi.Add(new Parametre { menuno = 253, parametreno = ParametreNo.PaletIçiKısaltma, parametretipi = Paramtypes.String, edittype = EditTypes.TextBox, ipucu = "PaletIçiKısaltma", stringvalue = "" });
            parametrelistesi.Add(new Parametre { menuno = 253, parametreno = ParametreNo.PaletlemeCikisPaletBarkoduLokasyondanDus, parametretipi = Paramtypes.Bit, edittype = EditTypes.CheckBox, ipucu = "PaletlemeCikisPaletBarkoduLokasyondanDus", boolvalue = false });
            parametrelistesi.Add(new Parametre { menuno = 253, parametreno = ParametreNo.WMS_Paletdetayda_Paletbarkodu_yerine_Barkod_Kabuledilsinmi, parametretipi = Paramtypes.Bit, edittype = EditTypes.CheckBox, ipucu = "WMS_Paletdetayda_Paletbarkodu_yerine_Barkod_Kabuledilsinmi", boolvalue = false });

            // 260: mdl_Eirsaliye
            parametrelistesi.Add(new Parametre { menuno = 260, parametreno = ParametreNo.TaxNumber, parametretipi = Paramtypes.String, edittype = EditTypes.TextBox, ipucu = "Vergi Numarası", stringvalue = "" });
            // Menu 260 repeats three of menu 203's String account entries, each with its own empty
            // default.
            parametrelistesi.Add(new Parametre { menuno = 260, parametreno = ParametreNo.Password, parametretipi = Paramtypes.String, edittype = EditTypes.TextBox, ipucu = "Hesap Şifresi", stringvalue = "" });
            parametrelistesi.Add(new Parametre { menuno = 260, parametreno = ParametreNo.ApplicationKey, parametretipi = Paramtypes.String, edittype = EditTypes.TextBox, ipucu = "Uygulama Anahtarı", stringvalue = "" });

            // 261: mdl_368
            parametrelistesi.Add(new Parametre { menuno = 261, parametreno = ParametreNo.ListelenebilirMusteriler, parametretipi = Paramtypes.String, edittype = EditTypes.TextBox, ipucu = "Listelenebilir Müşteriler", stringvalue = "" });
            parametrelistesi.Add(new Parametre { menuno = 261, parametreno = ParametreNo.ListelenebilirProjeler, parametretipi = Paramtypes.String, edittype = EditTypes.TextBox, ipucu = "Listelenebilir Projeler", stringvalue = "" });

            // 277: frm_274_SeferMutabakat, frm_277_OdemeListesi
            parametrelistesi.Add(new Parametre { menuno = 277, parametreno = ParametreNo.SatinalmaVarsayilanDepoNo, parametretipi = Paramtypes.Int, edittype = EditTypes.CalcEdit, ipucu = "Satinalma Varsayılan Depo No", intvalue = 0 });
            // Menu 277 keeps a purchasing warehouse as Int and its series as String, then two
            // database names as String with empty defaults.
            parametrelistesi.Add(new Parametre { menuno = 277, parametreno = ParametreNo.SatinAlmaEvrakSeri, parametretipi = Paramtypes.String, edittype = EditTypes.TextBox, ipucu = "Satinalma Evrak Seri No", stringvalue = "" });
            parametrelistesi.Add(new Parametre { menuno = 277, parametreno = ParametreNo.KaynakVeriTabanı, parametretipi = Paramtypes.String, edittype = EditTypes.TextBox, ipucu = "Kaynak Veri Tabanı", stringvalue = "" });
            parametrelistesi.Add(new Parametre { menuno = 277, parametreno = ParametreNo.ValtavoVeriTabanı, parametretipi = Paramtypes.String, edittype = EditTypes.TextBox, ipucu = "Valtavo Veri Tabanı", stringvalue = "" });

            // 282: frm_155_DepolarArasiSevkFisi, mdl_155_DepolarArasiSevkFisi
            parametrelistesi.Add(new Parametre { menuno = 282, parametreno = ParametreNo.KaynakDepoNo, parametretipi = Paramtypes.Int, edittype = EditTypes.CalcEdit, ipucu = "Kaynak Depo No", intvalue = 0 });
            // Menu 282 repeats menu 155's first eleven entries in the same order, with the same
            // types and defaults.
            parametrelistesi.Add(new Parametre { menuno = 282, parametreno = ParametreNo.ValtavoDepoNo, parametretipi = Paramtypes.Int, edittype = EditTypes.CalcEdit, ipucu = "Valtavo Depo No", intvalue = 0 });
            parametrelistesi.Add(new Parametre { menuno = 282, parametreno = ParametreNo.KaynakDepoDegistirebilirMi, parametretipi = Paramtypes.Int, edittype = EditTypes.CalcEdit, ipucu = "Kaynak Depo Değiştirebilir Mi", intvalue = 0 });
            parametrelistesi.Add(new Parametre { menuno = 282, parametreno = ParametreNo.ValtavoDepoDegistirebilirMi, parametretipi = Paramtypes.Int, edittype = EditTypes.CalcEdit, ipucu = "Valtavo Depo Değiştirebilir Mi", intvalue = 0 });
            parametrelistesi.Add(new Parametre { menuno = 282, parametreno = ParametreNo.EvrakSeri, parametretipi = Paramtypes.String, edittype = EditTypes.TextBox, ipucu = "Evrak Seri No", stringvalue = "" });
            // BelgeNoZorunlu stays Bit here and ProjeZorunlu stays Int, the same mix as in menu
            // 155.
            parametrelistesi.Add(new Parametre { menuno = 282, parametreno = ParametreNo.BelgeNoZorunlu, parametretipi = Paramtypes.Bit, edittype = EditTypes.CheckBox, ipucu = "Belge No Zorunlu", boolvalue = false });
            parametrelistesi.Add(new Parametre { menuno = 282, parametreno = ParametreNo.NakliyeDepoNo, parametretipi = Paramtypes.Int, edittype = EditTypes.CalcEdit, ipucu = "Nakliye Depo No", intvalue = 0 });
            parametrelistesi.Add(new Parametre { menuno = 282, parametreno = ParametreNo.KarakterSayisi, parametretipi = Paramtypes.Int, edittype = EditTypes.CalcEdit, ipucu = "KarakterSayisi", intvalue = 0 });
            parametrelistesi.Add(new Parametre { menuno = 282, parametreno = ParametreNo.ProjeZorunlu, parametretipi = Paramtypes.Int, edittype = EditTypes.CalcEdit, ipucu = "Proje Zorunlu", intvalue = 0 });
            parametrelistesi.Add(new Parametre { menuno = 282, parametreno = ParametreNo.KaynakLokasyon, parametretipi = Paramtypes.String, edittype = EditTypes.TextBox, ipucu = "KaynakLokasyon", stringvalue = "" });
            parametrelistesi.Add(new Parametre { menuno = 282, parametreno = ParametreNo.ValtavoLokasyon, parametretipi = Paramtypes.String, edittype = EditTypes.TextBox, ipucu = "ValtavoLokasyon", stringvalue = "" });
            // NAKLIYE_ALMDAN_DEPO_TRANSFERI is the entry menu 155 lacks. It is a Bit with default
            // false, whereas menu 155's extra entry is an Int.
            parametrelistesi.Add(new Parametre { menuno = 282, parametreno = ParametreNo.NAKLIYE_ALMDAN_DEPO_TRANSFERI, parametretipi = Paramtypes.Bit, edittype = EditTypes.CheckBox, ipucu = "NAKLIYE_ALMDAN_DEPO_TRANSFERI", boolvalue = false });

            // 283: frm_283_DepolarArasiNakliyeKabul, mdl_283_DepolarArasiNakliye
            parametrelistesi.Add(new Parametre { menuno = 283, parametreno = ParametreNo.NakliyeDepoNo, parametretipi = Paramtypes.Int, edittype = EditTypes.CalcEdit, ipucu = "Nakliye Depo No", intvalue = 0 });
            // Menu 283 shares NakliyeDepoNo and ProjeZorunlu with menus 155 and 282, both Int with
            // default 0, and adds a Bit and one more Int.
            parametrelistesi.Add(new Parametre { menuno = 283, parametreno = ParametreNo.ProjeZorunlu, parametretipi = Paramtypes.Int, edittype = EditTypes.CalcEdit, ipucu = "Proje Zorunlu", intvalue = 0 });
            parametrelistesi.Add(new Parametre { menuno = 283, parametreno = ParametreNo.depoArasiMalKabul, parametretipi = Paramtypes.Bit, edittype = EditTypes.CheckBox, ipucu = "depoArasiMalKabul", boolvalue = false });
            // nakliyedepotanimi_satinimadirsongelsin is an Int with default 0 whose hint is its
            // own name.
            parametrelistesi.Add(new Parametre { menuno = 283, parametreno = ParametreNo.nakliyedepotanimi_satinimadirsongelsin, parametretipi = Paramtypes.Int, edittype = EditTypes.CalcEdit, ipucu = "nakliyedepotanimi_satinimadirsongelsin", intvalue = 0 });

            // 288: mdl_288_ToplamaEmri
            parametrelistesi.Add(new Parametre { menuno = 288, parametreno = ParametreNo.DepoListesi, parametretipi = Paramtypes.Int, edittype = EditTypes.CalcEdit, ipucu = "DepoListesi", intvalue = 0 });

            // 289: frm_289_SiparisToplama
            parametrelistesi.Add(new Parametre { menuno = 289, parametreno = ParametreNo.PTP_DepoKoduVarsayilan, parametretipi = Paramtypes.Int, edittype = EditTypes.CalcEdit, ipucu = "PTP_DepoKoduVarsayilan", intvalue = 0 });

            // 290: mdl_290_SiparisKutulama
            parametrelistesi.Add(new Parametre { menuno = 290, parametreno = ParametreNo.Satisirsaliyesi, parametretipi = Paramtypes.String, edittype = EditTypes.TextBox, ipucu = "Satisirsaliyesi", stringvalue = "" });
            // Menu 290 keeps Satisirsaliyesi as String and WMSDepoKodu as Int.
            parametrelistesi.Add(new Parametre { menuno = 290, parametreno = ParametreNo.WMSDepoKodu, parametretipi = Paramtypes.Int, edittype = EditTypes.CalcEdit, ipucu = "WMSDepoKodu", intvalue = 0 });

            // 306: frm_306List
            parametrelistesi.Add(new Parametre { menuno = 306, parametreno = ParametreNo.Iskonto, parametretipi = Paramtypes.Decimal, edittype = EditTypes.CalcEdit, ipucu = "İskonto Orani", decimalvalue = 0 });

            // 322: frm_322_MarketPlaceOrder_EIslemler
            parametrelistesi.Add(new Parametre { menuno = 322, parametreno = ParametreNo.i_DirektGonder, parametretipi = Paramtypes.Bit, edittype = EditTypes.CheckBox, ipucu = "i_DirektGonder", boolvalue = false });
            // Menu 322 mixes Bit switches for each kind of electronic document with String
            // addresses and a file path, all false or empty by default.
            parametrelistesi.Add(new Parametre { menuno = 322, parametreno = ParametreNo.i_EFaturaIptalOlustur, parametretipi = Paramtypes.Bit, edittype = EditTypes.CheckBox, ipucu = "i_EFaturaIptalOlustur", boolvalue = false });
            // i_EFaturaUrl and i_KaynakXmlUrl are String addresses that start empty.
            parametrelistesi.Add(new Parametre { menuno = 322, parametreno = ParametreNo.i_EFaturaUrl, parametretipi = Paramtypes.String, edittype = EditTypes.TextBox, ipucu = "i_EFaturaUrl", stringvalue = "" });
            parametrelistesi.Add(new Parametre { menuno = 322, parametreno = ParametreNo.i_EarsivFaturaOlustur, parametretipi = Paramtypes.Bit, edittype = EditTypes.CheckBox, ipucu = "i_EarsivFaturaOlustur", boolvalue = false });
            parametrelistesi.Add(new Parametre { menuno = 322, parametreno = ParametreNo.i_EfaturaOlustur, parametretipi = Paramtypes.Bit, edittype = EditTypes.CheckBox, ipucu = "i_EfaturaOlustur", boolvalue = false });
            parametrelistesi.Add(new Parametre { menuno = 322, parametreno = ParametreNo.i_EihracatOlustur, parametretipi = Paramtypes.Bit, edittype = EditTypes.CheckBox, ipucu = "i_EihracatOlustur", boolvalue = false });
            // i_EvrakDosyaYolu is a String path, empty by default.
            parametrelistesi.Add(new Parametre { menuno = 322, parametreno = ParametreNo.i_EvrakDosyaYolu, parametretipi = Paramtypes.String, edittype = EditTypes.TextBox, ipucu = "i_EvrakDosyaYolu", stringvalue = "" });
            parametrelistesi.Add(new Parametre { menuno = 322, parametreno = ParametreNo.i_EvrakEvrakAciklamalriYaz, parametretipi = Paramtypes.Bit, edittype = EditTypes.CheckBox, ipucu = "i_EvrakEvrakAciklamalriYaz", boolvalue = false });
            parametrelistesi.Add(new Parametre { menuno = 322, parametreno = ParametreNo.i_KaynakXmlUrl, parametretipi = Paramtypes.String, edittype = EditTypes.TextBox, ipucu = "i_KaynakXmlUrl", stringvalue = "" });
            parametrelistesi.Add(new Parametre { menuno = 322, parametreno = ParametreNo.i_MikroihracatEvraklarindaEvrakSeriFarklı, parametretipi = Paramtypes.Bit, edittype = EditTypes.CheckBox, ipucu = "i_MikroihracatEvraklarindaEvrakSeriFarklı", boolvalue = false });

            // 323: frm_323_MarketPlaceOrder_OrtakBarkod, frm_460_MarketPlaceOrder_OrtakBarkod
            parametrelistesi.Add(new Parametre { menuno = 323, parametreno = ParametreNo.Yazdirilsinmi, parametretipi = Paramtypes.Bit, edittype = EditTypes.CheckBox, ipucu = "Yazdirilsın mı", boolvalue = false });
            // Yazdirilsinmi is declared under menus 253, 323, 414 and 456, each time as a Bit
            // defaulting to false with the same hint.
            parametrelistesi.Add(new Parametre { menuno = 323, parametreno = ParametreNo.KargoMusteriNo, parametretipi = Paramtypes.String, edittype = EditTypes.TextBox, ipucu = "Kargo Müşteri No", stringvalue = "" });
            // KargoMusteriNo and KargoMusteriSifre are Strings with empty defaults. KargoMusteriNo
            // also appears under menu 250.
            parametrelistesi.Add(new Parametre { menuno = 323, parametreno = ParametreNo.KargoMusteriSifre, parametretipi = Paramtypes.String, edittype = EditTypes.TextBox, ipucu = "Kargo Müşteri Sifre", stringvalue = "" });
            parametrelistesi.Add(new Parametre { menuno = 323, parametreno = ParametreNo.StokKisaIsmiGozüksün, parametretipi = Paramtypes.Bit, edittype = EditTypes.CheckBox, ipucu = "StokKisaIsmiGozüksün", boolvalue = false });

            // 347: frm347Detail, frm347List, mdl_368
            parametrelistesi.Add(new Parametre { menuno = 347, parametreno = ParametreNo.ListelenebilirMusteriler, parametretipi = Paramtypes.String, edittype = EditTypes.TextBox, ipucu = "Listelenebilir Müşteriler", stringvalue = "" });
            // Menu 347 starts with the listable customers and projects pair, then adds Bit rights
            // and one String list of users.
            parametrelistesi.Add(new Parametre { menuno = 347, parametreno = ParametreNo.ListelenebilirProjeler, parametretipi = Paramtypes.String, edittype = EditTypes.TextBox, ipucu = "Listelenebilir Projeler", stringvalue = "" });
            parametrelistesi.Add(new Parametre { menuno = 347, parametreno = ParametreNo.SeferDurumDeğiştirebilirmi, parametretipi = Paramtypes.Bit, edittype = EditTypes.CheckBox, ipucu = "Sefer Durum Değiştirebilir Mi?", boolvalue = false });
            // KullaniciAtayabilirmi is a Bit right, and SecilebilirKullanicilar on the next line
            // is a String that starts empty.
            parametrelistesi.Add(new Parametre { menuno = 347, parametreno = ParametreNo.KullaniciAtayabilirmi, parametretipi = Paramtypes.Bit, edittype = EditTypes.CheckBox, ipucu = "Kullanici Atayabilirmi", boolvalue = false });
            parametrelistesi.Add(new Parametre { menuno = 347, parametreno = ParametreNo.SecilebilirKullanicilar, parametretipi = Paramtypes.String, edittype = EditTypes.TextBox, ipucu = "Seçilebilir Kullanicilar", stringvalue = "" });
            parametrelistesi.Add(new Parametre { menuno = 347, parametreno = ParametreNo.EkrandakiAlanlaraSadeceGörüntülemeHakkı, parametretipi = Paramtypes.Bit, edittype = EditTypes.CheckBox, ipucu = "Ekrandaki Alanlara Sadece Görüntüleme Hakkı Var", boolvalue = false });
            // SilmeYetkisi is also declared under menus 377, 437 and 441 with the same hint and
            // default.
            parametrelistesi.Add(new Parametre { menuno = 347, parametreno = ParametreNo.SilmeYetkisi, parametretipi = Paramtypes.Bit, edittype = EditTypes.CheckBox, ipucu = "Silme Yetkisi Var Mı", boolvalue = false });
            parametrelistesi.Add(new Parametre { menuno = 347, parametreno = ParametreNo.TeslimStatusuYapabilir, parametretipi = Paramtypes.Bit, edittype = EditTypes.CheckBox, ipucu = "Teslim Status Yapabilirmi", boolvalue = false });

            // 356: frm_356_StokVirman, mdl_356_StokVirman
            parametrelistesi.Add(new Parametre { menuno = 356, parametreno = ParametreNo.EvrakSeri, parametretipi = Paramtypes.String, edittype = EditTypes.TextBox, ipucu = "Evrak Seri No", stringvalue = "" });
            // Menu 356 has EksiyeDusebilirmi as Int, like menus 6, 8, 20 and 157.
            parametrelistesi.Add(new Parametre { menuno = 356, parametreno = ParametreNo.EksiyeDusebilirmi, parametretipi = Paramtypes.Int, edittype = EditTypes.CalcEdit, ipucu = "Eksiye Düşebilir mi", intvalue = 0 });
            // EvrakDepoNo is String here, as in menu 157, unlike the Int copies in the order
            // blocks.
            parametrelistesi.Add(new Parametre { menuno = 356, parametreno = ParametreNo.EvrakDepoNo, parametretipi = Paramtypes.String, edittype = EditTypes.TextBox, ipucu = "Depo No", stringvalue = "" });

            // 357: mdl_357
            parametrelistesi.Add(new Parametre { menuno = 357, parametreno = ParametreNo.Ekran_ETIKET_BILGILERI_Palet_Etiket_Barkod_Numarasi_1, parametretipi = Paramtypes.String, edittype = EditTypes.TextBox, ipucu = "Ekran_ETIKET_BILGILERI_Palet_Etiket_Barkod_Numarasi_1", stringvalue = "" });

            // 361: mdl_360_WMSPlanlama
            parametrelistesi.Add(new Parametre { menuno = 361, parametreno = ParametreNo.DepoNo, parametretipi = Paramtypes.Int, edittype = EditTypes.CalcEdit, ipucu = "DepoNo", intvalue = 0 });

            // 367: UC_NormalSiparisEvrak
            parametrelistesi.Add(new Parametre { menuno = 367, parametreno = ParametreNo.EvrakSeriNo, parametretipi = Paramtypes.String, edittype = EditTypes.TextBox, ipucu = "Evrak Seri No", stringvalue = "" });
            // Menu 367 is another copy of the menu 82 order block.
            parametrelistesi.Add(new Parametre { menuno = 367, parametreno = ParametreNo.EvrakSeriNoEnabled, parametretipi = Paramtypes.Int, edittype = EditTypes.CalcEdit, ipucu = "Evrak Seri No Değiştirebilir", intvalue = 0 });
            parametrelistesi.Add(new Parametre { menuno = 367, parametreno = ParametreNo.EvrakSrmMerkezi, parametretipi = Paramtypes.String, edittype = EditTypes.TextBox, ipucu = "Sorumluluk Merkezi", stringvalue = "" });
            parametrelistesi.Add(new Parametre { menuno = 367, parametreno = ParametreNo.EvrakSrmMerkeziEnabled, parametretipi = Paramtypes.Int, edittype = EditTypes.CalcEdit, ipucu = "Sorumluluk Merkezi Değiştirebilir", intvalue = 0 });
            parametrelistesi.Add(new Parametre { menuno = 367, parametreno = ParametreNo.EvrakProjeKodu, parametretipi = Paramtypes.String, edittype = EditTypes.TextBox, ipucu = "Proje Kodu", stringvalue = "" });
            parametrelistesi.Add(new Parametre { menuno = 367, parametreno = ParametreNo.EvrakProjeKoduEnabled, parametretipi = Paramtypes.Int, edittype = EditTypes.CalcEdit, ipucu = "Proje Kodu Değiştirebilir", intvalue = 0 });
            parametrelistesi.Add(new Parametre { menuno = 367, parametreno = ParametreNo.EvrakDepoNo, parametretipi = Paramtypes.Int, edittype = EditTypes.CalcEdit, ipucu = "Depo No", intvalue = 0 });
            parametrelistesi.Add(new Parametre { menuno = 367, parametreno = ParametreNo.EvrakDepoNoEnabled, parametretipi = Paramtypes.Int, edittype = EditTypes.CalcEdit, ipucu = "Depo No Değiştirebilir", intvalue = 0 });

            // 372: UC_StokNumuneEvrak
            parametrelistesi.Add(new Parametre { menuno = 372, parametreno = ParametreNo.EvrakSeriNo, parametretipi = Paramtypes.String, edittype = EditTypes.TextBox, ipucu = "Evrak Seri No", stringvalue = "" });
            // Menu 372 takes only the series and warehouse halves of the order block, with their
            // Enabled flags; EvrakDepoNo stays Int.
            parametrelistesi.Add(new Parametre { menuno = 372, parametreno = ParametreNo.EvrakSeriNoEnabled, parametretipi = Paramtypes.Int, edittype = EditTypes.CalcEdit, ipucu = "Evrak Seri No Değiştirebilir", intvalue = 0 });
            parametrelistesi.Add(new Parametre { menuno = 372, parametreno = ParametreNo.EvrakDepoNo, parametretipi = Paramtypes.Int, edittype = EditTypes.CalcEdit, ipucu = "Depo No", intvalue = 0 });
            parametrelistesi.Add(new Parametre { menuno = 372, parametreno = ParametreNo.EvrakDepoNoEnabled, parametretipi = Paramtypes.Int, edittype = EditTypes.CalcEdit, ipucu = "Depo No Değiştirebilir", intvalue = 0 });

            // 373: UC_StokEksikFazlaGiris
            parametrelistesi.Add(new Parametre { menuno = 373, parametreno = ParametreNo.EVRAKSERIDEGISTIR, parametretipi = Paramtypes.Int, edittype = EditTypes.CalcEdit, ipucu = "EVRAKSERIDEGISTIR", intvalue = 0 });
            // Menu 373 keeps three Int settings and one String series, STOKHAREKETSERIDEGERI.
            parametrelistesi.Add(new Parametre { menuno = 373, parametreno = ParametreNo.SIPSTOKILKDEPO, parametretipi = Paramtypes.Int, edittype = EditTypes.CalcEdit, ipucu = "SIPSTOKILKDEPO", intvalue = 0 });
            parametrelistesi.Add(new Parametre { menuno = 373, parametreno = ParametreNo.SIPSTOKILKDEPOOTOERISM, parametretipi = Paramtypes.Int, edittype = EditTypes.CalcEdit, ipucu = "SIPSTOKILKDEPOOTOERISM", intvalue = 0 });
            parametrelistesi.Add(new Parametre { menuno = 373, parametreno = ParametreNo.STOKHAREKETSERIDEGERI, parametretipi = Paramtypes.String, edittype = EditTypes.TextBox, ipucu = "STOKHAREKETSERIDEGERI", stringvalue = "" });

            // 375: mdl_375, mdl_390_ToplamaEmirleri
            parametrelistesi.Add(new Parametre { menuno = 375, parametreno = ParametreNo.PrID_3257_PlanlamaFisiEkrani_SeriYanindanBarkodArtir, parametretipi = Paramtypes.Int, edittype = EditTypes.CalcEdit, ipucu = "PrID_3257_PlanlamaFisiEkrani_SeriYanindanBarkodArtir", intvalue = 0 });
            // This is the member that EntityReferans.Kolon.ÖrnekPaletBarKodu names. It is declared
            // under menus 357 and 375, each time as String with an empty default.
            parametrelistesi.Add(new Parametre { menuno = 375, parametreno = ParametreNo.Ekran_ETIKET_BILGILERI_Palet_Etiket_Barkod_Numarasi_1, parametretipi = Paramtypes.String, edittype = EditTypes.TextBox, ipucu = "Ekran_ETIKET_BILGILERI_Palet_Etiket_Barkod_Numarasi_1", stringvalue = "" });
            // OPERASYONDEPSAS and the next entry are Int with default 0.
            parametrelistesi.Add(new Parametre { menuno = 375, parametreno = ParametreNo.OPERASYONDEPSAS, parametretipi = Paramtypes.Int, edittype = EditTypes.CalcEdit, ipucu = "OPERASYONDEPSAS", intvalue = 0 });
            parametrelistesi.Add(new Parametre { menuno = 375, parametreno = ParametreNo.TRENDYOLPAZAYERIENTEGRASYONU, parametretipi = Paramtypes.Int, edittype = EditTypes.CalcEdit, ipucu = "TRENDYOLPAZAYERIENTEGRASYONU", intvalue = 0 });

            // 377: frm_377_ValtavoNavlunList
            parametrelistesi.Add(new Parametre { menuno = 377, parametreno = ParametreNo.SilmeYetkisi, parametretipi = Paramtypes.Bit, edittype = EditTypes.CheckBox, ipucu = "Silme Yetkisi Var Mı", boolvalue = false });

            // 386: frm_386_SiparisPlanlamaWMS
            parametrelistesi.Add(new Parametre { menuno = 386, parametreno = ParametreNo.SiparisBolmeYetkisi, parametretipi = Paramtypes.Bit, edittype = EditTypes.CheckBox, ipucu = "Siparis Bölme Yetkisi", boolvalue = false });

            // 388: mdl_386, mdl_388
            parametrelistesi.Add(new Parametre { menuno = 388, parametreno = ParametreNo.DepoNo, parametretipi = Paramtypes.Int, edittype = EditTypes.CalcEdit, ipucu = "DepoNo", intvalue = 0 });
            // Menu 388 holds DepoNo and SevkiyatDepo as two separate Int warehouses.
            parametrelistesi.Add(new Parametre { menuno = 388, parametreno = ParametreNo.SevkiyatDepo, parametretipi = Paramtypes.Int, edittype = EditTypes.CalcEdit, ipucu = "SevkiyatDepo", intvalue = 0 });

            // 390: frm_390_ToplamaEmirleri
            parametrelistesi.Add(new Parametre { menuno = 390, parametreno = ParametreNo.Depo, parametretipi = Paramtypes.Int, edittype = EditTypes.CalcEdit, ipucu = "Depo", intvalue = 0 });

            // 392: mdl_392_BolgeToplamaEmriKontrol
            parametrelistesi.Add(new Parametre { menuno = 392, parametreno = ParametreNo.UslanmıggelenParametre, parametretipi = Paramtypes.String, edittype = EditTypes.TextBox, ipucu = "UslanmıggelenParametre", stringvalue = "" });
            // Both menu 392 entries are String with empty defaults, and their hints equal their
            // member names.
            parametrelistesi.Add(new Parametre { menuno = 392, parametreno = ParametreNo.ozelparametre, parametretipi = Paramtypes.String, edittype = EditTypes.TextBox, ipucu = "ozelparametre", stringvalue = "" });

            // 393: frm_393_BolgeToplamalar_
            parametrelistesi.Add(new Parametre { menuno = 393, parametreno = ParametreNo.ToplamaKapamaYapabilirmi, parametretipi = Paramtypes.Bit, edittype = EditTypes.CheckBox, ipucu = "Toplama Kapama Yapabilir Mi", boolvalue = false });
            // ToplamaKapamaYapabilirmi and PaletIptal are separate Bit rights, each default false.
            parametrelistesi.Add(new Parametre { menuno = 393, parametreno = ParametreNo.PaletIptal, parametretipi = Paramtypes.Bit, edittype = EditTypes.CheckBox, ipucu = "Palet Iptal", boolvalue = false });

            // 395: frm_395_PaletLokasyonVirman
            parametrelistesi.Add(new Parametre { menuno = 395, parametreno = ParametreNo.Blokaj, parametretipi = Paramtypes.Bit, edittype = EditTypes.CheckBox, ipucu = "Blokaj Yapabilirmi?", boolvalue = false });

            // 402: frm_402_MarkaTanitimListe
            parametrelistesi.Add(new Parametre { menuno = 402, parametreno = ParametreNo.DegisebilirYetki, parametretipi = Paramtypes.Bit, edittype = EditTypes.CheckBox, ipucu = "DegisebilirYetki", boolvalue = false });
            // Menu 402 declares the edit, add, list and delete rights as four Bits. Menus 404,
            // 427, 435, 439 and 459 declare the same four actions under their own member names, so
            // a right set under one menu is not set under another.
            parametrelistesi.Add(new Parametre { menuno = 402, parametreno = ParametreNo.EklenebilirYetki, parametretipi = Paramtypes.Bit, edittype = EditTypes.CheckBox, ipucu = "EklenebilirYetki", boolvalue = false });
            parametrelistesi.Add(new Parametre { menuno = 402, parametreno = ParametreNo.ListelenebilirYetki, parametretipi = Paramtypes.Bit, edittype = EditTypes.CheckBox, ipucu = "ListelenebilirYetki", boolvalue = false });
            parametrelistesi.Add(new Parametre { menuno = 402, parametreno = ParametreNo.SilinebilirYetki, parametretipi = Paramtypes.Bit, edittype = EditTypes.CheckBox, ipucu = "SilinebilirYetki", boolvalue = false });

            // 404: frm_404_ModelTanitimListe
            parametrelistesi.Add(new Parametre { menuno = 404, parametreno = ParametreNo.ModelDuzenle, parametretipi = Paramtypes.Bit, edittype = EditTypes.CheckBox, ipucu = "ModelDuzenle", boolvalue = false });
            // Menu 404's copy of the four rights, named with the Model prefix.
            parametrelistesi.Add(new Parametre { menuno = 404, parametreno = ParametreNo.ModelEkle, parametretipi = Paramtypes.Bit, edittype = EditTypes.CheckBox, ipucu = "ModelEkle", boolvalue = false });
            parametrelistesi.Add(new Parametre { menuno = 404, parametreno = ParametreNo.ModelListeleme, parametretipi = Paramtypes.Bit, edittype = EditTypes.CheckBox, ipucu = "ModelListeleme", boolvalue = false });
            parametrelistesi.Add(new Parametre { menuno = 404, parametreno = ParametreNo.ModelSilme, parametretipi = Paramtypes.Bit, edittype = EditTypes.CheckBox, ipucu = "ModelSilme", boolvalue = false });

            // 408: frm_408_RT_ToplamaEmirleri, mdl_408_RT_ToplamaEmirleri
            parametrelistesi.Add(new Parametre { menuno = 408, parametreno = ParametreNo.VarsayilanDepoNo, parametretipi = Paramtypes.Int, edittype = EditTypes.CalcEdit, ipucu = "Varsayılan Depo No", intvalue = 0 });
            // RT_DepoKodu is an Int warehouse beside VarsayilanDepoNo in menu 408.
            parametrelistesi.Add(new Parametre { menuno = 408, parametreno = ParametreNo.RT_DepoKodu, parametretipi = Paramtypes.Int, edittype = EditTypes.CalcEdit, ipucu = "RT_DepoKodu", intvalue = 0 });

            // 414: frm_414_MarketPlaceOrder_OrtakBarkod
            parametrelistesi.Add(new Parametre { menuno = 414, parametreno = ParametreNo.Yazdirilsinmi, parametretipi = Paramtypes.Bit, edittype = EditTypes.CheckBox, ipucu = "Yazdirilsın mı", boolvalue = false });
            // Menu 414 keeps a user code and a password as Strings with empty defaults.
            parametrelistesi.Add(new Parametre { menuno = 414, parametreno = ParametreNo.InteraktifKullaniciKodu, parametretipi = Paramtypes.String, edittype = EditTypes.TextBox, ipucu = "Interaktif Kullanici Kodu", stringvalue = "" });
            parametrelistesi.Add(new Parametre { menuno = 414, parametreno = ParametreNo.InteraktifKullaniciPassword, parametretipi = Paramtypes.String, edittype = EditTypes.TextBox, ipucu = "Interaktif Kullanici Password", stringvalue = "" });
            // This Bit and the one two lines down both default to true, two of the five true Bit
            // defaults in the method. The same TasarımdaMiktarOndeYazdırılsınmı member in menu 456
            // also defaults to true.
            parametrelistesi.Add(new Parametre { menuno = 414, parametreno = ParametreNo.TasarımdaMiktarOndeYazdırılsınmı, parametretipi = Paramtypes.Bit, edittype = EditTypes.CheckBox, ipucu = "Tasarımda Miktar Önde Yazdirilsın mı", boolvalue = true });
            // Plaka is a String, empty by default.
            parametrelistesi.Add(new Parametre { menuno = 414, parametreno = ParametreNo.Plaka, parametretipi = Paramtypes.String, edittype = EditTypes.TextBox, ipucu = "Plaka", stringvalue = "" });
            parametrelistesi.Add(new Parametre { menuno = 414, parametreno = ParametreNo.MngBildirimYapmadanYazdir, parametretipi = Paramtypes.Bit, edittype = EditTypes.CheckBox, ipucu = "MNG Bildirim Yapmadan Yazdir", boolvalue = true });

            // 427: frm_427_UrunKartiList
            parametrelistesi.Add(new Parametre { menuno = 427, parametreno = ParametreNo.HSM006_StokKartiEkleme, parametretipi = Paramtypes.Bit, edittype = EditTypes.CheckBox, ipucu = "HSM006_StokKartiEkleme", boolvalue = false });
            // Menu 427's four rights use numbered HSM member names.
            parametrelistesi.Add(new Parametre { menuno = 427, parametreno = ParametreNo.HSM007_StokKartiDuzeltme, parametretipi = Paramtypes.Bit, edittype = EditTypes.CheckBox, ipucu = "HSM007_StokKartiDuzeltme", boolvalue = false });
            parametrelistesi.Add(new Parametre { menuno = 427, parametreno = ParametreNo.HSM008_StokKartiListeleme, parametretipi = Paramtypes.Bit, edittype = EditTypes.CheckBox, ipucu = "HSM008_StokKartiListeleme", boolvalue = false });
            parametrelistesi.Add(new Parametre { menuno = 427, parametreno = ParametreNo.HSM009_StokKartiSilme, parametretipi = Paramtypes.Bit, edittype = EditTypes.CheckBox, ipucu = "HSM009_StokKartiSilme", boolvalue = false });

            // 432: frm_432_SiparisToplamaEveTeslim
            parametrelistesi.Add(new Parametre { menuno = 432, parametreno = ParametreNo.EvrakDepoNo, parametretipi = Paramtypes.Int, edittype = EditTypes.CalcEdit, ipucu = "Depo No", intvalue = 0 });

            // 433: mdl_433_SiparisKutulamaEveTeslim
            parametrelistesi.Add(new Parametre { menuno = 433, parametreno = ParametreNo.DepoNo, parametretipi = Paramtypes.Int, edittype = EditTypes.CalcEdit, ipucu = "DepoNo", intvalue = 0 });
            parametrelistesi.Add(new Parametre { menuno = 433, parametreno = ParametreNo.IrsaliyeSeri, parametretipi = Paramtypes.String, edittype = EditTypes.TextBox, ipucu = "IrsaliyeSeri", stringvalue = "" });

            // 434: frm435Add, frm435List, frm438Add, frm439List, frm446List, frm449List, frm450List,
            // frm453List
            parametrelistesi.Add(new Parametre { menuno = 434, parametreno = ParametreNo.YetkiliOlduguDepartmanlar, parametretipi = Paramtypes.String, edittype = EditTypes.TextBox, ipucu = "Yetkili Olduğu Departmanlar.", stringvalue = "" });
            // Menu 434 is made entirely of String entries with empty defaults, most of them lists
            // of department or project codes.
            parametrelistesi.Add(new Parametre { menuno = 434, parametreno = ParametreNo.AllowDepartmentCodes, parametretipi = Paramtypes.String, edittype = EditTypes.TextBox, ipucu = "AllowDepartmentCodes", stringvalue = "" });
            parametrelistesi.Add(new Parametre { menuno = 434, parametreno = ParametreNo.BelirliDepartmanKodlariPrefix, parametretipi = Paramtypes.String, edittype = EditTypes.TextBox, ipucu = "BelirliDepartmanKodlariPrefix", stringvalue = "" });
            parametrelistesi.Add(new Parametre { menuno = 434, parametreno = ParametreNo.HDF130ProjeKodAlanlariniGoster, parametretipi = Paramtypes.String, edittype = EditTypes.TextBox, ipucu = "HDF130ProjeKodAlanlariniGoster", stringvalue = "" });
            parametrelistesi.Add(new Parametre { menuno = 434, parametreno = ParametreNo.JKValtavoOSRKaliteKontrolEkranindaGorurulebilecekDepartmanlar, parametretipi = Paramtypes.String, edittype = EditTypes.TextBox, ipucu = "JKValtavoOSRKaliteKontrolEkranindaGorurulebilecekDepartmanlar", stringvalue = "" });
            parametrelistesi.Add(new Parametre { menuno = 434, parametreno = ParametreNo.Valtavo_ERP_stok_listesindeki_proje_kodlarini_goruntule, parametretipi = Paramtypes.String, edittype = EditTypes.TextBox, ipucu = "Valtavo_ERP_stok_listesindeki_proje_kodlarini_goruntule", stringvalue = "" });
            parametrelistesi.Add(new Parametre { menuno = 434, parametreno = ParametreNo.parametrekodu, parametretipi = Paramtypes.String, edittype = EditTypes.TextBox, ipucu = "parametrekodu", stringvalue = "" });

            // 435: frm435List
            parametrelistesi.Add(new Parametre { menuno = 435, parametreno = ParametreNo.Düzelt, parametretipi = Paramtypes.Bit, edittype = EditTypes.CheckBox, ipucu = "Düzelt", boolvalue = false });
            // Menu 435's four rights use short verb names.
            parametrelistesi.Add(new Parametre { menuno = 435, parametreno = ParametreNo.Ekle, parametretipi = Paramtypes.Bit, edittype = EditTypes.CheckBox, ipucu = "Ekle", boolvalue = false });
            parametrelistesi.Add(new Parametre { menuno = 435, parametreno = ParametreNo.Listele, parametretipi = Paramtypes.Bit, edittype = EditTypes.CheckBox, ipucu = "Listele", boolvalue = false });
            parametrelistesi.Add(new Parametre { menuno = 435, parametreno = ParametreNo.Sil, parametretipi = Paramtypes.Bit, edittype = EditTypes.CheckBox, ipucu = "Sil", boolvalue = false });

            // 437: frm437List
            parametrelistesi.Add(new Parametre { menuno = 437, parametreno = ParametreNo.SilmeYetkisi, parametretipi = Paramtypes.Bit, edittype = EditTypes.CheckBox, ipucu = "Silme Yetkisi Var Mı", boolvalue = false });

            // 439: frm439List
            parametrelistesi.Add(new Parametre { menuno = 439, parametreno = ParametreNo.paramadd, parametretipi = Paramtypes.Bit, edittype = EditTypes.CheckBox, ipucu = "paramadd", boolvalue = false });
            // Menu 439's four rights use param-prefixed names.
            parametrelistesi.Add(new Parametre { menuno = 439, parametreno = ParametreNo.paramdelete, parametretipi = Paramtypes.Bit, edittype = EditTypes.CheckBox, ipucu = "paramdelete", boolvalue = false });
            parametrelistesi.Add(new Parametre { menuno = 439, parametreno = ParametreNo.paramedit, parametretipi = Paramtypes.Bit, edittype = EditTypes.CheckBox, ipucu = "paramedit", boolvalue = false });
            parametrelistesi.Add(new Parametre { menuno = 439, parametreno = ParametreNo.paramlist, parametretipi = Paramtypes.Bit, edittype = EditTypes.CheckBox, ipucu = "paramlist", boolvalue = false });

            // 441: frm441List
            parametrelistesi.Add(new Parametre { menuno = 441, parametreno = ParametreNo.SilmeYetkisi, parametretipi = Paramtypes.Bit, edittype = EditTypes.CheckBox, ipucu = "Silme Yetkisi Var Mı", boolvalue = false });

            // 446: frm446Add, frm446Edit, frm446List
            parametrelistesi.Add(new Parametre { menuno = 446, parametreno = ParametreNo.YeniKayit, parametretipi = Paramtypes.Bit, edittype = EditTypes.CheckBox, ipucu = "Yeni Kayıt Ekleyebilir Mi?", boolvalue = false });
            // Menu 446 carries the four record rights of menu 110, then a purchasing centre code,
            // a switch, an Int warehouse and a centre code.
            parametrelistesi.Add(new Parametre { menuno = 446, parametreno = ParametreNo.KayitDüzenleme, parametretipi = Paramtypes.Bit, edittype = EditTypes.CheckBox, ipucu = "Kayıt Düzenleyebilir Mi?", boolvalue = false });
            parametrelistesi.Add(new Parametre { menuno = 446, parametreno = ParametreNo.KayitSilme, parametretipi = Paramtypes.Bit, edittype = EditTypes.CheckBox, ipucu = "Kayıt Silebilir Mi?", boolvalue = false });
            parametrelistesi.Add(new Parametre { menuno = 446, parametreno = ParametreNo.KayitGörme, parametretipi = Paramtypes.Bit, edittype = EditTypes.CheckBox, ipucu = "Kayıt(lar)ı Listeleyebilir Mi?", boolvalue = false });
            parametrelistesi.Add(new Parametre { menuno = 446, parametreno = ParametreNo.HDFSatinalmaMerkeziKodu, parametretipi = Paramtypes.String, edittype = EditTypes.TextBox, ipucu = "HDFSatinalmaMerkeziKodu", stringvalue = "" });
            parametrelistesi.Add(new Parametre { menuno = 446, parametreno = ParametreNo.SuresizKullanim, parametretipi = Paramtypes.Bit, edittype = EditTypes.CheckBox, ipucu = "SuresizKullanim", boolvalue = false });
            // VarsayilanDepo is a different member from VarsayilanDepoNo; here it is Int with
            // default 0.
            parametrelistesi.Add(new Parametre { menuno = 446, parametreno = ParametreNo.VarsayilanDepo, parametretipi = Paramtypes.Int, edittype = EditTypes.CalcEdit, ipucu = "VarsayilanDepo", intvalue = 0 });
            parametrelistesi.Add(new Parametre { menuno = 446, parametreno = ParametreNo.ss_sorumlulukMerkezi, parametretipi = Paramtypes.String, edittype = EditTypes.TextBox, ipucu = "ss_sorumlulukMerkezi", stringvalue = "" });

            // 448: frm_448_AnlikSay_m
            parametrelistesi.Add(new Parametre { menuno = 448, parametreno = ParametreNo.EvrakTipi, parametretipi = Paramtypes.Int, edittype = EditTypes.CalcEdit, ipucu = "EvrakTipi", intvalue = 0 });
            // Menu 448 keeps EvrakTipi as Int, so the document type is stored as a number.
            parametrelistesi.Add(new Parametre { menuno = 448, parametreno = ParametreNo.KarakterSayisi, parametretipi = Paramtypes.Int, edittype = EditTypes.CalcEdit, ipucu = "KarakterSayisi", intvalue = 0 });

            // 453: frm453List
            parametrelistesi.Add(new Parametre { menuno = 453, parametreno = ParametreNo.JKValtavoOSRSiparisleriKaliteKontrolGörmeYetkisi, parametretipi = Paramtypes.Bit, edittype = EditTypes.CheckBox, ipucu = "JKValtavoOSRSiparisleriKaliteKontrolGörmeYetkisi", boolvalue = false });

            // 455: frm455ZENTARADashboard
            parametrelistesi.Add(new Parametre { menuno = 455, parametreno = ParametreNo.ZENTARADashboardKaynakYoluGenel, parametretipi = Paramtypes.String, edittype = EditTypes.TextBox, ipucu = "ZENTARA Dashboard Dosya Kaynak Yolu Genel", stringvalue = "" });
            // Both menu 455 entries are String paths, empty by default.
            parametrelistesi.Add(new Parametre { menuno = 455, parametreno = ParametreNo.ZENTARADashboardKaynakYoluDetay, parametretipi = Paramtypes.String, edittype = EditTypes.TextBox, ipucu = "ZENTARA Dashboard Dosya Kaynak Yolu Detay", stringvalue = "" });

            // 456: frm_456_MarketPlaceOrder_OrtakBarkod
            parametrelistesi.Add(new Parametre { menuno = 456, parametreno = ParametreNo.Yazdirilsinmi, parametretipi = Paramtypes.Bit, edittype = EditTypes.CheckBox, ipucu = "Yazdirilsın mı", boolvalue = false });
            // True by default here, as in menu 414.
            parametrelistesi.Add(new Parametre { menuno = 456, parametreno = ParametreNo.TasarımdaMiktarOndeYazdırılsınmı, parametretipi = Paramtypes.Bit, edittype = EditTypes.CheckBox, ipucu = "Tasarımda Miktar Önde Yazdirilsın mı", boolvalue = true });
            // StokKontrolYapilsin is a Bit defaulting to false.
            parametrelistesi.Add(new Parametre { menuno = 456, parametreno = ParametreNo.StokKontrolYapilsin, parametretipi = Paramtypes.Bit, edittype = EditTypes.CheckBox, ipucu = "Stok Kontrolü Yapılsın", boolvalue = false });

            // 457: frm457List
            parametrelistesi.Add(new Parametre { menuno = 457, parametreno = ParametreNo.YeniKayit, parametretipi = Paramtypes.Bit, edittype = EditTypes.CheckBox, ipucu = "Yeni Kayıt Ekleyebilir Mi?", boolvalue = false });
            // Menu 457 declares the same four record rights as menus 110 and 446.
            parametrelistesi.Add(new Parametre { menuno = 457, parametreno = ParametreNo.KayitDüzenleme, parametretipi = Paramtypes.Bit, edittype = EditTypes.CheckBox, ipucu = "Kayıt Düzenleyebilir Mi?", boolvalue = false });
            parametrelistesi.Add(new Parametre { menuno = 457, parametreno = ParametreNo.KayitSilme, parametretipi = Paramtypes.Bit, edittype = EditTypes.CheckBox, ipucu = "Kayıt Silebilir Mi?", boolvalue = false });
            parametrelistesi.Add(new Parametre { menuno = 457, parametreno = ParametreNo.KayitGörme, parametretipi = Paramtypes.Bit, edittype = EditTypes.CheckBox, ipucu = "Kayıt(lar)ı Listeleyebilir Mi?", boolvalue = false });

            // 459: frm459List
            parametrelistesi.Add(new Parametre { menuno = 459, parametreno = ParametreNo.editleme, parametretipi = Paramtypes.Bit, edittype = EditTypes.CheckBox, ipucu = "editleme", boolvalue = false });
            // Menu 459's four rights use lowercase names.
            parametrelistesi.Add(new Parametre { menuno = 459, parametreno = ParametreNo.ekleme, parametretipi = Paramtypes.Bit, edittype = EditTypes.CheckBox, ipucu = "ekleme", boolvalue = false });
            parametrelistesi.Add(new Parametre { menuno = 459, parametreno = ParametreNo.listeleme, parametretipi = Paramtypes.Bit, edittype = EditTypes.CheckBox, ipucu = "listeleme", boolvalue = false });
            parametrelistesi.Add(new Parametre { menuno = 459, parametreno = ParametreNo.silme, parametretipi = Paramtypes.Bit, edittype = EditTypes.CheckBox, ipucu = "silme", boolvalue = false });

            // 461: frm461List
            parametrelistesi.Add(new Parametre { menuno = 461, parametreno = ParametreNo.Parametre9600, parametretipi = Paramtypes.Bit, edittype = EditTypes.CheckBox, ipucu = "Parametre9600", boolvalue = false });
            // Parametre9600 is spelled with an e, while the other three members here are spelled
            // Parameter. Each is its own member, and all are Bit false.
            parametrelistesi.Add(new Parametre { menuno = 461, parametreno = ParametreNo.Parameter9601, parametretipi = Paramtypes.Bit, edittype = EditTypes.CheckBox, ipucu = "Parameter9601", boolvalue = false });
            parametrelistesi.Add(new Parametre { menuno = 461, parametreno = ParametreNo.Parameter9602, parametretipi = Paramtypes.Bit, edittype = EditTypes.CheckBox, ipucu = "Parameter9602", boolvalue = false });
            parametrelistesi.Add(new Parametre { menuno = 461, parametreno = ParametreNo.Parameter9603, parametretipi = Paramtypes.Bit, edittype = EditTypes.CheckBox, ipucu = "Parameter9603", boolvalue = false });

            // 462: UC_NormalSiparisEvrak
            parametrelistesi.Add(new Parametre { menuno = 462, parametreno = ParametreNo.EvrakSeriNo, parametretipi = Paramtypes.String, edittype = EditTypes.TextBox, ipucu = "Evrak Seri No", stringvalue = "" });
            // Menus 462 to 465 are four more copies of the menu 82 order block.
            parametrelistesi.Add(new Parametre { menuno = 462, parametreno = ParametreNo.EvrakSeriNoEnabled, parametretipi = Paramtypes.Int, edittype = EditTypes.CalcEdit, ipucu = "Evrak Seri No Değiştirebilir", intvalue = 0 });
            parametrelistesi.Add(new Parametre { menuno = 462, parametreno = ParametreNo.EvrakSrmMerkezi, parametretipi = Paramtypes.String, edittype = EditTypes.TextBox, ipucu = "Sorumluluk Merkezi", stringvalue = "" });
            parametrelistesi.Add(new Parametre { menuno = 462, parametreno = ParametreNo.EvrakSrmMerkeziEnabled, parametretipi = Paramtypes.Int, edittype = EditTypes.CalcEdit, ipucu = "Sorumluluk Merkezi Değiştirebilir", intvalue = 0 });
            parametrelistesi.Add(new Parametre { menuno = 462, parametreno = ParametreNo.EvrakProjeKodu, parametretipi = Paramtypes.String, edittype = EditTypes.TextBox, ipucu = "Proje Kodu", stringvalue = "" });
            parametrelistesi.Add(new Parametre { menuno = 462, parametreno = ParametreNo.EvrakProjeKoduEnabled, parametretipi = Paramtypes.Int, edittype = EditTypes.CalcEdit, ipucu = "Proje Kodu Değiştirebilir", intvalue = 0 });
            parametrelistesi.Add(new Parametre { menuno = 462, parametreno = ParametreNo.EvrakDepoNo, parametretipi = Paramtypes.Int, edittype = EditTypes.CalcEdit, ipucu = "Depo No", intvalue = 0 });
            parametrelistesi.Add(new Parametre { menuno = 462, parametreno = ParametreNo.EvrakDepoNoEnabled, parametretipi = Paramtypes.Int, edittype = EditTypes.CalcEdit, ipucu = "Depo No Değiştirebilir", intvalue = 0 });

            // 463: UC_NormalSiparisEvrak
            parametrelistesi.Add(new Parametre { menuno = 463, parametreno = ParametreNo.EvrakSeriNo, parametretipi = Paramtypes.String, edittype = EditTypes.TextBox, ipucu = "Evrak Seri No", stringvalue = "" });
            // Copy of the block for menu 463.
            parametrelistesi.Add(new Parametre { menuno = 463, parametreno = ParametreNo.EvrakSeriNoEnabled, parametretipi = Paramtypes.Int, edittype = EditTypes.CalcEdit, ipucu = "Evrak Seri No Değiştirebilir", intvalue = 0 });
            parametrelistesi.Add(new Parametre { menuno = 463, parametreno = ParametreNo.EvrakSrmMerkezi, parametretipi = Paramtypes.String, edittype = EditTypes.TextBox, ipucu = "Sorumluluk Merkezi", stringvalue = "" });
            parametrelistesi.Add(new Parametre { menuno = 463, parametreno = ParametreNo.EvrakSrmMerkeziEnabled, parametretipi = Paramtypes.Int, edittype = EditTypes.CalcEdit, ipucu = "Sorumluluk Merkezi Değiştirebilir", intvalue = 0 });
            parametrelistesi.Add(new Parametre { menuno = 463, parametreno = ParametreNo.EvrakProjeKodu, parametretipi = Paramtypes.String, edittype = EditTypes.TextBox, ipucu = "Proje Kodu", stringvalue = "" });
            parametrelistesi.Add(new Parametre { menuno = 463, parametreno = ParametreNo.EvrakProjeKoduEnabled, parametretipi = Paramtypes.Int, edittype = EditTypes.CalcEdit, ipucu = "Proje Kodu Değiştirebilir", intvalue = 0 });
            parametrelistesi.Add(new Parametre { menuno = 463, parametreno = ParametreNo.EvrakDepoNo, parametretipi = Paramtypes.Int, edittype = EditTypes.CalcEdit, ipucu = "Depo No", intvalue = 0 });
            parametrelistesi.Add(new Parametre { menuno = 463, parametreno = ParametreNo.EvrakDepoNoEnabled, parametretipi = Paramtypes.Int, edittype = EditTypes.CalcEdit, ipucu = "Depo No Değiştirebilir", intvalue = 0 });

            // 464: UC_NormalSiparisEvrak
            parametrelistesi.Add(new Parametre { menuno = 464, parametreno = ParametreNo.EvrakSeriNo, parametretipi = Paramtypes.String, edittype = EditTypes.TextBox, ipucu = "Evrak Seri No", stringvalue = "" });
            // Copy of the block for menu 464.
            parametrelistesi.Add(new Parametre { menuno = 464, parametreno = ParametreNo.EvrakSeriNoEnabled, parametretipi = Paramtypes.Int, edittype = EditTypes.CalcEdit, ipucu = "Evrak Seri No Değiştirebilir", intvalue = 0 });
            parametrelistesi.Add(new Parametre { menuno = 464, parametreno = ParametreNo.EvrakSrmMerkezi, parametretipi = Paramtypes.String, edittype = EditTypes.TextBox, ipucu = "Sorumluluk Merkezi", stringvalue = "" });
            parametrelistesi.Add(new Parametre { menuno = 464, parametreno = ParametreNo.EvrakSrmMerkeziEnabled, parametretipi = Paramtypes.Int, edittype = EditTypes.CalcEdit, ipucu = "Sorumluluk Merkezi Değiştirebilir", intvalue = 0 });
            parametrelistesi.Add(new Parametre { menuno = 464, parametreno = ParametreNo.EvrakProjeKodu, parametretipi = Paramtypes.String, edittype = EditTypes.TextBox, ipucu = "Proje Kodu", stringvalue = "" });
            parametrelistesi.Add(new Parametre { menuno = 464, parametreno = ParametreNo.EvrakProjeKoduEnabled, parametretipi = Paramtypes.Int, edittype = EditTypes.CalcEdit, ipucu = "Proje Kodu Değiştirebilir", intvalue = 0 });
            parametrelistesi.Add(new Parametre { menuno = 464, parametreno = ParametreNo.EvrakDepoNo, parametretipi = Paramtypes.Int, edittype = EditTypes.CalcEdit, ipucu = "Depo No", intvalue = 0 });
            parametrelistesi.Add(new Parametre { menuno = 464, parametreno = ParametreNo.EvrakDepoNoEnabled, parametretipi = Paramtypes.Int, edittype = EditTypes.CalcEdit, ipucu = "Depo No Değiştirebilir", intvalue = 0 });

            // 465: UC_NormalSiparisEvrak
            parametrelistesi.Add(new Parametre { menuno = 465, parametreno = ParametreNo.EvrakSeriNo, parametretipi = Paramtypes.String, edittype = EditTypes.TextBox, ipucu = "Evrak Seri No", stringvalue = "" });
            // Copy of the block for menu 465.
            parametrelistesi.Add(new Parametre { menuno = 465, parametreno = ParametreNo.EvrakSeriNoEnabled, parametretipi = Paramtypes.Int, edittype = EditTypes.CalcEdit, ipucu = "Evrak Seri No Değiştirebilir", intvalue = 0 });
            parametrelistesi.Add(new Parametre { menuno = 465, parametreno = ParametreNo.EvrakSrmMerkezi, parametretipi = Paramtypes.String, edittype = EditTypes.TextBox, ipucu = "Sorumluluk Merkezi", stringvalue = "" });
            parametrelistesi.Add(new Parametre { menuno = 465, parametreno = ParametreNo.EvrakSrmMerkeziEnabled, parametretipi = Paramtypes.Int, edittype = EditTypes.CalcEdit, ipucu = "Sorumluluk Merkezi Değiştirebilir", intvalue = 0 });
            parametrelistesi.Add(new Parametre { menuno = 465, parametreno = ParametreNo.EvrakProjeKodu, parametretipi = Paramtypes.String, edittype = EditTypes.TextBox, ipucu = "Proje Kodu", stringvalue = "" });
            parametrelistesi.Add(new Parametre { menuno = 465, parametreno = ParametreNo.EvrakProjeKoduEnabled, parametretipi = Paramtypes.Int, edittype = EditTypes.CalcEdit, ipucu = "Proje Kodu Değiştirebilir", intvalue = 0 });
            parametrelistesi.Add(new Parametre { menuno = 465, parametreno = ParametreNo.EvrakDepoNo, parametretipi = Paramtypes.Int, edittype = EditTypes.CalcEdit, ipucu = "Depo No", intvalue = 0 });
            parametrelistesi.Add(new Parametre { menuno = 465, parametreno = ParametreNo.EvrakDepoNoEnabled, parametretipi = Paramtypes.Int, edittype = EditTypes.CalcEdit, ipucu = "Depo No Değiştirebilir", intvalue = 0 });

            // 1058: frm1058Add
            parametrelistesi.Add(new Parametre { menuno = 1058, parametreno = ParametreNo.VarsayilanDepoNo, parametretipi = Paramtypes.String, edittype = EditTypes.TextBox, ipucu = "Varsayılan Depo No", stringvalue = "" });
            // Menu 1058 keeps its warehouse, series, salesperson, project, responsibility centre
            // and customer defaults as String, with VarsayilanDepoNo String here as in menu 154.
            parametrelistesi.Add(new Parametre { menuno = 1058, parametreno = ParametreNo.EvrakSeri, parametretipi = Paramtypes.String, edittype = EditTypes.TextBox, ipucu = "Evrak Seri No", stringvalue = "" });
            parametrelistesi.Add(new Parametre { menuno = 1058, parametreno = ParametreNo.PlasiyerKodu, parametretipi = Paramtypes.String, edittype = EditTypes.TextBox, ipucu = "Plasiyer Kodu", stringvalue = "" });
            parametrelistesi.Add(new Parametre { menuno = 1058, parametreno = ParametreNo.ProjeKodu, parametretipi = Paramtypes.String, edittype = EditTypes.TextBox, ipucu = "Varsayılan Proje Kodu", stringvalue = "" });
            parametrelistesi.Add(new Parametre { menuno = 1058, parametreno = ParametreNo.SorumlulukMerkeziKodu, parametretipi = Paramtypes.String, edittype = EditTypes.TextBox, ipucu = "Varsayılan Sorumluluk Merkezi Kodu", stringvalue = "" });
            parametrelistesi.Add(new Parametre { menuno = 1058, parametreno = ParametreNo.VarsayilanCariKodu, parametretipi = Paramtypes.String, edittype = EditTypes.TextBox, ipucu = "Varsayılan Cari Kodu", stringvalue = "" });
            // OdemeYapılsınmıDiyeSorulsunmu is the only Bit in menu 1058, default false.
            parametrelistesi.Add(new Parametre { menuno = 1058, parametreno = ParametreNo.OdemeYapılsınmıDiyeSorulsunmu, parametretipi = Paramtypes.Bit, edittype = EditTypes.CheckBox, ipucu = "Ödeme Sorunsun mu ?", boolvalue = false });

            // 2002: mdl_2002_b2bstoklar, mdl_2004_b2bsepet
            parametrelistesi.Add(new Parametre { menuno = 2002, parametreno = ParametreNo.FiyatNo, parametretipi = Paramtypes.Int, edittype = EditTypes.CalcEdit, ipucu = "Fiyat No", intvalue = 0 });
            // Menu 2002 pairs FiyatNo, an Int, with a String of mail addresses and an Int flag.
            parametrelistesi.Add(new Parametre { menuno = 2002, parametreno = ParametreNo.EmailGonderilecekMailler, parametretipi = Paramtypes.String, edittype = EditTypes.TextBox, ipucu = "EmailGonderilecekMailler", stringvalue = "" });
            parametrelistesi.Add(new Parametre { menuno = 2002, parametreno = ParametreNo.KaydimiArtsinmi, parametretipi = Paramtypes.Int, edittype = EditTypes.CalcEdit, ipucu = "KaydimiArtsinmi", intvalue = 0 });

            // 3002: mdl_SELNETEC_Entegrasyon
            parametrelistesi.Add(new Parametre { menuno = 3002, parametreno = ParametreNo.SELNETECCariMuhasebeKoruAlanKodlari, parametretipi = Paramtypes.String, edittype = EditTypes.TextBox, ipucu = "SELNETECCariMuhasebeKoruAlanKodlari", stringvalue = "" });
            // Menu 3002 holds three Strings, all empty by default: a list of codes and two
            // prefixes.
            parametrelistesi.Add(new Parametre { menuno = 3002, parametreno = ParametreNo.SELNETECCariOneki, parametretipi = Paramtypes.String, edittype = EditTypes.TextBox, ipucu = "SELNETECCariOneki", stringvalue = "" });
            parametrelistesi.Add(new Parametre { menuno = 3002, parametreno = ParametreNo.SELNETECFaturaOneki, parametretipi = Paramtypes.String, edittype = EditTypes.TextBox, ipucu = "SELNETECFaturaOneki", stringvalue = "" });
        }
    }
}
