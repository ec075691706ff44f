using System.Data.SqlClient;

namespace DalleDex.Structure
{
    public partial class GenerateTables
    {
        /// <summary>
        /// Reads the row whose key column holds anahtarDeger into the properties of the same name;
        /// false when there is no such row.
        /// </summary>
        public bool ReadData(SqlCommand cmd, object anahtarDeger)
        {
            var anahtar = AnahtarKolon(Kolonlar());
            cmd.Parameters.Clear();
            ParametreEkle(cmd, anahtar, AnahtarDegeri(anahtar, anahtarDeger));
            cmd.CommandText = "SELECT * FROM [" + TabloAdi + "] WHERE [" + anahtar.Ad + "]=@" + anahtar.Ad;
            return ReadData(cmd);
        }
    }
}
