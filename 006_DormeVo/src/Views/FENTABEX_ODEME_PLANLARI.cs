/*
 * Builds the CREATE VIEW script for FENTABEX_ODEME_PLANLARI, exposing odp_no, odp_kodu and odp_adi
 * of ODEME_PLANLARI under display names. VersiyonlarListesi holds one version entry and TabloNo
 * returns ODEME_PLANLARI.
 */
using ReelClassLibrary.ORTAK.ENUM;
using DormeVo.Ortak;
using System;
using System.Collections.Generic;
using System.Linq;

namespace DormeVo.Views
{
    public class FENTABEX_ODEME_PLANLARI
    {
        public List<SQL_OBJECTS_INFO> VersiyonlarListesi()
        {
            List<SQL_OBJECTS_INFO> list = new List<SQL_OBJECTS_INFO>();
            // RevizeTarihi is set here, while the stored procedure version list leaves it at
            // DateTime's default.
            list.Add(new SQL_OBJECTS_INFO() { versiyonno = 1, MethodName = nameof(this.V1_SQLScript), Aciklama = "View Oluşturuldu.", RevizeTarihi = new DateTime(2020, 05, 05)});
            return list;
        }
        public TABLO_DOSYANO TabloNo()
        {
            return TABLO_DOSYANO.ODEME_PLANLARI;
        }
        public string V1_SQLScript()
        {
            string sql ="";
            sql = @"CREATE VIEW [dbo].[FENTABEX_ODEME_PLANLARI]
                       AS
                       SELECT 
                       odp_no as [Ödeme Plan No]
					   ,odp_kodu as [Ödeme Plan Kodu]
					   ,odp_adi as [Ödeme Plan Adı]
                       from ODEME_PLANLARI with(nolock)";
            return sql;

        }
    }
}
