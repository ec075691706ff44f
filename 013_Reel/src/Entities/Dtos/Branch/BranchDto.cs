namespace Reel.Entities.Dtos.Branch
{
    /// <summary>
    /// Branch list row with the country, city and county names (AdoBranchDal.GetAllDto).
    /// </summary>
    public class BranchDto
    {
        public int Id { get; set; }
        public string Ulke { get; set; }
        public string Il { get; set; }
        public string Ilce { get; set; }
        public string Address { get; set; }
        public string PostalCode { get; set; }
        public string Telephone { get; set; }
        public string MersisNumber { get; set; }
    }
}
