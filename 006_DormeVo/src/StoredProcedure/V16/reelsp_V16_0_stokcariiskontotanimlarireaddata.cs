/*
 * Supplies the CREATE PROC script for reelsp_V16_0_stokcariiskontotanimlarireaddata, the one
 * object SQL_OBJECTS_LIST registers, as a MikroV16 stored procedure. VersiyonlarListesi maps
 * version 1 to V1_SQLScript by name.
 */
using DormeVo.Ortak;
using System.Collections.Generic;
using System.Linq;

namespace DormeVo.StoredProcedure.V16
{
    public class reelsp_V16_0_stokcariiskontotanimlarireaddata
    {
        public List<SQL_OBJECTS_INFO> VersiyonlarListesi()
        {
            List<SQL_OBJECTS_INFO> list = new List<SQL_OBJECTS_INFO>();
            list.Add(new SQL_OBJECTS_INFO() { versiyonno = 1, MethodName = nameof(this.V1_SQLScript), Aciklama = "Procedur Oluşturuldu." });
            return list;
        }
        public string V1_SQLScript()
        {
            string sql = "";
            // Finds one isk_Guid for @cari and @stok in three tries: exact @vade, then plan 1,
            // then the lowest plan; e.g. plans 3 and 5 with @vade 2 pick plan 3. If none match,
            // @guid stays null and no row returns.
            sql = @"CREATE proc [dbo].[reelsp_V16_0_stokcariiskontotanimlarireaddata] @ns nvarchar(100),@ctrl nvarchar(100),@userid int,@cari nvarchar(4),@stok nvarchar(4),@vade int
as
begin
declare @guid uniqueidentifier

select @guid = isk_Guid from STOK_CARI_ISKONTO_TANIMLARI with(nolock) where isk_cari_kod = @cari and isk_stok_kod = @stok and isk_uygulama_odeme_plani = @vade

if @guid is null
select @guid = isk_Guid from STOK_CARI_ISKONTO_TANIMLARI with(nolock) where isk_cari_kod = @cari and isk_stok_kod = @stok and isk_uygulama_odeme_plani = 1

if @guid is null
select top 1 @guid = isk_Guid from STOK_CARI_ISKONTO_TANIMLARI with(nolock) where isk_cari_kod = @cari and isk_stok_kod = @stok order by isk_uygulama_odeme_plani

select * from STOK_CARI_ISKONTO_TANIMLARI with(nolock) where isk_Guid= @guid

end";
            return sql;
        }
    }
}
