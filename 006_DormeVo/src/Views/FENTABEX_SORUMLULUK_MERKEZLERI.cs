/*
 * Builds the CREATE VIEW script for FENTABEX_SORUMLULUK_MERKEZLERI, exposing som_kod and som_isim
 * under display names. It reads the same two columns that reelsp_0_SorumlulukMerkeziAra searches,
 * and TabloNo returns SORUMLULUK_MERKEZLERI.
 */
using ReelClassLibrary.ORTAK.ENUM;
using DormeVo.Ortak;
using System;
using System.Collections.Generic;
using System.Linq;

namespace DormeVo.Views
{
    public class FENTABEX_SORUMLULUK_MERKEZLERI
    {
        public List<SQL_OBJECTS_INFO> VersiyonlarListesi()
        {
            List<SQL_OBJECTS_INFO> list = new List<SQL_OBJECTS_INFO>();
            list.Add(new SQL_OBJECTS_INFO() { versiyonno = 1, MethodName = nameof(this.V1_SQLScript), Aciklama = "View Oluşturuldu.", RevizeTarihi = new DateTime(2020, 05, 05)});
            return list;
        }
        public TABLO_DOSYANO TabloNo()
        {
            return TABLO_DOSYANO.SORUMLULUK_MERKEZLERI;
        }
        public string V1_SQLScript()
        {
            string sql ="";
            // The view has no WHERE or ORDER BY, so it lists every SORUMLULUK_MERKEZLERI row in no
            // set order.
            sql = @"CREATE VIEW [dbo].[FENTABEX_SORUMLULUK_MERKEZLERI]
                       AS
                       SELECT 
                       som_kod as [Sorumluluk Merkezi Kodu]
					   ,som_isim as [Sorumluluk Merkezi Adı]
                       from SORUMLULUK_MERKEZLERI with(nolock)";
            return sql;

        }
    }
}
