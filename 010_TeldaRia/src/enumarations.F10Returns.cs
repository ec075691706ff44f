namespace TeldaRia
{
    public partial class enumarations
    {
        /// <summary>
        /// Column positions in a row picked from the F10 list (F10.GetValue takes the position):
        /// the lists it shows select the id, then the code, then the name (user_id, user_kod, user_adi).
        /// </summary>
        public static class F10Returns
        {
            public const int modul_id = 0;
            public const int kod = 1;
            public const int adi = 2;
        }
    }
}
