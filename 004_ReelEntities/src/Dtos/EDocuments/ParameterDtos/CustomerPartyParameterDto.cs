/*
 * Groups a despatch document key with CikisDepoNo, GirisDepoNo, CariKod and SevkAdresNo.
 */
namespace Reel.Entities.Dtos.EDocuments.ParameterDtos
{
    public class CustomerPartyParameterDto
    {
        /// <summary>
        /// Creates the nested key up front, so callers can set its fields right after construction
        /// without a null check.
        /// </summary>
        public CustomerPartyParameterDto()
        {
            DespatchAdviceParameterDto = new DespatchAdviceParameterDto();
        }
        public DespatchAdviceParameterDto DespatchAdviceParameterDto { get; set; }
        public int CikisDepoNo { get; set; }
        public int GirisDepoNo { get; set; }
        public string CariKod { get; set; }
        public int SevkAdresNo { get; set; }
    }
}
