/*
 * Builds the CREATE VIEW script for FENTABEX_DEPOLAR over DEPOLAR, exposing dep_no and dep_adi
 * under display names. VersiyonlarListesi holds one entry, version 1, pointing at V1_SQLScript.
 */
using ReelClassLibrary.ORTAK.ENUM;
using DormeVo.Ortak;
using System;
using System.Collections.Generic;
using System.Linq;

namespace DormeVo.Views
{
    public class FENTABEX_DEPOLAR
    {
        public List<SQL_OBJECTS_INFO> VersiyonlarListesi()
        {
            List<SQL_OBJECTS_INFO> list = new List<SQL_OBJECTS_INFO>();
            list.Add(new SQL_OBJECTS_INFO() { versiyonno = 1, MethodName = nameof(this.V1_SQLScript), Aciklama = "View Oluşturuldu.", RevizeTarihi = new DateTime(2020, 05, 05)});
            return list;
        }
        public TABLO_DOSYANO TabloNo()
        {
            return TABLO_DOSYANO.DEPOLAR;
        }
        public string V1_SQLScript()
        {
            string sql ="";
            // with(nolock) makes reads through the view skip shared locks, so they do not wait on
            // writers and may see uncommitted rows.
            sql = @" CREATE VIEW [dbo].[FENTABEX_DEPOLAR]
                       AS
                       SELECT 
                       dep_no as [Depo No]
					   ,dep_adi as [Depo Adı]
                       from DEPOLAR with(nolock)";
            return sql;

        }
    }
}
