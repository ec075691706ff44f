/*
 * Builds the CREATE VIEW script for FENTABEX_STOKLAR, exposing sto_kod and sto_isim of STOKLAR as
 * [Kod] and [İsim]. SQL_OBJECTS_LIST.ViewListesi uses this class's namespace to find all view
 * classes.
 */
using ReelClassLibrary.ORTAK.ENUM;
using DormeVo.Ortak;
using System;
using System.Collections.Generic;
using System.Linq;

namespace DormeVo.Views
{
    /// <summary>
    /// Moving this class out of DormeVo.Views changes which namespace ViewListesi scans.
    /// </summary>
    public class FENTABEX_STOKLAR
    {
        public List<SQL_OBJECTS_INFO> VersiyonlarListesi()
        {
            List<SQL_OBJECTS_INFO> list = new List<SQL_OBJECTS_INFO>();
            list.Add(new SQL_OBJECTS_INFO() { versiyonno = 1, MethodName = nameof(this.V1_SQLScript), Aciklama = "View Oluşturuldu.", RevizeTarihi = new DateTime(2020, 02, 13)});
            return list;
        }
        public TABLO_DOSYANO TabloNo()
        {
            return TABLO_DOSYANO.STOKLAR;
        }
        public string V1_SQLScript()
        {
            string sql ="";
            sql = @"CREATE VIEW [dbo].[FENTABEX_STOKLAR]
                       AS
                       SELECT 
                       sto_kod as [Kod]
                       ,sto_isim as [İsim]
                       from STOKLAR with(nolock)";
            return sql;

        }
    }
}
