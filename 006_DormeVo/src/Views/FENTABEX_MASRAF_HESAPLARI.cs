/*
 * Builds the CREATE VIEW script for FENTABEX_MASRAF_HESAPLARI, exposing his_kod and his_isim of
 * MASRAF_HESAPLARI as [Kod] and [İsim]. TabloNo links it to the MASRAF_HESAPLARI table number.
 */
using ReelClassLibrary.ORTAK.ENUM;
using DormeVo.Ortak;
using System;
using System.Collections.Generic;
using System.Linq;

namespace DormeVo.Views
{
    public class FENTABEX_MASRAF_HESAPLARI
    {
        public List<SQL_OBJECTS_INFO> VersiyonlarListesi()
        {
            List<SQL_OBJECTS_INFO> list = new List<SQL_OBJECTS_INFO>();
            // VersiyonlarListesi has a single entry, so version 1 is the highest version and
            // V1_SQLScript is the only script.
            list.Add(new SQL_OBJECTS_INFO() { versiyonno = 1, MethodName = nameof(this.V1_SQLScript), Aciklama = "View Oluşturuldu.", RevizeTarihi = new DateTime(2020, 08, 29)});
            return list;
        }
        public TABLO_DOSYANO TabloNo()
        {
            return TABLO_DOSYANO.MASRAF_HESAPLARI;
        }
        public string V1_SQLScript()
        {
            string sql ="";
            sql = @"CREATE VIEW [dbo].[FENTABEX_MASRAF_HESAPLARI]
                       AS
                       SELECT 
                       his_kod as [Kod]
                       ,his_isim as [İsim]
                       from MASRAF_HESAPLARI with(nolock)";
            return sql;

        }
    }
}
