/*
 * One company a user is granted, with its title and a flag marking it as the user's opening
 * company.
 */
using ReelClassLibrary.Sistem.Ortak;
using System;

namespace ReelClassLibrary.BABS
{
    public class FIRMA_YETKILERI
    {
        public Guid user_firmaguid { get; set; }
        public string user_firmaunvan { get; set; }
        public bool user_acilisfirmasi { get; set; }
    }
}
