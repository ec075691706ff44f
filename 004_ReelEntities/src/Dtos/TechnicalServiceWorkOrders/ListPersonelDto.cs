/*
 * Picker row of two strings, Kod and AdSoyad, each with a display label and no Editable attribute.
 */
using Reel.Entities.Enums;
using System.ComponentModel;
using System.ComponentModel.DataAnnotations;

namespace Reel.Entities.Dtos.TechnicalServiceWorkOrders
{
    public class ListPersonelDto
    {
        [DisplayName("Kod")]
        public string Kod { get; set; }


        [DisplayName("Ad Soyad")]
        public string AdSoyad { get; set; }


    }
}
