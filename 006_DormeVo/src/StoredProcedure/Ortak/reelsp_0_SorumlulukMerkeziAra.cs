/*
 * Returns the CREATE PROCEDURE script for reelsp_0_SorumlulukMerkeziAra over
 * SORUMLULUK_MERKEZLERI.
 */
using DormeVo.Ortak;
using System.Linq;

namespace DormeVo.StoredProcedure.Ortak
{
    public class reelsp_0_SorumlulukMerkeziAra
    {
        public string V1_SQLScript()
        {
            string sql = "";
            
             // @kod feeds LIKE directly, so 'A%' finds codes or names starting with A, and an
             // empty @kod returns every row ordered by som_isim.
             sql = @"create procedure [dbo].[reelsp_0_SorumlulukMerkeziAra](@ns nvarchar(max), @ctrl nvarchar(max),@userid int,@menuno int, @kod nvarchar(max))
as
begin

select som_kod, som_isim from SORUMLULUK_MERKEZLERI with(nolock) 
where (som_isim like @kod or som_kod like @kod or @kod='') order by som_isim

end";
            return sql;

        }
    }
}
