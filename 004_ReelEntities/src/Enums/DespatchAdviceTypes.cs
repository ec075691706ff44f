namespace Reel.Entities.Enums
{
    /// <summary>
    /// Type code of an e-despatch advice; set from the stored number.
    /// </summary>
    public enum DespatchAdviceTypes
    {
        /// <summary>A dispatch, the type the dispatch notes' header (reelsp_GetSTHDocumentInfo) gives.</summary>
        SEVK
    }
}
