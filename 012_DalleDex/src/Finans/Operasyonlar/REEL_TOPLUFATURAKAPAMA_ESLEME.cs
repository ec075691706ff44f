/*
 * Declares a small record of an int* id, three UNIQUEIDENTIFIER values and one amount, each tagged
 * with its SQL type. The constructor only forwards its SqlCommand to GenerateTables.
 */
using ReelClassLibrary;
using DalleDex.Structure;
using TeldaRia;
using System;
using System.Data.SqlClient;

namespace DalleDex.Finans.Operasyonlar
{
    public class REEL_TOPLUFATURAKAPAMA_ESLEME : GenerateTables
    {
        public REEL_TOPLUFATURAKAPAMA_ESLEME(SqlCommand km) : base(km)
        {
        }
        [System.ComponentModel.Description("int*")]
        public int tfkes_id { get; set;}
        [System.ComponentModel.Description("UNIQUEIDENTIFIER")]
        public Guid tfkes_guid { get; set; }
        /// <summary>
        /// tfkes_tfkdtyguid has the same type as tfkdty_guid, and nothing in this class enforces a
        /// link between them.
        /// </summary>
        [System.ComponentModel.Description("UNIQUEIDENTIFIER")]
        public Guid tfkes_tfkdtyguid  { get; set; }
        [System.ComponentModel.Description("UNIQUEIDENTIFIER")]
        public Guid tfkes_chkguid { get; set; }
        [System.ComponentModel.Description("float")]
        public decimal tfkes_tutar { get; set; }
    }
}
