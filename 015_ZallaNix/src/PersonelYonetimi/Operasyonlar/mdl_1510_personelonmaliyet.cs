/*
 * Works out monthly pay entitlements and employer cost for staff over a contract span, mostly by
 * calling scalar and table-valued SQL functions in the session's master database and then doing
 * the tax arithmetic in C#. Each public entry point checks the session flag `localdencalis`. If it
 * is set, the work runs here through a `...Lokal` twin; otherwise the arguments are serialized to
 * JSON and sent to a remote API path. `MaliyetHesaplaLokal` is the core routine. It walks month by
 * month from start to end and fills a `Maliyet` row per period, using the small single-value
 * helpers further down. Most derived figures on `Maliyet` and `YillikHakedis` are computed lazily
 * in getters from the fields set on them. Results come back as `DefaultReturn` with `Basarili` as
 * the success flag and `Sonuc` holding either a JSON or numeric string, or the exception text.
 */
using RestSharp;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.ComponentModel.DataAnnotations;
using System.Data;
using System.Data.SqlClient;

namespace ZallaNix.PersonelYonetimi.Operasyonlar
{
    /// <summary>
    /// Model for the personnel pre-costing screen. It holds the result shapes (`YillikHakedis`,
    /// `Maliyet`), the input shape (`UcretBilgileri`), the statutory-rate holder
    /// (`YasalParametreler`), and the calculation and save methods that fill them.
    /// </summary>
    public class mdl_1510_personelonmaliyet : OrtakTanimlar.BaseModel
    {
        /// <summary>
        /// All state comes from the base model; the body adds nothing beyond forwarding `o` and
        /// `session` to it.
        /// </summary>
        public mdl_1510_personelonmaliyet(TeldaRia.Utilities.Oturum o, TeldaRia.Utilities.SessionUser session) : base(o, session)
        {
        }

        /// <summary>
        /// Returns the social-aid list, either from a local query or from the remote
        /// `api_1510/SosyalYardimlar` endpoint, depending on the session flag.
        /// </summary>
        public TeldaRia.DefaultReturn SosyalYardimlar()
        {
            TeldaRia.DefaultReturn res = new TeldaRia.DefaultReturn();

            // `getbool` turns the session flag into a bool. Only true runs the local database
            // code; any other value goes to the remote API.
            if (TeldaRia.Tools.getbool(o.session.localdencalis))
            {
                res = SosyalYardimlarLokal();
            }
            else
            {
                // The remote call takes no arguments, so an empty list is passed. The class's type
                // name is handed along with the session.
                res = OrtakTanimlar.StaticClasses.GetApiSonuc2(session.apipath + "apireel/api_1510/SosyalYardimlar", new List<string>(), session, GetType().ToString());
            }

            return res;
        }

        /// <summary>
        /// Reads every row of `SosyalYardimlar`, ordered by `SosyalYardimID`, and returns it as a
        /// JSON list of DTOs. An empty table gives a successful result holding an empty list.
        /// </summary>
        public TeldaRia.DefaultReturn SosyalYardimlarLokal()
        {
            TeldaRia.DefaultReturn res = new TeldaRia.DefaultReturn();

            try
            {
                List<ReelClassLibrary.Evvavo.Personel.Dto.SosyalYardimlarDto> data = new List<ReelClassLibrary.Evvavo.Personel.Dto.SosyalYardimlarDto>();

                // Each call opens and disposes its own connection. Nothing is kept between calls.
                using (var con = new SqlConnection(o.connectionstring))
                {
                    con.Open();
                    var cmd = con.CreateCommand();
                    // The command switches the connection to the session's master database before
                    // any query, so all table and function names below resolve there.
                    cmd.Connection.ChangeDatabase(o.session.masterdb);
                    // A `CommandTimeout` of 0 lets the command run without a time limit.
                    cmd.CommandTimeout = 0;

                    DalleDex.PersonelYonetimi.Kartlar.SosyalYardimlar tables = new DalleDex.PersonelYonetimi.Kartlar.SosyalYardimlar(cmd);

                    // The `nolock` hint makes SQL Server read without taking shared locks, so rows
                    // still being written by other transactions can be seen.
                    cmd.CommandText = "select SosyalYardimID,SosyalYardimAutoID,SosyalYardimAdi from SosyalYardimlar with(nolock) order by SosyalYardimID";
                    cmd.Parameters.Clear();
                    var da = new SqlDataAdapter(cmd);
                    var tbl = new DataTable();
                    // `Fill` opens no new connection here because the command's connection is
                    // already open. It loads all matching rows into the in-memory table.
                    da.Fill(tbl);

                    // Each row becomes one DTO. `Tamsayi` and `getstring` convert the raw column
                    // values.
                    for (int i = 0; i < tbl.Rows.Count; i++)
                    {
                        ReelClassLibrary.Evvavo.Personel.Dto.SosyalYardimlarDto dto = new ReelClassLibrary.Evvavo.Personel.Dto.SosyalYardimlarDto();

                        dto.sosyalYardimID = TeldaRia.Tools.Tamsayi(tbl.Rows[i]["SosyalYardimID"]);
                        dto.sosyalYardimAdi = TeldaRia.Tools.getstring(tbl.Rows[i]["SosyalYardimAdi"]);
                        dto.sosyalYardimAutoID = TeldaRia.Tools.Tamsayi(tbl.Rows[i]["SosyalYardimAutoID"]);
                        // Every item starts with its yes/no flag set to `Hayir`, so the caller
                        // receives the list with nothing selected.
                        dto.evetHayir = ReelClassLibrary.ORTAK.ENUM.EvetHayir.Hayir;
                        data.Add(dto);
                    }
                }

                // On success `Sonuc` carries the serialized list; on any exception it carries the
                // full exception text instead and `Basarili` is false.
                res.Basarili = true;
                res.Sonuc = TeldaRia.Tools.tojson(data);
            }
            catch (Exception ex)
            {
                res.Basarili = false;
                res.Sonuc = ex.ToString();
            }

            return res;
        }

        /// <summary>
        /// Dispatches the monthly entitlement calculation locally, or to
        /// `api_1510/YillikHakedisHesapla` with the input serialized as the single JSON argument.
        /// </summary>
        public TeldaRia.DefaultReturn YillikHakedisHesapla(UcretBilgileri ucretBilgileri)
        {
            TeldaRia.DefaultReturn res = new TeldaRia.DefaultReturn();

            if (TeldaRia.Tools.getbool(o.session.localdencalis))
            {
                res = YillikHakedisHesaplaLokal(ucretBilgileri);
            }
            else
            {
                res = OrtakTanimlar.StaticClasses.GetApiSonuc2(session.apipath + "apireel/api_1510/YillikHakedisHesapla", new List<string> { TeldaRia.Tools.tojson(ucretBilgileri) }, session, GetType().ToString());
            }

            return res;
        }

        #region Structure
        /// <summary>
        /// One month of the entitlement plan produced by `YillikHakedisHesaplaLokal`. The stored
        /// fields are the period dates, salaries, AGI and EOH; the day count and day-weighted
        /// totals are derived in getters.
        /// </summary>
        public class YillikHakedis
        {
            [DisplayName("Ücret Dönemi"), Editable(false)]
            public string Donem { get; set; }

            [Editable(false), Display(Order = -1)]
            public DateTime BaslangicTarihi { get; set; }

            [Editable(false), Display(Order = -1)]
            public DateTime BitisTarihi { get; set; }

            [Editable(false), Display(Order = -1)]
            public DateTime ReferansTarih { get; set; }

            /// <summary>
            /// Counts days in the period on a 30-day basis. A period that starts on day 1 and ends
            /// on the last day of the reference month always counts as 30, even in 28- or 31-day
            /// months. Any other span counts calendar days inclusively. For example, the 15th to
            /// the 30th gives (30-15)+1 = 16 days, and the 1st to the 20th gives 20.
            /// </summary>
            [DisplayName("Çalışılan Gün Sayısı"), Editable(false)]
            public int CalisilanGunSayisi
            {
                get
                {
                    int res = 30;
                    // The end test compares against the last day of `ReferansTarih`'s month,
                    // computed as the first of the next month minus one day.
                    if (BaslangicTarihi.Day == 1 && ReferansTarih.AddMonths(1).AddDays(-1) == BitisTarihi)
                    {
                        res = 30;
                    }
                    else
                    {
                        // `TotalDays` is a double. It is converted through `Tamsayi`, and the +1
                        // counts both the first and the last day.
                        res = TeldaRia.Tools.Tamsayi((BitisTarihi - BaslangicTarihi).TotalDays) + 1;
                    }
                    return res;
                }
            }

            [DisplayName("SGK Maaş"), Editable(false), Display(Order = -1)]
            public decimal SGKMaas { get; set; }

            /// <summary>
            /// SGK-declared salary scaled to the days worked on a 30-day month. A full month
            /// returns `SGKMaas` unchanged.
            /// </summary>
            [DisplayName("SGK Maaş"), DisplayFormat(DataFormatString = "N2"), Editable(false)]
            public decimal GuneGoreMaasSGK
            {
                get
                {
                    decimal res;

                    res = 0;

                    if (CalisilanGunSayisi == 30)
                    {
                        res = SGKMaas;
                    }
                    else
                    {
                        // Worked example: `SGKMaas` 9000 with 16 days gives 9000 / 30 * 16 = 4800.
                        res = (SGKMaas / 30m) * CalisilanGunSayisi;
                    }


                    return res;
                }
            }

            [DisplayName("AGİ"), DisplayFormat(DataFormatString = "N2"), Editable(false)]
            public decimal AGI { get; set; }

            [DisplayName("EÖH"), DisplayFormat(DataFormatString = "N2"), Editable(false)]
            public decimal EOH { get; set; }

            /// <summary>
            /// SGK-side total for the month: day-weighted SGK salary plus AGI plus EOH. AGI and EOH
            /// are not prorated by days.
            /// </summary>
            [DisplayName("SGK Toplam"), DisplayFormat(DataFormatString = "N2"), Editable(false)]
            public decimal Toplam
            {
                get
                {
                    return GuneGoreMaasSGK + AGI + EOH;
                }
            }

            [DisplayName("Anlaşılan Maaş"), Editable(false), Display(Order = -1)]
            public decimal AnlasilanMaas { get; set; }

            /// <summary>
            /// Agreed salary scaled to days worked, using the same 30-day rule as
            /// `GuneGoreMaasSGK`.
            /// </summary>
            [DisplayName("Anlaşılan Maaş"), DisplayFormat(DataFormatString = "N2"), Editable(false)]
            public decimal GuneGoreMaas
            {
                get
                {
                    decimal res;

                    res = 0;

                    if (CalisilanGunSayisi == 30)
                    {
                        res = AnlasilanMaas;
                    }
                    else
                    {
                        res = (AnlasilanMaas / 30m) * CalisilanGunSayisi;
                    }


                    return res;
                }
            }

            /// <summary>
            /// Agreed-salary total for the month: day-weighted agreed salary plus the same AGI and
            /// EOH as the SGK total.
            /// </summary>
            [DisplayName("Anlaşılan Toplam"), DisplayFormat(DataFormatString = "N2"), Editable(false)]
            public decimal AnlasilanToplam
            {
                get
                {
                    return GuneGoreMaas + AGI + EOH;
                }
            }
        }
        /// <summary>
        /// One payroll period of the cost calculation. Inputs are the amounts, rates and exemptions
        /// set by `MaliyetHesaplaLokal`. Every `//( RAPOR )` figure is recomputed on each read from
        /// them, so changing any input later changes all dependent totals.
        /// </summary>
        public class Maliyet
        {

            [DisplayName("Dönem")]
            public string Donem { get; set; }

            [Display(Order = -1)]
            public DateTime ReferansTarih { get; set; }

            [Display(Order = -1)]
            public DateTime BaslangicTarihi { get; set; }

            [Display(Order = -1)]
            public DateTime BitisTarihi { get; set; }

            [Display(Order = -1)]
            public int Yil { get; set; }

            [Display(Order = -1)]
            public int Ay { get; set; }

            [Display(Order = -1)]
            public decimal AgiUcreti { get; set; }

            [Display(Order = -1)]
            public decimal AileYardimi { get; set; }

            /// <summary>
            /// Family-aid SGK exemption. The setter stores the fetched exemption; the getter
            /// returns it only when `AileYardimi` is above zero, otherwise 0. This way no exemption
            /// is reported when no family aid is paid.
            /// </summary>
            [DisplayName("Aile Yardımı SGK Muafiyet"), DisplayFormat(DataFormatString = "N2"), Editable(false), Display(Order = -1)]
            public decimal AileYardimiSGKMuafiyet
            {
                get
                {
                    decimal res;
                    res = 0;
                    // `getdeci` is applied to a value that is already decimal, so the test is
                    // simply whether the amount is at most zero.
                    if (TeldaRia.Tools.getdeci(AileYardimi) <= 0)
                    {
                        res = 0;
                    }
                    else
                    {
                        res = aileYardimiSGK;
                    }
                    return res;
                }
                set { aileYardimiSGK = value; }
            }

            /// <summary>
            /// Part of family aid subject to SGK: amount minus the effective exemption. For
            /// example, aid of 500 with an exemption of 300 gives 200; aid of 0 gives 0, because
            /// the exemption getter also yields 0.
            /// </summary>
            [DisplayName("Aile Yardımı SGK"), DisplayFormat(DataFormatString = "N2"), Editable(false), Display(Order = -1)]
            public decimal AileYardimiSGK
            {
                get
                {
                    return AileYardimi - AileYardimiSGKMuafiyet;
                }
            }

            /// <summary>
            /// Family-aid income-tax exemption. It follows the same rule as the SGK exemption
            /// above: it is zeroed whenever `AileYardimi` is not positive, and the setter writes
            /// the `aileYardimiGV` field.
            /// </summary>
            [DisplayName("Aile Yardımı GV Muafiyet"), DisplayFormat(DataFormatString = "N2"), Editable(false), Display(Order = -1)]
            public decimal AileYardimiGVMuafiyetTutari
            {
                get
                {
                    decimal res;
                    res = 0;
                    if (TeldaRia.Tools.getdeci(AileYardimi) <= 0)
                    {
                        res = 0;
                    }
                    else
                    {
                        res = aileYardimiGV;
                    }
                    return res;
                }
                set { aileYardimiGV = value; }
            }

            /// <summary>
            /// Part of family aid subject to income tax: `AileYardimi` minus
            /// `AileYardimiGVMuafiyetTutari`.
            /// </summary>
            [DisplayName("Aile Yardımı GV"), DisplayFormat(DataFormatString = "N2"), Editable(false), Display(Order = -1)]
            public decimal AileYardimiGV
            {
                get
                {
                    return AileYardimi - AileYardimiGVMuafiyetTutari;
                }

            }

            [Display(Order = -1)]
            public decimal CocukYardimi { get; set; }

            /// <summary>
            /// Unlike the other exemptions, this one is a plain auto-property. It is returned as
            /// set, without a check against `CocukYardimi`.
            /// </summary>
            [DisplayName("Çocuk Yardımı SGK Muafiyet"), DisplayFormat(DataFormatString = "N2"), Editable(false), Display(Order = -1)]
            public decimal CocukYardimiSGKMuafiyet { get; set; }

            /// <summary>
            /// Child aid subject to SGK: `CocukYardimi` minus the stored SGK exemption.
            /// </summary>
            [DisplayName("Çocuk Yardımı SGK"), DisplayFormat(DataFormatString = "N2"), Editable(false), Display(Order = -1)]
            public decimal CocukYardimiSGK
            {
                get
                {
                    return CocukYardimi - CocukYardimiSGKMuafiyet;
                }
            }

            /// <summary>
            /// Child-aid income-tax exemption. It is zeroed when `CocukYardimi` is not positive;
            /// otherwise the value stored through the setter is returned.
            /// </summary>
            [DisplayName("Çocuk Yardımı GV Muafiyet"), DisplayFormat(DataFormatString = "N2"), Editable(false), Display(Order = -1)]
            public decimal CocukYardimiGVMuafiyet
            {
                get
                {
                    decimal res;
                    res = 0;
                    if (TeldaRia.Tools.getdeci(CocukYardimi) <= 0)
                    {
                        res = 0;
                    }
                    else
                    {
                        res = cocukYardimiGV;
                    }
                    return res;
                }
                set { cocukYardimiGV = value; }
            }

            [DisplayName("Çocuk Yardımı GV"), DisplayFormat(DataFormatString = "N2"), Editable(false), Display(Order = -1)]
            public decimal CocukYardimiGV
            {
                get
                {
                    return CocukYardimi - CocukYardimiGVMuafiyet;
                }
            }

            /// <summary>
            /// Payroll base salary for a full 30-day month. The report totals prorate it by
            /// `CalisilanGunSayisi`.
            /// </summary>
            [DisplayName("Bordro Baz Maaş"), DisplayFormat(DataFormatString = "N2")]
            public decimal BordroBazMaas { get; set; }

            /// <summary>
            /// Same day-count rule as `YillikHakedis.CalisilanGunSayisi`: a full month from the 1st
            /// to the month end counts as 30, and a partial span counts inclusive calendar days.
            /// </summary>
            [DisplayName("Çalışılan Gün Sayısı"), DisplayFormat(DataFormatString = "N0")]
            public int CalisilanGunSayisi
            {
                get
                {
                    int res = 30;
                    if (BaslangicTarihi.Day == 1 && ReferansTarih.AddMonths(1).AddDays(-1) == BitisTarihi)
                    {
                        res = 30;
                    }
                    else
                    {
                        res = TeldaRia.Tools.Tamsayi((BitisTarihi - BaslangicTarihi).TotalDays) + 1;
                    }
                    return res;
                }
            }

            [Display(Order = -1)]
            public decimal EgitimOgretimHazirlikOdenegi { get; set; }

            /// <summary>
            /// SGK exemption on the education-preparation allowance. It is reported only when
            /// `EgitimOgretimHazirlikOdenegi` is positive, and the setter stores the fetched
            /// amount.
            /// </summary>
            [DisplayName("Eğitim Öğretim Hazırlık Ödeneği SGK Muafiyet"), DisplayFormat(DataFormatString = "N2"), Editable(false), Display(Order = -1)]
            public decimal EgitimOgretimHazirlikOdenegiSGKMuafiyet
            {
                get
                {
                    decimal res;
                    res = 0;
                    if (TeldaRia.Tools.getdeci(EgitimOgretimHazirlikOdenegi) <= 0)
                    {
                        res = 0;
                    }
                    else
                    {
                        res = egitimOgretimHazirlikOdenegiSGK;
                    }
                    return res;
                }
                set { egitimOgretimHazirlikOdenegiSGK = value; }
            }

            /// <summary>
            /// Allowance portion subject to SGK: the allowance minus its effective SGK exemption.
            /// </summary>
            [DisplayName("Eğitim Öğretim Hazırlık Ödeneği SGK"), DisplayFormat(DataFormatString = "N2"), Editable(false), Display(Order = -1)]
            public decimal EgitimOgretimHazirlikOdenegiSGK
            {
                get
                {
                    return EgitimOgretimHazirlikOdenegi - EgitimOgretimHazirlikOdenegiSGKMuafiyet;
                }

            }

            /// <summary>
            /// Income-tax exemption on the education-preparation allowance, with the same
            /// zero-when-no-allowance rule.
            /// </summary>
            [DisplayName("Eğitim Öğretim Hazırlık Ödeneği GV Muafiyet"), DisplayFormat(DataFormatString = "N2"), Editable(false), Display(Order = -1)]
            public decimal EgitimOgretimHazirlikOdenegiGVMuafiyet
            {
                get
                {
                    decimal res;
                    res = 0;
                    if (TeldaRia.Tools.getdeci(EgitimOgretimHazirlikOdenegi) <= 0)
                    {
                        res = 0;
                    }
                    else
                    {
                        res = egitimOgretimHazirlikOdenegiGV;
                    }
                    return res;
                }
                set { egitimOgretimHazirlikOdenegiGV = value; }
            }

            /// <summary>
            /// Allowance portion subject to income tax: the allowance minus its effective GV
            /// exemption.
            /// </summary>
            [DisplayName("Eğitim Öğretim Hazırlık Ödeneği GV"), DisplayFormat(DataFormatString = "N2"), Editable(false), Display(Order = -1)]
            public decimal EgitimOgretimHazirlikOdenegiGV
            {
                get
                {
                    return EgitimOgretimHazirlikOdenegi - EgitimOgretimHazirlikOdenegiGVMuafiyet;
                }

            }


            [Display(Order = -1)]
            public decimal EgitimHizmetTazminati { get; set; }

            /// <summary>
            /// SGK exemption on the education-service compensation. It is zeroed when
            /// `EgitimHizmetTazminati` is not positive.
            /// </summary>
            [DisplayName("Eğitim Hizmet Tazminatı SGK Muafiyet"), DisplayFormat(DataFormatString = "N2"), Editable(false), Display(Order = -1)]
            public decimal EgitimHizmetTazminatiSGKMuafiyet
            {
                get
                {
                    decimal res;
                    res = 0;
                    if (TeldaRia.Tools.getdeci(EgitimHizmetTazminati) <= 0)
                    {
                        res = 0;
                    }
                    else
                    {
                        res = egitimHizmetTazminatiSGK;
                    }
                    return res;
                }
                set { egitimHizmetTazminatiSGK = value; }
            }

            /// <summary>
            /// Compensation portion subject to SGK: `EgitimHizmetTazminati` minus its effective SGK
            /// exemption.
            /// </summary>
            [DisplayName("Eğitim Hizmet Tazminatı SGK"), DisplayFormat(DataFormatString = "N2"), Editable(false), Display(Order = -1)]
            public decimal EgitimHizmetTazminatiSGK
            {
                get
                {
                    return EgitimHizmetTazminati - EgitimHizmetTazminatiSGKMuafiyet;
                }

            }

            /// <summary>
            /// Income-tax exemption on the education-service compensation, reported only when the
            /// compensation is positive.
            /// </summary>
            [DisplayName("Eğitim Hizmet Tazminatı GV Muafiyet"), DisplayFormat(DataFormatString = "N2"), Editable(false), Display(Order = -1)]
            public decimal EgitimHizmetTazminatiGVMuafiyet
            {
                get
                {
                    decimal res;
                    res = 0;
                    if (TeldaRia.Tools.getdeci(EgitimHizmetTazminati) <= 0)
                    {
                        res = 0;
                    }
                    else
                    {
                        res = egitimHizmetTazminatiGV;
                    }
                    return res;
                }
                set { egitimHizmetTazminatiGV = value; }
            }

            /// <summary>
            /// Compensation portion subject to income tax: `EgitimHizmetTazminati` minus its
            /// effective GV exemption.
            /// </summary>
            [DisplayName("Eğitim Hizmet Tazminatı GV"), DisplayFormat(DataFormatString = "N2"), Editable(false), Display(Order = -1)]
            public decimal EgitimHizmetTazminatiGV
            {
                get
                {
                    return EgitimHizmetTazminati - EgitimHizmetTazminatiGVMuafiyet;
                }

            }



            /// <summary>
            /// Extra-lesson, duty and seminar pay have no exemption split. They enter the gross,
            /// SGK and GV bases in full.
            /// </summary>
            [Display(Order = -1)]
            public decimal EkDersUcreti { get; set; }

            [Display(Order = -1)]
            public decimal NobetUcreti { get; set; }

            [Display(Order = -1)]
            public decimal SeminerUcreti { get; set; }

            /// <summary>
            /// Full gross for the period: the base salary prorated as base / 30 * days, plus every
            /// allowance and extra payment at its full amount. For example, base 30000 over 20 days
            /// gives 20000 before the allowances are added.
            /// </summary>
            [Display(Order = -1)]
            public decimal BrutTOPLAM //( RAPOR )
            {
                get
                {
                    decimal res = 0;

                    res = (BordroBazMaas / 30m) * CalisilanGunSayisi;

                    return res + EgitimOgretimHazirlikOdenegi + EgitimHizmetTazminati + EkDersUcreti + NobetUcreti + SeminerUcreti + AileYardimi + CocukYardimi;
                }
            }

            /// <summary>
            /// SGK base: the same prorated salary, but with each exemptible allowance replaced by
            /// its SGK-liable portion. Extra-lesson, duty and seminar pay are included in full.
            /// </summary>
            [Display(Order = -1)]
            public decimal SGKBrut //( RAPOR )
            {
                get
                {
                    decimal res = 0;

                    res = (BordroBazMaas / 30m) * CalisilanGunSayisi;

                    return res + EgitimOgretimHazirlikOdenegiSGK + EgitimHizmetTazminatiSGK + EkDersUcreti + NobetUcreti + SeminerUcreti + AileYardimiSGK + CocukYardimiSGK;
                }
            }

            /// <summary>
            /// Income-tax base: the prorated salary plus each allowance's GV-liable portion and the
            /// three extra payments in full.
            /// </summary>
            [Display(Order = -1)]
            public decimal GVBrut //( RAPOR )
            {
                get
                {
                    decimal res = 0;

                    res = (BordroBazMaas / 30m) * CalisilanGunSayisi;

                    return res + EgitimOgretimHazirlikOdenegiGV + EgitimHizmetTazminatiGV + EkDersUcreti + NobetUcreti + SeminerUcreti + AileYardimiGV + CocukYardimiGV;
                }
            }

            /// <summary>
            /// Stamp-duty base is taken to be the SGK base, so it moves with every change to
            /// `SGKBrut`.
            /// </summary>
            [Display(Order = -1)]
            public decimal DVBrut
            {
                get
                {
                    return SGKBrut;
                }
            }

            /// <summary>
            /// Rates here and below are percentages as stored by `GetYasalParametreler`, for
            /// example 14 for 14%. Each premium divides by 100.
            /// </summary>
            [Display(Order = -1)]
            public decimal SGKIsciPrimiOrani { get; set; }

            /// <summary>
            /// Employee SGK premium on the SGK base, rounded to 2 decimals. For example, `SGKBrut`
            /// 10000 at rate 14 gives 1400.00.
            /// </summary>
            [Display(Order = -1)]
            public decimal SGKIsciPrimi  //( RAPOR )
            {
                get
                {
                    decimal res = SGKBrut * (SGKIsciPrimiOrani / 100);
                    return TeldaRia.Tools.Yuvarla(res, 2);
                }
            }

            [Display(Order = -1)]
            public decimal SGKIssizlikPersonelPayiOrani { get; set; }

            /// <summary>
            /// Employee unemployment share on the SGK base, rounded to 2 decimals. Its rate is set
            /// to 0 for the `Emekli` insurance group.
            /// </summary>
            [Display(Order = -1)]
            public decimal SGKIssizlikPersonelPayi  //( RAPOR )
            {
                get
                {
                    decimal res = SGKBrut * (SGKIssizlikPersonelPayiOrani / 100);
                    return TeldaRia.Tools.Yuvarla(res, 2);
                }
            }

            [Display(Order = -1)]
            public decimal DamgaVergisiOrani { get; set; }

            /// <summary>
            /// Stamp duty on `DVBrut`, rounded to 2 decimals. For example, 10000 at a rate of 0.759
            /// gives 75.90.
            /// </summary>
            [Display(Order = -1)]
            public decimal DamgaVergisi  //( RAPOR )
            {
                get
                {
                    decimal res = DVBrut * (DamgaVergisiOrani / 100);
                    return TeldaRia.Tools.Yuvarla(res, 2);
                }
            }

            [Display(Order = -1)]
            public decimal SGKIsverenPrimiOrani { get; set; }

            /// <summary>
            /// Employer SGK premium on the SGK base, rounded to 2 decimals. It enters
            /// `ToplamMaliyet` but not `NetUcret`.
            /// </summary>
            [Display(Order = -1)]
            public decimal SGKIsverenPrimi  //( RAPOR )
            {
                get
                {
                    decimal res = SGKBrut * (SGKIsverenPrimiOrani / 100);
                    return TeldaRia.Tools.Yuvarla(res, 2);
                }
            }

            [Display(Order = -1)]
            public decimal IssizlikIsverenPrimiOrani { get; set; }

            /// <summary>
            /// Employer unemployment premium on the SGK base, rounded to 2 decimals. It is zero for
            /// the `Emekli` group because its rate is set to 0.
            /// </summary>
            [Display(Order = -1)]
            public decimal IssizlikIsverenPrimi  //( RAPOR )
            {
                get
                {
                    decimal res = SGKBrut * (IssizlikIsverenPrimiOrani / 100);
                    return TeldaRia.Tools.Yuvarla(res, 2);
                }
            }

            [Display(Order = -1)]
            public decimal EngelliIndirimTutari { get; set; }

            /// <summary>
            /// Income-tax base for the month: GV gross less the employee SGK premium, the employee
            /// unemployment share and the disability deduction amount. For example, 10000 - 1400 -
            /// 100 - 0 = 8500.
            /// </summary>
            [Display(Order = -1)]
            public decimal GVMatrahi //( RAPOR )
            {
                get
                {
                    return GVBrut - SGKIsciPrimi - SGKIssizlikPersonelPayi - EngelliIndirimTutari;
                }
            }

            /// <summary>
            /// Running total of `GVMatrahi` since the last January (or since the first period). It
            /// is written by `MaliyetHesaplaLokal` and drives the bracket lookup.
            /// </summary>
            [Display(Order = -1)]
            public decimal KumulatifGV { get; set; }

            [Display(Order = -1)]
            public decimal GVOrani { get; set; }

            /// <summary>
            /// Income tax for the month before any AGI offset. `MaliyetHesaplaLokal` sets it either
            /// as base × rate or as a two-bracket split, then rounds it to 2 decimals.
            /// </summary>
            [Display(Order = -1)]
            public decimal GVAgiOncesi { get; set; }

            /// <summary>
            /// Net pay: full gross minus employee SGK, employee unemployment, income tax and stamp
            /// duty, rounded to 2 decimals. For example, 10000 - 1400 - 100 - 1275 - 75.90 =
            /// 7149.10.
            /// </summary>
            [DisplayName("Net Ücret"), DisplayFormat(DataFormatString = "N2")]
            public decimal NetUcret //( RAPOR )
            {
                get
                {
                    return TeldaRia.Tools.Yuvarla((BrutTOPLAM - SGKIsciPrimi - SGKIssizlikPersonelPayi - GVAgiOncesi - DamgaVergisi), 2);
                }
            }

            /// <summary>
            /// AGI actually used is capped by the tax it offsets: the smaller of `GVAgiOncesi` and
            /// `AgiUcreti`. For example, tax 300 with AGI 450 gives 300, while tax 600 gives 450.
            /// </summary>
            [DisplayName("Yararlandığı Agi"), DisplayFormat(DataFormatString = "N2")]
            public decimal YararlandigiAgi //( RAPOR )
            {
                get
                {
                    decimal res;
                    res = 0;
                    if (GVAgiOncesi < AgiUcreti)
                    {
                        res = GVAgiOncesi;
                    }
                    else
                    {
                        res = AgiUcreti;
                    }

                    return TeldaRia.Tools.Yuvarla(res, 2);
                }
            }

            /// <summary>
            /// Net pay plus the AGI actually used, which is the amount the employee receives.
            /// </summary>
            [DisplayName("Net Ücret + Agi"), DisplayFormat(DataFormatString = "N2")]
            public decimal NetUcretveAgi //( RAPOR )
            {
                get
                {
                    return NetUcret + YararlandigiAgi;
                }
            }

            /// <summary>
            /// Employer's total cost: every deduction taken from the employee, plus the two
            /// employer premiums, plus what the employee receives.
            /// </summary>
            [DisplayName("Toplam Maliyet"), DisplayFormat(DataFormatString = "N2")]
            public decimal ToplamMaliyet //( RAPOR )
            {
                get
                {
                    return SGKIsciPrimi + SGKIssizlikPersonelPayi + GVAgiOncesi + DamgaVergisi + SGKIsverenPrimi + IssizlikIsverenPrimi + NetUcretveAgi;
                }
            }

            /// <summary>
            /// Backing fields for the exemption properties with guarded getters. They hold the raw
            /// fetched exemption, even when the related allowance is zero.
            /// </summary>
            private decimal aileYardimiSGK = 0;
            private decimal egitimOgretimHazirlikOdenegiSGK = 0;
            private decimal egitimHizmetTazminatiSGK = 0;
            private decimal aileYardimiGV = 0;
            private decimal cocukYardimiGV = 0;
            private decimal egitimOgretimHazirlikOdenegiGV = 0;
            private decimal egitimHizmetTazminatiGV = 0;
        }

        /// <summary>
        /// Statutory rates and the disability deduction amount for one reference date, insurance
        /// group and disability degree. All values stay 0 unless `GetYasalParametreler` finds a row
        /// and matching case.
        /// </summary>
        public class YasalParametreler
        {
            public decimal SGKIsciPrimi { get; set; }
            public decimal SGKIssizlikPersonelPayi { get; set; }
            public decimal DamgaVergisi { get; set; }
            public decimal SGKIsverenPrimi { get; set; }
            public decimal IssizlikIsverenPrimi { get; set; }
            public decimal EngelliIndirimiTutari { get; set; }
        }

        /// <summary>
        /// Input for the calculations: contract start and end, both salaries, lesson hours, family
        /// and child data, flags for whether AGI and EOH are already included, and the MEB and
        /// insurance codes passed to the SQL functions.
        /// </summary>
        public class UcretBilgileri
        {
            public DateTime Baslangic { get; set; }
            public DateTime Bitis { get; set; }
            public decimal SGKMaas { get; set; }
            public decimal AnlasilanMaas { get; set; }
            public int DersSaati { get; set; }
            public int medeniDurum { get; set; }
            public int EsIsDurumu { get; set; }
            public int CocukSayisi6Kucuk { get; set; }
            public int CocukSayisi6Buyuk { get; set; }
            /// <summary>
            /// Children under and over six are kept apart because child aid and its exemptions are
            /// priced per group. This sum is only used for the AGI lookup.
            /// </summary>
            public int ToplamCocuk { get { return CocukSayisi6Kucuk + CocukSayisi6Buyuk; } }

            /// <summary>
            /// When a flag is true, the amount counts as already inside the salary, so the
            /// calculations record 0 for it instead of querying.
            /// </summary>
            public bool AgiDahilMi { get; set; }
            public bool EOHDahilMi { get; set; }

            public int MebAtama { get; set; }
            public int MebUnvani { get; set; }
            public int SigortaGrubu { get; set; }
            public int SakatlikDerecesi { get; set; }
        }
        #endregion

        #region Metod
        /// <summary>
        /// Builds one `YillikHakedis` per calendar month from `Baslangic` to `Bitis` on a single
        /// shared connection and command, and returns the list as JSON.
        /// </summary>
        public TeldaRia.DefaultReturn YillikHakedisHesaplaLokal(UcretBilgileri ucretBilgileri)
        {
            TeldaRia.DefaultReturn res = new TeldaRia.DefaultReturn();
            try
            {
                List<YillikHakedis> data = new List<YillikHakedis>();

                using (var con = new SqlConnection(o.connectionstring))
                {
                    con.Open();
                    var cmd = con.CreateCommand();
                    cmd.Connection.ChangeDatabase(o.session.masterdb);
                    cmd.CommandTimeout = 0;

                    // The bound is the number of month steps between the two dates. For example, a
                    // start in month 9 and an end in month 6 of the next year gives (1*12)+6-9 =
                    // 9, so `ay` runs from 0 to 9 (ten periods). If `Bitis` falls in an earlier
                    // month than `Baslangic`, the bound is negative and an empty list is returned.
                    for (int ay = 0; ay <= (((ucretBilgileri.Bitis.Year - ucretBilgileri.Baslangic.Year) * 12) + ucretBilgileri.Bitis.Month) - ucretBilgileri.Baslangic.Month; ay++)
                    {
                        YillikHakedis item = new YillikHakedis();
                        // Period reference date is the first day of the month `ay` steps after the
                        // start, whatever the start day is.
                        var refTarih = new DateTime(ucretBilgileri.Baslangic.AddMonths(ay).Year, ucretBilgileri.Baslangic.AddMonths(ay).Month, 1);
                        // Period label is the year, a dash and the month name returned by
                        // `AyIsmi`.
                        item.Donem = refTarih.Year + "-" + TeldaRia.Tools.AyIsmi(refTarih.Month);
                        item.ReferansTarih = refTarih;

                        // Only the first period starts on the real contract start; every later
                        // period starts on the 1st.
                        if (ay == 0)
                        {
                            item.BaslangicTarihi = ucretBilgileri.Baslangic;
                        }
                        else
                        {
                            item.BaslangicTarihi = refTarih;
                        }

                        // Only the last period ends on the real contract end; other periods end on
                        // their month's last day. A single-month contract gets both real dates.
                        if (ay == (((ucretBilgileri.Bitis.Year - ucretBilgileri.Baslangic.Year) * 12) + ucretBilgileri.Bitis.Month) - ucretBilgileri.Baslangic.Month)
                        {
                            item.BitisTarihi = ucretBilgileri.Bitis;
                        }
                        else
                        {
                            item.BitisTarihi = refTarih.AddMonths(1).AddDays(-1);
                        }


                        item.SGKMaas = ucretBilgileri.SGKMaas;
                        item.AnlasilanMaas = ucretBilgileri.AnlasilanMaas;

                        #region AGİ

                        // AGI is fetched per month because the SQL function takes the reference
                        // date along with marital status, spouse work status and total children.
                        if (ucretBilgileri.AgiDahilMi)
                        {
                            item.AGI = 0;
                        }
                        else
                        {
                            cmd.CommandText = "select dbo.reelfn_AgiUcreti(@tarih,@MedeniDurum,@EsIsDurumu,@CocukSayisi)";
                            cmd.Parameters.Clear();
                            cmd.Parameters.AddWithValue("@tarih", refTarih);
                            cmd.Parameters.AddWithValue("@MedeniDurum", ucretBilgileri.medeniDurum);
                            cmd.Parameters.AddWithValue("@EsIsDurumu", ucretBilgileri.EsIsDurumu);
                            cmd.Parameters.AddWithValue("@CocukSayisi", ucretBilgileri.ToplamCocuk);
                            // `getdeci` converts the scalar result; what it yields for a database
                            // null or a missing row depends on that helper.
                            item.AGI = TeldaRia.Tools.getdeci(cmd.ExecuteScalar());
                        }

                        #endregion

                        #region EÖH

                        // EOH is either 0 because it is already included in salary, or 1200 booked
                        // only in the first period and 0 in every later month.
                        if (ucretBilgileri.EOHDahilMi)
                        {
                            item.EOH = 0;
                        }
                        else
                        {
                            if (ay == 0)
                            {
                                item.EOH = 1200;
                            }
                            else
                            {
                                item.EOH = 0;
                            }
                        }

                        #endregion

                        data.Add(item);
                    }
                }

                // On success `Sonuc` carries the JSON list; an exception at any month discards the
                // partial list and returns its text instead.
                res.Basarili = true;
                res.Sonuc = TeldaRia.Tools.tojson(data);
            }
            catch (Exception ex)
            {
                res.Basarili = false;
                res.Sonuc = ex.ToString();
            }

            return res;
        }

        /// <summary>
        /// Dispatches the cost calculation locally, or to `api_1510/MaliyetHesapla` with the
        /// serialized input as the only argument.
        /// </summary>
        public TeldaRia.DefaultReturn MaliyetHesapla(UcretBilgileri ucretBilgileri)
        {
            TeldaRia.DefaultReturn res = new TeldaRia.DefaultReturn();

            if (TeldaRia.Tools.getbool(o.session.localdencalis))
            {
                res = MaliyetHesaplaLokal(ucretBilgileri);
            }
            else
            {
                res = OrtakTanimlar.StaticClasses.GetApiSonuc2(session.apipath + "apireel/api_1510/MaliyetHesapla", new List<string> { TeldaRia.Tools.tojson(ucretBilgileri) }, session, GetType().ToString());
            }

            return res;
        }

        /// <summary>
        /// Computes a `Maliyet` per month over the contract span. The months use the same period
        /// splitting as `YillikHakedisHesaplaLokal`. Each amount is fetched through a helper that
        /// opens its own connection, while the base salary and tax rate come from this method's own
        /// command. Any helper failure stops the run and returns that helper's error.
        /// </summary>
        public TeldaRia.DefaultReturn MaliyetHesaplaLokal(UcretBilgileri ucretBilgileri)
        {
            TeldaRia.DefaultReturn res = new TeldaRia.DefaultReturn();
            try
            {
                List<Maliyet> data = new List<Maliyet>();

                using (var con = new SqlConnection(o.connectionstring))
                {
                    con.Open();
                    var cmd = con.CreateCommand();
                    cmd.Connection.ChangeDatabase(o.session.masterdb);
                    cmd.CommandTimeout = 0;

                    int ay;
                    // Carries cumulative income-tax base across loop iterations; it is reset at
                    // each January.
                    decimal kumulatifGV = 0m;

                    // Same month-count bound as the entitlement loop: `ay` from 0 up to the month
                    // difference, inclusive.
                    for (ay = 0; ay <= (((ucretBilgileri.Bitis.Year - ucretBilgileri.Baslangic.Year) * 12) + ucretBilgileri.Bitis.Month) - ucretBilgileri.Baslangic.Month; ay++)
                    {
                        Maliyet item = new Maliyet();
                        var refTarih = new DateTime(ucretBilgileri.Baslangic.AddMonths(ay).Year, ucretBilgileri.Baslangic.AddMonths(ay).Month, 1);
                        item.Donem = refTarih.Year + "-" + TeldaRia.Tools.AyIsmi(refTarih.Month);

                        if (ay == 0)
                        {
                            item.BaslangicTarihi = ucretBilgileri.Baslangic;
                        }
                        else
                        {
                            item.BaslangicTarihi = refTarih;
                        }


                        item.ReferansTarih = refTarih;

                        if (ay == (((ucretBilgileri.Bitis.Year - ucretBilgileri.Baslangic.Year) * 12) + ucretBilgileri.Bitis.Month) - ucretBilgileri.Baslangic.Month)
                        {
                            item.BitisTarihi = ucretBilgileri.Bitis;
                        }
                        else
                        {
                            item.BitisTarihi = refTarih.AddMonths(1).AddDays(-1);
                        }

                        // Year and month of the period are copied separately from the reference
                        // date.
                        item.Yil = refTarih.Year;
                        item.Ay = refTarih.Month;

                        // AGİ Ücreti
                        res = AgiUcreti(ucretBilgileri.AgiDahilMi, refTarih, ucretBilgileri.medeniDurum, ucretBilgileri.EsIsDurumu, ucretBilgileri.ToplamCocuk);
                        // Each helper returns its amount as text in `Sonuc`. On failure its
                        // result, including the error text, is returned as is and the months built
                        // so far are dropped.
                        if (!res.Basarili) { return res; } item.AgiUcreti = TeldaRia.Tools.getdeci(res.Sonuc);

                        // Aile Yardımı
                        res = AileYardimi(false, refTarih, ucretBilgileri.medeniDurum, ucretBilgileri.EsIsDurumu);
                        // Family aid is always queried here (`DahilMi` false); the helper still
                        // returns 0 for a single person without a query.
                        if (!res.Basarili) { return res; } item.AileYardimi = TeldaRia.Tools.getdeci(res.Sonuc);

                        // Aile Yardımı SGK Muafiyet
                        res = SGKMuafiyet(false, refTarih, ReelClassLibrary.ORTAK.ENUM.SosyalYardimlar.AileYardimi);
                        // SGK exemption for family aid. It is only effective through the `Maliyet`
                        // getter when the aid itself is positive.
                        if (!res.Basarili) { return res; } item.AileYardimiSGKMuafiyet = TeldaRia.Tools.getdeci(res.Sonuc);

                        // Aile Yardımı GV Muafiyet
                        res = GVMuafiyet(false, refTarih, ReelClassLibrary.ORTAK.ENUM.SosyalYardimlar.AileYardimi);
                        // Income-tax exemption for family aid, stored through the setter and
                        // guarded by the aid amount in the getter.
                        if (!res.Basarili) { return res; } item.AileYardimiGVMuafiyetTutari = TeldaRia.Tools.getdeci(res.Sonuc);

                        // Çocuk Yardımı
                        res = CocukYardimi(false, refTarih, ucretBilgileri.CocukSayisi6Kucuk, ucretBilgileri.CocukSayisi6Buyuk);
                        // Child aid is priced from the two age-group counts for this month's date.
                        if (!res.Basarili) { return res; } item.CocukYardimi = TeldaRia.Tools.getdeci(res.Sonuc);

                        // Çocuk Yardımı SGK Muafiyet
                        res = CocukYardimiSGK(false, refTarih, ucretBilgileri.CocukSayisi6Kucuk, ucretBilgileri.CocukSayisi6Buyuk);
                        // Child-aid SGK exemption comes from its own SQL function with the same
                        // counts, not from the generic `SGKMuafiyet`.
                        if (!res.Basarili) { return res; } item.CocukYardimiSGKMuafiyet = TeldaRia.Tools.getdeci(res.Sonuc);

                        // Çocuk Yardımı GV Muafiyet
                        res = CocukYardimiGV(false, refTarih, ucretBilgileri.CocukSayisi6Kucuk, ucretBilgileri.CocukSayisi6Buyuk);
                        // Child-aid income-tax exemption is per-child amounts times counts,
                        // computed in `CocukYardimiGV`.
                        if (!res.Basarili) { return res; } item.CocukYardimiGVMuafiyet = TeldaRia.Tools.getdeci(res.Sonuc);

                        // EÖH Tutarı
                        res = EgitimOgretimHazirlikOdenegi(ucretBilgileri.EOHDahilMi, ucretBilgileri.Baslangic, ucretBilgileri.Bitis, refTarih, ucretBilgileri.MebUnvani);
                        // EOH is the one amount here driven by the user's flag. It also passes the
                        // real contract start and end so the SQL function can decide per month.
                        if (!res.Basarili) { return res; } item.EgitimOgretimHazirlikOdenegi = TeldaRia.Tools.getdeci(res.Sonuc);

                        // EÖH SGK Muafiyet
                        res = SGKMuafiyet(false, refTarih, ReelClassLibrary.ORTAK.ENUM.SosyalYardimlar.EgitimOgretimHazirlikOdenegi);
                        // Both EOH exemptions go through the generic helpers with the EOH
                        // social-aid code.
                        if (!res.Basarili) { return res; } item.EgitimOgretimHazirlikOdenegiSGKMuafiyet = TeldaRia.Tools.getdeci(res.Sonuc);

                        // EÖH GV Muafiyet
                        res = GVMuafiyet(false, refTarih, ReelClassLibrary.ORTAK.ENUM.SosyalYardimlar.EgitimOgretimHazirlikOdenegi);
                        if (!res.Basarili) { return res; } item.EgitimOgretimHazirlikOdenegiGVMuafiyet = TeldaRia.Tools.getdeci(res.Sonuc);

                        // EHT Tutarı
                        res = EgitimHizmetTazminati(false, refTarih, ucretBilgileri.MebAtama, ucretBilgileri.MebUnvani);
                        // Education-service compensation depends on MEB assignment and title, and
                        // it is always queried (`DahilMi` false).
                        if (!res.Basarili) { return res; } item.EgitimHizmetTazminati = TeldaRia.Tools.getdeci(res.Sonuc);

                        // EHT SGK Muafiyet
                        res = SGKMuafiyet(false, refTarih, ReelClassLibrary.ORTAK.ENUM.SosyalYardimlar.EgitimHizmetTazminati);
                        if (!res.Basarili) { return res; } item.EgitimHizmetTazminatiSGKMuafiyet = TeldaRia.Tools.getdeci(res.Sonuc);

                        // EHT GV Muafiyet
                        res = GVMuafiyet(false, refTarih, ReelClassLibrary.ORTAK.ENUM.SosyalYardimlar.EgitimHizmetTazminati);
                        if (!res.Basarili) { return res; } item.EgitimHizmetTazminatiGVMuafiyet = TeldaRia.Tools.getdeci(res.Sonuc);

                        // Ek Ders Ücreti
                        res = EkDersUcreti(refTarih, ucretBilgileri.DersSaati, ucretBilgileri.MebAtama, ucretBilgileri.MebUnvani);
                        // Extra-lesson pay additionally takes the weekly lesson hours from the
                        // input.
                        if (!res.Basarili) { return res; } item.EkDersUcreti = TeldaRia.Tools.getdeci(res.Sonuc);

                        // Nöbet Ücreti
                        res = NobetUcreti(refTarih, ucretBilgileri.MebAtama, ucretBilgileri.MebUnvani);
                        // Duty and seminar pay take only the date and the MEB codes.
                        if (!res.Basarili) { return res; } item.NobetUcreti = TeldaRia.Tools.getdeci(res.Sonuc);

                        // Seminer Ücreti
                        res = SeminerUcreti(refTarih, ucretBilgileri.MebAtama, ucretBilgileri.MebUnvani);
                        if (!res.Basarili) { return res; } item.SeminerUcreti = TeldaRia.Tools.getdeci(res.Sonuc);

                        // Yasal Parametreler
                        YasalParametreler yasalParametreler = GetYasalParametreler(refTarih, ucretBilgileri.SigortaGrubu, ucretBilgileri.SakatlikDerecesi);
                        // The statutory rates must be on the item before `GVMatrahi` is read
                        // below, because that getter derives the employee premiums from them.
                        item.DamgaVergisiOrani = yasalParametreler.DamgaVergisi;
                        item.IssizlikIsverenPrimiOrani = yasalParametreler.IssizlikIsverenPrimi;
                        item.SGKIsciPrimiOrani = yasalParametreler.SGKIsciPrimi;
                        item.SGKIssizlikPersonelPayiOrani = yasalParametreler.SGKIssizlikPersonelPayi;
                        item.SGKIsverenPrimiOrani = yasalParametreler.SGKIsverenPrimi;
                        // The disability deduction is subtracted in full from each month's
                        // income-tax base.
                        item.EngelliIndirimTutari = yasalParametreler.EngelliIndirimiTutari;

                        // MEB Baz Maaş
                        cmd.CommandText = "select dbo.reelfn_MebBaazMaas(@tarih,@UcretTipi,@MebAtamasi,@Mebbazmaas)";
                        // The MEB base salary comes from a SQL function given the date, the
                        // `KadroDerece` pay type, the MEB assignment and the input SGK salary.
                        cmd.Parameters.Clear();
                        cmd.Parameters.AddWithValue("@tarih", refTarih);
                        cmd.Parameters.AddWithValue("@UcretTipi", (int)ReelClassLibrary.ORTAK.ENUM.MebUcretTurleri.KadroDerece);
                        cmd.Parameters.AddWithValue("@MebAtamasi", ucretBilgileri.MebAtama);
                        cmd.Parameters.AddWithValue("@Mebbazmaas", ucretBilgileri.SGKMaas);
                        // `BordroBazMaas` is set last, but before any total is read. `GVMatrahi`
                        // depends on it through `GVBrut`, so reading the base before this line
                        // would give a wrong cumulative total.
                        item.BordroBazMaas = TeldaRia.Tools.getdeci(cmd.ExecuteScalar());

                        // A January period restarts the yearly cumulative base, so a contract
                        // spanning two years starts a new bracket count.
                        if (refTarih.Month == 1) { kumulatifGV = 0m; }
                        // The item's full `GVMatrahi` is added to the running total first. The
                        // bracket rate is then looked up from the cumulative amount, not the
                        // monthly one.
                        kumulatifGV = kumulatifGV + item.GVMatrahi;
                        item.KumulatifGV = kumulatifGV;

                        cmd.CommandText = "select dbo.reelfn_GelirVegisiOrani(@tarih,@VergiTutar)";
                        cmd.Parameters.Clear();
                        cmd.Parameters.AddWithValue("@tarih", refTarih);
                        cmd.Parameters.AddWithValue("@VergiTutar", kumulatifGV);
                        // `GVOrani` is the percentage for the bracket that the cumulative base
                        // reaches by this month.
                        item.GVOrani = TeldaRia.Tools.getdeci(cmd.ExecuteScalar());

                        // Default tax for the month: this month's base at the bracket rate. For
                        // example, 8500 at 15 gives 1275.
                        item.GVAgiOncesi = item.GVMatrahi * item.GVOrani / 100;

                        // A split is only attempted from the second period on, and never in
                        // January, when the running total has just reset.
                        if (data.Count > 0)
                        {
                            if (item.ReferansTarih.Month != 1)
                            {
                                // If the bracket rate changed since last month, this month's base
                                // straddles a bracket limit and is taxed in two parts.
                                if (data[data.Count - 1].GVOrani != item.GVOrani)
                                {
                                    //Yeni oranı hesapla
                                    cmd.CommandText = "select dbo.reelfn_GelirVegisiTutari(@tarih,@Oran)";
                                    cmd.Parameters.Clear();
                                    cmd.Parameters.AddWithValue("@tarih", refTarih);
                                    // The previous rate is passed as a whole number through
                                    // `Tamsayi`. The function's result `Tutar` is then used as the
                                    // cumulative amount where the previous rate stops.
                                    cmd.Parameters.AddWithValue("@Oran", TeldaRia.Tools.Tamsayi(data[data.Count - 1].GVOrani));
                                    var Tutar = TeldaRia.Tools.getdeci(cmd.ExecuteScalar());
                                    var OncekiKGV = data[data.Count - 1].KumulatifGV;

                                    // Worked example: previous cumulative 100000, `Tutar` 110000,
                                    // current cumulative 125000, rates 15 then 20. Then a = 10000
                                    // × 15 / 100 = 1500, b = 15000 × 20 / 100 = 3000, and the tax
                                    // is 4500 instead of 25000 × 20 / 100 = 5000.
                                    var a = (Tutar - OncekiKGV) * data[data.Count - 1].GVOrani / 100;
                                    var b = (item.KumulatifGV - Tutar) * item.GVOrani / 100;
                                    item.GVAgiOncesi = a + b;
                                }
                            }
                        }

                        // Whichever way the tax was found, it is rounded to 2 decimals before the
                        // item is stored. The next month reads this item's `GVOrani` and
                        // `KumulatifGV`.
                        item.GVAgiOncesi = TeldaRia.Tools.Yuvarla(item.GVAgiOncesi, 2);

                        data.Add(item);
                    }
                }

                // This replaces whatever `res` held from the last helper call. On success `Sonuc`
                // is the JSON list of all periods.
                res.Basarili = true;
                res.Sonuc = TeldaRia.Tools.tojson(data);
            }
            catch (Exception ex)
            {
                res.Basarili = false;
                res.Sonuc = ex.ToString();
            }

            return res;
        }
        /// <summary>
        /// Returns the AGI amount for a date and family situation as a decimal string. It is 0
        /// without a query when AGI is already included in salary.
        /// </summary>
        public TeldaRia.DefaultReturn AgiUcreti(bool agiDahilMi, DateTime tarih, int medeniDurum, int esIsDurumu, int toplamCocuk)
        {
            TeldaRia.DefaultReturn res = new TeldaRia.DefaultReturn();
            try
            {
                decimal AGI;
                AGI = 0;

                using (var con = new SqlConnection(o.connectionstring))
                {
                    con.Open();
                    var cmd = con.CreateCommand();
                    cmd.Connection.ChangeDatabase(o.session.masterdb);
                    cmd.CommandTimeout = 0;

                    if (agiDahilMi)
                    {
                        AGI = 0;
                    }
                    else
                    {
                        cmd.CommandText = "select dbo.reelfn_AgiUcreti(@tarih,@MedeniDurum,@EsIsDurumu,@CocukSayisi)";
                        cmd.Parameters.Clear();
                        cmd.Parameters.AddWithValue("@tarih", tarih);
                        cmd.Parameters.AddWithValue("@MedeniDurum", medeniDurum);
                        cmd.Parameters.AddWithValue("@EsIsDurumu", esIsDurumu);
                        cmd.Parameters.AddWithValue("@CocukSayisi", toplamCocuk);
                        AGI = TeldaRia.Tools.getdeci(cmd.ExecuteScalar());
                    }
                }

                res.Basarili = true;
                // The amount travels back as text through `ToString`; callers turn it back into a
                // number with `getdeci`.
                res.Sonuc = AGI.ToString();
            }
            catch (Exception ex)
            {
                res.Basarili = false;
                res.Sonuc = ex.ToString();
            }

            return res;
        }
        /// <summary>
        /// Returns family aid as a decimal string. It is 0 when the flag is set or the person is
        /// single; otherwise the SQL function is called with the spouse's work status.
        /// </summary>
        public TeldaRia.DefaultReturn AileYardimi(bool DahilMi, DateTime tarih, int medeniDurum, int esIsDurumu)
        {
            TeldaRia.DefaultReturn res = new TeldaRia.DefaultReturn();
            try
            {
                decimal AileYardimi;
                AileYardimi = 0;

                using (var con = new SqlConnection(o.connectionstring))
                {
                    con.Open();
                    var cmd = con.CreateCommand();
                    cmd.Connection.ChangeDatabase(o.session.masterdb);
                    cmd.CommandTimeout = 0;

                    if (DahilMi)
                    {
                        AileYardimi = 0;
                    }
                    else
                    {
                        // The integer status is cast to the `MedeniDurum` enum. Only the `Bekar`
                        // value skips the query; every other value, including ones outside the
                        // enum, queries the function.
                        if (ReelClassLibrary.ORTAK.ENUM.MedeniDurum.Bekar == (ReelClassLibrary.ORTAK.ENUM.MedeniDurum)medeniDurum)
                        {
                            AileYardimi = 0;
                        }
                        else
                        {
                            cmd.CommandText = "select dbo.reelfn_AileYardimi(@tarih,@EsIsDurumu)";
                            cmd.Parameters.Clear();
                            cmd.Parameters.AddWithValue("@tarih", tarih);
                            cmd.Parameters.AddWithValue("@EsIsDurumu", esIsDurumu);
                            AileYardimi = TeldaRia.Tools.getdeci(cmd.ExecuteScalar());
                        }
                    }
                }

                res.Basarili = true;
                res.Sonuc = AileYardimi.ToString();
            }
            catch (Exception ex)
            {
                res.Basarili = false;
                res.Sonuc = ex.ToString();
            }

            return res;
        }
        /// <summary>
        /// Returns total child aid for the two age-group counts on the given date, or 0 when the
        /// flag is set.
        /// </summary>
        public TeldaRia.DefaultReturn CocukYardimi(bool DahilMi, DateTime tarih, int CocukSayisi6Kucuk, int CocukSayisi6Buyuk)
        {
            TeldaRia.DefaultReturn res = new TeldaRia.DefaultReturn();
            try
            {
                decimal CocukYardimi;
                CocukYardimi = 0;

                using (var con = new SqlConnection(o.connectionstring))
                {
                    con.Open();
                    var cmd = con.CreateCommand();
                    cmd.Connection.ChangeDatabase(o.session.masterdb);
                    cmd.CommandTimeout = 0;

                    if (DahilMi)
                    {
                        CocukYardimi = 0;
                    }
                    else
                    {
                        cmd.CommandText = "select dbo.reelfn_CocukYardimi(@tarih,@CocukSayisi6Kucuk,@CocukSayisi6Buyuk)";
                        cmd.Parameters.Clear();
                        cmd.Parameters.AddWithValue("@tarih", tarih);
                        cmd.Parameters.AddWithValue("@CocukSayisi6Kucuk", CocukSayisi6Kucuk);
                        cmd.Parameters.AddWithValue("@CocukSayisi6Buyuk", CocukSayisi6Buyuk);
                        CocukYardimi = TeldaRia.Tools.getdeci(cmd.ExecuteScalar());
                    }
                }

                res.Basarili = true;
                res.Sonuc = CocukYardimi.ToString();
            }
            catch (Exception ex)
            {
                res.Basarili = false;
                res.Sonuc = ex.ToString();
            }

            return res;
        }
        /// <summary>
        /// Returns the education-preparation allowance for one period. The SQL function gets both
        /// the period date and the contract span along with the MEB title; it is 0 when the flag is
        /// set.
        /// </summary>
        public TeldaRia.DefaultReturn EgitimOgretimHazirlikOdenegi(bool DahilMi, DateTime sozlesmeBaslangic, DateTime sozlesmeBitis, DateTime refTarih, int mebUnvani)
        {
            TeldaRia.DefaultReturn res = new TeldaRia.DefaultReturn();
            try
            {
                decimal EgitimOgretimHazirlikOdenegi;
                EgitimOgretimHazirlikOdenegi = 0;

                using (var con = new SqlConnection(o.connectionstring))
                {
                    con.Open();
                    var cmd = con.CreateCommand();
                    cmd.Connection.ChangeDatabase(o.session.masterdb);
                    cmd.CommandTimeout = 0;

                    if (DahilMi)
                    {
                        EgitimOgretimHazirlikOdenegi = 0;
                    }
                    else
                    {
                        cmd.CommandText = "select dbo.reelfn_EgitimOgretimHazirlikOdenegiTutari(@Tarih,@SozlesmeBaslangic,@SozlesmeBitis,@MebUnvani)";
                        cmd.Parameters.Clear();
                        cmd.Parameters.AddWithValue("@Tarih", refTarih);
                        cmd.Parameters.AddWithValue("@SozlesmeBaslangic", sozlesmeBaslangic);
                        cmd.Parameters.AddWithValue("@SozlesmeBitis", sozlesmeBitis);
                        cmd.Parameters.AddWithValue("@MebUnvani", mebUnvani);
                        EgitimOgretimHazirlikOdenegi = TeldaRia.Tools.getdeci(cmd.ExecuteScalar());
                    }
                }

                res.Basarili = true;
                res.Sonuc = EgitimOgretimHazirlikOdenegi.ToString();
            }
            catch (Exception ex)
            {
                res.Basarili = false;
                res.Sonuc = ex.ToString();
            }

            return res;
        }
        /// <summary>
        /// Returns education-service compensation for the date, MEB assignment and title, or 0 when
        /// the flag is set.
        /// </summary>
        public TeldaRia.DefaultReturn EgitimHizmetTazminati(bool DahilMi, DateTime refTarih, int mebAtamasi, int mebUnvani)
        {
            TeldaRia.DefaultReturn res = new TeldaRia.DefaultReturn();
            try
            {
                decimal EgitimHizmetTazminati;
                EgitimHizmetTazminati = 0;

                using (var con = new SqlConnection(o.connectionstring))
                {
                    con.Open();
                    var cmd = con.CreateCommand();
                    cmd.Connection.ChangeDatabase(o.session.masterdb);
                    cmd.CommandTimeout = 0;

                    if (DahilMi)
                    {
                        EgitimHizmetTazminati = 0;
                    }
                    else
                    {
                        cmd.CommandText = "select dbo.reelfn_EgitimHizmetTazminati(@Tarih,@MebAtamasi,@Mebunvani)";
                        cmd.Parameters.Clear();
                        cmd.Parameters.AddWithValue("@Tarih", refTarih);
                        cmd.Parameters.AddWithValue("@MebAtamasi", mebAtamasi);
                        cmd.Parameters.AddWithValue("@Mebunvani", mebUnvani);
                        EgitimHizmetTazminati = TeldaRia.Tools.getdeci(cmd.ExecuteScalar());
                    }
                }

                res.Basarili = true;
                res.Sonuc = EgitimHizmetTazminati.ToString();
            }
            catch (Exception ex)
            {
                res.Basarili = false;
                res.Sonuc = ex.ToString();
            }

            return res;
        }
        /// <summary>
        /// Returns extra-lesson pay for the date, lesson hours and MEB codes. There is no inclusion
        /// flag, so the function is always called.
        /// </summary>
        public TeldaRia.DefaultReturn EkDersUcreti(DateTime refTarih, int dersSaati, int mebAtamasi, int mebUnvani)
        {
            TeldaRia.DefaultReturn res = new TeldaRia.DefaultReturn();
            try
            {
                decimal EkDersUcreti;
                EkDersUcreti = 0;

                using (var con = new SqlConnection(o.connectionstring))
                {
                    con.Open();
                    var cmd = con.CreateCommand();
                    cmd.Connection.ChangeDatabase(o.session.masterdb);
                    cmd.CommandTimeout = 0;

                    cmd.CommandText = "select dbo.reelfn_EkDersUcreti(@Tarih,@DersSaati,@MebAtamasi,@Mebunvani)";
                    cmd.Parameters.Clear();
                    cmd.Parameters.AddWithValue("@Tarih", refTarih);
                    cmd.Parameters.AddWithValue("@DersSaati", dersSaati);
                    cmd.Parameters.AddWithValue("@MebAtamasi", mebAtamasi);
                    cmd.Parameters.AddWithValue("@Mebunvani", mebUnvani);
                    EkDersUcreti = TeldaRia.Tools.getdeci(cmd.ExecuteScalar());
                }

                res.Basarili = true;
                res.Sonuc = EkDersUcreti.ToString();
            }
            catch (Exception ex)
            {
                res.Basarili = false;
                res.Sonuc = ex.ToString();
            }

            return res;
        }
        /// <summary>
        /// Returns duty pay for the date and MEB codes; it is always queried.
        /// </summary>
        public TeldaRia.DefaultReturn NobetUcreti(DateTime refTarih, int mebAtamasi, int mebUnvani)
        {
            TeldaRia.DefaultReturn res = new TeldaRia.DefaultReturn();
            try
            {
                decimal NobetUcreti;
                NobetUcreti = 0;

                using (var con = new SqlConnection(o.connectionstring))
                {
                    con.Open();
                    var cmd = con.CreateCommand();
                    cmd.Connection.ChangeDatabase(o.session.masterdb);
                    cmd.CommandTimeout = 0;

                    cmd.CommandText = "select dbo.reelfn_NobetUcreti(@Tarih,@MebAtamasi,@Mebunvani)";
                    cmd.Parameters.Clear();
                    cmd.Parameters.AddWithValue("@Tarih", refTarih);
                    cmd.Parameters.AddWithValue("@MebAtamasi", mebAtamasi);
                    cmd.Parameters.AddWithValue("@Mebunvani", mebUnvani);
                    NobetUcreti = TeldaRia.Tools.getdeci(cmd.ExecuteScalar());
                }

                res.Basarili = true;
                res.Sonuc = NobetUcreti.ToString();
            }
            catch (Exception ex)
            {
                res.Basarili = false;
                res.Sonuc = ex.ToString();
            }

            return res;
        }
        /// <summary>
        /// Returns seminar pay for the date and MEB codes; it is always queried.
        /// </summary>
        public TeldaRia.DefaultReturn SeminerUcreti(DateTime refTarih, int mebAtamasi, int mebUnvani)
        {
            TeldaRia.DefaultReturn res = new TeldaRia.DefaultReturn();
            try
            {
                decimal SeminerUcreti;
                SeminerUcreti = 0;

                using (var con = new SqlConnection(o.connectionstring))
                {
                    con.Open();
                    var cmd = con.CreateCommand();
                    cmd.Connection.ChangeDatabase(o.session.masterdb);
                    cmd.CommandTimeout = 0;

                    cmd.CommandText = "select dbo.reelfn_SeminerUcreti(@Tarih,@MebAtamasi,@Mebunvani)";
                    cmd.Parameters.Clear();
                    cmd.Parameters.AddWithValue("@Tarih", refTarih);
                    cmd.Parameters.AddWithValue("@MebAtamasi", mebAtamasi);
                    cmd.Parameters.AddWithValue("@Mebunvani", mebUnvani);
                    SeminerUcreti = TeldaRia.Tools.getdeci(cmd.ExecuteScalar());
                }

                res.Basarili = true;
                res.Sonuc = SeminerUcreti.ToString();
            }
            catch (Exception ex)
            {
                res.Basarili = false;
                res.Sonuc = ex.ToString();
            }

            return res;
        }
        /// <summary>
        /// Returns the child-aid SGK exemption from a dedicated SQL function taking both age-group
        /// counts, or 0 when the flag is set.
        /// </summary>
        public TeldaRia.DefaultReturn CocukYardimiSGK(bool DahilMi, DateTime tarih, int CocukSayisi6Kucuk, int CocukSayisi6Buyuk)
        {
            TeldaRia.DefaultReturn res = new TeldaRia.DefaultReturn();
            try
            {
                decimal Tutar;
                Tutar = 0;

                using (var con = new SqlConnection(o.connectionstring))
                {
                    con.Open();
                    var cmd = con.CreateCommand();
                    cmd.Connection.ChangeDatabase(o.session.masterdb);
                    cmd.CommandTimeout = 0;

                    if (DahilMi)
                    {
                        Tutar = 0;
                    }
                    else
                    {
                        cmd.CommandText = "select dbo.reelfn_CocukYardimiSGK(@tarih,@CocukSayisi6Kucuk,@CocukSayisi6Buyuk)";
                        cmd.Parameters.Clear();
                        cmd.Parameters.AddWithValue("@tarih", tarih);
                        cmd.Parameters.AddWithValue("@CocukSayisi6Kucuk", CocukSayisi6Kucuk);
                        cmd.Parameters.AddWithValue("@CocukSayisi6Buyuk", CocukSayisi6Buyuk);
                        Tutar = TeldaRia.Tools.getdeci(cmd.ExecuteScalar());
                    }
                }

                res.Basarili = true;
                res.Sonuc = Tutar.ToString();
            }
            catch (Exception ex)
            {
                res.Basarili = false;
                res.Sonuc = ex.ToString();
            }

            return res;
        }
        /// <summary>
        /// Returns the child-aid income-tax exemption. It resolves two social-aid rows (child aid
        /// and increased child aid), fetches each row's per-child GV exemption, and weights them by
        /// the under-six and over-six counts.
        /// </summary>
        public TeldaRia.DefaultReturn CocukYardimiGV(bool DahilMi, DateTime tarih, int CocukSayisi6Kucuk, int CocukSayisi6Buyuk)
        {
            TeldaRia.DefaultReturn res = new TeldaRia.DefaultReturn();
            try
            {
                decimal Tutar;
                Tutar = 0;

                using (var con = new SqlConnection(o.connectionstring))
                {
                    con.Open();
                    var cmd = con.CreateCommand();
                    cmd.Connection.ChangeDatabase(o.session.masterdb);
                    cmd.CommandTimeout = 0;

                    if (DahilMi)
                    {
                        Tutar = 0;
                    }
                    else
                    {
                        // `ExecuteScalar` on `select *` yields the first column of the first
                        // matching row, and that value is passed on as the id. A missing row gives
                        // whatever `Tamsayi` makes of a null result.
                        cmd.CommandText = "select * from SosyalYardimlar with(nolock) where SosyalYardimAutoID=@SosyalYardimID";
                        cmd.Parameters.Clear();
                        cmd.Parameters.AddWithValue("@SosyalYardimID", (int)ReelClassLibrary.ORTAK.ENUM.SosyalYardimlar.CocukYardimi);
                        var SosyalYardimID = TeldaRia.Tools.Tamsayi(cmd.ExecuteScalar());

                        cmd.CommandText = "select dbo.reelfn_GVMuafiyetTutari(@tarih,@SosyalYardimID)";
                        cmd.Parameters.Clear();
                        cmd.Parameters.AddWithValue("@tarih", tarih);
                        cmd.Parameters.AddWithValue("@SosyalYardimID", SosyalYardimID);
                        var Tutar1 = TeldaRia.Tools.getdeci(cmd.ExecuteScalar());

                        // The second lookup uses the `ArtanCocukYardimi` code on the same command,
                        // so parameters are cleared again before re-adding.
                        cmd.CommandText = "select * from SosyalYardimlar with(nolock) where SosyalYardimAutoID=@SosyalYardimID";
                        cmd.Parameters.Clear();
                        cmd.Parameters.AddWithValue("@SosyalYardimID", (int)ReelClassLibrary.ORTAK.ENUM.SosyalYardimlar.ArtanCocukYardimi);
                        var SosyalYardimID1 = TeldaRia.Tools.Tamsayi(cmd.ExecuteScalar());

                        cmd.CommandText = "select dbo.reelfn_GVMuafiyetTutari(@tarih,@SosyalYardimID)";
                        cmd.Parameters.Clear();
                        cmd.Parameters.AddWithValue("@tarih", tarih);
                        cmd.Parameters.AddWithValue("@SosyalYardimID", SosyalYardimID1);
                        var Tutar2 = TeldaRia.Tools.getdeci(cmd.ExecuteScalar());

                        // Worked example: exemptions 50 and 30, with 2 children under six and 1
                        // over, give 50 × 2 + 30 × 1 = 130.
                        Tutar = Tutar1 * CocukSayisi6Kucuk + Tutar2 * CocukSayisi6Buyuk;

                    }
                }

                res.Basarili = true;
                res.Sonuc = Tutar.ToString();
            }
            catch (Exception ex)
            {
                res.Basarili = false;
                res.Sonuc = ex.ToString();
            }

            return res;
        }
        /// <summary>
        /// Returns the SGK exemption for the given social-aid kind on a date. The enum value is
        /// first resolved to a row id in `SosyalYardimlar`, then `reelfn_SGKMuafiyetTutari` is
        /// called; the result is 0 when the flag is set.
        /// </summary>
        public TeldaRia.DefaultReturn SGKMuafiyet(bool DahilMi, DateTime tarih, ReelClassLibrary.ORTAK.ENUM.SosyalYardimlar sosyalYardimlar)
        {
            TeldaRia.DefaultReturn res = new TeldaRia.DefaultReturn();
            try
            {
                decimal Tutar;
                Tutar = 0;

                using (var con = new SqlConnection(o.connectionstring))
                {
                    con.Open();
                    var cmd = con.CreateCommand();
                    cmd.Connection.ChangeDatabase(o.session.masterdb);
                    cmd.CommandTimeout = 0;

                    if (DahilMi)
                    {
                        Tutar = 0;
                    }
                    else
                    {
                        cmd.CommandText = "select * from SosyalYardimlar with(nolock) where SosyalYardimAutoID=@SosyalYardimID";
                        cmd.Parameters.Clear();
                        cmd.Parameters.AddWithValue("@SosyalYardimID", (int)sosyalYardimlar);
                        // The enum's integer value is matched against `SosyalYardimAutoID`. The
                        // scalar that comes back becomes the id used by the SQL function.
                        var SosyalYardimID = TeldaRia.Tools.Tamsayi(cmd.ExecuteScalar());

                        cmd.CommandText = "select dbo.reelfn_SGKMuafiyetTutari(@tarih,@SosyalYardimID)";
                        cmd.Parameters.Clear();
                        cmd.Parameters.AddWithValue("@tarih", tarih);
                        cmd.Parameters.AddWithValue("@SosyalYardimID", SosyalYardimID);
                        Tutar = TeldaRia.Tools.getdeci(cmd.ExecuteScalar());
                    }
                }

                res.Basarili = true;
                res.Sonuc = Tutar.ToString();
            }
            catch (Exception ex)
            {
                res.Basarili = false;
                res.Sonuc = ex.ToString();
            }

            return res;
        }
        /// <summary>
        /// Returns the income-tax exemption for a social-aid kind. It mirrors `SGKMuafiyet` but
        /// calls `reelfn_GVMuafiyetTutari`.
        /// </summary>
        public TeldaRia.DefaultReturn GVMuafiyet(bool DahilMi, DateTime tarih, ReelClassLibrary.ORTAK.ENUM.SosyalYardimlar sosyalYardimlar)
        {
            TeldaRia.DefaultReturn res = new TeldaRia.DefaultReturn();
            try
            {
                decimal Tutar;
                Tutar = 0;

                using (var con = new SqlConnection(o.connectionstring))
                {
                    con.Open();
                    var cmd = con.CreateCommand();
                    cmd.Connection.ChangeDatabase(o.session.masterdb);
                    cmd.CommandTimeout = 0;

                    if (DahilMi)
                    {
                        Tutar = 0;
                    }
                    else
                    {
                        cmd.CommandText = "select * from SosyalYardimlar with(nolock) where SosyalYardimAutoID=@SosyalYardimID";
                        cmd.Parameters.Clear();
                        cmd.Parameters.AddWithValue("@SosyalYardimID", (int)sosyalYardimlar);
                        var SosyalYardimID = TeldaRia.Tools.Tamsayi(cmd.ExecuteScalar());

                        cmd.CommandText = "select dbo.reelfn_GVMuafiyetTutari(@tarih,@SosyalYardimID)";
                        cmd.Parameters.Clear();
                        cmd.Parameters.AddWithValue("@tarih", tarih);
                        cmd.Parameters.AddWithValue("@SosyalYardimID", SosyalYardimID);
                        Tutar = TeldaRia.Tools.getdeci(cmd.ExecuteScalar());
                    }
                }

                res.Basarili = true;
                res.Sonuc = Tutar.ToString();
            }
            catch (Exception ex)
            {
                res.Basarili = false;
                res.Sonuc = ex.ToString();
            }

            return res;
        }

        /// <summary>
        /// Loads the statutory parameters valid on a date from a table-valued function. It picks
        /// the premium rates by insurance group and the disability deduction by degree. Only the
        /// first returned row is used.
        /// </summary>
        public YasalParametreler GetYasalParametreler(DateTime refTarih, int SigortaGrubu, int sakatlikDerecesi)
        {
            YasalParametreler res = new YasalParametreler();

            try
            {
                using (var con = new SqlConnection(o.connectionstring))
                {
                    con.Open();
                    var cmd = con.CreateCommand();
                    cmd.Connection.ChangeDatabase(o.session.masterdb);
                    cmd.CommandTimeout = 0;

                    cmd.CommandText = "select * from dbo.reelfn_YasalParametreler(@tarih)";
                    cmd.Parameters.Clear();
                    cmd.Parameters.AddWithValue("@tarih", refTarih);
                    var da = new SqlDataAdapter(cmd);
                    var tbl = new DataTable();
                    da.Fill(tbl);

                    // With no row for the date, every value stays at 0.
                    if (tbl.Rows.Count > 0)
                    {
                        // The `Emekli` group takes its own employee and employer SGK rates and has
                        // both unemployment rates set to 0.
                        if (SigortaGrubu == (int)ReelClassLibrary.ORTAK.ENUM.SigortaTurleri.Emekli)
                        {

                            res.SGKIsciPrimi = TeldaRia.Tools.getdeci(tbl.Rows[0]["SGKIsciPrimiEmekli"]);
                            res.SGKIsverenPrimi = TeldaRia.Tools.getdeci(tbl.Rows[0]["SGKIsverenPrimiEmekli"]);
                            res.SGKIssizlikPersonelPayi = 0;
                            res.IssizlikIsverenPrimi = 0;
                        }
                        else if (SigortaGrubu == (int)ReelClassLibrary.ORTAK.ENUM.SigortaTurleri.Sigortalı)
                        {
                            res.SGKIsciPrimi = TeldaRia.Tools.getdeci(tbl.Rows[0]["SGKIsciPrimi"]);
                            res.SGKIsverenPrimi = TeldaRia.Tools.getdeci(tbl.Rows[0]["SGKIsverenPrimi"]);
                            res.SGKIssizlikPersonelPayi = TeldaRia.Tools.getdeci(tbl.Rows[0]["SGKIssizlikPersonelPayi"]);
                            res.IssizlikIsverenPrimi = TeldaRia.Tools.getdeci(tbl.Rows[0]["IssizlikIsverenPrimi"]);
                        }

                        // Stamp duty is read for every insurance group.
                        res.DamgaVergisi = TeldaRia.Tools.getdeci(tbl.Rows[0]["DamgaVergisi"]);

                        decimal Derece1 = TeldaRia.Tools.getdeci(tbl.Rows[0]["EngelliIndirimiDerece1"]);
                        decimal Derece2 = TeldaRia.Tools.getdeci(tbl.Rows[0]["EngelliIndirimiDerece2"]);
                        decimal Derece3 = TeldaRia.Tools.getdeci(tbl.Rows[0]["EngelliIndirimiDerece3"]);

                        // The degree code is cast to the enum. Degrees 1 to 3 take the matching
                        // deduction column, and any other value, including none, gives 0.
                        switch ((ReelClassLibrary.ORTAK.ENUM.SakatlikDerecesi)sakatlikDerecesi)
                        {
                            case ReelClassLibrary.ORTAK.ENUM.SakatlikDerecesi.Derece1: res.EngelliIndirimiTutari = Derece1; break;
                            case ReelClassLibrary.ORTAK.ENUM.SakatlikDerecesi.Derece2: res.EngelliIndirimiTutari = Derece2; break;
                            case ReelClassLibrary.ORTAK.ENUM.SakatlikDerecesi.Derece3: res.EngelliIndirimiTutari = Derece3; break;
                            default: res.EngelliIndirimiTutari = 0; break;
                        }
                    }
                }

            }
            catch (Exception)
            {

            }

            // Any exception is caught without a result flag, so a failed read returns whatever was
            // already filled, possibly all zeros. To the caller this looks the same as zero rates.
            return res;
        }
        /// <summary>
        /// Dispatches the minimum-wage lookup locally, or to `api_1510/AsgariUcret` with the date
        /// serialized as JSON.
        /// </summary>
        public TeldaRia.DefaultReturn AsgariUcret(DateTime reftarih)
        {
            TeldaRia.DefaultReturn res = new TeldaRia.DefaultReturn();

            if (TeldaRia.Tools.getbool(o.session.localdencalis))
            {
                res = AsgariUcretLokal(reftarih);
            }
            else
            {
                res = OrtakTanimlar.StaticClasses.GetApiSonuc2(session.apipath + "apireel/api_1510/AsgariUcret", new List<string> { TeldaRia.Tools.tojson(reftarih) }, session, GetType().ToString());
            }

            return res;
        }
        /// <summary>
        /// Returns the minimum wage for a date from `reelfn_AsgariUcret` as a decimal string, or
        /// the exception text on failure.
        /// </summary>
        public TeldaRia.DefaultReturn AsgariUcretLokal(DateTime reftarih)
        {
            TeldaRia.DefaultReturn res = new TeldaRia.DefaultReturn();
            try
            {
                decimal AsgariUcret;
                AsgariUcret = 0;

                using (var con = new SqlConnection(o.connectionstring))
                {
                    con.Open();
                    var cmd = con.CreateCommand();
                    cmd.Connection.ChangeDatabase(o.session.masterdb);
                    cmd.CommandTimeout = 0;

                    cmd.CommandText = "select dbo.reelfn_AsgariUcret(@tarih)";
                    cmd.Parameters.Clear();
                    cmd.Parameters.AddWithValue("@tarih", reftarih);
                    AsgariUcret = TeldaRia.Tools.getdeci(cmd.ExecuteScalar());
                }

                res.Basarili = true;
                res.Sonuc = AsgariUcret.ToString();
            }
            catch (Exception ex)
            {
                res.Basarili = false;
                res.Sonuc = ex.ToString();
            }

            return res;
        }

        /// <summary>
        /// Saves the wage rows of a personnel record. Locally this goes through `KaydetLokal`;
        /// otherwise the remote path given to `GetApiSonuc2` is called with an empty argument list.
        /// </summary>
        public TeldaRia.DefaultReturn Kaydet(PersonelYonetimi.Kartlar.mdl_1507_perkarti.Personel personel)
        {
            TeldaRia.DefaultReturn res = new TeldaRia.DefaultReturn();

            if (TeldaRia.Tools.getbool(o.session.localdencalis))
            {
                res = KaydetLokal(personel);
            }
            else
            {
                res = OrtakTanimlar.StaticClasses.GetApiSonuc2(session.apipath + "apireel/api_20_konsinyesevkirsaliyesi/EvrakSiraNoAl", new List<string>(), session, GetType().ToString());
            }

            return res;
        }

        /// <summary>
        /// Inserts every `PersonelUcret` entry of the person as a new `PersonelUcretleri` row
        /// inside one transaction, after checking that the person exists in `PersonelTanimlari`.
        /// </summary>
        public TeldaRia.DefaultReturn KaydetLokal(PersonelYonetimi.Kartlar.mdl_1507_perkarti.Personel personel)
        {
            TeldaRia.DefaultReturn res = new TeldaRia.DefaultReturn();

            try
            {
                using (var con = new SqlConnection(o.connectionstring))
                {
                    con.Open();
                    var cmd = con.CreateCommand();
                    cmd.Connection.ChangeDatabase(o.session.masterdb);

                    // Both table objects share the one command. Setting the transaction on that
                    // command makes the read and all inserts run in it.
                    DalleDex.PersonelYonetimi.Kartlar.PersonelTanimlari tblList = new DalleDex.PersonelYonetimi.Kartlar.PersonelTanimlari(cmd);
                    DalleDex.PersonelYonetimi.Kartlar.PersonelUcretleri tbl = new DalleDex.PersonelYonetimi.Kartlar.PersonelUcretleri(cmd);

                    cmd.CommandText = "select * from PersonelTanimlari with(nolock) where PersonelID=@PersonelID";
                    cmd.Parameters.Clear();
                    cmd.Parameters.AddWithValue("@PersonelID", personel.PersonelID);

                    // The transaction is started after the select parameters are set but before
                    // `ReadData` runs. The command must carry the transaction before its first
                    // execution on this connection.
                    var transaction = con.BeginTransaction();
                    cmd.Transaction = transaction;

                    // If the person is not found, the method stops with the message to select a
                    // person. No wage row has been written at that point.
                    if (!tblList.ReadData(cmd))
                    {
                        res.Basarili = false;
                        res.Sonuc = "Personel Seçiniz!";
                        return res;
                    }

                    // A null `PersonelUcret` list throws here and ends in the catch with
                    // `Basarili` false. An empty list commits nothing and reports success.
                    foreach (var item in personel.PersonelUcret)
                    {
                        // `Temizle` resets the shared row object so values from the previous item
                        // do not carry into this insert.
                        tbl.Temizle();

                        // Creation and modification stamps both use the session user and the
                        // current local time.
                        tbl.CreatedBy = o.session.userid;
                        tbl.CreatedDate = DateTime.Now;
                        tbl.LastModifiedBy = o.session.userid;
                        tbl.LastModifiedDate = DateTime.Now;
                        tbl.PersonelID = tblList.PersonelID;
                        tbl.AkademikYil = TeldaRia.Tools.getstring(item.AkademikYil);
                        tbl.SozlesmeBaslangic = TeldaRia.Tools.getdate(item.SozBaslangic);
                        tbl.SozlesmeBitis = TeldaRia.Tools.getdate(item.SozBitis);
                        tbl.KurumUnvani = TeldaRia.Tools.getstringtrimupper(item.KurumUnvani);
                        // `MebUnvani` is cast to byte. In the default unchecked context, values
                        // outside 0–255 keep only their low byte.
                        tbl.MebUnvani = (byte)TeldaRia.Tools.Tamsayi(item.MebUnvani);
                        tbl.AnlasilanMaas = TeldaRia.Tools.getdeci(item.AnlasilanMaas);
                        tbl.SGKMaas = TeldaRia.Tools.getdeci(item.SGKMaas);
                        tbl.AGIDahilMi = TeldaRia.Tools.getbyte(item.AGIDahilMi);
                        tbl.EOHDahilMi = TeldaRia.Tools.getbyte(item.EOHDahilMi);
                        tbl.MebBaslangic = TeldaRia.Tools.getdate(item.MebBaslangic);
                        tbl.MebBitis = TeldaRia.Tools.getdate(item.MebBitis);
                        tbl.Maliyet = TeldaRia.Tools.getdeci(item.Maliyet);
                        tbl.KumulatifGV = TeldaRia.Tools.getdeci(item.KumulatifGV);
                        tbl.DersSaati = TeldaRia.Tools.Tamsayi(item.DersSaati);

                        // Each insert returns its own result. The first failure rolls back all
                        // rows inserted so far and returns that failure.
                        res = tbl.Insert(cmd);
                        if (!res.Basarili)
                        {
                            transaction.Rollback();
                            return res;
                        }
                    }

                    // The commit happens only after every insert succeeded. `Sonuc` keeps whatever
                    // the last insert put there.
                    transaction.Commit();
                    res.Basarili = true;

                }
            }
            catch (Exception ex)
            {
                res.Basarili = false;
                res.Sonuc = ex.ToString();
            }

            return res;
        }

        #endregion
    }
}
