-- The program's stored procedures that the system modules of 015_ZallaNix/src/Sistem call (the login's
-- menu check, the update check, the mobile print designer, the SQL jobs, the automatic reports), each
-- worked out from its callers.

-- Whether the user may open a menu: ADMIN opens every menu, another user those of his menu module
-- (REEL_MENULER of his user_menuadi); a menu that works on a customer wants one.
create procedure [dbo].[reelsp_0_MenuKontrol](@userid int, @cari nvarchar(25) = '', @menuno int, @cariislem bit = 0)
as
begin
set nocount on;
declare @kod nvarchar(250), @modul nvarchar(250);
select @kod = user_kod, @modul = user_menuadi from REEL_KULLANICILAR where user_id = @userid;
if @kod is null
    select cast(0 as bit) as Basarili, N'Kullanıcı Bulunamadı!' as Sonuc;
else if @cariislem = 1 and isnull(@cari, '') = ''
    select cast(0 as bit) as Basarili, N'Cari Seçiniz!' as Sonuc;
else if @kod = 'ADMIN' or exists (select 1 from REEL_MENULER where menu_moduladi = @modul and menu_menuno = @menuno)
    select cast(1 as bit) as Basarili, '' as Sonuc;
else
    select cast(0 as bit) as Basarili, N'Bu menüye yetkiniz yok!' as Sonuc;
end
GO

-- The program's update check (XmlUrl, UpdateFrequency, ReminderCounter): the one active row of ApplicationUpdates.
create procedure [dbo].[reelsp_GetUpdateInfo]
as
begin
set nocount on;
select XmlUrl, UpdateFrequency, ReminderCounter from ApplicationUpdates where IsActive = 1;
end
GO

-- The mobile printer designs (REEL_BLUETOOTH_YAZICI_AYARI), newest first.
create procedure [dbo].[reelsp_0_AyarList]
as
begin
set nocount on;
select yazici_ayar_id, yazici_ayar_guid, yazici_ayar_menuno, yazici_ayar_tasarimadi, yazici_ayar_sayfadakikolonsayisi,
    yazici_ayar_sayfadakisatirsayisi, yazici_ayar_detaybaslangicsatiri, yazici_ayar_detaybasisatirsayisi, yazici_ayar_detaybirsayfadakikayitsayisi
from REEL_BLUETOOTH_YAZICI_AYARI order by yazici_ayar_id desc;
end
GO

-- A despatch note for the mobile printer: its header (Baslik) and its lines (Satirlar), each table naming
-- itself in dataTablename.
create procedure [dbo].[reelsp_0_BtIrsaliyeYazdir](@seri nvarchar(20), @sira int)
as
begin
set nocount on;
select top 1 'Baslik' as dataTablename, sth_evrakno_seri as EvrakSeri, sth_evrakno_sira as EvrakSira, sth_tarih as Tarih,
    sth_belge_no as BelgeNo, sth_cari_kodu as CariKod, dbo.fn_CarininIsminiBul(0, sth_cari_kodu) as CariUnvan, sth_cikis_depo_no as DepoNo
from STOK_HAREKETLERI where sth_evrakno_seri = @seri and sth_evrakno_sira = @sira order by sth_satirno;
select 'Satirlar' as dataTablename, sth_satirno as SatirNo, sth_stok_kod as StokKodu, dbo.fn_StokIsmi(sth_stok_kod) as StokIsmi,
    sth_miktar as Miktar, dbo.fn_StokBirimi(sth_stok_kod, sth_birim_pntr) as Birim
from STOK_HAREKETLERI where sth_evrakno_seri = @seri and sth_evrakno_sira = @sira order by sth_satirno;
end
GO

-- An invoice for the mobile printer: its header (Baslik, the customer movement of the invoice) and its
-- stock lines (Satirlar) with their amounts.
create procedure [dbo].[reelsp_0_BtFaturaYazdir](@seri nvarchar(20), @sira int)
as
begin
set nocount on;
select top 1 'Baslik' as dataTablename, cha_evrakno_seri as EvrakSeri, cha_evrakno_sira as EvrakSira, cha_tarihi as Tarih,
    cha_belge_no as BelgeNo, cha_kod as CariKod, dbo.fn_CarininIsminiBul(cha_cari_cins, cha_kod) as CariUnvan, cha_meblag as Tutar
from CARI_HESAP_HAREKETLERI where cha_evrakno_seri = @seri and cha_evrakno_sira = @sira order by cha_satir_no;
select 'Satirlar' as dataTablename, sth_satirno as SatirNo, sth_stok_kod as StokKodu, dbo.fn_StokIsmi(sth_stok_kod) as StokIsmi,
    sth_miktar as Miktar, dbo.fn_StokBirimi(sth_stok_kod, sth_birim_pntr) as Birim, sth_tutar as Tutar, sth_vergi as Vergi
from STOK_HAREKETLERI where sth_evrakno_seri = @seri and sth_evrakno_sira = @sira order by sth_satirno;
end
GO

-- A collection receipt for the mobile printer: its header (Baslik) and its lines (Satirlar).
create procedure [dbo].[reelsp_0_BtTahsilatYazdir](@seri nvarchar(20), @sira int)
as
begin
set nocount on;
select top 1 'Baslik' as dataTablename, cha_evrakno_seri as EvrakSeri, cha_evrakno_sira as EvrakSira, cha_tarihi as Tarih,
    cha_kod as CariKod, dbo.fn_CarininIsminiBul(cha_cari_cins, cha_kod) as CariUnvan
from CARI_HESAP_HAREKETLERI where cha_evrakno_seri = @seri and cha_evrakno_sira = @sira order by cha_satir_no;
select 'Satirlar' as dataTablename, cha_satir_no as SatirNo, cha_aciklama as Aciklama, cha_vade as Vade, cha_meblag as Tutar
from CARI_HESAP_HAREKETLERI where cha_evrakno_seri = @seri and cha_evrakno_sira = @sira order by cha_satir_no;
end
GO

-- The SQL Server Agent jobs (msdb) that the SQL job screen (menu 80) shows and edits, with their step's command.
create procedure [dbo].[reelsp_80_Listele]
as
begin
set nocount on;
select j.job_id as Id, j.name as JobAdi, j.enabled as Aktif, s.step_name as AdimAdi, s.command as Sorgu
from msdb.dbo.sysjobs j left join msdb.dbo.sysjobsteps s on s.job_id = j.job_id order by j.name;
end
GO

-- The mail settings of an automatic report (REEL_OTOMATIK_RAPOR_MAIL).
create procedure [dbo].[reelsp_258_OtomatikRaporMailBilgileri](@Rapor nvarchar(250))
as
begin
set nocount on;
select top 1 port, host, clientUserName, fromMail, clientUserPassword, MailTo, Subject from REEL_OTOMATIK_RAPOR_MAIL where Rapor = @Rapor;
end
GO

-- The automatic reports (menu 258) with whom and what they mail.
create procedure [dbo].[reelsp_258_Yazdir]
as
begin
set nocount on;
select Rapor, MailTo, Subject from REEL_OTOMATIK_RAPOR_MAIL order by Rapor;
end
GO
