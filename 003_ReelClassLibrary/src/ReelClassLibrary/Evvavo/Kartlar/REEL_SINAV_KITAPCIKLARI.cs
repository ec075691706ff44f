/*
 * Row with a Guid key, an order number and a name string. Only the name lacks Browsable(false), so
 * property grids that honour the attribute show that column alone.
 */
using System;
using System.ComponentModel;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;

namespace ReelClassLibrary.Evvavo.Kartlar
{
    public class REEL_SINAV_KITAPCIKLARI
    {
        [DisplayName("Kayıt ID")]
        [Browsable(false)]
        public Guid sk_guid { get; set; }
        [DisplayName("Sıra No")]
        [Browsable(false)]
        public int sk_sirano { get; set; }
        [DisplayName("Kitapçık Adı")]
        public string sk_kitapcikadi { get; set; }
    }
}
