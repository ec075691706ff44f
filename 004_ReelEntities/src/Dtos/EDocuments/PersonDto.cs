namespace Reel.Entities.Dtos.EDocuments
{
    /// <summary>
    /// A person in an e-document: a party that is a person, or the driver of a shipment.
    /// </summary>
    public class PersonDto
    {
        public string FirstName { get; set; }
        public string FamilyName { get; set; }
        public string NationalityID { get; set; }
    }
}
