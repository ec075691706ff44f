/*
 * Driver name and mobile phone pair for display. DisplayName sets the Turkish captions, and
 * Editable(false) marks both values as not editable.
 */
#region Using
using System.ComponentModel;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;
#endregion
namespace Reel.Entities.Dtos.Drivers
{
    public class DriverDto
    {

        [DisplayName("Sürücü Adı Soyadi")]
        [Editable(false)]
        public string SurucuAdı { get; set; }
        [DisplayName("Sürücü Cep Telefonu")]
        [Editable(false)]
        public string SurucuCepTel { get; set; }


    }
}
