/*
 * Names the integration a technical service record is tied to: ERP, cargo integration or resell,
 * with 0 unset.
 */
using System.ComponentModel;

namespace Reel.Entities.Enums
{
    public enum TechnicalServiceIntegrationTypes
    {
        [Description("Seçiniz..")]
        Undefined = 0,
        [Description("ERP")]
        ERP = 1,
        [Description("Kargo Entegrasyonu")]
        KargoEntegrasyonu = 2,
        [Description("Resell")]
        Resell = 3
        
    }
}
