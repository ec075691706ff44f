namespace Reel.Infrastructure.EDocumentConnectors.Constants
{
    /// <summary>
    /// Prefixes of the e-document connectors' error messages.
    /// </summary>
    public static class ErrorMessage
    {
        public static string TokenNotFound = "Token Giriniz!";
        public static string ExceptionError = "Exception Hata:";
        public static string NesError = "NES Hata:";
    }
}
