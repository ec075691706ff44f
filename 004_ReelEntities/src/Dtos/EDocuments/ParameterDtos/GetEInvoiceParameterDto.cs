/*
 * Identifies one e-invoice by FirmaNo, SubeNo, EvrakTipi, EvrakSeri and EvrakSira, the same key as
 * DespatchAdviceParameterDto minus TableName.
 */
namespace Reel.Entities.Dtos.EDocuments.ParameterDtos
{
    public class GetEInvoiceParameterDto
    {
        public int FirmaNo { get; set; }
        public int SubeNo { get; set; }
        public int EvrakTipi { get; set; }
        public string EvrakSeri { get; set; }
        public int EvrakSira { get; set; }
    }
}
