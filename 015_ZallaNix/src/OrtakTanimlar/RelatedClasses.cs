/*
 * Hard-codes which tables hold rows that point to rows of another table, and through which
 * columns. TabloIliskileri returns eleven RelatedTables entries. Ten link the five tables
 * REEL_DERS_TANITIM_KARTI, REEL_UNITE_TANITIM_KARTI, REEL_KONU_TANITIM_KARTI,
 * REEL_ALT_KONU_TANITIM_KARTI and REEL_KAZANIM_KARTI, each to every table after it in that
 * sequence rather than only to the next one. One links OGRENCI_OKULSINIFDUZEYBILGILERI to
 * REEL_VERILEN_ODEVLER_TABLOSU_OGRENCI. Each entry also names the child table's subekodu,
 * akademikyil, okulduzey, sinifduzey and sinifsubeduzey columns.
 */
using System.Collections.Generic;

namespace ZallaNix.OrtakTanimlar
{
    public class RelatedClasses
    {
        /// <summary>
        /// One parent-child link: mastertablename is the parent and relatedtablename the child, and
        /// every other field is a column name in the child table.
        /// </summary>
        public class RelatedTables
        {
            public string mastertablename { get; set; }
            public string relatedtablename { get; set; }
            /// <summary>
            /// The child column that is matched to the parent, for example unite_derskodu in
            /// REEL_UNITE_TANITIM_KARTI when the parent is REEL_DERS_TANITIM_KARTI.
            /// </summary>
            public string relatedfiledname { get; set; }
            /// <summary>
            /// This and the following relatedfileld_ fields name further columns of the child
            /// table, one per scope value, each with the child's own prefix.
            /// </summary>
            public string relatedfileld_subekodu { get; set; }
            public string relatedfileld_akademikyil { get; set; }
            public string relatedfileld_okulduzey { get; set; }
            public string relatedfileld_sinifduzey { get; set; }
            public string relatedfileld_sinifsubeduzey { get; set; }
        }

        /// <summary>
        /// Builds a new list on every call. Entries are grouped by master: four for
        /// REEL_DERS_TANITIM_KARTI, three for REEL_UNITE_TANITIM_KARTI, two for
        /// REEL_KONU_TANITIM_KARTI and one for REEL_ALT_KONU_TANITIM_KARTI, one for each table
        /// after it in the sequence. The same child appears under several masters with a different
        /// link column each time; REEL_KAZANIM_KARTI, for example, appears under all four.
        /// </summary>
        public List<RelatedTables> TabloIliskileri()
        {

            var relatedtables = new List<RelatedTables>();

            RelatedTables model = new RelatedTables();
            model.mastertablename = "REEL_DERS_TANITIM_KARTI";
            model.relatedtablename = "REEL_UNITE_TANITIM_KARTI";
            model.relatedfiledname = "unite_derskodu";
            model.relatedfileld_subekodu = "unite_subekodu";
            model.relatedfileld_akademikyil = "unite_akademikyil";
            model.relatedfileld_okulduzey = "unite_okulduzeykodu";
            model.relatedfileld_sinifduzey = "unite_sinifduzeykodu";
            model.relatedfileld_sinifsubeduzey = "unite_sinifsubekodu";
            relatedtables.Add(model);

            // Because levels are skipped, REEL_KONU_TANITIM_KARTI rows are tied to
            // REEL_DERS_TANITIM_KARTI directly through konu_derskodu, not only through
            // REEL_UNITE_TANITIM_KARTI.
            RelatedTables model2 = new RelatedTables();
            model2.mastertablename = "REEL_DERS_TANITIM_KARTI";
            model2.relatedtablename = "REEL_KONU_TANITIM_KARTI";
            model2.relatedfiledname = "konu_derskodu";
            model2.relatedfileld_subekodu = "konu_subekodu";
            model2.relatedfileld_akademikyil = "konu_akademikyil";
            model2.relatedfileld_okulduzey = "konu_okulduzeykodu";
            model2.relatedfileld_sinifduzey = "konu_sinifduzeykodu";
            model2.relatedfileld_sinifsubeduzey = "konu_sinifsubekodu";
            relatedtables.Add(model2);

            RelatedTables model3 = new RelatedTables();
            model3.mastertablename = "REEL_DERS_TANITIM_KARTI";
            model3.relatedtablename = "REEL_ALT_KONU_TANITIM_KARTI";
            model3.relatedfiledname = "altkonu_derskodu";
            model3.relatedfileld_subekodu = "altkonu_subekodu";
            model3.relatedfileld_akademikyil = "altkonu_akademikyil";
            model3.relatedfileld_okulduzey = "altkonu_okulduzeykodu";
            model3.relatedfileld_sinifduzey = "altkonu_sinifduzeykodu";
            model3.relatedfileld_sinifsubeduzey = "altkonu_sinifsubekodu";
            relatedtables.Add(model3);

            RelatedTables model4 = new RelatedTables();
            model4.mastertablename = "REEL_DERS_TANITIM_KARTI";
            model4.relatedtablename = "REEL_KAZANIM_KARTI";
            model4.relatedfiledname = "kazanim_derskodu";
            model4.relatedfileld_subekodu = "kazanim_subekodu";
            model4.relatedfileld_akademikyil = "kazanim_akademikyil";
            model4.relatedfileld_okulduzey = "kazanim_okulduzeykodu";
            model4.relatedfileld_sinifduzey = "kazanim_sinifduzeykodu";
            model4.relatedfileld_sinifsubeduzey = "kazanim_sinifsubekodu";
            relatedtables.Add(model4);

            RelatedTables model5 = new RelatedTables();
            model5.mastertablename = "REEL_UNITE_TANITIM_KARTI";
            model5.relatedtablename = "REEL_KONU_TANITIM_KARTI";
            model5.relatedfiledname = "konu_unitekodu";
            model5.relatedfileld_subekodu = "konu_subekodu";
            model5.relatedfileld_akademikyil = "konu_akademikyil";
            model5.relatedfileld_okulduzey = "konu_okulduzeykodu";
            model5.relatedfileld_sinifduzey = "konu_sinifduzeykodu";
            model5.relatedfileld_sinifsubeduzey = "konu_sinifsubekodu";
            relatedtables.Add(model5);

            RelatedTables model6 = new RelatedTables();
            model6.mastertablename = "REEL_UNITE_TANITIM_KARTI";
            model6.relatedtablename = "REEL_ALT_KONU_TANITIM_KARTI";
            model6.relatedfiledname = "altkonu_unitekodu";
            model6.relatedfileld_subekodu = "altkonu_subekodu";
            model6.relatedfileld_akademikyil = "altkonu_akademikyil";
            model6.relatedfileld_okulduzey = "altkonu_okulduzeykodu";
            model6.relatedfileld_sinifduzey = "altkonu_sinifduzeykodu";
            model6.relatedfileld_sinifsubeduzey = "altkonu_sinifsubekodu";
            relatedtables.Add(model6);

            RelatedTables model7 = new RelatedTables();
            model7.mastertablename = "REEL_UNITE_TANITIM_KARTI";
            model7.relatedtablename = "REEL_KAZANIM_KARTI";
            model7.relatedfiledname = "kazanim_unitekodu";
            model7.relatedfileld_subekodu = "kazanim_subekodu";
            model7.relatedfileld_akademikyil = "kazanim_akademikyil";
            model7.relatedfileld_okulduzey = "kazanim_okulduzeykodu";
            model7.relatedfileld_sinifduzey = "kazanim_sinifduzeykodu";
            model7.relatedfileld_sinifsubeduzey = "kazanim_sinifsubekodu";
            relatedtables.Add(model7);

            RelatedTables model8 = new RelatedTables();
            model8.mastertablename = "REEL_KONU_TANITIM_KARTI";
            model8.relatedtablename = "REEL_ALT_KONU_TANITIM_KARTI";
            model8.relatedfiledname = "altkonu_konukodu";
            model8.relatedfileld_subekodu = "altkonu_subekodu";
            model8.relatedfileld_akademikyil = "altkonu_akademikyil";
            model8.relatedfileld_okulduzey = "altkonu_okulduzeykodu";
            model8.relatedfileld_sinifduzey = "altkonu_sinifduzeykodu";
            model8.relatedfileld_sinifsubeduzey = "altkonu_sinifsubekodu";
            relatedtables.Add(model8);

            RelatedTables model9 = new RelatedTables();
            model9.mastertablename = "REEL_KONU_TANITIM_KARTI";
            model9.relatedtablename = "REEL_KAZANIM_KARTI";
            model9.relatedfiledname = "kazanim_konukodu";
            model9.relatedfileld_subekodu = "kazanim_subekodu";
            model9.relatedfileld_akademikyil = "kazanim_akademikyil";
            model9.relatedfileld_okulduzey = "kazanim_okulduzeykodu";
            model9.relatedfileld_sinifduzey = "kazanim_sinifduzeykodu";
            model9.relatedfileld_sinifsubeduzey = "kazanim_sinifsubekodu";
            relatedtables.Add(model9);

            // REEL_ALT_KONU_TANITIM_KARTI has only REEL_KAZANIM_KARTI after it, which ends the
            // five-table sequence.
            RelatedTables model10 = new RelatedTables();
            model10.mastertablename = "REEL_ALT_KONU_TANITIM_KARTI";
            model10.relatedtablename = "REEL_KAZANIM_KARTI";
            model10.relatedfiledname = "kazanim_altkonukodu";
            model10.relatedfileld_subekodu = "kazanim_subekodu";
            model10.relatedfileld_akademikyil = "kazanim_akademikyil";
            model10.relatedfileld_okulduzey = "kazanim_okulduzeykodu";
            model10.relatedfileld_sinifduzey = "kazanim_sinifduzeykodu";
            model10.relatedfileld_sinifsubeduzey = "kazanim_sinifsubekodu";
            relatedtables.Add(model10);

            // In this entry relatedfiledname and relatedfileld_sinifsubeduzey both name
            // odev_sinifsubekodu. The subekodu column is odev_sube_kodu, with an underscore the
            // other entries lack, so column names must be read from these fields rather than built
            // from a prefix.
            RelatedTables model11 = new RelatedTables();
            model11.mastertablename = "OGRENCI_OKULSINIFDUZEYBILGILERI";
            model11.relatedtablename = "REEL_VERILEN_ODEVLER_TABLOSU_OGRENCI";
            model11.relatedfiledname = "odev_sinifsubekodu";
            model11.relatedfileld_subekodu = "odev_sube_kodu";
            model11.relatedfileld_akademikyil = "odev_akademikyil";
            model11.relatedfileld_okulduzey = "odev_okulduzeykodu";
            model11.relatedfileld_sinifduzey = "odev_sinifduzeykodu";
            model11.relatedfileld_sinifsubeduzey = "odev_sinifsubekodu";
            relatedtables.Add(model11);

            return relatedtables;
        }
    }
}
