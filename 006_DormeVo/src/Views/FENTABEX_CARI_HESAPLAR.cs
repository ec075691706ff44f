/*
 * Builds the CREATE VIEW script for FENTABEX_CARI_HESAPLAR, exposing cari_kod, cari_unvan1 and
 * cari_unvan2 of CARI_HESAPLAR under bracketed display names. It sits in DormeVo.Views, so
 * SQL_OBJECTS_LIST.ViewListesi lists it as a view.
 */
using ReelClassLibrary.ORTAK.ENUM;
using DormeVo.Ortak;
using System;
using System.Collections.Generic;
using System.Linq;

namespace DormeVo.Views
{
    public class FENTABEX_CARI_HESAPLAR
    {
        public List<SQL_OBJECTS_INFO> VersiyonlarListesi()
        {
            List<SQL_OBJECTS_INFO> list = new List<SQL_OBJECTS_INFO>();
            // nameof ties MethodName to V1_SQLScript at compile time, so renaming the method keeps
            // this entry matching.
            list.Add(new SQL_OBJECTS_INFO() { versiyonno = 1, MethodName = nameof(this.V1_SQLScript), Aciklama = "View Oluşturuldu.", RevizeTarihi = new DateTime(2020, 02, 13)});
            return list;
        }
        public TABLO_DOSYANO TabloNo()
        {
            return TABLO_DOSYANO.CARI_HESAPLAR;
        }
        public string V1_SQLScript()
        {
            string sql ="";
            sql = @"CREATE VIEW [dbo].[FENTABEX_CARI_HESAPLAR]
                       AS
                       SELECT 
                       cari_kod as [Cari Kod]
                       ,cari_unvan1 as [Cari Unvan]
                       ,cari_unvan2 as [Cari Unvan 2]
                       from CARI_HESAPLAR with(nolock)";
            return sql;

        }
    }
}
