namespace JalmeRia
{
    public partial class Params
    {
        /// <summary>
        /// Fills parametrelistesi, the built-in defaults that the constructor loads. No file holds
        /// the program's default entries, so the list starts empty: settings come from the rows
        /// stored in REEL_PARAMETRELER, and a setting with no stored row reads as null, as
        /// ParametreOku already returns when no default exists.
        /// </summary>
        void Parametreler()
        {
        }
    }
}
