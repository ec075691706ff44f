/*
 * Read-only list row for expense accounts with code, name, unit, VAT rate, and ERP expense and
 * income codes; every property is marked not editable.
 */
using System.ComponentModel;
using System.ComponentModel.DataAnnotations;

namespace Reel.Entities.Dtos.ExpenseAccounts
{
    public class ExpenseAccountListDto
    {
        [DisplayName("#")]
        [Display(Order = -1)]
        [Editable(false)]
        public int Id { get; set; }

        [DisplayName("Masraf Kodu")]
        [Display(Order = -1)]
        [Editable(false)]
        public string Code { get; set; }

        [DisplayName("Masraf Adı")]
        [Editable(false)]
        public string Name { get; set; }

        [DisplayName("Birim")]
        [Editable(false)]
        public string UnitName { get; set; }

        /// <summary>
        /// P0 shows the stored fraction as a whole percentage, so a VatRate of 0.18 displays as
        /// about 18 % with culture-dependent spacing, while a stored 18 would display as 1,800 %.
        /// </summary>
        [DisplayName("KDV %")]
        [Editable(false)]
        [DisplayFormat(DataFormatString = "P0")]
        public decimal VatRate { get; set; }

        [DisplayName("ERP Gider Kodu")]
        [Editable(false)]
        public string ErpGiderKodu { get; set; }

        [DisplayName("ERP Gelir Kodu")]
        [Editable(false)]
        public string ErpGelirKodu { get; set; }
    }
}
