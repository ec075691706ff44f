/*
 * Surplus or shortage, fixed at 0 and 1.
 */
using System.ComponentModel;

namespace ReelClassLibrary.ORTAK.ENUM
{
    public enum FazlaEksik
    {
        [Description("Fazla")]
        Fazla=0,
        [Description("Eksik")]
        Eksik=1
    }
}
