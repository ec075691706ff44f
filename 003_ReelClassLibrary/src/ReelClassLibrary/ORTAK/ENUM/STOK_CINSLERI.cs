/*
 * Stock kinds numbered 0 to 11 in declaration order: trade goods first, then materials,
 * semi-finished and finished products, supplies, spare parts, fuel, kits and basic raw materials.
 * With no explicit numbers, reordering or inserting a member shifts every later value.
 */
using System.ComponentModel;

namespace ReelClassLibrary.ORTAK.ENUM
{
    public enum STOK_CINSLERI
    {
        [Description("Ticari Mal")]
        TicariMal,
        [Description("İlk Madde ve Malzeme")]
        IlkMaddeveMalzeme,
        [Description("Depolanmayan Ara Mamül")]
        DepolanmayanAraMamul,
        [Description("Depolanan Yarı Mamül")]
        DepolananYariMamul,
        [Description("Mamül")]
        Mamul,
        [Description("Yan Mamül")]
        YanMamul,
        [Description("İşletme Malzemesi")]
        IsletmeMalzemesi,
        [Description("Tüketim Malzemesi")]
        TuketimMalzemesi,
        [Description("Yedek Parça")]
        YedekParca,
        [Description("Akaryakıt")]
        Akaryakit,
        [Description("Montaj Reçeteli Demonte Ürün")]
        MontajReceteliDemonteUrun,
        [Description("Temel Hammadde ve Malzeme")]
        TemelHammaddeveMalzeme

    }
}
