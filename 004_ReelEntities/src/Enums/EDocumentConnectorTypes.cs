namespace Reel.Entities.Enums
{
    /// <summary>
    /// Integrator that sends and receives a company's e-documents; stored as a number in the e-document settings.
    /// </summary>
    public enum EDocumentConnectorTypes
    {
        None = 0,
        NES,
        Nes,
        NesTransfer,
        NESBU,
        Edm,
        Mikro,
        MikroFaturaSilver,
        IZIBIZ,
        ELOGO,
        KAREL,
        Foriba,
        YaziGIB,
        EFaturaOIB,
        KCPService,
        EasyDrive
    }
}
