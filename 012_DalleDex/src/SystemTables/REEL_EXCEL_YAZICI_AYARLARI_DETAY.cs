/*
 * Declares a row of typed properties over GenerateTables, built around a SqlCommand. Besides its
 * own Guid it holds exceldetay_ayarguid, whose name follows the excel_guid column of
 * REEL_EXCEL_YAZICI_AYARLARI. It also holds exceldetay_json, an nvarchar-MAX text column whose
 * content is not checked here.
 */
using DalleDex.Structure;
using System;
using System.ComponentModel;
using System.Data.SqlClient;

namespace DalleDex.SystemTables
{
    public class REEL_EXCEL_YAZICI_AYARLARI_DETAY : GenerateTables
    {
        public REEL_EXCEL_YAZICI_AYARLARI_DETAY(SqlCommand km) : base(km)
        {
        }

        [Description("int*")]
        public int exceldetay_id { get; set; }
        [Description("UNIQUEIDENTIFIER")]
        public Guid exceldetay_guid { get; set; }
        [Description("UNIQUEIDENTIFIER")]
        public Guid exceldetay_ayarguid { get; set; }
        [Description("nvarchar-MAX")]
        public string exceldetay_sheetname { get; set; }
        [Description("nvarchar-MAX")]
        public string exceldetay_json { get; set; }


    }
}
