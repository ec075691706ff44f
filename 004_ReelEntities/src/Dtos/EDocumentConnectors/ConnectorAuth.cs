/*
 * Base class that the connector request types derive from. EDocumentConnectorType selects the
 * connector, and NesAuth, MikroAuth and EDMAuth each hold the credentials for one connector kind.
 * Derived requests inherit all four, plus FirmaKodu.
 */
using Reel.Entities.Dtos.EDocumentConnectors.EDM;
using Reel.Entities.Dtos.EDocumentConnectors.Mikro;
using Reel.Entities.Dtos.EDocumentConnectors.NES;
using Reel.Entities.Enums;

namespace Reel.Entities.Dtos.EDocumentConnectors
{
    public class ConnectorAuth
    {
        public EDocumentConnectorTypes EDocumentConnectorType { get; set; }
        public NesAuth NesAuth { get; set; }
        public MikroAuth MikroAuth { get; set; }
        public EDMAuth EDMAuth { get; set; }
        public string FirmaKodu { get; set; }
    }
}
