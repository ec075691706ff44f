/*
 * Pairs a despatch document key with a CariKod. The constructor creates the key, so it is non-null
 * until reassigned.
 */
namespace Reel.Entities.Dtos.EDocuments.ParameterDtos
{
    public class DespatchLineParameterDto
    {
        public DespatchLineParameterDto()
        {
            DespatchAdviceParameterDto = new DespatchAdviceParameterDto();
        }
        public DespatchAdviceParameterDto DespatchAdviceParameterDto { get; set; }
        public string CariKod { get; set; }
    }
}
