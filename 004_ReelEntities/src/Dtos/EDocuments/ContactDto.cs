namespace Reel.Entities.Dtos.EDocuments
{
    /// <summary>
    /// Contact details of a party in an e-document.
    /// </summary>
    public class ContactDto
    {
        public string ElectronicMail { get; set; }
    }
}
