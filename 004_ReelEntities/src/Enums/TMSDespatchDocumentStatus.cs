/*
 * Tracks the paperwork state of a despatch document, each state with a Turkish label.
 */
using System.ComponentModel;

namespace Reel.Entities.Enums
{
    public enum TMSDespatchDocumentStatus
    {
        [Description("Seçiniz..")]
        Undefined = 0,
        [Description("Bekliyor")]
        Waiting = 1,
        /// <summary>
        /// Values jump by ten, with 31 and 51 placed just after 30 and 50, so never assume
        /// consecutive numbers when stepping between states.
        /// </summary>
        [Description("Eksik Evrak")]
        MissingDocument = 10,
        /// <summary>
        /// Labels differ from names here: Delivered is the undamaged, image-processed state and
        /// Completed the damaged one.
        /// </summary>
        [Description("Hasarsız – Görüntü İşlendi")]
        Delivered = 20,
        [Description("Hasarlı – Görüntü İşlendi")]
        Completed = 30,
        [Description("Hasarlı - Orijinal Evrak Geldi")]
        OriginalHasarli = 31,
        [Description("Orjinal Evrak Geldi")]
        Original = 40,
        [Description("Evrak Arşivlendi")]
        Archived = 50,
        [Description("Yükleme Yapıldı")]
        YuklemeYapildi = 51,

    }
}
