using System;
using System.ComponentModel;
using System.Data.SqlClient;
using TeldaRia;
using static TeldaRia.enumarations;

namespace WelmeVia.MIKRO.Ortak
{
    /// <summary>
    /// Row of the ERP's stock main groups table (STOK_ANA_GRUPLARI) whatever the ERP version: the key of versions 15 and later (san_Guid) and the
    /// columns the modules read (the group code that a stock card's sto_anagrup_kod names, its name, and the special field that marks lot-tracked
    /// groups). Reading goes through MIKROBASE, which takes the table name from the class name.
    /// </summary>
    public class STOK_ANA_GRUPLARI : MIKROBASE
    {
        public STOK_ANA_GRUPLARI() : base()
        {
        }

        [Description("uniqueidentifier*")]
        public Guid san_Guid { get; set; }
        [Description("nvarchar-4")]
        public String san_special1 { get; set; }
        [Description("nvarchar-25")]
        public String san_kod { get; set; }
        [Description("nvarchar-40")]
        public String san_isim { get; set; }

        /// <summary>Runs the query the caller prepared and fills the row from it.</summary>
        public DefaultReturn ReadData(SqlCommand km, ErpVersions V)
        {
            return ReadData(km);
        }
    }
}
