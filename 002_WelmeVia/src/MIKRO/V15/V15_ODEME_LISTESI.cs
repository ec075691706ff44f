/*
 * Holds one row of a table as a data object. Each get/set property carries a Description attribute
 * naming its SQL column type as text, and the class itself adds no behaviour over MIKROBASE. As
 * with the other row classes, "float" columns are declared as decimal and "tinyint" columns as
 * byte, and the empty constructor leaves every member at its type default.
 */
using System.ComponentModel;
using System.Data.SqlTypes;

namespace WelmeVia.MIKRO.V15
{
    public class V15_ODEME_LISTESI : MIKROBASE
    {
		/// <summary>
		/// Only this property's attribute reads "int*"; every other int column here is plain "int".
		/// </summary>
		[Description("int*")]
		public int ol_RECno { get; set; }
		[Description("int")]
		public int ol_RECid_DBCno { get; set; }
		[Description("int")]
		public int ol_RECid_RECno { get; set; }
		[Description("int")]
		public int ol_SpecRECno { get; set; }
		[Description("bit")]
		public bool ol_iptal { get; set; }
		[Description("int")]
		public int ol_fileid { get; set; }
		[Description("bit")]
		public bool ol_hidden { get; set; }
		[Description("bit")]
		public bool ol_kilitli { get; set; }
		[Description("bit")]
		public bool ol_degisti { get; set; }
		[Description("int")]
		public int ol_checksum { get; set; }
		[Description("int")]
		public int ol_create_user { get; set; }
		[Description("datetime")]
		public System.DateTime ol_create_date { get; set; }
		[Description("int")]
		public int ol_lastup_user { get; set; }
		[Description("datetime")]
		public System.DateTime ol_lastup_date { get; set; }
		[Description("nvarchar-4")]
		public string ol_special1 { get; set; }
		[Description("nvarchar-4")]
		public string ol_special2 { get; set; }
		[Description("nvarchar-4")]
		public string ol_special3 { get; set; }
		[Description("nvarchar-25")]
		public string ol_Carikodu { get; set; }
		/// <summary>
		/// decimal holds this float-described amount, so a double above about 7.9e28 cannot be
		/// converted into it without an OverflowException.
		/// </summary>
		[Description("float")]
		public decimal ol_Tutari { get; set; }
		[Description("datetime")]
		public System.DateTime ol_OrtVadeTarih { get; set; }
		/// <summary>
		/// Ten numbered string columns follow as separate properties. Each starts null and is
		/// unrelated by the class to ol_KasBankKd1 to ol_KasBankKd10 below, even though both runs
		/// have ten entries.
		/// </summary>
		[Description("nvarchar-25")]
		public string ol_CekList1 { get; set; }
		[Description("nvarchar-25")]
		public string ol_CekList2 { get; set; }
		[Description("nvarchar-25")]
		public string ol_CekList3 { get; set; }
		[Description("nvarchar-25")]
		public string ol_CekList4 { get; set; }
		[Description("nvarchar-25")]
		public string ol_CekList5 { get; set; }
		[Description("nvarchar-25")]
		public string ol_CekList6 { get; set; }
		[Description("nvarchar-25")]
		public string ol_CekList7 { get; set; }
		[Description("nvarchar-25")]
		public string ol_CekList8 { get; set; }
		[Description("nvarchar-25")]
		public string ol_CekList9 { get; set; }
		[Description("nvarchar-25")]
		public string ol_CekList10 { get; set; }
		[Description("float")]
		public decimal ol_OdenenTutar { get; set; }
		[Description("datetime")]
		public System.DateTime ol_OdenenVade { get; set; }
		[Description("tinyint")]
		public byte ol_OdemeCinsi { get; set; }
		[Description("nvarchar-25")]
		public string ol_KasBankKd1 { get; set; }
		[Description("nvarchar-25")]
		public string ol_KasBankKd2 { get; set; }
		[Description("nvarchar-25")]
		public string ol_KasBankKd3 { get; set; }
		[Description("nvarchar-25")]
		public string ol_KasBankKd4 { get; set; }
		[Description("nvarchar-25")]
		public string ol_KasBankKd5 { get; set; }
		[Description("nvarchar-25")]
		public string ol_KasBankKd6 { get; set; }
		[Description("nvarchar-25")]
		public string ol_KasBankKd7 { get; set; }
		[Description("nvarchar-25")]
		public string ol_KasBankKd8 { get; set; }
		[Description("nvarchar-25")]
		public string ol_KasBankKd9 { get; set; }
		[Description("nvarchar-25")]
		public string ol_KasBankKd10 { get; set; }
		/// <summary>
		/// The 14 in the attribute is only text; the string property accepts any length.
		/// </summary>
		[Description("nvarchar-14")]
		public string ol_KesideYeri { get; set; }
		[Description("int")]
		public int ol_opsiyongun { get; set; }
		[Description("tinyint")]
		public byte ol_carigrup { get; set; }
		[Description("tinyint")]
		public byte ol_caridovizcins { get; set; }
		[Description("nvarchar-25")]
		public string ol_srmmrkkodu { get; set; }
		[Description("nvarchar-25")]
		public string ol_karsisrmmrkkodu { get; set; }
		[Description("nvarchar-40")]
		public string ol_aciklama { get; set; }
		/// <summary>
		/// The approving user number is an int separate from the ol_onayli_fl bool. The class does
		/// not keep the two in step, so a true flag with user 0, or the reverse, can be stored.
		/// </summary>
		[Description("int")]
		public int ol_onaylayankulno { get; set; }
		[Description("bit")]
		public bool ol_onayli_fl { get; set; }
		[Description("tinyint")]
		public byte ol_bakiye_sekli { get; set; }
		[Description("tinyint")]
		public byte ol_odeme_sekli { get; set; }
		[Description("tinyint")]
		public byte ol_alacakfatevrtip { get; set; }
		[Description("nvarchar-6")]
		public string ol_alacakfatevrno_seri { get; set; }
		[Description("int")]
		public int ol_alacakfatevrno_sira { get; set; }
		/// <summary>
		/// The invoice link and the payment document link below are each split into a DBCno and a
		/// RECno int, set one at a time.
		/// </summary>
		[Description("int")]
		public int ol_alacakfatRECid_DBCno { get; set; }
		[Description("int")]
		public int ol_alacakfatRECid_RECno { get; set; }
		[Description("datetime")]
		public System.DateTime ol_alacakfatvadetarihi { get; set; }
		[Description("int")]
		public int ol_odemeevragiRECid_DBCno { get; set; }
		[Description("int")]
		public int ol_odemeevragiRECid_RECno { get; set; }
        /// <summary>
        /// The empty constructor leaves strings null, numbers 0 and dates at DateTime.MinValue
        /// until filled.
        /// </summary>
        public V15_ODEME_LISTESI() { }
    }
}
