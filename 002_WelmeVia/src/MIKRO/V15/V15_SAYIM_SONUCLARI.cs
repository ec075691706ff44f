/*
 * Holds one record as public auto-properties on a MIKROBASE subclass, each tagged with a
 * Description label naming a database column type. After the seventeen-property header shared in
 * shape with the neighbouring classes come a date, three int numbers, a stock code, three
 * four-character codes, five numbered decimal quantities and a few further codes and ints.
 */
using System;
using System.ComponentModel;
namespace WelmeVia.MIKRO.V15
{
    public class V15_SAYIM_SONUCLARI : MIKROBASE
    {
        /// <summary>
        /// The constructor only chains to the base one, so properties start at CLR defaults,
        /// including DateTime.MinValue for dates.
        /// </summary>
        public V15_SAYIM_SONUCLARI() : base() { }

		/// <summary>
		/// sym_RECno alone carries the int* label; its type is a plain int.
		/// </summary>
		[Description("int*")]
		public int sym_RECno { get; set; }

		[Description("int")]
		public int sym_RECid_DBCno { get; set; }

		[Description("int")]
		public int sym_RECid_RECno { get; set; }

		[Description("int")]
		public int sym_SpecRECno { get; set; }

		[Description("bit")]
		public bool sym_iptal { get; set; }

		[Description("int")]
		public int sym_fileid { get; set; }

		[Description("bit")]
		public bool sym_hidden { get; set; }

		[Description("bit")]
		public bool sym_kilitli { get; set; }

		[Description("bit")]
		public bool sym_degisti { get; set; }

		[Description("int")]
		public int sym_checksum { get; set; }

		[Description("int")]
		public int sym_create_user { get; set; }

		[Description("datetime")]
		public DateTime sym_create_date { get; set; }


		[Description("int")]
		public int sym_lastup_user { get; set; }

		[Description("datetime")]
		public DateTime sym_lastup_date { get; set; }


		[Description("nvarchar-4")]
		public string sym_special1 { get; set; }

		[Description("nvarchar-4")]
		public string sym_special2 { get; set; }

		[Description("nvarchar-4")]
		public string sym_special3 { get; set; }

		[Description("datetime")]
		public DateTime sym_tarihi { get; set; }


		[Description("int")]
		public int sym_depono { get; set; }

		[Description("int")]
		public int sym_evrakno { get; set; }

		[Description("int")]
		public int sym_satirno { get; set; }

		[Description("nvarchar-25")]
		public string sym_Stokkodu { get; set; }

		/// <summary>
		/// Each of these three codes is labelled nvarchar-4, but no length is enforced here.
		/// </summary>
		[Description("nvarchar-4")]
		public string sym_reyonkodu { get; set; }

		[Description("nvarchar-4")]
		public string sym_koridorkodu { get; set; }

		[Description("nvarchar-4")]
		public string sym_rafkodu { get; set; }

		/// <summary>
		/// The five quantities are separate decimals labelled float, and the class enforces no
		/// relation among them.
		/// </summary>
		[Description("float")]
		public decimal sym_miktar1 { get; set; }

		[Description("float")]
		public decimal sym_miktar2 { get; set; }

		[Description("float")]
		public decimal sym_miktar3 { get; set; }

		[Description("float")]
		public decimal sym_miktar4 { get; set; }

		[Description("float")]
		public decimal sym_miktar5 { get; set; }

		/// <summary>
		/// This is a byte, so its values fall between 0 and 255.
		/// </summary>
		[Description("tinyint")]
		public byte sym_birim_pntr { get; set; }

		[Description("nvarchar-25")]
		public string sym_barkod { get; set; }

		/// <summary>
		/// An unset renkno or bedenno stays 0, which can't be told apart from an explicit 0.
		/// </summary>
		[Description("int")]
		public int sym_renkno { get; set; }

		[Description("int")]
		public int sym_bedenno { get; set; }

		[Description("nvarchar-25")]
		public string sym_parti_kodu { get; set; }

		[Description("int")]
		public int sym_lot_no { get; set; }

		[Description("nvarchar-25")]
		public string sym_serino { get; set; }


    }
}
