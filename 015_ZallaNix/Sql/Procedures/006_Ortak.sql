-- The program's stored procedures that 006_DormeVo's shared script list names and the modules call, in
-- the callers' form (006's scripts are an older form of them, which stays).

-- A customer discount definition of a stock discount code: the one of the payment plan, else of plan 1,
-- else the lowest plan's (STOK_CARI_ISKONTO_TANIMLARI), as 006's script has it.
create procedure [dbo].[reelsp_V16_0_stokcariiskontotanimlarireaddata](@ns nvarchar(100), @ctrl nvarchar(100), @userid int, @cari nvarchar(4), @stok nvarchar(4), @vade int)
as
begin
declare @guid uniqueidentifier;
select @guid = isk_Guid from STOK_CARI_ISKONTO_TANIMLARI with(nolock) where isk_cari_kod = @cari and isk_stok_kod = @stok and isk_uygulama_odeme_plani = @vade;
if @guid is null
    select @guid = isk_Guid from STOK_CARI_ISKONTO_TANIMLARI with(nolock) where isk_cari_kod = @cari and isk_stok_kod = @stok and isk_uygulama_odeme_plani = 1;
if @guid is null
    select top 1 @guid = isk_Guid from STOK_CARI_ISKONTO_TANIMLARI with(nolock) where isk_cari_kod = @cari and isk_stok_kod = @stok order by isk_uygulama_odeme_plani;
select * from STOK_CARI_ISKONTO_TANIMLARI with(nolock) where isk_Guid = @guid;
end
GO
