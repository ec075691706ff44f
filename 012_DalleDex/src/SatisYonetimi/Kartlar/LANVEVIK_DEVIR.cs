/*
 * Holds one table row as typed properties, each paired with a SQL type string in its Description
 * attribute. The only behaviour is the constructor, which hands its SqlCommand to GenerateTables.
 * Nothing in the class itself reads those strings.
 */
using ReelClassLibrary;
using ReelClassLibrary.ORTAK.ENUM;
using TeldaRia;
using DalleDex.Structure;
using System;
using System.Data.SqlClient;
using System.Web;
namespace DalleDex.SatisYonetimi.Kartlar
{
    public class LANVEVIK_DEVIR : GenerateTables
    {
        public LANVEVIK_DEVIR(SqlCommand km) : base(km) { }
		#region Properties

        /// <summary>
        /// The asterisk sets Id apart from the plain "int" columns below, but this class attaches
        /// no behaviour to it.
        /// </summary>
        [System.ComponentModel.Description("int*")]
        public int Id { get; set; }
        [System.ComponentModel.Description("int")]
        public int CreatedBy { get; set; }
        [System.ComponentModel.Description("datetime2")]
        public DateTime CreatedDate { get; set; }
        /// <summary>
        /// LastModifiedBy is nullable, so a row can have no modifier. An unset value stays null
        /// rather than 0, and the same holds for the Deleted pair below.
        /// </summary>
        [System.ComponentModel.Description("int")]
        public int? LastModifiedBy { get; set; }
        [System.ComponentModel.Description("datetime2")]
        public DateTime? LastModifiedDate { get; set; }
        [System.ComponentModel.Description("int")]
        public int? DeletedBy { get; set; }
        [System.ComponentModel.Description("datetime2")]
        public DateTime? DeletedDate { get; set; }
        [System.ComponentModel.Description("bit")]
        public bool IsActive { get; set; }
        [System.ComponentModel.Description("nvarchar-150")]
        public string Stokkodu { get; set; }
        [System.ComponentModel.Description("float")]
        public decimal AylikMiktar { get; set; }

        #endregion
    }
}
