/*
 * Returns the CREATE PROCEDURE script for reelsp_0_IthalatAra over ITHALAT_DOSYALARI.
 */
using DormeVo.Ortak;
using System.Linq;

namespace DormeVo.StoredProcedure.Ortak
{
    class reelsp_0_IthalatAra
    {
        public string V1_SQLScript()
        {
            string sql = "";
            
             // @kod feeds LIKE directly, so its own wildcards decide matches; an empty @kod
             // returns every row, ordered by ith_ismi.
             sql = @"create procedure[dbo].[reelsp_0_IthalatAra](@userid int, @menuno int, @kod nvarchar(max))
 as
 begin

select ith_kodu, ith_ismi from ITHALAT_DOSYALARI with(nolock)
                          where (ith_ismi like @kod or ith_kodu like @kod or @kod = '') order by ith_ismi

                            end";
            return sql;

        }
    }
}
