/*
 * Builds the CREATE VIEW script for FENTABEX_STOK_MARKALARI, exposing mrk_kod and mrk_ismi of
 * STOK_MARKALARI as [Kod] and [İsim]. Version 1 points to V1_SQLScript, and TabloNo returns
 * STOK_MARKALARI.
 */
using ReelClassLibrary.ORTAK.ENUM;
using DormeVo.Ortak;
using System;
using System.Collections.Generic;
using System.Linq;

namespace DormeVo.Views
{
    public class FENTABEX_STOK_MARKALARI
    {
        public List<SQL_OBJECTS_INFO> VersiyonlarListesi()
        {
            List<SQL_OBJECTS_INFO> list = new List<SQL_OBJECTS_INFO>();
            list.Add(new SQL_OBJECTS_INFO() { versiyonno = 1, MethodName = nameof(this.V1_SQLScript), Aciklama = "View Oluşturuldu.", RevizeTarihi = new DateTime(2020, 02, 13)});
            return list;
        }
        public TABLO_DOSYANO TabloNo()
        {
            return TABLO_DOSYANO.STOK_MARKALARI;
        }
        public string V1_SQLScript()
        {
            string sql ="";
            // The source column is mrk_ismi, not mrk_isim; the [İsim] alias hides that difference
            // from callers.
            sql = @"CREATE VIEW [dbo].[FENTABEX_STOK_MARKALARI]
                       AS
                       SELECT 
                       mrk_kod as [Kod]
                       ,mrk_ismi as [İsim]
                       from STOK_MARKALARI with(nolock)";
            return sql;

        }
    }
}
