/*
 * Describes one record of a table as a plain data object: each public auto-property stands for one
 * column, and its Description attribute carries the column's SQL Server type as text. The
 * properties fall into a header block, single-value columns, two runs of ten numbered nvarchar-25
 * slots, and five approval blocks suffixed _1 to _5 that share one seven-column shape. The class
 * has no methods, constructor or checks, so it keeps none of the type limits that its Description
 * texts name. It derives from MIKROBASE, and its properties are read and written directly.
 */
using System;
using TeldaRia;

namespace WelmeVia.MIKRO.V16
{
    /// <summary>
    /// With no constructor, every property keeps the .NET default until it is set. Strings start as
    /// null, numbers as zero, Guids as Guid.Empty and DateTimes as DateTime.MinValue.
    /// </summary>
    public class V16_ODEME_LISTESI : MIKROBASE
    {
         /// <summary>
         /// This is the only property in the class whose Description has a trailing asterisk. The
         /// later Guid columns, ol_alacakfat_uid and ol_odemeevragi_uid, carry plain
         /// "uniqueidentifier", so anything that reads the text can tell this column apart from
         /// them.
         /// </summary>
         [System.ComponentModel.Description("uniqueidentifier*")]
        public Guid ol_Guid { get; set; }

        [System.ComponentModel.Description("int")]
        public int ol_DBCno { get; set; }

        [System.ComponentModel.Description("int")]
        public int ol_SpecRECno { get; set; }

        /// <summary>
        /// Each "bit" column maps to bool. SQL Server stores bit as 0 or 1, so false and true are
        /// the only values it can hold.
        /// </summary>
        [System.ComponentModel.Description("bit")]
        public bool ol_iptal { get; set; }

        [System.ComponentModel.Description("int")]
        public int ol_fileid { get; set; }

        [System.ComponentModel.Description("bit")]
        public bool ol_hidden { get; set; }

        [System.ComponentModel.Description("bit")]
        public bool ol_kilitli { get; set; }

        [System.ComponentModel.Description("bit")]
        public bool ol_degisti { get; set; }


        [System.ComponentModel.Description("int")]
        public int ol_checksum { get; set; }

        [System.ComponentModel.Description("int")]
        public int ol_create_user { get; set; }

        /// <summary>
        /// A SQL Server datetime column only takes dates from the year 1753 onward. DateTime's
        /// default, MinValue, is the year 1, so every DateTime property in this class needs a real
        /// value before it can be stored in such a column.
        /// </summary>
        [System.ComponentModel.Description("datetime")]
        public DateTime ol_create_date { get; set; }

        [System.ComponentModel.Description("int")]
        public int ol_lastup_user { get; set; }

        [System.ComponentModel.Description("datetime")]
        public DateTime ol_lastup_date { get; set; }

        /// <summary>
        /// For nvarchar, the number after the hyphen is the column length. Here that is 4
        /// characters, so "ABCD" fits and "ABCDE" does not. Nothing in this class trims or checks a
        /// string's length.
        /// </summary>
        [System.ComponentModel.Description("nvarchar-4")]
        public string ol_special1 { get; set; }

        [System.ComponentModel.Description("nvarchar-4")]
        public string ol_special2 { get; set; }

        [System.ComponentModel.Description("nvarchar-4")]
        public string ol_special3 { get; set; }

        [System.ComponentModel.Description("nvarchar-25")]
        public string ol_Carikodu { get; set; }

        /// <summary>
        /// The Description says float, which in SQL Server is a double-precision value, but the
        /// property is decimal. Moving a value between them converts it. Decimal keeps about 28
        /// significant digits and can't hold values beyond roughly ±7.9e28. This rule holds for
        /// every float/decimal pair below.
        /// </summary>
        [System.ComponentModel.Description("float")]
        public decimal ol_Tutari { get; set; }

        [System.ComponentModel.Description("datetime")]
        public DateTime ol_OrtVadeTarih { get; set; }

        /// <summary>
        /// CekList1 to CekList10 are ten separate properties, not a collection. Code that works on
        /// slot n has to name that property directly, and each slot has the same 25-character
        /// limit.
        /// </summary>
        [System.ComponentModel.Description("nvarchar-25")]
        public string ol_CekList1 { get; set; }

        [System.ComponentModel.Description("nvarchar-25")]
        public string ol_CekList2 { get; set; }

        [System.ComponentModel.Description("nvarchar-25")]
        public string ol_CekList3 { get; set; }

        [System.ComponentModel.Description("nvarchar-25")]
        public string ol_CekList4 { get; set; }

        [System.ComponentModel.Description("nvarchar-25")]
        public string ol_CekList5 { get; set; }

        [System.ComponentModel.Description("nvarchar-25")]
        public string ol_CekList6 { get; set; }

        [System.ComponentModel.Description("nvarchar-25")]
        public string ol_CekList7 { get; set; }

        [System.ComponentModel.Description("nvarchar-25")]
        public string ol_CekList8 { get; set; }

        [System.ComponentModel.Description("nvarchar-25")]
        public string ol_CekList9 { get; set; }

        [System.ComponentModel.Description("nvarchar-25")]
        public string ol_CekList10 { get; set; }

        /// <summary>
        /// This is a second float/decimal amount, stored alongside ol_Tutari as its own column.
        /// Nothing in the class relates the two values to each other.
        /// </summary>
        [System.ComponentModel.Description("float")]
        public decimal ol_OdenenTutar { get; set; }

        [System.ComponentModel.Description("datetime")]
        public DateTime ol_OdenenVade { get; set; }

        /// <summary>
        /// A tinyint column maps to byte. Both cover exactly 0 to 255, so every byte value fits the
        /// column and every column value fits the property.
        /// </summary>
        [System.ComponentModel.Description("tinyint")]
        public byte ol_OdemeCinsi { get; set; }

        /// <summary>
        /// KasBankKd1 to KasBankKd10 use the same 1 to 10 numbering as the CekList run. Nothing in
        /// this class links slot n of one run to slot n of the other.
        /// </summary>
        [System.ComponentModel.Description("nvarchar-25")]
        public string ol_KasBankKd1 { get; set; }

        [System.ComponentModel.Description("nvarchar-25")]
        public string ol_KasBankKd2 { get; set; }

        [System.ComponentModel.Description("nvarchar-25")]
        public string ol_KasBankKd3 { get; set; }

        [System.ComponentModel.Description("nvarchar-25")]
        public string ol_KasBankKd4 { get; set; }

        [System.ComponentModel.Description("nvarchar-25")]
        public string ol_KasBankKd5 { get; set; }

        [System.ComponentModel.Description("nvarchar-25")]
        public string ol_KasBankKd6 { get; set; }

        [System.ComponentModel.Description("nvarchar-25")]
        public string ol_KasBankKd7 { get; set; }

        [System.ComponentModel.Description("nvarchar-25")]
        public string ol_KasBankKd8 { get; set; }

        [System.ComponentModel.Description("nvarchar-25")]
        public string ol_KasBankKd9 { get; set; }

        [System.ComponentModel.Description("nvarchar-25")]
        public string ol_KasBankKd10 { get; set; }

        /// <summary>
        /// The limit here is 14 characters rather than the 25 used by the neighbouring code
        /// columns. A value that fits a 25-character field may not fit this one.
        /// </summary>
        [System.ComponentModel.Description("nvarchar-14")]
        public string ol_KesideYeri { get; set; }

        [System.ComponentModel.Description("int")]
        public int ol_opsiyongun { get; set; }

        [System.ComponentModel.Description("tinyint")]
        public byte ol_carigrup { get; set; }

        [System.ComponentModel.Description("tinyint")]
        public byte ol_caridovizcins { get; set; }

        [System.ComponentModel.Description("nvarchar-25")]
        public string ol_srmmrkkodu { get; set; }

        [System.ComponentModel.Description("nvarchar-25")]
        public string ol_karsisrmmrkkodu { get; set; }

        /// <summary>
        /// This free-text column allows up to 40 characters. The longer approval texts further down
        /// allow 127.
        /// </summary>
        [System.ComponentModel.Description("nvarchar-40")]
        public string ol_aciklama { get; set; }

        [System.ComponentModel.Description("int")]
        public int ol_onaylayankulno { get; set; }

        [System.ComponentModel.Description("tinyint")]
        public byte ol_onayli_fl { get; set; }

        [System.ComponentModel.Description("tinyint")]
        public byte ol_bakiye_sekli { get; set; }

        [System.ComponentModel.Description("tinyint")]
        public byte ol_odeme_sekli { get; set; }

        [System.ComponentModel.Description("tinyint")]
        public byte ol_alacakfatevrtip { get; set; }

        /// <summary>
        /// This is a 20-character string column. The next property is a separate int column, and
        /// the class does not combine the two.
        /// </summary>
        [System.ComponentModel.Description("nvarchar-20")]
        public string ol_alacakfatevrno_seri { get; set; }

        [System.ComponentModel.Description("int")]
        public int ol_alacakfatevrno_sira { get; set; }

        /// <summary>
        /// This is a plain uniqueidentifier with no asterisk. It holds Guid.Empty until it is
        /// assigned, like ol_odemeevragi_uid below.
        /// </summary>
        [System.ComponentModel.Description("uniqueidentifier")]
        public Guid ol_alacakfat_uid { get; set; }

        [System.ComponentModel.Description("datetime")]
        public DateTime ol_alacakfatvadetarihi { get; set; }

        [System.ComponentModel.Description("uniqueidentifier")]
        public Guid ol_odemeevragi_uid { get; set; }

        /// <summary>
        /// This is another tinyint/byte column, limited to 0 to 255. The class gives no named
        /// meaning to any of its values.
        /// </summary>
        [System.ComponentModel.Description("tinyint")]
        public byte ol_HangiTutar { get; set; }

        [System.ComponentModel.Description("datetime")]
        public DateTime ol_onaylamaTarihi { get; set; }

        [System.ComponentModel.Description("int")]
        public int ol_rededenkulno { get; set; }

        [System.ComponentModel.Description("datetime")]
        public DateTime ol_redTarihi { get; set; }

        [System.ComponentModel.Description("int")]
        public int ol_onaysizalankulno { get; set; }

        [System.ComponentModel.Description("datetime")]
        public DateTime ol_onaysizalmaTarihi { get; set; }

        /// <summary>
        /// The first of five approval blocks starts here. Each block holds seven columns in this
        /// order: int, datetime, two nvarchar-127 texts, float, tinyint, float. Only the suffix _1
        /// to _5 tells the blocks apart.
        /// </summary>
        [System.ComponentModel.Description("int")]
        public int ol_onaylayan_1 { get; set; }

        [System.ComponentModel.Description("datetime")]
        public DateTime ol_onaylama_tarihi_1 { get; set; }

        [System.ComponentModel.Description("nvarchar-127")]
        public string ol_onay_aciklamasi1_1 { get; set; }

        [System.ComponentModel.Description("nvarchar-127")]
        public string ol_onay_aciklamasi2_1 { get; set; }

        /// <summary>
        /// This decimal follows the float conversion rule given at ol_Tutari. The same holds for
        /// the ol_evrak_yekun column that closes each block.
        /// </summary>
        [System.ComponentModel.Description("float")]
        public decimal ol_kullanici_limiti_1 { get; set; }

        [System.ComponentModel.Description("tinyint")]
        public byte ol_kullanici_yetki_tipi_1 { get; set; }

        [System.ComponentModel.Description("float")]
        public decimal ol_evrak_yekun_1 { get; set; }

        /// <summary>
        /// Block _2 repeats block _1 column for column. A change to one block's types or
        /// Description texts has to be made in all five to keep them alike.
        /// </summary>
        [System.ComponentModel.Description("int")]
        public int ol_onaylayan_2 { get; set; }

        [System.ComponentModel.Description("datetime")]
        public DateTime ol_onaylama_tarihi_2 { get; set; }

        [System.ComponentModel.Description("nvarchar-127")]
        public string ol_onay_aciklamasi1_2 { get; set; }

        [System.ComponentModel.Description("nvarchar-127")]
        public string ol_onay_aciklamasi2_2 { get; set; }

        [System.ComponentModel.Description("float")]
        public decimal ol_kullanici_limiti_2 { get; set; }

        [System.ComponentModel.Description("tinyint")]
        public byte ol_kullanici_yetki_tipi_2 { get; set; }

        [System.ComponentModel.Description("float")]
        public decimal ol_evrak_yekun_2 { get; set; }

        /// <summary>
        /// Block _3 has the same seven-column shape. Its datetime column also needs a date from
        /// 1753 onward before it can be stored.
        /// </summary>
        [System.ComponentModel.Description("int")]
        public int ol_onaylayan_3 { get; set; }

        [System.ComponentModel.Description("datetime")]
        public DateTime ol_onaylama_tarihi_3 { get; set; }

        [System.ComponentModel.Description("nvarchar-127")]
        public string ol_onay_aciklamasi1_3 { get; set; }

        [System.ComponentModel.Description("nvarchar-127")]
        public string ol_onay_aciklamasi2_3 { get; set; }

        [System.ComponentModel.Description("float")]
        public decimal ol_kullanici_limiti_3 { get; set; }

        [System.ComponentModel.Description("tinyint")]
        public byte ol_kullanici_yetki_tipi_3 { get; set; }

        [System.ComponentModel.Description("float")]
        public decimal ol_evrak_yekun_3 { get; set; }

        /// <summary>
        /// Block _4 follows the same seven-column pattern as the blocks before it.
        /// </summary>
        [System.ComponentModel.Description("int")]
        public int ol_onaylayan_4 { get; set; }

        [System.ComponentModel.Description("datetime")]
        public DateTime ol_onaylama_tarihi_4 { get; set; }

        [System.ComponentModel.Description("nvarchar-127")]
        public string ol_onay_aciklamasi1_4 { get; set; }

        [System.ComponentModel.Description("nvarchar-127")]
        public string ol_onay_aciklamasi2_4 { get; set; }

        [System.ComponentModel.Description("float")]
        public decimal ol_kullanici_limiti_4 { get; set; }

        [System.ComponentModel.Description("tinyint")]
        public byte ol_kullanici_yetki_tipi_4 { get; set; }

        [System.ComponentModel.Description("float")]
        public decimal ol_evrak_yekun_4 { get; set; }

        /// <summary>
        /// Block _5 is the last approval block. Its final property, ol_evrak_yekun_5, ends the
        /// class.
        /// </summary>
        [System.ComponentModel.Description("int")]
        public int ol_onaylayan_5 { get; set; }

        [System.ComponentModel.Description("datetime")]
        public DateTime ol_onaylama_tarihi_5 { get; set; }

        [System.ComponentModel.Description("nvarchar-127")]
        public string ol_onay_aciklamasi1_5 { get; set; }

        [System.ComponentModel.Description("nvarchar-127")]
        public string ol_onay_aciklamasi2_5 { get; set; }

        [System.ComponentModel.Description("float")]
        public decimal ol_kullanici_limiti_5 { get; set; }

        [System.ComponentModel.Description("tinyint")]
        public byte ol_kullanici_yetki_tipi_5 { get; set; }

        [System.ComponentModel.Description("float")]
        public decimal ol_evrak_yekun_5 { get; set; }

    }
}
