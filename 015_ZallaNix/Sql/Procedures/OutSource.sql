-- The program's functions that the outside-service clients of 015_ZallaNix/src/OutSource call.

-- A new customer code under a prefix: the prefix and one more than the highest number after it among the
-- customers (CARI_HESAPLAR), zero-padded to the given digits.
create function [dbo].[reelfn_0_CariKodOlustur](@kod nvarchar(25), @karakter int)
returns nvarchar(25)
as
begin
declare @son int = isnull((select max(cast(substring(cari_kod, len(@kod) + 1, 25) as int)) from CARI_HESAPLAR
    where cari_kod like concat(@kod, '%') and len(cari_kod) = len(@kod) + @karakter), 0);
return concat(@kod, right(concat(replicate('0', @karakter), cast(@son + 1 as nvarchar(25))), @karakter));
end
GO
