-- The task modules' procedures and functions (015_ZallaNix/src/GorevYonetimi): tasks (REEL_GOREV_TANIMLARI) and their steps
-- (REEL_GOREV_HAREKETLERI), the users' open steps, the stock, serial and fixed asset searches of a task, and approving or
-- cancelling a step. Each is worked out from its callers (../shared/PROCEDURES.md).

-- Menu 45's tasks, the latest first, with their customers.
create procedure [dbo].[reelsp_45_listele](@ns nvarchar(max) = null, @ctrl nvarchar(max) = null, @userid int = 0)
as
begin
set nocount on;
select gorev_guid, gorev_tarihi, gorev_aciklama, gorev_sureci, gorev_sahibi, gorev_onaylayankisi, gorev_ilgilicari, dbo.fn_CarininIsminiBul(0, gorev_ilgilicari) as cariunvan,
    isnull(gorev_tamamlandi, 0) as gorev_tamamlandi
from REEL_GOREV_TANIMLARI order by gorev_tarihi desc, gorev_id desc;
end
GO

-- Menu 45: deletes a task and its steps.
create procedure [dbo].[reelsp_45_sil](@ns nvarchar(max) = null, @ctrl nvarchar(max) = null, @userid int = 0, @gorevid uniqueidentifier)
as
begin
set nocount on;
delete from REEL_GOREV_HAREKETLERI where gh_gorevid = @gorevid;
delete from REEL_GOREV_TANIMLARI where gorev_guid = @gorevid;
end
GO

-- A user's open task steps on a platform, with their tasks (as menu 48 lists them).
create procedure [dbo].[reelsp_0_Gorevlerim](@userid int, @platform int = 0)
as
begin
set nocount on;
select h.gh_guid, h.gh_gorevid, h.gh_createdate, h.gh_surecno, h.gh_aciklama, h.gh_viewname, t.gorev_tarihi, t.gorev_aciklama, t.gorev_sureci, t.gorev_ilgilicari,
    dbo.fn_CarininIsminiBul(0, t.gorev_ilgilicari) as cariunvan
from REEL_GOREV_HAREKETLERI h join REEL_GOREV_TANIMLARI t on t.gorev_guid = h.gh_gorevid
where h.gh_userid = @userid and h.gh_platform = @platform and h.gh_durum = 0 order by h.gh_createdate;
end
GO

-- The user who works a depot's task steps: the one who last closed a step for the depot; 0 when none.
create function [dbo].[reelfn_0_gorevdepokullanicisi](@depono int)
returns int
as
begin
return isnull((select top 1 gh_userid from REEL_GOREV_HAREKETLERI where gh_depono = @depono and gh_durum = 1 order by gh_lastupdate desc, gh_id desc), 0);
end
GO

-- Menu 45: the stocks whose code or name matches the search (LIKE pattern).
create procedure [dbo].[reelsp_45_stokarama](@ns nvarchar(max) = null, @ctrl nvarchar(max) = null, @userid int = 0, @ipucu nvarchar(100) = '')
as
begin
set nocount on;
select sto_kod as StokKodu, sto_isim as StokIsmi from STOKLAR where isnull(@ipucu, '') = '' or sto_kod like @ipucu or sto_isim like @ipucu order by sto_kod;
end
GO

-- Menu 45: a stock's serials (STOK_SERINO_TANIMLARI) that match the search, with the customer each was sold to.
create procedure [dbo].[reelsp_45_serinoarama](@ns nvarchar(max) = null, @ctrl nvarchar(max) = null, @userid int = 0, @stok nvarchar(50), @ipucu nvarchar(100) = '')
as
begin
set nocount on;
select chz_serino as SeriNo, chz_stok_kodu as StokKodu, chz_st_cari_kodu as CariKod, dbo.fn_CarininIsminiBul(0, chz_st_cari_kodu) as CariUnvan
from STOK_SERINO_TANIMLARI where chz_stok_kodu = @stok and (isnull(@ipucu, '') = '' or chz_serino like @ipucu) order by chz_serino;
end
GO

-- Changes a serial (and its stock) on the movements of the documents a task's steps made (CIHAZ_HAREKETLERI of their lines).
create procedure [dbo].[reelsp_gorevserinodegistir](@gorevid uniqueidentifier, @yeniserino nvarchar(50), @yenistok nvarchar(50), @eskiserino nvarchar(50), @eskistok nvarchar(50))
as
begin
set nocount on;
update CIHAZ_HAREKETLERI set ChHar_SeriNo = @yeniserino, ChHar_StokKodu = @yenistok
where ChHar_SeriNo = @eskiserino and ChHar_StokKodu = @eskistok
    and ChHar_master_uid in (select h.sth_Guid from STOK_HAREKETLERI h join STOK_HAREKETLERI f on f.sth_evrakno_seri = h.sth_evrakno_seri and f.sth_evrakno_sira = h.sth_evrakno_sira
        and f.sth_evraktip = h.sth_evraktip join REEL_GOREV_HAREKETLERI g on g.gh_relatedguid = f.sth_Guid where g.gh_gorevid = @gorevid);
end
GO

-- Menu 45: the fixed assets entrusted to a customer (DEMIRBASLAR' dem_zimmetcaripers).
create procedure [dbo].[reelsp_45_caridemirbas](@ns nvarchar(max) = null, @ctrl nvarchar(max) = null, @userid int = 0, @cari nvarchar(25))
as
begin
set nocount on;
select dem_kod as DemirbasKodu, dem_isim as DemirbasIsmi, dem_miktar as Miktar, dem_birim as Birim, dem_zimmetyeri as ZimmetYeri from DEMIRBASLAR where dem_zimmetcaripers = @cari order by dem_kod;
end
GO

-- Menu 49's approval: a task step with its task and customer.
create procedure [dbo].[reelsp_49_GorevBilgileri](@ns nvarchar(max) = null, @ctrl nvarchar(max) = null, @userid int = 0, @gorevharguid uniqueidentifier)
as
begin
set nocount on;
select h.gh_guid, h.gh_surecno, h.gh_aciklama, h.gh_durum, h.gh_createdate, t.gorev_guid, t.gorev_tarihi, t.gorev_aciklama, t.gorev_sureci, t.gorev_sahibi, t.gorev_ilgilicari,
    dbo.fn_CarininIsminiBul(0, t.gorev_ilgilicari) as cariunvan
from REEL_GOREV_HAREKETLERI h join REEL_GOREV_TANIMLARI t on t.gorev_guid = h.gh_gorevid where h.gh_guid = @gorevharguid;
end
GO

-- Menu 49: cancels an open task step (gh_durum 2: neither open nor done).
create procedure [dbo].[reelsp_49_GorevIptal](@ns nvarchar(max) = null, @ctrl nvarchar(max) = null, @userid int = 0, @gorevharguid uniqueidentifier)
as
begin
set nocount on;
update REEL_GOREV_HAREKETLERI set gh_durum = 2, gh_lastupdate = getdate(), gh_lastupuser = @userid where gh_guid = @gorevharguid and gh_durum = 0;
end
GO
