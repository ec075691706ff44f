/*
 * Defines a row for a fuel company sales price listing and a small parameter object for looking
 * one up. The row pairs text for the template, location, company and fuel with a decimal price and
 * a date. It also holds five integer ids, each marked Description "int", Display Order -1 and
 * Editable(false). The parameter object carries only a price record id and a date.
 */
using System;
using System.ComponentModel;
using System.ComponentModel.DataAnnotations;

namespace Reel.Entities.Dtos.FuelCompanySalesPrices
{
    public class FuelCompanySalesPriceDto
    {
        [DisplayName("Şablon Adı")]
        public string TemplateName { get; set; }
        [DisplayName("İl")]
        public string İl { get; set; }
        [DisplayName("İlçe")]
        public string İlce { get; set; }
        [DisplayName("Yakit Firması")]
        public string YakitFirması { get; set; }
        [DisplayName("Yakit")]
        public string Yakit { get; set; }
        [DisplayName("Fiyat")]
        public decimal Fiyat { get; set; }

        /// <summary>
        /// Editable(false) only marks the id as read-only metadata. The setter stays public, so
        /// code can still assign it.
        /// </summary>
        [Description("int")]
        [System.ComponentModel.DataAnnotations.Display(Order = -1)]
        [Editable(false)]
        public int FuelCompanyId { get; set; }

        [Description("int")]
        [System.ComponentModel.DataAnnotations.Display(Order = -1)]
        [Editable(false)]
        public int CityId { get; set; }

        [Description("int")]
        [System.ComponentModel.DataAnnotations.Display(Order = -1)]
        [Editable(false)]
        public int CountyId { get; set; }

        [Description("int")]
        [System.ComponentModel.DataAnnotations.Display(Order = -1)]
        [Editable(false)]
        public int FuelCompanyProductId { get; set; }

        [Description("int")]
        [System.ComponentModel.DataAnnotations.Display(Order = -1)]
        [Editable(false)]
        public int FuelCompanySalesPricesId { get; set; }

        /// <summary>
        /// SalesDate has no DisplayFormat, unlike CreatedDate in the template DTO, so its text form
        /// is left to whatever displays it.
        /// </summary>
        [DisplayName("Tarih")]
        public DateTime SalesDate { get; set; }
    }

    public class FuelCompanySalesPriceParameterDto
    {
        public int FuelCompanySalesPricesId { get; set; }
        public DateTime date { get; set; }
    }
}
