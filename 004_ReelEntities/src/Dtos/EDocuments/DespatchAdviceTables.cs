namespace Reel.Entities.Dtos.EDocuments
{
    /// <summary>
    /// Source table of a despatch advice (DespatchAdviceParameterDto.TableName). Only the stock
    /// movements table is read; no caller sets TableName, so it is the default value. 013 names it
    /// STOKHAR, 015 StokHareketleri.
    /// </summary>
    public enum DespatchAdviceTables
    {
        STOKHAR = 0,
        StokHareketleri = STOKHAR
    }
}
