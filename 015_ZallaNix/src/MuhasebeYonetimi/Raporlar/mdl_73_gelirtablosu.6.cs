/*
 * Adds a nested two-member enum, numbered 0 and 1, to the partial model class.
 */
using ZallaNix.OrtakTanimlar;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;

namespace ZallaNix.MuhasebeYonetimi.Raporlar
{
    public partial class mdl_73_gelirtablosu : BaseModel
    {
        public enum HesapTipi
        {
            /// <summary>
            /// Explicit numbers keep each member's value fixed even if members are reordered.
            /// </summary>
            Gelir = 0,
            AnaHesap = 1,
        }
    }
}
