/*
 * Builds the CREATE VIEW script for FENTABEX_TESLIM_TURLERI, exposing tslt_kod and tslt_ismi of
 * TESLIM_TURLERI under display names. Version 1 points to V1_SQLScript, and TabloNo returns
 * TESLIM_TURLERI.
 */
using ReelClassLibrary.ORTAK.ENUM;
using DormeVo.Ortak;
using System;
using System.Collections.Generic;
using System.Linq;

namespace DormeVo.Views
{
    public class FENTABEX_TESLIM_TURLERI
    {
        public List<SQL_OBJECTS_INFO> VersiyonlarListesi()
        {
            List<SQL_OBJECTS_INFO> list = new List<SQL_OBJECTS_INFO>();
            // VersiyonlarListesi builds a new list on each call, so a caller may change it without
            // touching later results.
            list.Add(new SQL_OBJECTS_INFO() { versiyonno = 1, MethodName = nameof(this.V1_SQLScript), Aciklama = "View Oluşturuldu.", RevizeTarihi = new DateTime(2020, 05, 05)});
            return list;
        }
        public TABLO_DOSYANO TabloNo()
        {
            return TABLO_DOSYANO.TESLIM_TURLERI;
        }
        public string V1_SQLScript()
        {
            string sql ="";
            sql = @"CREATE VIEW [dbo].[FENTABEX_TESLIM_TURLERI]
                       AS
                       SELECT 
					   tslt_kod as [Teslim Türü Kodu]
					   ,tslt_ismi as [Teslim Türü Adı]
                       from TESLIM_TURLERI with(nolock)";
            return sql;

        }
    }
}
