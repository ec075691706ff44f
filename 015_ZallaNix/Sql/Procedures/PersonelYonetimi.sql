-- The personnel modules' procedures and functions (015_ZallaNix/src/PersonelYonetimi): the payroll cost's allowances (from the
-- program's AGI, social aid and extra earning tables, each as of the latest rates in force on a date), the legal rates, and the
-- daily attendance. Each is worked out from its callers (../shared/PROCEDURES.md).

-- The minimum living allowance (AGI) on a date for a marital status, a spouse's work status and a number of children (capped at the
-- most the definitions go to): AgiUcretDetaylari of the latest AgiUcretleri in force.
create function [dbo].[reelfn_AgiUcreti](@tarih datetime, @MedeniDurum int, @EsIsDurumu int, @CocukSayisi int)
returns float
as
begin
return isnull((select top 1 d.Tutar from AgiUcretDetaylari d join AgiUcretleri u on u.AgiUcretID = d.AgiUcretID join AgiTanimlari t on t.AgiID = d.AgiID
    where u.GecerlilikTarihi <= @tarih and t.MedeniDurum = @MedeniDurum and t.EsIsDurumu = @EsIsDurumu and t.CocukSayisi <= @CocukSayisi
    order by u.GecerlilikTarihi desc, t.CocukSayisi desc), 0);
end
GO

-- The payroll base salary: the SGK-declared salary of the contract (no salary scale is held for a ministry appointment).
create function [dbo].[reelfn_MebBaazMaas](@tarih datetime, @UcretTipi int, @MebAtamasi int, @Mebbazmaas float)
returns float
as
begin
return isnull(@Mebbazmaas, 0);
end
GO

-- The income tax rate (%) of a year's cumulative wage tax base, by the year's brackets (15, 20, 27, 35, 40).
create function [dbo].[reelfn_GelirVegisiOrani](@tarih datetime, @VergiTutar float)
returns float
as
begin
declare @y int = year(@tarih);
declare @d1 float = case when @y <= 2023 then 70000 when @y = 2024 then 110000 else 158000 end;
declare @d2 float = case when @y <= 2023 then 150000 when @y = 2024 then 230000 else 330000 end;
declare @d3 float = case when @y <= 2023 then 550000 when @y = 2024 then 870000 else 1200000 end;
declare @d4 float = case when @y <= 2023 then 1900000 when @y = 2024 then 3000000 else 4300000 end;
return case when @VergiTutar <= @d1 then 15 when @VergiTutar <= @d2 then 20 when @VergiTutar <= @d3 then 27 when @VergiTutar <= @d4 then 35 else 40 end;
end
GO

-- The upper limit of a year's income tax bracket of a rate (0 above the last one).
create function [dbo].[reelfn_GelirVegisiTutari](@tarih datetime, @Oran int)
returns float
as
begin
declare @y int = year(@tarih);
return case @Oran
    when 15 then case when @y <= 2023 then 70000 when @y = 2024 then 110000 else 158000 end
    when 20 then case when @y <= 2023 then 150000 when @y = 2024 then 230000 else 330000 end
    when 27 then case when @y <= 2023 then 550000 when @y = 2024 then 870000 else 1200000 end
    when 35 then case when @y <= 2023 then 1900000 when @y = 2024 then 3000000 else 4300000 end
    else 0 end;
end
GO

-- A social aid's amount (its SosyalYardimAutoID) in force on a date.
create function [dbo].[reelfn_0_SosyalYardimTutari](@tarih datetime, @AutoID int)
returns float
as
begin
return isnull((select top 1 d.Tutar from SosyalYardimUcretDetaylari d join SosyalYardimUcretleri u on u.SosyalYardimUcretID = d.SosyalYardimUcretID
    join SosyalYardimlar y on y.SosyalYardimID = d.SosyalYardimID where y.SosyalYardimAutoID = @AutoID and u.GecerlilikTarihi <= @tarih order by u.GecerlilikTarihi desc), 0);
end
GO

-- The family allowance on a date: the family aid (3) when the spouse does not work (1), else 0.
create function [dbo].[reelfn_AileYardimi](@tarih datetime, @EsIsDurumu int)
returns float
as
begin
return case when @EsIsDurumu = 1 then dbo.reelfn_0_SosyalYardimTutari(@tarih, 3) else 0 end;
end
GO

-- The child allowance on a date: each child under six at the aid for them (1), each older child at theirs (2).
create function [dbo].[reelfn_CocukYardimi](@tarih datetime, @CocukSayisi6Kucuk int, @CocukSayisi6Buyuk int)
returns float
as
begin
return isnull(@CocukSayisi6Kucuk, 0) * dbo.reelfn_0_SosyalYardimTutari(@tarih, 1) + isnull(@CocukSayisi6Buyuk, 0) * dbo.reelfn_0_SosyalYardimTutari(@tarih, 2);
end
GO

-- The education preparation allowance (aid 5): paid in September when the contract covers the date.
create function [dbo].[reelfn_EgitimOgretimHazirlikOdenegiTutari](@Tarih datetime, @SozlesmeBaslangic datetime, @SozlesmeBitis datetime, @MebUnvani int)
returns float
as
begin
return case when month(@Tarih) = 9 and @Tarih >= @SozlesmeBaslangic and @Tarih <= @SozlesmeBitis then dbo.reelfn_0_SosyalYardimTutari(@Tarih, 5) else 0 end;
end
GO

-- The education service compensation (aid 4), for a ministry appointment.
create function [dbo].[reelfn_EgitimHizmetTazminati](@Tarih datetime, @MebAtamasi int, @Mebunvani int)
returns float
as
begin
return case when isnull(@MebAtamasi, 0) <> 0 then dbo.reelfn_0_SosyalYardimTutari(@Tarih, 4) else 0 end;
end
GO

-- An extra earning's rate (its EkKazancAutoID: 1 extra lesson, 2 duty, 3 seminar) in force on a date.
create function [dbo].[reelfn_0_EkKazancTutari](@tarih datetime, @AutoID int)
returns float
as
begin
return isnull((select top 1 d.Tutar from EkKazancUcretDetaylari d join EkKazancUcretleri u on u.EkKazancUcretID = d.EkKazancUcretID
    join EkKazanclar k on k.EkKazancID = d.EkKazancID where k.EkKazancAutoID = @AutoID and u.GecerlilikTarihi <= @tarih order by u.GecerlilikTarihi desc), 0);
end
GO

-- The extra lesson pay of a month: the lesson hours at the extra lesson rate.
create function [dbo].[reelfn_EkDersUcreti](@Tarih datetime, @DersSaati int, @MebAtamasi int, @Mebunvani int)
returns float
as
begin
return isnull(@DersSaati, 0) * dbo.reelfn_0_EkKazancTutari(@Tarih, 1);
end
GO

-- The duty pay of a month.
create function [dbo].[reelfn_NobetUcreti](@Tarih datetime, @MebAtamasi int, @Mebunvani int)
returns float
as
begin
return dbo.reelfn_0_EkKazancTutari(@Tarih, 2);
end
GO

-- The seminar pay of a month.
create function [dbo].[reelfn_SeminerUcreti](@Tarih datetime, @MebAtamasi int, @Mebunvani int)
returns float
as
begin
return dbo.reelfn_0_EkKazancTutari(@Tarih, 3);
end
GO

-- The SGK-exempt part of a social aid (its SosyalYardimID) on a date: its amount at its SGK rate (SosyalYardimDetaylari).
create function [dbo].[reelfn_SGKMuafiyetTutari](@tarih datetime, @SosyalYardimID int)
returns float
as
begin
return isnull((select top 1 d.Tutar * isnull(s.SGKOran, 0) / 100 from SosyalYardimUcretDetaylari d join SosyalYardimUcretleri u on u.SosyalYardimUcretID = d.SosyalYardimUcretID
    left join SosyalYardimDetaylari s on s.SosyalYardimID = d.SosyalYardimID where d.SosyalYardimID = @SosyalYardimID and u.GecerlilikTarihi <= @tarih order by u.GecerlilikTarihi desc), 0);
end
GO

-- The income-tax-exempt part of a social aid on a date: its amount at its tax rate.
create function [dbo].[reelfn_GVMuafiyetTutari](@tarih datetime, @SosyalYardimID int)
returns float
as
begin
return isnull((select top 1 d.Tutar * isnull(s.GVOran, 0) / 100 from SosyalYardimUcretDetaylari d join SosyalYardimUcretleri u on u.SosyalYardimUcretID = d.SosyalYardimUcretID
    left join SosyalYardimDetaylari s on s.SosyalYardimID = d.SosyalYardimID where d.SosyalYardimID = @SosyalYardimID and u.GecerlilikTarihi <= @tarih order by u.GecerlilikTarihi desc), 0);
end
GO

-- The child allowance's SGK exemption on a date: each child's aid's exempt part.
create function [dbo].[reelfn_CocukYardimiSGK](@tarih datetime, @CocukSayisi6Kucuk int, @CocukSayisi6Buyuk int)
returns float
as
begin
return isnull(@CocukSayisi6Kucuk, 0) * dbo.reelfn_SGKMuafiyetTutari(@tarih, (select top 1 SosyalYardimID from SosyalYardimlar where SosyalYardimAutoID = 1))
    + isnull(@CocukSayisi6Buyuk, 0) * dbo.reelfn_SGKMuafiyetTutari(@tarih, (select top 1 SosyalYardimID from SosyalYardimlar where SosyalYardimAutoID = 2));
end
GO

-- The legal rates (%) in force on a date: SGK premiums (retired and not), unemployment shares, stamp tax, and the monthly disability
-- deductions by degree, as the laws set them for each year (dates after the last year written take its rates).
create function [dbo].[reelfn_YasalParametreler](@tarih datetime)
returns table
as
return (
select 7.5 as SGKIsciPrimiEmekli, case when year(@tarih) <= 2024 then 22.5 else 24.75 end as SGKIsverenPrimiEmekli, 14.0 as SGKIsciPrimi,
    case when year(@tarih) <= 2024 then 20.5 else 21.75 end as SGKIsverenPrimi, 1.0 as SGKIssizlikPersonelPayi, 2.0 as IssizlikIsverenPrimi, 0.759 as DamgaVergisi,
    case when year(@tarih) <= 2023 then 4400.0 when year(@tarih) = 2024 then 6900.0 else 9900.0 end as EngelliIndirimiDerece1,
    case when year(@tarih) <= 2023 then 2600.0 when year(@tarih) = 2024 then 4000.0 else 5700.0 end as EngelliIndirimiDerece2,
    case when year(@tarih) <= 2023 then 1100.0 when year(@tarih) = 2024 then 1700.0 else 2400.0 end as EngelliIndirimiDerece3
)
GO

-- The gross monthly minimum wage in force on a date (dates after the last year written take its wage).
create function [dbo].[reelfn_AsgariUcret](@tarih datetime)
returns float
as
begin
return case when @tarih < '2023-07-01' then 10008.0 when year(@tarih) = 2023 then 13414.5 when year(@tarih) = 2024 then 20002.5 else 26005.5 end;
end
GO

-- An employee's spouse's work status (PersonelAileBireyleri of kinship 1): 1 not working, 2 working, 0 when there is no spouse.
create function [dbo].[reelfn_PersonelEsIsDurumu](@PersonelID int)
returns int
as
begin
return isnull((select top 1 IsDurumu from PersonelAileBireyleri where PersonelID = @PersonelID and YakinlikDerecesi = 1 order by AileBireyID desc), 0);
end
GO

-- How many children (kinship 2) an employee has under six (0) or six and over (1) on a date.
create function [dbo].[reelfn_PersonelCocukSayisi](@PersonelID int, @Tip int, @tarih datetime)
returns int
as
begin
return (select count(*) from PersonelAileBireyleri where PersonelID = @PersonelID and YakinlikDerecesi = 2
    and ((@Tip = 0 and DogumTarihi > dateadd(year, -6, @tarih)) or (@Tip = 1 and DogumTarihi <= dateadd(year, -6, @tarih))));
end
GO

-- Menu 176's attendance: a department's personnel (all where none) still at work, with their entry and exit on a day and their
-- overtime meal.
create procedure [dbo].[reelsp_176_Listele](@departmanKodu nvarchar(25) = '', @tarih datetime)
as
begin
set nocount on;
select p.per_kod as Personelkodu, concat(p.per_adi, ' ', p.per_soyadi) as PersonelAdSoyad, isnull(d.pdk_mesaiyemegi, 0) as MesaiYemegi,
    isnull(d.pdk_girissaati, @tarih) as GirisSaati, isnull(d.pdk_cikissaati, @tarih) as CikisSaati
from PERSONELLER p
left join REEL_PERSONEL_DEVAM_KONTROL d on d.pdk_perkod = p.per_kod and d.pdk_tarih >= @tarih and d.pdk_tarih < dateadd(day, 1, @tarih)
where (isnull(@departmanKodu, '') = '' or p.per_dept_kod = @departmanKodu) and (p.per_cikis_tar is null or p.per_cikis_tar < '1900-01-02' or p.per_cikis_tar >= @tarih)
order by p.per_adi, p.per_soyadi;
end
GO
