namespace Reel.Entities.Enums
{
    /// <summary>
    /// Type code of an e-despatch advice; set from the stored number.
    /// </summary>
    public enum DespatchAdviceTypes
    {
    }
}
