/*
 * Stock picker row with code, name, brand and a decimal DepoMiktarı. Unlike the matching fields in
 * ListDetailDto, none of its properties carry Editable(false).
 */
using Reel.Entities.Enums;
using System;
using System.ComponentModel;
using System.ComponentModel.DataAnnotations;

namespace Reel.Entities.Dtos.TechnicalServiceWorkOrders
{
    public class SelectStockCodeDto
    {
        [DisplayName("Stok Kodu")]
        public string StockCode { get; set; }


        [DisplayName("Stok İsmi")]
        public string StockName { get; set; }


        [DisplayName("Marka")]
        public string StockBrand { get; set; }


        /// <summary>
        /// The identifier ends in the Turkish dotless ı, so any reference by name must match that
        /// character.
        /// </summary>
        [DisplayName("Depo Miktarı")]
        public Decimal DepoMiktarı { get; set; }


    }
}
