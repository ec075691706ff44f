/*
 * Carries a connection string together with a database name.
 */
namespace ReelClassLibrary.Sistem.Ortak
{
    public class BAGLANTI
    {
        public string ConnectionString { get; set; }
        public string DataBase { get; set; }
    }
}
