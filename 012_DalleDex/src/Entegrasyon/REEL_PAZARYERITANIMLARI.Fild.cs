namespace DalleDex.Entegrasyon
{
    public partial class REEL_PAZARYERITANIMLARI
    {
        /// <summary>
        /// The table's column names, for SQL built from them.
        /// </summary>
        public Kolonlar Fild { get; } = new Kolonlar();

        public class Kolonlar
        {
            public string Aktifmi => nameof(REEL_PAZARYERITANIMLARI.Aktifmi);

            public string pazaryeriId => nameof(REEL_PAZARYERITANIMLARI.pazaryeriId);
        }
    }
}
