/*
 * Builds the CREATE VIEW script for FENTABEX_CARI_PERSONEL_TANIMLARI, exposing each person code
 * with a single combined name column. Version 1 maps to V1_SQLScript, and TabloNo returns
 * CARI_PERSONEL_TANIMLARI.
 */
using ReelClassLibrary.ORTAK.ENUM;
using DormeVo.Ortak;
using System;
using System.Collections.Generic;
using System.Linq;

namespace DormeVo.Views
{
    public class FENTABEX_CARI_PERSONEL_TANIMLARI
    {
        public List<SQL_OBJECTS_INFO> VersiyonlarListesi()
        {
            List<SQL_OBJECTS_INFO> list = new List<SQL_OBJECTS_INFO>();
            list.Add(new SQL_OBJECTS_INFO() { versiyonno = 1, MethodName = nameof(this.V1_SQLScript), Aciklama = "View Oluşturuldu.", RevizeTarihi = new DateTime(2020, 02, 13)});
            return list;
        }
        public TABLO_DOSYANO TabloNo()
        {
            return TABLO_DOSYANO.CARI_PERSONEL_TANIMLARI;
        }
        public string V1_SQLScript()
        {
            string sql ="";
            // The CASE adds a space and cari_per_soyadi only when its LEN is above 0; an empty or
            // NULL soyadi yields cari_per_adi alone, with no trailing space.
            sql = @"CREATE VIEW [dbo].[FENTABEX_CARI_PERSONEL_TANIMLARI]
            AS
            SELECT 
            cari_per_kod as [Cari Personel Kodu]
            ,case when LEN(cari_per_soyadi)>0 then  cari_per_adi + ' ' + cari_per_soyadi else cari_per_adi end  as [Cari Personel Adı]
            from CARI_PERSONEL_TANIMLARI with(nolock)";
            return sql;

        }
    }
}
