namespace Reel.Entities.ViewModels.ConsumerViewModels
{
    /// <summary>
    /// A consumer and its address saved in one call; the ids come back filled in.
    /// </summary>
    public class ConsumerUpsertDto
    {
        public int Id { get; set; }
        public int CreatedBy { get; set; }
        public int? LastModifiedBy { get; set; }
        public string TaxNumber { get; set; }
        public string FirstName { get; set; }
        public string LastName { get; set; }
        public string Title { get; set; }
        public string PhoneNumber { get; set; }
        public string MobileNumber { get; set; }
        public int ConsumerAddressId { get; set; }
        public int? CityId { get; set; }
        public int? CountyId { get; set; }
        public string Code { get; set; }
        public string Description { get; set; }
    }
}
