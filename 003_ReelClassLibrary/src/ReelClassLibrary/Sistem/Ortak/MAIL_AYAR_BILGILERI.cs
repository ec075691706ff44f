/*
 * Mail server settings: server host, user name, password, port, and whether SSL is used.
 */
namespace ReelClassLibrary.Sistem.Ortak
{
    public class MAIL_AYAR_BILGILERI
    {
        public string mailpostasunucusu { get; set; }
        public string mailuser { get; set; }
        public string mailpassword { get; set; }
        public int mailport { get; set; }
        public bool mailssl { get; set; }
    }
}
