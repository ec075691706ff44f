/*
 * Identifies one despatch document by FirmaNo, SubeNo, TableName, EvrakTipi, EvrakSeri and
 * EvrakSira. TableName is an int here, not a string.
 */
namespace Reel.Entities.Dtos.EDocuments.ParameterDtos
{
    public class DespatchAdviceParameterDto
    {
        public int FirmaNo { get; set; }
        public int SubeNo { get; set; }
        public int TableName { get; set; }
        public int EvrakTipi { get; set; }
        public string EvrakSeri { get; set; }
        public int EvrakSira { get; set; }
    }
}
