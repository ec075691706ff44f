namespace ZallaNix.OrtakTanimlar
{
    public static class enumlar
    {
        /// <summary>
        /// Menu number of a module, as its parameters are read (Params.ParametreOku): the antrepo
        /// depot is menu 251 (frm_242_AntreDepo).
        /// </summary>
        public enum Modul
        {
            antrepodepotakibi = 251,
        }
    }
}
