/*
 * Declares an internal class with only a parameterless constructor and no columns.
 */
namespace WelmeVia.MIKRO.V14
{
    class V14_HIZMET_MASRAF_SINIFLARI
    {
        public V14_HIZMET_MASRAF_SINIFLARI(){ }
    }
}
