/*
 * Holds one order line for display and editing: pickup firm and address, receiving and delivering
 * firms, the delivery place, order numbers, the requested vehicle type and two child lists. The
 * constructor creates empty LineDetails and LineDespatches lists, so a new line can take details
 * and despatches without a null check. Most ids carry Order -1 and Editable(false), while several
 * matching text fields carry no Editable attribute.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.ComponentModel.DataAnnotations;

namespace Reel.Entities.Dtos.TMSOrders
{
    public class TMSOrderLineDto
    {

        public TMSOrderLineDto()
        {
            LineDetails = new List<TMSOrderLineDetailDto>();
            LineDespatches = new List<TMSOrderLineDespatchDto>();
        }
        [DisplayName("#"), Display(Order = -1), Editable(false)]
        public int TMSOrderLineId { get; set; }

        /// <summary>
        /// SatirGuid is a Guid, so an unset line holds Guid.Empty.
        /// </summary>
        [DisplayName("Satır Id"), Display(Order = -1), Editable(false)]
        public Guid SatirGuid { get; set; }

        [DisplayName("Yükleme Firması ID"), Display(Order = -1), Editable(false)]
        public int PickupCurrentAccountId { get; set; }
        /// <summary>
        /// PickupCurrentAccountTitle can be edited while PickupCurrentAccountId cannot, and nothing
        /// in this class keeps the two in step. The same holds for AliciFirma and TeslimAlanFirma
        /// with their ids.
        /// </summary>
        [DisplayName("Yükleme Firması")]
        public string PickupCurrentAccountTitle { get; set; }

        [DisplayName("Yükleme Yeri ID"), Display(Order = -1), Editable(false)]
        public int PickupAddressId { get; set; }

        [DisplayName("Yükleme Yeri İl ID"), Display(Order = -1), Editable(false)]

        public int PickupCityId { get; set; }

        [DisplayName("Yükleme Yeri İlçe ID"), Display(Order = -1), Editable(false)]

        public int PickupCountyId { get; set; }

        [DisplayName("Yükleme Noktası"), Editable(false)]
        public string YuklemeNoktasi { get; set; }

        [DisplayName("Yükleme Yeri")]
        public string YuklemeYeri { get; set; }

        [DisplayName("Alıcı Firma ID"), Display(Order = -1), Editable(false)]
        public int AliciFirmaId { get; set; }

        [DisplayName("Alıcı Firma")]
        public string AliciFirma { get; set; }

        [DisplayName("Teslim Alan Firma ID"), Display(Order = -1), Editable(false)]
        public int TeslimAlanFirmaId { get; set; }

        [DisplayName("Teslim Alan Firma")]
        public string TeslimAlanFirma { get; set; }

        [DisplayName("Teslim Yeri ID"), Display(Order = -1), Editable(false)]
        public int TeslimYeriId { get; set; }

        [DisplayName("Teslim Noktası"), Editable(false)]
        public string TeslimNoktasi { get; set; }

        [DisplayName("Teslim Yeri"), Editable(false)]
        public string TeslimYeri { get; set; }

        [DisplayName("Alıcı Sipariş No")]
        public string AliciSiparisNo { get; set; }

        [DisplayName("Gönderen Sipariş No")]
        public string GonderenSiparisNo { get; set; }

        [DisplayName("Müşteri Sipariş No"), Display(Order = -1), Editable(false)]
        public string MusteriSiparisNo { get; set; }

        [DisplayName("Müşteri Belge No"), Display(Order = -1), Editable(false)]
        public string MusteriBelgeNo { get; set; }

        [DisplayName("Mal Değeri"), Display(Order = -1), Editable(false)]
        public decimal MalDegeri { get; set; }

        [DisplayName("Açıklama"), Display(Order = -1), Editable(false)]
        public string Aciklama { get; set; }

        /// <summary>
        /// IrsaliyeNo is a single string kept beside the LineDespatches list, which also holds
        /// IrsaliyeNo values. Setting one does not change the other.
        /// </summary>
        [DisplayName("İrsaliye No"), Display(Order = -1), Editable(false)]
        public string IrsaliyeNo { get; set; }

        /// <summary>
        /// VehicleTypeId is nullable here, unlike the int VehicleTypeId of the upsert and import
        /// types, so a line may carry no requested vehicle type.
        /// </summary>
        [DisplayName("İstenilen Araç Tipi")]
        public int? VehicleTypeId { get; set; }

        [DisplayName("Yük Detay"), Editable(false)]
        public List<TMSOrderLineDetailDto> LineDetails { get; set; }

        [DisplayName("İrsaliye No"), Display(Order = -1), Editable(false)]
        public List<TMSOrderLineDespatchDto> LineDespatches { get; set; }
    }
}
