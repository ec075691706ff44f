/*
 * Returns the CREATE PROCEDURE script for reelsp_0_StokKodArama, which lists sto_kod and sto_isim
 * from STOKLAR.
 */
using DormeVo.Ortak;
using System.Linq;

namespace DormeVo.StoredProcedure.Ortak
{
    public class reelsp_0_StokKodArama
    {
        public string V1_SQLScript()
        {
            string sql = "";
            
             // @kod feeds LIKE directly, so its own wildcards decide matches; an empty @kod
             // returns every row, ordered by sto_isim.
             sql = @"create procedure [dbo].[reelsp_0_StokKodArama](@ns nvarchar(max), @ctrl nvarchar(max),@userid int,@menuno int, @kod nvarchar(max))
as
begin

select sto_kod, sto_isim from STOKLAR with(nolock) 
where (sto_kod like @kod or sto_isim like @kod or @kod='') order by sto_isim

end";
            return sql;

        }
    }
}
