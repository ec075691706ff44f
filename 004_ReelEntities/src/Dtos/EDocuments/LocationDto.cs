namespace Reel.Entities.Dtos.EDocuments
{
    /// <summary>
    /// Physical location of a party or of a delivery in an e-document, read from the document's data as given.
    /// </summary>
    public class LocationDto
    {
    }
}
