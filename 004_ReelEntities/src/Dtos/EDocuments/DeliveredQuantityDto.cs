namespace Reel.Entities.Dtos.EDocuments
{
    /// <summary>
    /// DeliveredQuantity (https://docs.peppol.eu/poacc/billing/3.0/2024-Q4/uncefact/xsd/uncefact/uncefact/unqualified/UnqualifiedDataTypes_2p0.xsd?contenttype=application/xml&content=semantics#DeliveredQuantityType)
    /// </summary>
    public class DeliveredQuantityDto : QuantityDto
    {
    }
}
