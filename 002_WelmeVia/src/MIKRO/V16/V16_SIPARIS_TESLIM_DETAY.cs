/*
 * Declares a data-only MIKROBASE subclass of int keys, module codes, a quantity and a flag, tagged
 * with SQL type names.
 */
using System.ComponentModel;

namespace WelmeVia.MIKRO.V16
{
    public class V16_SIPARIS_TESLIM_DETAY : MIKROBASE
    {
        public V16_SIPARIS_TESLIM_DETAY() : base() { }
        [Description("int")]
        public int BLKODU { get; set; }
        /// <summary>
        /// MODUL and EK_MODUL are both tagged at 5 characters and are null until set.
        /// </summary>
        [Description("nvarchar-5")]
        public string MODUL { get; set; }
        [Description("int")]
        public int BLMASKODU { get; set; }
        [Description("int")]
        public int BLHRKODU { get; set; }
        [Description("int")]
        public int SIPHRBLKODU { get; set; }
        [Description("int")]
        public int BLSPKODU { get; set; }
        [Description("float")]
        public decimal MIKTARI { get; set; }
        /// <summary>
        /// AKTIF is an int rather than a bool, so it can hold values other than 0 and 1.
        /// </summary>
        [Description("int")]
        public int AKTIF { get; set; }
        [Description("int")]
        public int BLSTKODU { get; set; }
        [Description("nvarchar-5")]
        public string EK_MODUL { get; set; }
        /// <summary>
        /// Despite its name, OFFLINE_GUID is a string tagged at 20 characters, not a Guid.
        /// </summary>
        [Description("nvarchar-20")]
        public string OFFLINE_GUID { get; set; }

    }
}
