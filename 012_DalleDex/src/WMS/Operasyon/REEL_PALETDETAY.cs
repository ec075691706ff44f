/*
 * Models one content line of a pallet as a GenerateTables column set. PaletBarkodu ties the line
 * to a pallet barcode. The other fields record the item (Stokkodu, Barkodu, PaketKodu), the
 * quantity in Miktar with its BirimNo, and tracking values such as PartiKodu, Lot, Serino, Renk
 * and Beden. The Description strings give each column's SQL type, and the class itself only stores
 * values.
 */
using ReelClassLibrary;
using DalleDex.Structure;
using System;
using System.ComponentModel;
using System.Data.SqlClient;

namespace DalleDex.WMS.Operasyon
{
    public class REEL_PALETDETAY : GenerateTables
    {
        /// <summary>
        /// This constructor passes the command to the base. The parameterless one below runs
        /// GenerateTables' own parameterless constructor instead, so an object made that way gets
        /// no SqlCommand from here.
        /// </summary>
        public REEL_PALETDETAY(SqlCommand km) : base(km) { }

        public REEL_PALETDETAY()
        {
        }
        [Description("int*")]
        public int Id { get; set; }
        [Description("int")]
        public int CreatedBy { get; set; }
        [Description("datetime2")]

        public DateTime CreatedDate { get; set; }
        [Description("int")]

        public Nullable<int> LastModifiedBy { get; set; }
        [Description("datetime2")]

        public Nullable<DateTime> LastModifiedDate { get; set; }
        [Description("int")]
        public Nullable<int> DeletedBy { get; set; }
        [Description("datetime2")]

        public Nullable<DateTime> DeletedDate { get; set; }
        [Description("bit")]

        public bool IsActive { get; set; }
        [Description("nvarchar-25")]
        public string PaletBarkodu { get; set; }
        [Description("nvarchar-25")]
        public string Barkodu { get; set; }
        [Description("nvarchar-50")]

        public string Stokkodu { get; set; }
        /// <summary>
        /// Miktar is a decimal, so a fractional amount such as 2.5 is held exactly in the object,
        /// and an unset row reads 0.
        /// </summary>
        [Description("float")]
        public decimal Miktar { get; set; }
        [Description("int")]
        public int BirimNo { get; set; }
        [Description("nvarchar-25")]
        public string PartiKodu { get; set; }
        [Description("int")]
        public int Lot { get; set; }
        [Description("nvarchar-25")]
        public string Serino { get; set; }
        [Description("nvarchar-25")]
        public string Renk { get; set; }
        [Description("nvarchar-25")]
        public string Beden { get; set; }
        /// <summary>
        /// RenkPnrt and BedenPnrt are non-nullable ints beside the string Renk and Beden, so an
        /// unset row carries 0 for the numbers and null for the strings.
        /// </summary>
        [Description("int")]
        public int RenkPnrt { get; set; }
        [Description("int")]
        public int BedenPnrt { get; set; }
        /// <summary>
        /// SonKullanimTarihi is non-nullable, so a row whose value is never assigned holds
        /// DateTime.MinValue.
        /// </summary>
        [Description("datetime")]
        public DateTime SonKullanimTarihi { get; set; }
        [Description("nvarchar-50")]
        public string PaketKodu { get; set; }
        [Description("nvarchar-25")]

        public string KaynakPaletBarkodu { get; set; }
        /// <summary>
        /// PalletDetailId is the only nullable reference field among the content columns, so a line
        /// can exist with no value there.
        /// </summary>
        [Description("int")]
        public Nullable<int> PalletDetailId { get; set; }

    }
}
