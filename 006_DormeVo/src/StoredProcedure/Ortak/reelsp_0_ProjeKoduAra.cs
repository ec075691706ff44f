/*
 * Returns the CREATE PROCEDURE script for reelsp_0_ProjeKoduAra, which lists pro_kodu and pro_adi
 * from PROJELER.
 */
using DormeVo.Ortak;
using System.Linq;

namespace DormeVo.StoredProcedure.Ortak
{
    class reelsp_0_ProjeKoduAra
    {
        public string V1_SQLScript()
        {
            string sql = "";
            
             // @kod feeds LIKE directly, so 'P%' finds codes or names starting with P, and an
             // empty @kod returns every row.
             sql = @"create procedure [dbo].[reelsp_0_ProjeKoduAra](@ns nvarchar(max), @ctrl nvarchar(max),@userid int,@menuno int, @carikod nvarchar(max), @kod nvarchar(max))
as
begin

select pro_kodu, pro_adi from PROJELER with(nolock) 
where (pro_kodu like @kod or pro_adi like @kod or @kod='') order by pro_adi

end";
            return sql;

        }
    }
}
