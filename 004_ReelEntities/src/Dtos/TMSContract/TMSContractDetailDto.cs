/*
 * Contract price row between a loading point and a delivery point for one vehicle type, keyed by a
 * "#"-labelled Id and a Guid SatirId. Each point is given at two levels, each as an id plus a
 * name. The ids carry Display(Order = -1) and Editable(false), while the names and Fiyat have no
 * Editable attribute.
 */
using System;
using System.ComponentModel;
using System.ComponentModel.DataAnnotations;

namespace Reel.Entities.Dtos.TMSContract
{
    public class TMSContractDetailDto
    {


        [DisplayName("#")]
        [Display(Order = -1)]
        [Editable(false)]
        public int Id { get; set; }

        [DisplayName("Satır Id")]
        [Display(Order = -1)]
        [Editable(false)]
        public Guid SatirId { get; set; }


        [DisplayName("Yükleme Noktası ID")]
        [Display(Order = -1)]
        [Editable(false)]
        public int YuklemeNoktasiId { get; set; }
        [DisplayName("Yükleme Noktası İl")]
        public string YuklemeNoktasiil { get; set; }

        [DisplayName("Yükleme Noktası İlce ID")]
        [Display(Order = -1)]
        [Editable(false)]
        public int YuklemeNoktasıilceId { get; set; }
        [DisplayName("Yükleme Noktası İlce")]
        public string YuklemeNoktasıilce { get; set; }


        [DisplayName("Teslim Noktası ID")]
        [Display(Order = -1)]
        [Editable(false)]
        public int TeslimNoktasiId { get; set; }
        [DisplayName("Teslim Noktası İl")]
        public string TeslimNoktasiil { get; set; }

        [DisplayName("Teslim Noktası İlce ID")]
        [Display(Order = -1)]
        [Editable(false)]
        public int TeslimNoktasıilceId { get; set; }
        [DisplayName("Teslim Noktası İlce")]
        public string TeslimNoktasıilce { get; set; }


        [DisplayName("Fiyat")]
        public decimal Fiyat { get; set; }

        /// <summary>
        /// This pair is the reverse of the point pairs: the vehicle type id has no Editable(false),
        /// while its name does.
        /// </summary>
        [DisplayName("Arac Tipi Id")]
        [Display(Order = -1)]
        public int AracTipiId { get; set; }
        [DisplayName("Arac Tipi")]
        [Editable(false)]
        public string AracTipi { get; set; }

    }
}
