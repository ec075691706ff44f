/*
 * Holds an accept or reject outcome, with 0 for no choice made yet.
 */
using System.ComponentModel;

namespace Reel.Entities.Enums
{
    public enum StatuTypes
    {
        [Description("Seçiniz..")]
        Undefined = 0,
        [Description("Accepted")]
        Accepted = 1,
        [Description("Rejected")]
        Rejected = 2
    }
}
