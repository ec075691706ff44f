/*
 * Groups a despatch document key with CikisDepoNo and GirisDepoNo. The constructor creates the
 * key, so it starts non-null.
 */
namespace Reel.Entities.Dtos.EDocuments.ParameterDtos
{
    public class SuppplierPartyParameterDto
    {
        public SuppplierPartyParameterDto()
        {
            DespatchAdviceParameterDto = new DespatchAdviceParameterDto();
        }
        public DespatchAdviceParameterDto DespatchAdviceParameterDto { get; set; }
        public int CikisDepoNo { get; set; }
        public int GirisDepoNo { get; set; }
    }
}
