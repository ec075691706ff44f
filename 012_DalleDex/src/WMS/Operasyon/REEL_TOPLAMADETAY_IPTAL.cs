/*
 * Stores one row for a takipno and stokkodu with a decimal miktar, on top of the shared Id and
 * audit columns, as a GenerateTables subclass. takipno and stokkodu share names and types with
 * REEL_TOPLAMADETAY, so rows can be matched to it by value. No link is declared in the code.
 */
using ReelClassLibrary;
using DalleDex.Structure;
using System;
using System.ComponentModel;
using System.Data.SqlClient;

namespace DalleDex.WMS.Operasyon
{
   public class REEL_TOPLAMADETAY_IPTAL : GenerateTables
    {
        public REEL_TOPLAMADETAY_IPTAL(SqlCommand km) : base(km) { }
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
        [Description("int")]
        public int takipno { get; set; }
        [Description("nvarchar-25")]
        public string stokkodu { get; set; }
        /// <summary>
        /// miktar is a decimal, so a partial amount like 1.5 is stored exactly as given.
        /// </summary>
        [Description("float")]
        public decimal miktar { get; set; }
    }
}
