/*
 * Describes one ERP code record tied to a stock, with every column marked non-editable for
 * read-only display.
 */
using System;
using System.ComponentModel;
using System.ComponentModel.DataAnnotations;

namespace Reel.Entities.ViewModels.IxvaToViewModels.StockViewModels
{
    public class ValtavoStockErpCodeViewModel
    {
        [DisplayName("ID")]
        [Editable(false)]
        public int Id { get; set; }


        /// <summary>
        /// Shown day first on a 24-hour clock to the minute, so seconds are dropped from the
        /// display.
        /// </summary>
        [DisplayName("Oluşturulma Zamanı")]
        [Editable(false)]
        [DisplayFormat(DataFormatString = "dd.MM.yyyy HH:mm")]
        public DateTime CreatedDate { get; set; }


        /// <summary>
        /// Carries the stock key for linking, while the negative Order keeps it out of the visible
        /// columns.
        /// </summary>
        [DisplayName("StockId")]
        [Editable(false)]
        [Display(Order = -1)]//visibility false
        public int StockId { get; set; }

        [DisplayName("Mikro Stok Kodu")]
        [Editable(false)]
        public string ErpStockId { get; set; }

        [DisplayName("Departman Kodu")]
        [Editable(false)]
        public string DepartmentCode { get; set; }

        [DisplayName("Muhasebe Grup Kodu")]
        [Editable(false)]
        public string MuhasebeGrupKodu { get; set; }
    }
}
