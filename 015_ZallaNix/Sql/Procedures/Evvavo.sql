-- The procedures of the school modules (015_ZallaNix/src/Evvavo), run on the school install's master database (REELIST): the branches
-- (REEL_SUBELER), school levels (REEL_OKUL_DUZEYLERI, a branch's in REEL_SUBE_OKUL_DUZEY_ILISKISI), class levels (REEL_SINIFLAR, a school
-- level's in REEL_SINIF_OKUL_DUZEYLERI), class sections (REEL_SINIIF_SUBELERI), the students (REEL_OGRENCILER, their year's
-- place in REEL_OKULSINIFDUZEYBILGILERI, their user the REEL_KULLANICILAR row whose user_tipkodu is the student's national
-- id number), the curriculum (REEL_BRANSLAR, REEL_DERSLER, REEL_UNITELER, REEL_KONULAR, REEL_ALT_KONULAR, REEL_KAZANIMLAR) and the
-- exams (REEL_SINAV_TANIMI, its sessions REEL_SINAV_OTURUMBILGILERI and their lessons REEL_SINAV_DERS_LISTESI, the students' answers,
-- nets and scores). Each is worked out from its callers (../shared/PROCEDURES.md).

-- The school levels that a branch teaches.
create procedure [dbo].[reelistsp_0_okulduzeylistesi](@userid int = 0, @subekodu nvarchar(100), @akademikyilkodu nvarchar(100) = null)
as
begin
set nocount on;
select d.od_kodu as okulduzeykodu, d.od_adi as okulduzeyadi
from REEL_OKUL_DUZEYLERI d where exists (select 1 from REEL_SUBE_OKUL_DUZEY_ILISKISI i where i.iliski_okulduzeyguid = d.od_guid and i.iliski_sube = @subekodu)
order by d.od_sirano, d.od_kodu;
end
GO

-- The class levels of a school level in a branch's year.
create procedure [dbo].[reelistsp_0_sinifduzeylistesi](@userid int = 0, @subekodu nvarchar(100), @akademikyilkodu nvarchar(100), @okulduzeykodu nvarchar(250))
as
begin
set nocount on;
select s.snf_kodu as sinifduzeykodu, s.snf_adi as sinifduzeyadi
from REEL_SINIFLAR s join REEL_SINIF_OKUL_DUZEYLERI sod on sod.sod_sinifguid = s.snf_guid join REEL_OKUL_DUZEYLERI d on d.od_guid = sod.sod_okulguid
where sod.sod_sube = @subekodu and sod.sod_akademikyil = @akademikyilkodu and d.od_kodu = @okulduzeykodu
order by s.snf_sirano, s.snf_kodu;
end
GO

-- The sections of a class level in a branch's year, as 1072 saves them (REEL_SINIIF_SUBELERI; not the virtual classes).
create procedure [dbo].[reelistsp_0_sinifsubelistesi](@userid int = 0, @subekodu nvarchar(100), @akademikyilkodu nvarchar(100), @okulduzeykodu nvarchar(250), @sinifduzeykodu nvarchar(250))
as
begin
set nocount on;
select k.snfsube_kodu as snf_kod, k.snfsube_adi as snf_adi
from REEL_SINIIF_SUBELERI k join REEL_OKUL_DUZEYLERI d on d.od_guid = k.snfsube_okulduzeyguid join REEL_SINIFLAR c on c.snf_guid = k.snfsube_sinifduzeyguid
where k.snfsube_sube = @subekodu and k.snfsube_akademikyil = @akademikyilkodu and d.od_kodu = @okulduzeykodu and c.snf_kodu = @sinifduzeykodu and k.snfsube_sanalsinifmi = 0
order by k.snfsube_sirano, k.snfsube_kodu;
end
GO

-- The branches.
create procedure [dbo].[reelsp_1131_SubeListesi]
as
begin
set nocount on;
select s.sube_kod, s.sube_adi from REEL_SUBELER s order by s.sube_sirano, s.sube_kod;
end
GO

-- A branch's registered students with their registration number and user (by national id number).
create procedure [dbo].[reelsp_KayitliOgrenciTcNoUserNo](@subekodu nvarchar(100))
as
begin
set nocount on;
select o.ogr_tcno as tcno, isnull(r.ko_kayitnumarasi, 0) as kayitnumarasi, isnull(u.user_id, 0) as user_id, o.ogr_guid as ogrenciguid
from REEL_OKULSINIFDUZEYBILGILERI b join REEL_OGRENCILER o on o.ogr_guid = b.ogrdzy_ogrenciguid left join REEL_KAYITLI_OGRENCILER r on r.ko_sinifguid = b.ogrdzy_guid
left join REEL_KULLANICILAR u on u.user_id = (select top 1 x.user_id from REEL_KULLANICILAR x where x.user_tipkodu = o.ogr_tcno order by x.user_id)
where b.ogrdzy_subekodu = @subekodu
order by r.ko_kayitnumarasi;
end
GO

-- An exam type's name.
create function [dbo].[reelistfn_0_SinavTurAdi](@guid uniqueidentifier)
returns nvarchar(max)
as
begin
return (select top 1 sinav_tur_adi from REEL_SINAVTUR_TANIMLARI where sinav_tur_guid = @guid);
end
GO

-- A unit's, topic's, sub-topic's and learning outcome's names.
create function [dbo].[reelistfn_0_UniteAdi](@guid uniqueidentifier)
returns nvarchar(max)
as
begin
return (select top 1 unite_adi from REEL_UNITELER where unite_guid = @guid);
end
GO

create function [dbo].[reelistfn_0_KonuAdi](@guid uniqueidentifier)
returns nvarchar(max)
as
begin
return (select top 1 konu_adi from REEL_KONULAR where konu_guid = @guid);
end
GO

create function [dbo].[reelistfn_0_AltKonuAdi](@guid uniqueidentifier)
returns nvarchar(max)
as
begin
return (select top 1 altkonu_adi from REEL_ALT_KONULAR where altkonu_guid = @guid);
end
GO

create function [dbo].[reelistfn_0_KazanimAdi](@guid uniqueidentifier)
returns nvarchar(max)
as
begin
return (select top 1 kazanim_adi from REEL_KAZANIMLAR where kazanim_guid = @guid);
end
GO

-- A branch's (subject's) units, with the subject's and lesson's names.
create procedure [dbo].[reelsp_1123_SinavUniteListesi](@bransguid uniqueidentifier)
as
begin
set nocount on;
select u.unite_guid, u.unite_kodu, u.unite_adi, u.unite_sinifduzeyi_guid, u.unite_ders_guid, isnull(u.unite_sirano, 0) as unite_sirano, u.unite_brans_guid, b.brans_adi as unite_bransadi,
    d.ders_adi
from REEL_UNITELER u left join REEL_BRANSLAR b on b.brans_guid = u.unite_brans_guid left join REEL_DERSLER d on d.ders_guid = u.unite_ders_guid
where u.unite_brans_guid = @bransguid order by u.unite_sirano, u.unite_kodu;
end
GO

-- A lesson's topics, of one unit when one is given.
create procedure [dbo].[reelsp_1123_SinavKonuListesi](@dersguid uniqueidentifier, @uniteguid uniqueidentifier = null)
as
begin
set nocount on;
select k.konu_guid, k.konu_akademikyil, k.konu_kodu, k.konu_adi, k.konu_uniteguid, isnull(k.konu_sirano, 0) as konu_sirano, k.konu_dersguid, k.konu_sinifduzeyguid, k.konu_bransguid
from REEL_KONULAR k where k.konu_dersguid = @dersguid and (@uniteguid is null or @uniteguid = '00000000-0000-0000-0000-000000000000' or k.konu_uniteguid = @uniteguid)
order by k.konu_sirano, k.konu_kodu;
end
GO

-- A lesson's sub-topics, of one unit and topic when given.
create procedure [dbo].[reelsp_1123_SinavAltKonuListesi](@dersguid uniqueidentifier, @uniteguid uniqueidentifier = null, @konuguid uniqueidentifier = null)
as
begin
set nocount on;
select a.altkonu_guid, a.altkonu_akademikyil, a.altkonu_kodu, a.altkonu_adi, a.altkonu_uniteguid, a.altkonu_konuguid, isnull(a.altkonu_sirano, 0) as altkonu_sirano, a.altkonu_sinifguid,
    a.altkonu_dersguid, a.altkonu_bransguid
from REEL_ALT_KONULAR a
where a.altkonu_dersguid = @dersguid and (@uniteguid is null or @uniteguid = '00000000-0000-0000-0000-000000000000' or a.altkonu_uniteguid = @uniteguid)
    and (@konuguid is null or @konuguid = '00000000-0000-0000-0000-000000000000' or a.altkonu_konuguid = @konuguid)
order by a.altkonu_sirano, a.altkonu_kodu;
end
GO

-- A lesson's learning outcomes, of one unit, topic and sub-topic when given.
create procedure [dbo].[reelsp_1123_SinavKazanimListesi](@dersguid uniqueidentifier, @uniteguid uniqueidentifier = null, @konuguid uniqueidentifier = null, @altkonuguid uniqueidentifier = null)
as
begin
set nocount on;
select k.kazanim_guid, k.kazanim_akademikyil, k.kazanim_kodu, k.kazanim_adi, k.kazanim_uniteguid, k.kazanim_konuguid, k.kazanim_altkonuguid, isnull(k.kazanim_sirano, 0) as kazanim_sirano,
    k.kazanim_dersguid, k.kazanim_sinifduzeyguid, k.kazanim_bransguid
from REEL_KAZANIMLAR k
where k.kazanim_dersguid = @dersguid and (@uniteguid is null or @uniteguid = '00000000-0000-0000-0000-000000000000' or k.kazanim_uniteguid = @uniteguid)
    and (@konuguid is null or @konuguid = '00000000-0000-0000-0000-000000000000' or k.kazanim_konuguid = @konuguid)
    and (@altkonuguid is null or @altkonuguid = '00000000-0000-0000-0000-000000000000' or k.kazanim_altkonuguid = @altkonuguid)
order by k.kazanim_sirano, k.kazanim_kodu;
end
GO

-- The year's class sections to give an exam to, with their branch, school level and class level.
create procedure [dbo].[reelsp_1123_SinavSubeListesi](@akademikyil nvarchar(100))
as
begin
set nocount on;
select cast(0 as bit) as sec, k.snfsube_guid, s.sube_adi, d.od_adi, c.snf_adi, k.snfsube_adi
from REEL_SINIIF_SUBELERI k left join REEL_SUBELER s on s.sube_kod = k.snfsube_sube left join REEL_OKUL_DUZEYLERI d on d.od_guid = k.snfsube_okulduzeyguid
left join REEL_SINIFLAR c on c.snf_guid = k.snfsube_sinifduzeyguid
where k.snfsube_akademikyil = @akademikyil order by s.sube_adi, d.od_sirano, c.snf_sirano, k.snfsube_adi;
end
GO

-- The users of the students placed in a class section in the year, who take its exams.
create procedure [dbo].[reelsp_1123_SinavKatilimKullanicisi](@akademikyil nvarchar(100), @sinifsubeguid nvarchar(50))
as
begin
set nocount on;
select distinct u.user_id
from REEL_OKULSINIFDUZEYBILGILERI b
join REEL_OGRENCILER o on o.ogr_guid = b.ogrdzy_ogrenciguid join REEL_KULLANICILAR u on u.user_tipkodu = o.ogr_tcno
where b.ogrdzy_akademikyilkodu = @akademikyil and b.ogrdzy_sinifsubeguid = @sinifsubeguid;
end
GO

-- The students of a year placed in a class section, with their branch, school level, class level and section, for the report card
-- and check-up lists; those with a net in the exam (@sinavguid) or in one of the sessions of a ';' list (@oturumguidlist).
create procedure [dbo].[reelsp_1133_listele](@akademikyil nvarchar(100), @sinavguid uniqueidentifier = null, @oturumguidlist nvarchar(max) = null)
as
begin
set nocount on;
select distinct cast(0 as bit) as sec, b.ogrdzy_subekodu as subekodu, s.sube_adi as subeadi, d.od_adi as okulduzeyadi, c.snf_adi as sinifduzeyadi,
    isnull(k.snfsube_guid, '00000000-0000-0000-0000-000000000000') as sinifsubeguid, k.snfsube_adi as snfsubeadi, o.ogr_guid as ogrenciguid, o.ogr_tcno as tcno, o.ogr_adi as adi,
    o.ogr_soyadi as soyadi
from REEL_OKULSINIFDUZEYBILGILERI b join REEL_OGRENCILER o on o.ogr_guid = b.ogrdzy_ogrenciguid left join REEL_SUBELER s on s.sube_kod = b.ogrdzy_subekodu
left join REEL_OKUL_DUZEYLERI d on d.od_guid = b.ogrdzy_okulduzeyguid left join REEL_SINIFLAR c on c.snf_guid = b.ogrdzy_sinifduzeyguid
left join REEL_SINIIF_SUBELERI k on k.snfsube_guid = b.ogrdzy_sinifsubeguid
where b.ogrdzy_akademikyilkodu = @akademikyil
    and exists (select 1 from REEL_SINAV_OGRENCI_NETLERI n where n.net_ogrenciguid = o.ogr_guid
        and (n.net_sinavguid = @sinavguid or concat(';', @oturumguidlist, ';') like concat('%;', n.net_oturumguid, ';%')))
order by s.sube_adi, d.od_adi, c.snf_adi, k.snfsube_adi, o.ogr_adi, o.ogr_soyadi;
end
GO

-- The students with a net in the sessions of a ';' list, as reelsp_1133_listele gives them.
create procedure [dbo].[reelsp_1136_listele](@akademikyil nvarchar(100), @oturumguidlist nvarchar(max))
as
begin
set nocount on;
exec reelsp_1133_listele @akademikyil, null, @oturumguidlist;
end
GO

-- A student's check-up over the sessions of a ';' list: each session's lessons with the student's right, wrong, blank and net answers.
create procedure [dbo].[reelsp_1136_yazdir](@akademikyil nvarchar(100), @oturumguidlist nvarchar(max), @ogrenciguid uniqueidentifier)
as
begin
set nocount on;
select t.snv_adi as SinavAdi, t.snv_tarih as SinavTarihi, ot.oturum_adi as OturumAdi, dr.ders_adi as DersAdi, l.sdl_sorusayisi as SoruSayisi, n.net_dogrusayisi as Dogru,
    n.net_yanlissayisi as Yanlis, n.net_bossayisi as Bos, n.net_netsayisi as Net
from REEL_SINAV_OGRENCI_NETLERI n join REEL_SINAV_OTURUMBILGILERI ot on ot.oturum_guid = n.net_oturumguid join REEL_SINAV_TANIMI t on t.snv_guid = ot.oturum_sinavguid
left join REEL_SINAV_DERS_LISTESI l on l.sdl_guid = n.net_sblguid left join REEL_DERSLER dr on dr.ders_guid = l.sdl_dersguid
where n.net_ogrenciguid = @ogrenciguid and concat(';', @oturumguidlist, ';') like concat('%;', n.net_oturumguid, ';%')
order by t.snv_tarih, ot.oturum_no, l.sdl_sirano;
end
GO

-- Every student's nets per lesson over the sessions of a ';' list, with the student's section.
create procedure [dbo].[reelsp_1136_rapor](@akademikyil nvarchar(100), @oturumguidlist nvarchar(max))
as
begin
set nocount on;
select o.ogr_tcno as tcno, o.ogr_adi as adi, o.ogr_soyadi as soyadi, k.snfsube_adi as snfsubeadi, t.snv_adi as SinavAdi, ot.oturum_adi as OturumAdi, dr.ders_adi as DersAdi,
    n.net_dogrusayisi as Dogru, n.net_yanlissayisi as Yanlis, n.net_bossayisi as Bos, n.net_netsayisi as Net
from REEL_SINAV_OGRENCI_NETLERI n join REEL_OGRENCILER o on o.ogr_guid = n.net_ogrenciguid join REEL_SINAV_OTURUMBILGILERI ot on ot.oturum_guid = n.net_oturumguid
join REEL_SINAV_TANIMI t on t.snv_guid = ot.oturum_sinavguid left join REEL_SINAV_DERS_LISTESI l on l.sdl_guid = n.net_sblguid left join REEL_DERSLER dr on dr.ders_guid = l.sdl_dersguid
left join REEL_OKULSINIFDUZEYBILGILERI b on b.ogrdzy_ogrenciguid = o.ogr_guid and b.ogrdzy_akademikyilkodu = @akademikyil
left join REEL_SINIIF_SUBELERI k on k.snfsube_guid = b.ogrdzy_sinifsubeguid
where concat(';', @oturumguidlist, ';') like concat('%;', n.net_oturumguid, ';%')
order by k.snfsube_adi, o.ogr_adi, o.ogr_soyadi, ot.oturum_no, l.sdl_sirano;
end
GO

-- A branch's exams of the year with their sessions and the class levels whose sections take them (snfadi, as frm_1138 reads it).
create procedure [dbo].[reelsp_1136_SinifDuzeyliSinavListesi](@subekodu nvarchar(100), @akademikyil nvarchar(100))
as
begin
set nocount on;
select distinct dbo.reelistfn_0_SinavTurAdi(t.snv_tipguid) as snv_turu, t.snv_adi, t.snv_tarih, ot.oturum_adi, ot.oturum_onlinetarih, t.snv_guid, ot.oturum_guid, c.snf_adi as snfadi
from REEL_SINAV_TANIMI t join REEL_SINAV_OTURUMBILGILERI ot on ot.oturum_sinavguid = t.snv_guid
left join REEL_SINAV_DAGITIM_SINIFSUBESI g on g.dag_snfsube_sinavguid = t.snv_guid
left join REEL_SINIIF_SUBELERI k on k.snfsube_guid = g.dag_snfsube_sinifsubeguid left join REEL_SINIFLAR c on c.snf_guid = k.snfsube_sinifduzeyguid
where t.snv_subekodu = @subekodu and t.snv_akademikyil = @akademikyil
order by t.snv_tarih desc, ot.oturum_adi;
end
GO

-- An evaluated exam's lessons (empty until it is evaluated) with their number of questions, the score type's coefficient and the points
-- a question earns: the score type's range over the lessons' summed questions times coefficients, times the lesson's coefficient.
-- With no exam (the evaluation screen, 1125, asks as it opens, to lay out the optical form's tests): the lessons of the latest score
-- type (1122) by their sequence numbers, each with the length of the test of that number on the latest optical form (1120) as its
-- number of questions.
create procedure [dbo].[reelistsp_1122_sorukatsayilari](@sinavguid uniqueidentifier)
as
begin
set nocount on;
if isnull(@sinavguid, '00000000-0000-0000-0000-000000000000') = '00000000-0000-0000-0000-000000000000'
begin
    declare @puanguid uniqueidentifier = (select top 1 p.puan_guid from REEL_PUAN_TURLERI p
        where exists (select 1 from REEL_PUAN_TURLERI_DETAY x where x.puandty_puanguid = p.puan_guid) order by p.puan_id desc);
    declare @formguid uniqueidentifier = (select top 1 f.optik_form_guid from REEL_OPTIKFORM_TANIMLARI f
        where exists (select 1 from REEL_OPTIKFORM_DETAY x where x.optikdty_optikformguid = f.optik_form_guid and x.optikdty_testno > 0) order by f.optik_form_id desc);
    declare @toplam float = (select sum(o.optikdty_uzunluk * isnull(d.puandty_katsayi, 1)) from REEL_PUAN_TURLERI_DETAY d
        join REEL_OPTIKFORM_DETAY o on o.optikdty_optikformguid = @formguid and o.optikdty_testno = d.puandty_sirano where d.puandty_puanguid = @puanguid);
    select d.puandty_sirano as sirano, dr.ders_adi as dersadi, o.optikdty_uzunluk as sorusayisi, isnull(d.puandty_katsayi, 1) as sorukatsayi,
        case when isnull(@toplam, 0) = 0 then 0 else (isnull(p.puan_maximum, 0) - isnull(p.puan_minimum, 0)) / @toplam * isnull(d.puandty_katsayi, 1) end as sorupuani
    from REEL_PUAN_TURLERI_DETAY d join REEL_OPTIKFORM_DETAY o on o.optikdty_optikformguid = @formguid and o.optikdty_testno = d.puandty_sirano
    left join REEL_DERSLER dr on dr.ders_guid = d.puandty_dersguid left join REEL_PUAN_TURLERI p on p.puan_guid = d.puandty_puanguid
    where d.puandty_puanguid = @puanguid order by d.puandty_sirano;
    return;
end
declare @agirlik float = (select sum(l.sdl_sorusayisi * isnull(d.puandty_katsayi, 1)) from REEL_SINAV_TANIMI t join REEL_SINAV_OTURUMBILGILERI ot on ot.oturum_sinavguid = t.snv_guid
    join REEL_SINAV_DERS_LISTESI l on l.sdl_oturumguid = ot.oturum_guid left join REEL_PUAN_TURLERI_DETAY d on d.puandty_puanguid = t.snv_puanguid and d.puandty_dersguid = l.sdl_dersguid
    where t.snv_guid = @sinavguid);
select l.sdl_sirano as sirano, dr.ders_adi as dersadi, l.sdl_sorusayisi as sorusayisi, isnull(d.puandty_katsayi, 1) as sorukatsayi,
    case when isnull(@agirlik, 0) = 0 then 0 else (isnull(p.puan_maximum, 0) - isnull(p.puan_minimum, 0)) / @agirlik * isnull(d.puandty_katsayi, 1) end as sorupuani
from REEL_SINAV_TANIMI t join REEL_SINAV_OTURUMBILGILERI ot on ot.oturum_sinavguid = t.snv_guid join REEL_SINAV_DERS_LISTESI l on l.sdl_oturumguid = ot.oturum_guid
left join REEL_DERSLER dr on dr.ders_guid = l.sdl_dersguid left join REEL_PUAN_TURLERI p on p.puan_guid = t.snv_puanguid
left join REEL_PUAN_TURLERI_DETAY d on d.puandty_puanguid = t.snv_puanguid and d.puandty_dersguid = l.sdl_dersguid
where t.snv_guid = @sinavguid and isnull(t.snv_degerlendirildi, 0) = 1
order by ot.oturum_no, l.sdl_sirano;
end
GO

-- An exam's scores ranked: each student's general rank is one more than the number of students who scored above (equal scores share it).
create procedure [dbo].[reelsp_1125_siralama](@sinavguid uniqueidentifier)
as
begin
set nocount on;
update REEL_SINAV_PUANLARI set puan_genelsiralama = 1 + (select count(*) from REEL_SINAV_PUANLARI x where x.puan_sinavguid = @sinavguid and x.puan_puan > REEL_SINAV_PUANLARI.puan_puan)
where puan_sinavguid = @sinavguid and puan_puan > 0;
end
GO

-- An exam's combined score over its sessions: each student's session scores (REEL_SINAV_COKLU_PUAN) weighted by their session's share
-- (REEL_PUAN_OTURUM_YUZDELERI of the exam's score type), written to REEL_SINAV_PUANLARI and ranked.
create procedure [dbo].[reelsp_coklupuanhesapla](@sinavguid uniqueidentifier)
as
begin
set nocount on;
delete from REEL_SINAV_PUANLARI where puan_sinavguid = @sinavguid;
insert into REEL_SINAV_PUANLARI (puan_guid, puan_createdate, puan_lastupdate, puan_sinavguid, puan_ogrenciguid, puan_puan, puan_genelsiralama)
select newid(), getdate(), getdate(), @sinavguid, c.puancok_ogrenciguid, sum(c.puancok_puan * isnull(y.puanoturum_katsayi, 1)), 0
from REEL_SINAV_COKLU_PUAN c join REEL_SINAV_OTURUMBILGILERI ot on ot.oturum_guid = c.puancok_oturumguid join REEL_SINAV_TANIMI t on t.snv_guid = c.puancok_sinavguid
left join REEL_PUAN_OTURUM_YUZDELERI y on y.puanoturum_puanguid = t.snv_puanguid and y.puanoturum_oturumno = ot.oturum_no
where c.puancok_sinavguid = @sinavguid
group by c.puancok_ogrenciguid;
exec reelsp_1125_siralama @sinavguid;
end
GO

-- A student's identity and place in the year for the exam report.
create procedure [dbo].[reelistsp_1125_OgrenciBilgileri](@ogrguid uniqueidentifier)
as
begin
set nocount on;
select top 1 o.ogr_tcno as TcNo, o.ogr_adi as Adi, o.ogr_soyadi as Soyadi, r.ko_kayitnumarasi as KayitNumarasi, s.sube_adi as Sube, d.od_adi as OkulDuzeyi, c.snf_adi as SinifDuzeyi,
    k.snfsube_adi as SinifSube
from REEL_OGRENCILER o left join REEL_OKULSINIFDUZEYBILGILERI b on b.ogrdzy_ogrenciguid = o.ogr_guid left join REEL_SUBELER s on s.sube_kod = b.ogrdzy_subekodu
left join REEL_OKUL_DUZEYLERI d on d.od_guid = b.ogrdzy_okulduzeyguid left join REEL_SINIFLAR c on c.snf_guid = b.ogrdzy_sinifduzeyguid
left join REEL_SINIIF_SUBELERI k on k.snfsube_guid = b.ogrdzy_sinifsubeguid left join REEL_KAYITLI_OGRENCILER r on r.ko_sinifguid = b.ogrdzy_guid
where o.ogr_guid = @ogrguid order by b.ogrdzy_akademikyilkodu desc;
end
GO

-- The exam's name, type, date and score type for the report.
create procedure [dbo].[reelistsp_1125_SinavBilgileri](@ogrguid uniqueidentifier, @sinavguid uniqueidentifier)
as
begin
set nocount on;
select t.snv_adi as SinavAdi, dbo.reelistfn_0_SinavTurAdi(t.snv_tipguid) as SinavTuru, t.snv_tarih as SinavTarihi, p.puan_adi as PuanTuru
from REEL_SINAV_TANIMI t left join REEL_PUAN_TURLERI p on p.puan_guid = t.snv_puanguid where t.snv_guid = @sinavguid;
end
GO

-- The exam's sessions, in their order.
create procedure [dbo].[reelistsp_1125_OturumBilgileri](@ogrguid uniqueidentifier, @sinavguid uniqueidentifier)
as
begin
set nocount on;
select ot.oturum_guid, ot.oturum_no as OturumNo, ot.oturum_adi as OturumAdi, ot.oturum_baslangictarihi as Baslangic, ot.oturum_bitistarihi as Bitis
from REEL_SINAV_OTURUMBILGILERI ot where ot.oturum_sinavguid = @sinavguid order by ot.oturum_no;
end
GO

-- A session's lessons with their number of questions.
create procedure [dbo].[reelistsp_1125_OturumaAitDersler](@oturumguid uniqueidentifier)
as
begin
set nocount on;
select l.sdl_sirano as SiraNo, dr.ders_adi as DersAdi, l.sdl_sorusayisi as SoruSayisi
from REEL_SINAV_DERS_LISTESI l left join REEL_DERSLER dr on dr.ders_guid = l.sdl_dersguid where l.sdl_oturumguid = @oturumguid order by l.sdl_sirano;
end
GO

-- A student's right, wrong, blank and net answers per lesson of a session.
create procedure [dbo].[reelistsp_1125_OturumaAitOgrenciNetleri](@oturumguid uniqueidentifier, @ogrguid uniqueidentifier)
as
begin
set nocount on;
select dr.ders_adi as DersAdi, n.net_dogrusayisi as Dogru, n.net_yanlissayisi as Yanlis, n.net_bossayisi as Bos, n.net_netsayisi as Net
from REEL_SINAV_OGRENCI_NETLERI n left join REEL_SINAV_DERS_LISTESI l on l.sdl_guid = n.net_sblguid left join REEL_DERSLER dr on dr.ders_guid = l.sdl_dersguid
where n.net_oturumguid = @oturumguid and n.net_ogrenciguid = @ogrguid order by l.sdl_sirano;
end
GO

-- A student's exam score and general rank, and the session scores of a multi-session exam.
create procedure [dbo].[reelistsp_1125_PuanBilgileri](@ogrguid uniqueidentifier, @sinavguid uniqueidentifier)
as
begin
set nocount on;
select N'Genel' as PuanTuru, p.puan_puan as Puan, p.puan_genelsiralama as GenelSiralama
from REEL_SINAV_PUANLARI p where p.puan_sinavguid = @sinavguid and p.puan_ogrenciguid = @ogrguid
union all
select pt.puantur_adi, c.puancok_puan, c.puancok_genelsiralama
from REEL_SINAV_COKLU_PUAN c left join REEL_PUAN_OTURUM_TURLERI pt on pt.puantur_guid = c.puancok_puanturguid
where c.puancok_sinavguid = @sinavguid and c.puancok_ogrenciguid = @ogrguid;
end
GO

-- A student's totals per lesson over the exam's sessions.
create procedure [dbo].[reelistsp_1125_NetBilgileri](@ogrguid uniqueidentifier, @sinavguid uniqueidentifier)
as
begin
set nocount on;
select dr.ders_adi as DersAdi, sum(n.net_dogrusayisi) as Dogru, sum(n.net_yanlissayisi) as Yanlis, sum(n.net_bossayisi) as Bos, sum(n.net_netsayisi) as Net
from REEL_SINAV_OGRENCI_NETLERI n left join REEL_SINAV_DERS_LISTESI l on l.sdl_guid = n.net_sblguid left join REEL_DERSLER dr on dr.ders_guid = l.sdl_dersguid
where n.net_sinavguid = @sinavguid and n.net_ogrenciguid = @ogrguid
group by dr.ders_adi order by dr.ders_adi;
end
GO

-- A student's answers per lesson, named for the report's table (datatablename).
create procedure [dbo].[reelistsp_1125_OgrenciCevaplari](@ogrguid uniqueidentifier, @sinavguid uniqueidentifier)
as
begin
set nocount on;
select N'Öğrenci Cevapları' as datatablename, dr.ders_adi as DersAdi, c.cvp_ogrencicevap as Cevaplar, c.cvp_dogruyanlis as DogruYanlis
from REEL_SINAV_OGRENCI_CEVAPLARI c left join REEL_SINAV_DERS_LISTESI l on l.sdl_guid = c.cvp_sblguid left join REEL_DERSLER dr on dr.ders_guid = l.sdl_dersguid
where c.cvp_sinavguid = @sinavguid and c.cvp_ogrenciguid = @ogrguid order by l.sdl_sirano;
end
GO

-- The students of a branch in the previous year (AKADEMIK_YILLAR.aky_oncekiyilakademikkod) who are not registered in the year: their
-- years' levels as 1086 saves them (REEL_OKULSINIFDUZEYBILGILERI), the registration number as 1137 joins it (REEL_KAYITLI_OGRENCILER).
create procedure [dbo].[reelistsp_1048_listele](@userid int = 0, @sube nvarchar(100), @akademikyil nvarchar(100))
as
begin
set nocount on;
declare @onceki nvarchar(100) = (select top 1 aky_oncekiyilakademikkod from AKADEMIK_YILLAR where aky_kod = @akademikyil);
select o.ogr_tcno as TcNo, o.ogr_adi as Adi, o.ogr_soyadi as Soyadi, isnull(r.ko_kayitnumarasi, 0) as KayitNumarasi, d.od_adi as OkulDuzeyi, c.snf_adi as SinifDuzeyi, o.ogr_ceptelefonu as CepTelefonu
from REEL_OKULSINIFDUZEYBILGILERI b join REEL_OGRENCILER o on o.ogr_guid = b.ogrdzy_ogrenciguid left join REEL_KAYITLI_OGRENCILER r on r.ko_sinifguid = b.ogrdzy_guid
left join REEL_OKUL_DUZEYLERI d on d.od_guid = b.ogrdzy_okulduzeyguid left join REEL_SINIFLAR c on c.snf_guid = b.ogrdzy_sinifduzeyguid
where b.ogrdzy_subekodu = @sube and b.ogrdzy_akademikyilkodu = @onceki
    and not exists (select 1 from REEL_OKULSINIFDUZEYBILGILERI x where x.ogrdzy_ogrenciguid = b.ogrdzy_ogrenciguid and x.ogrdzy_akademikyilkodu = @akademikyil)
order by o.ogr_adi, o.ogr_soyadi;
end
GO

-- The students of a branch's year matching the patterns given (national id, name, surname, school and class level; empty takes all),
-- with their school level, class level and section.
create procedure [dbo].[reelistsp_1097_Listele](@ogrencitcno nvarchar(100) = '', @ogrenciadi nvarchar(250) = '', @ogrencisoyadi nvarchar(250) = '', @ogrenciokulguid nvarchar(100) = '', @ogrencisinifguid nvarchar(100) = '', @ogrencialanguid nvarchar(100) = '', @akademikyilkodu nvarchar(100), @subekodu nvarchar(100))
as
begin
set nocount on;
select o.ogr_guid as ogrenciguid, o.ogr_tcno as TcNo, o.ogr_adi as Adi, o.ogr_soyadi as Soyadi, b.kayitnumarasi as KayitNumarasi, d.od_adi as OkulDuzeyi, c.snf_adi as SinifDuzeyi,
    k.sinifsube_adi as SinifSube, o.ogr_ceptelefonu as CepTelefonu
from REEL_OGRENCI_OKULSINIFDUZEYBILGILERI b join REEL_OGRENCILER o on o.ogr_guid = b.ogrenciguid
left join REEL_OKUL_DUZEYLERI d on d.od_kodu = b.okulduzeykodu left join REEL_SINIFLAR c on c.snf_kodu = b.sinifduzeykodu
left join REEL_SINIFSUBE_TANITIM_KARTI k on k.sinifsube_kodu = b.sinifsubekodu and k.sinifsube_subekodu = b.subekodu and k.sinifsube_akademikyil = b.akademikyilkodu
where b.subekodu = @subekodu and b.akademikyilkodu = @akademikyilkodu
    and (isnull(@ogrencitcno, '') = '' or o.ogr_tcno like @ogrencitcno) and (isnull(@ogrenciadi, '') = '' or o.ogr_adi like @ogrenciadi)
    and (isnull(@ogrencisoyadi, '') = '' or o.ogr_soyadi like @ogrencisoyadi)
    and (isnull(@ogrenciokulguid, '') = '' or cast(d.od_guid as nvarchar(50)) like @ogrenciokulguid)
    and (isnull(@ogrencisinifguid, '') = '' or cast(c.snf_guid as nvarchar(50)) like @ogrencisinifguid)
order by o.ogr_adi, o.ogr_soyadi;
end
GO

-- How many students a branch registered in each month of the year.
create procedure [dbo].[reelistsp_aylıkKayitEdilmisOgrenciler](@sube_kodu nvarchar(100), @akademikyil nvarchar(100))
as
begin
set nocount on;
select year(b.createdate) as Yil, month(b.createdate) as Ay, count(*) as OgrenciSayisi
from REEL_OGRENCI_OKULSINIFDUZEYBILGILERI b where b.subekodu = @sube_kodu and b.akademikyilkodu = @akademikyil
group by year(b.createdate), month(b.createdate) order by year(b.createdate), month(b.createdate);
end
GO

-- A branch's students of the year (REEL_OKULSINIFDUZEYBILGILERI, with the registration number as 1137 joins it) and whether each is
-- already in the virtual class @sinifsubeguid (REEL_SANALSINIF_OGRENCILERI; sanalguid its row, empty when not): its members under the
-- virtual class, which frm_1139 files them by, the others under their section (1096's).
create procedure [dbo].[reelsp_1139_Listele](@sube nvarchar(100), @akademikyil nvarchar(100), @sinifsubeguid uniqueidentifier)
as
begin
set nocount on;
select concat(o.ogr_adi, ' ', o.ogr_soyadi) as adsoyad, isnull(r.ko_kayitnumarasi, 0) as ogrencino,
    isnull(v.sanalsinifogrenci_guid, '00000000-0000-0000-0000-000000000000') as sanalguid, case when v.sanalsinifogrenci_guid is null then b.ogrdzy_sinifsubeguid else @sinifsubeguid end as snfsube_guid,
    s.sube_adi as subeadi, o.ogr_tcno, o.ogr_guid
from REEL_OKULSINIFDUZEYBILGILERI b join REEL_OGRENCILER o on o.ogr_guid = b.ogrdzy_ogrenciguid left join REEL_SUBELER s on s.sube_kod = b.ogrdzy_subekodu
left join REEL_KAYITLI_OGRENCILER r on r.ko_sinifguid = b.ogrdzy_guid
left join REEL_SANALSINIF_OGRENCILERI v on v.sanalsinifogrenci_ogrenciguid = o.ogr_guid and v.sanalsinifogrenci_sinifsubeguid = @sinifsubeguid
    and v.sanalsinifogrenci_akademikyil = @akademikyil
where b.ogrdzy_subekodu = @sube and b.ogrdzy_akademikyilkodu = @akademikyil
order by o.ogr_adi, o.ogr_soyadi;
end
GO

-- An exam type's name, under the name the exam card's list (mdl_1123's SinavListesi) calls it by.
create function [dbo].[evvavofn_0_SinavTurAdi](@guid uniqueidentifier)
returns nvarchar(max)
as
begin
return dbo.reelistfn_0_SinavTurAdi(@guid);
end
GO

-- The students of a branch's year in the school level and class level (and section; empty takes all) given, as 1086 and 1096 save
-- them (REEL_OKULSINIFDUZEYBILGILERI, the section REEL_SINIIF_SUBELERI, the registration number as 1137 joins it), for the service
-- contracts (mdl_1018's Src rows): none ticked, the fees left for the user to enter.
create procedure [dbo].[evvavosp_1018_listele](@userid int = 0, @subekodu nvarchar(100), @akademikyilkodu nvarchar(100), @okulduzeykodu nvarchar(250), @sinifduzeykodu nvarchar(250), @sinifsubekodu nvarchar(250))
as
begin
set nocount on;
select cast(0 as bit) as sec, isnull(r.ko_kayitnumarasi, 0) as ogrencino, concat(o.ogr_adi, ' ', o.ogr_soyadi) as adsoyad, o.ogr_tcno as tc,
    cast(0 as decimal(18, 2)) as egitim, cast(0 as decimal(18, 2)) as yemek, cast(0 as decimal(18, 2)) as Etut
from REEL_OKULSINIFDUZEYBILGILERI b join REEL_OGRENCILER o on o.ogr_guid = b.ogrdzy_ogrenciguid left join REEL_KAYITLI_OGRENCILER r on r.ko_sinifguid = b.ogrdzy_guid
join REEL_OKUL_DUZEYLERI d on d.od_guid = b.ogrdzy_okulduzeyguid join REEL_SINIFLAR c on c.snf_guid = b.ogrdzy_sinifduzeyguid
left join REEL_SINIIF_SUBELERI k on k.snfsube_guid = b.ogrdzy_sinifsubeguid
where b.ogrdzy_subekodu = @subekodu and b.ogrdzy_akademikyilkodu = @akademikyilkodu and d.od_kodu = @okulduzeykodu and c.snf_kodu = @sinifduzeykodu
    and (isnull(@sinifsubekodu, '') = '' or k.snfsube_kodu = @sinifsubekodu)
order by o.ogr_adi, o.ogr_soyadi;
end
GO

-- The sessions of the exams a user has the right to answer (REEL_SINAV_CEVAP_HAKLARI, given when the exam is handed to a
-- section), for the user's exam list.
create procedure [dbo].[evvavosp_1123_SinavListesi](@userid int)
as
begin
set nocount on;
select s.snv_turu, s.snv_adi, s.snv_tarih, t.oturum_onlinetarih, t.oturum_dakika, t.oturum_adi, t.oturum_guid, t.oturum_aktif, s.snv_formtipi
from REEL_SINAV_TANIMI s join REEL_SINAV_OTURUMBILGILERI t on t.oturum_sinavguid = s.snv_guid
where exists (select 1 from REEL_SINAV_CEVAP_HAKLARI h where h.sinav_hak_sinavguid = s.snv_guid and h.sinav_hak_userid = @userid)
order by t.oturum_onlinetarih, t.oturum_no;
end
GO

-- A user's (the student whose national id is the user's type code) right, wrong, blank and net answers per exam, session and lesson.
create procedure [dbo].[evvavosp_1123_SinavSonucListesi](@userid int)
as
begin
set nocount on;
select s.snv_adi as SinavAdi, s.snv_tarih as SinavTarihi, t.oturum_adi as OturumAdi, dr.ders_adi as DersAdi,
    n.net_dogrusayisi as Dogru, n.net_yanlissayisi as Yanlis, n.net_bossayisi as Bos, n.net_netsayisi as Net
from REEL_SINAV_OGRENCI_NETLERI n join REEL_OGRENCILER o on o.ogr_guid = n.net_ogrenciguid join REEL_KULLANICILAR u on u.user_tipkodu = o.ogr_tcno
join REEL_SINAV_TANIMI s on s.snv_guid = n.net_sinavguid left join REEL_SINAV_OTURUMBILGILERI t on t.oturum_guid = n.net_oturumguid
left join REEL_SINAV_DERS_LISTESI l on l.sdl_guid = n.net_sblguid left join REEL_DERSLER dr on dr.ders_guid = l.sdl_dersguid
where u.user_id = @userid
order by s.snv_tarih desc, t.oturum_no, l.sdl_sirano;
end
GO
