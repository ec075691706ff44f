/*
 * Holds Turkish message texts shared by the marketplace integrations; the fields are static but
 * not readonly, so any code can reassign them.
 */
using System;

namespace Reel.Infrastructure.MarketPlaces.Constants
{
    public static class ErrorMessage
    {
        public static string TokenNotFound = "Token Giriniz!";
        public static string TokenEmpty = "Token Bilgilerini Giriniz!";
        public static string ExceptionError = "Exception Hata:";
    }
}
