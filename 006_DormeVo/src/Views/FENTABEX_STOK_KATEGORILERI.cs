/*
 * Builds the CREATE VIEW script for FENTABEX_STOK_KATEGORILERI, exposing ktg_kod and ktg_isim of
 * STOK_KATEGORILERI as [Kod] and [İsim]. Version 1 points to V1_SQLScript, and TabloNo returns
 * STOK_KATEGORILERI.
 */
using ReelClassLibrary.ORTAK.ENUM;
using DormeVo.Ortak;
using System;
using System.Collections.Generic;
using System.Linq;

namespace DormeVo.Views
{
    public class FENTABEX_STOK_KATEGORILERI
    {
        public List<SQL_OBJECTS_INFO> VersiyonlarListesi()
        {
            List<SQL_OBJECTS_INFO> list = new List<SQL_OBJECTS_INFO>();
            list.Add(new SQL_OBJECTS_INFO() { versiyonno = 1, MethodName = nameof(this.V1_SQLScript), Aciklama = "View Oluşturuldu.", RevizeTarihi = new DateTime(2020, 02, 13)});
            return list;
        }
        public TABLO_DOSYANO TabloNo()
        {
            return TABLO_DOSYANO.STOK_KATEGORILERI;
        }
        public string V1_SQLScript()
        {
            string sql ="";
            // Like the other stock views, it renames the code and name columns to [Kod] and
            // [İsim], so they share one column layout.
            sql = @"CREATE VIEW [dbo].[FENTABEX_STOK_KATEGORILERI]
                       AS
                       SELECT 
                       ktg_kod as [Kod]
                       ,ktg_isim as [İsim]
                       from STOK_KATEGORILERI with(nolock)";
            return sql;

        }
    }
}
