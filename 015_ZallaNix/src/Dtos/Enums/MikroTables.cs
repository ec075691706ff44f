/*
 * Two named integer codes: SIPARISLER 21 and PROFORMA_SIPARISLER 22.
 */
namespace ZallaNix.Dtos.Enums
{
    public enum MikroTables
    {
        SIPARISLER = 21,
        PROFORMA_SIPARISLER = 22
    }
}
