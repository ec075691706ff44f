/*
 * Declares an empty internal class that has only a parameterless constructor.
 */
using Newtonsoft.Json;

namespace WelmeVia.MIKRO.V14
{
    /// <summary>
    /// Unlike the other V14 classes here, it does not inherit MIKROBASE.
    /// </summary>
    internal class V14_CARI_HAREKET_BORC_ALACAK_ESLEME
    {
        public V14_CARI_HAREKET_BORC_ALACAK_ESLEME()
        {
        }
    }
}
