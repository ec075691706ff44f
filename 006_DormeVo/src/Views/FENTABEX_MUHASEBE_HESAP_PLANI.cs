/*
 * Builds the CREATE VIEW script for FENTABEX_MUHASEBE_HESAP_PLANI, exposing muh_hesap_kod and
 * muh_hesap_isim1 as [Hesap Kodu] and [Hesap İsmi]. Version 1 points to V1_SQLScript by name, and
 * TabloNo returns MUHASEBE_HESAP_PLANI.
 */
using ReelClassLibrary.ORTAK.ENUM;
using DormeVo.Ortak;
using System;
using System.Collections.Generic;
using System.Linq;

namespace DormeVo.Views
{
    public class FENTABEX_MUHASEBE_HESAP_PLANI
    {
        public List<SQL_OBJECTS_INFO> VersiyonlarListesi()
        {
            List<SQL_OBJECTS_INFO> list = new List<SQL_OBJECTS_INFO>();
            list.Add(new SQL_OBJECTS_INFO() { versiyonno = 1, MethodName = nameof(this.V1_SQLScript), Aciklama = "View Oluşturuldu.", RevizeTarihi = new DateTime(2020, 02, 21)});
            return list;
        }
        public TABLO_DOSYANO TabloNo()
        {
            return TABLO_DOSYANO.MUHASEBE_HESAP_PLANI;
        }
        public string V1_SQLScript()
        {
            string sql ="";
            // The bracketed aliases hold spaces and İ, so queries on the view must quote them,
            // e.g. [Hesap Kodu].
            sql = @"CREATE VIEW [dbo].[FENTABEX_MUHASEBE_HESAP_PLANI]
                       AS
                       SELECT 
                       muh_hesap_kod as [Hesap Kodu]
                       ,muh_hesap_isim1 as [Hesap İsmi]
                       from MUHASEBE_HESAP_PLANI with(nolock)";
            return sql;

        }
    }
}
