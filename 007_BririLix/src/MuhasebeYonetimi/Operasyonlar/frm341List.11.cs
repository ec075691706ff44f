/*
 * Holds nested helper types for the frm341List form: a plain row class with three codes, a
 * work-order id and an amount, plus static classes whose string fields hold header captions and
 * table keys. None of these types has behavior. The string fields are public static and not
 * readonly, so any code can reassign a caption at run time, and every later reader sees the new
 * text.
 */
namespace BririLix.MuhasebeYonetimi.Operasyonlar
{
    using DevExpress.XtraGrid.Columns;
    using ReelClassLibrary;
    using static ZallaNix.MuhasebeYonetimi.Operasyonlar.mdl_341;
    using System;
    using System.Data.OleDb;
    using System.Windows.Forms;
    using JalmeRia;
    using DevExpress.XtraGrid.Views.BandedGrid;
    using DevExpress.XtraGrid.Views.Grid;
    using DevExpress.Export;
    using TeldaRia;
    using DevExpress.XtraGrid.Menu;
    using DevExpress.Utils;
    using System.Data.SqlClient;  

    public partial class frm341List : DevExpress.XtraBars.Ribbon.RibbonForm
    {
       
        /// <summary>
        /// Each instance is one row of codes for the account group and responsibility centers, with
        /// the amount they carry.
        /// </summary>
        public class Report2BDetail
        {
            public String AccountGroupCode { get; set; }
            public String ResponsibilityCenterCode { get; set; }
            public String ResponsibilityCenterGroupCode { get; set; }
            /// <summary>
            /// Work order the amount belongs to; the 2A report, which fills these rows, sets none.
            /// </summary>
            public int IsEmriId { get; set; }
            /// <summary>
            /// Decimal keeps amounts exact in base ten, so summing many rows adds no binary
            /// rounding drift.
            /// </summary>
            public Decimal Tutar { get; set; }
        }
        public static class DistributionColumnName
        {
            public static string Id = "#";
            public static string DagitimAnahtarlari = "Dağıtım Anahtarları";
            public static string Toplam = "Toplam";
        }
      

        /// <summary>
        /// Toplam here has the same text as Toplam in the other two caption classes, and the two
        /// Gider captions differ only in the currency in parentheses.
        /// </summary>
        public static class MizanDagitimColumnName {
            public static String HesapKodu = "Hesap Kodu";
            public static String HesapAdi = "Hesap Adı";
            public static String GiderTL = "Gider (TL)";
            public static String GiderDoviz = "Gider (EUR)";
            public static String Siniflandirma = "Sınıflandırma";
            public static String DagitimSekli ="Dağıtım Şekli";
            public static String DagitimAnahtari = "Dağıtım Anahtarı";
            public static String Toplam = "Toplam";
        }

        /// <summary>
        /// Keys for the two report tables, matching the 2A and 2B names used by the report types.
        /// </summary>
        public static class DagitimAyarTable {
            public static string Table2A = "2A";
            public static string Table2B = "2B";
        }

        public static class Report2AColumnName
        {
            /// <summary>
            /// Seviye has the same "#" caption as DistributionColumnName.Id.
            /// </summary>
            public static string Seviye = "#";
            public static string Siniflandirma = "Sınıflandırma";
            public static string GiderDoviz = "Toplam (EUR)";
            public static string Toplam = "Toplam";
        }

    }


}
