/*
 * Builds the CREATE VIEW script for FENTABEX_STOK_ALT_GRUPLARI, exposing sta_kod, sta_isim and
 * sta_ana_grup_kod of STOK_ALT_GRUPLARI. VersiyonlarListesi maps version 1 to V1_SQLScript, and
 * TabloNo returns STOK_ALT_GRUPLARI.
 */
using ReelClassLibrary.ORTAK.ENUM;
using DormeVo.Ortak;
using System;
using System.Collections.Generic;
using System.Linq;

namespace DormeVo.Views
{
    public class FENTABEX_STOK_ALT_GRUPLARI
    {
        public List<SQL_OBJECTS_INFO> VersiyonlarListesi()
        {
            List<SQL_OBJECTS_INFO> list = new List<SQL_OBJECTS_INFO>();
            list.Add(new SQL_OBJECTS_INFO() { versiyonno = 1, MethodName = nameof(this.V1_SQLScript), Aciklama = "View Oluşturuldu.", RevizeTarihi = new DateTime(2020, 02, 13)});
            return list;
        }
        public TABLO_DOSYANO TabloNo()
        {
            return TABLO_DOSYANO.STOK_ALT_GRUPLARI;
        }
        public string V1_SQLScript()
        {
            string sql ="";
            // The alias [Ana Grub Kodu] is the column name callers see; changing it alters the
            // view's shape for every query using it.
            sql = @"CREATE VIEW [dbo].[FENTABEX_STOK_ALT_GRUPLARI]
                       AS
                       SELECT 
                       sta_kod as [Kod]
                       ,sta_isim as [İsim]
                        ,sta_ana_grup_kod as [Ana Grub Kodu]
                       from STOK_ALT_GRUPLARI with(nolock)";
            return sql;

        }
    }
}
