/*
 * A UBL-TR invoice type that adds nothing to InvoiceType.
 */
using System.Xml.Serialization;
using UblTr;
using UblTr.MainDoc;

namespace ReelClassLibrary.UBLTR
{
    public class EInvoice : InvoiceType
    {
    }
}
