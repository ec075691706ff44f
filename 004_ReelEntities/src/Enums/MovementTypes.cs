using System.ComponentModel;

namespace Reel.Entities.Enums
{
    /// <summary>
    /// No zero member, so default(MovementTypes) matches no named value.
    /// </summary>
    public enum MovementTypes
    {
        [Description("Stok")]
        Stock = 1,//STOK
        [Description("Hizmet")]
        ServiceAccount = 2,//HİZMET HESAPLARI
        [Description("Masraf")]
        ExpenseAccount = 3,//MASRAF REF KODU
        [Description("Demirbaş")]
        Fixture = 4,//DEMİRBAŞ
    }
}
