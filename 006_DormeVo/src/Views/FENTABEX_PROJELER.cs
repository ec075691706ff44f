/*
 * Builds the CREATE VIEW script for FENTABEX_PROJELER, exposing pro_kodu and pro_adi of PROJELER
 * as [Proje Kodu] and [Proje Adı]. TabloNo returns PROJELER; the same columns back
 * reelsp_0_ProjeKoduAra.
 */
using ReelClassLibrary.ORTAK.ENUM;
using DormeVo.Ortak;
using System;
using System.Collections.Generic;
using System.Linq;

namespace DormeVo.Views
{
    public class FENTABEX_PROJELER
    {
        public List<SQL_OBJECTS_INFO> VersiyonlarListesi()
        {
            List<SQL_OBJECTS_INFO> list = new List<SQL_OBJECTS_INFO>();
            list.Add(new SQL_OBJECTS_INFO() { versiyonno = 1, MethodName = nameof(this.V1_SQLScript), Aciklama = "View Oluşturuldu.", RevizeTarihi = new DateTime(2020, 05, 05)});
            return list;
        }
        public TABLO_DOSYANO TabloNo()
        {
            return TABLO_DOSYANO.PROJELER;
        }
        public string V1_SQLScript()
        {
            string sql ="";
            // CREATE VIEW does not replace an existing view, so running this script where the view
            // already exists raises an error.
            sql = @"CREATE VIEW [dbo].[FENTABEX_PROJELER]
                       AS
                       SELECT 
                       pro_kodu as [Proje Kodu]
					   ,pro_adi as [Proje Adı]
                       from PROJELER with(nolock)";
            return sql;

        }
    }
}
