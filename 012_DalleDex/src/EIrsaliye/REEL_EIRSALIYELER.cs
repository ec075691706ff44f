/*
 * Declares one row class on GenerateTables whose constructor forwards its SqlCommand to the base.
 * Its properties carry Description strings naming SQL Server types, and every string column is
 * tagged nvarchar-max.
 */
using System;
using System.ComponentModel;
using System.Data.Common;
using System.Data.SqlClient;


namespace DalleDex.EIrsaliye
{
    public class REEL_EIRSALIYELER: DalleDex.Structure.GenerateTables
    {
        public REEL_EIRSALIYELER(SqlCommand km)
            : base(km)
        { }
        [Description("int*")]
        public int Id { get; set; }
        [Description("datetime2")]
        public DateTime CreatedDate { get; set; }
        [Description("int")]
        public int FirmaNo { get; set; }
        [Description("int")]
        public int SubeNo { get; set; }
        [Description("nvarchar-max")]
        public string MusteriVkn { get; set; }
        [Description("nvarchar-max")]
        public string MusteriAlians { get; set; }
        [Description("datetime2")]
        public DateTime IrsaliyeTarihi { get; set; }
        [Description("nvarchar-max")]
        public string IrsaliyeNo { get; set; }
        [Description("nvarchar-max")]
        public string Statu { get; set; }
        [Description("nvarchar-max")]
        public string GibStatu { get; set; }
        [Description("nvarchar-max")]
        public string ETTN { get; set; }
        /// <summary>
        /// OluşturmaTarihi and GönderimTarihi contain non-ASCII letters, which C# allows in
        /// identifiers. Any code that matches properties by name must use this exact spelling.
        /// </summary>
        [Description("datetime2")]
        public DateTime OluşturmaTarihi { get; set; }
        [Description("datetime2")]
        public DateTime GönderimTarihi { get; set; }
        /// <summary>
        /// All four dates are non-nullable DateTime, so an unset value reads as DateTime.MinValue.
        /// </summary>
        [Description("datetime2")]
        public DateTime YanitTarihi { get; set; }
        /// <summary>
        /// Gonderildi and Draft are separate bools, both false on a new instance.
        /// </summary>
        [Description("bit")]
        public bool Gonderildi { get; set; }
        [Description("bit")]
        public bool Draft { get; set; }
    }
}
