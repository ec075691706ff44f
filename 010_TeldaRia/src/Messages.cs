/*
 * Holds shared Turkish user-facing texts: an exit-without-saving prompt, a delete confirmation,
 * and delete and save notices.
 */
using System;

namespace TeldaRia
{
    public class Messages
    {
        public Messages() { }
        public static string cikismesaji = "Yaptığınız değişiklikleri kaydetmeden çıkmak istediğinize emin misiniz?";
        /// <summary>
        /// Splits the prompt over two lines using the platform's newline.
        /// </summary>
        public static string silmesaji = "Kayıt silinecektir!" + System.Environment.NewLine + "İşlemi onaylıyor musunuz?";
        public static string silmeBilgilendirme = "Kayıt Silindi!";
        public static string kayitBilgilendirme = "Kayıt Tamamlandı!";


    }
}
