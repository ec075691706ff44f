/*
 * Names invoice document kinds, each with a Turkish display label held in a Description attribute.
 */
using System.ComponentModel;

namespace Reel.Entities.Enums
{
    public enum InvoiceTypes
    {
        [Description("Seçiniz..")]
        Undefined = 0,
        [Description("E-Fatura")]
        EFATURA = 1,
        [Description("E-Arşiv")]
        EARSIV = 2,
        [Description("Bilgi Fişi")]
        BILGIFISI = 3,
        /// <summary>
        /// The five members from here on only alias 1 and 2; ToString on either value may return
        /// any of its names, so compare values, not names.
        /// </summary>
        [Description("E-Fatura")]
        EInvoice = EFATURA,
        [Description("E-Arşiv")]
        EArchive = EARSIV,
        [Description("E-Fatura")]
        EFatura = EFATURA,
        [Description("E-Arşiv")]
        EArsiv = EARSIV,
        [Description("E-Arşiv")]
        EArsivFatura = EARSIV
    }
}
