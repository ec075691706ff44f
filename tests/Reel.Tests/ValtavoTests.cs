using System;
using Xunit;
using ZallaNix.MIKRO.MDL;

namespace Reel.Tests
{
    // The proforma order series that the project order screens (mdl446, mdl_107_osrsiparis) take
    // before numbering an order: the order type's prefix plus the two-digit year.
    public class ValtavoTests
    {
        [Fact]
        public void ProformaEvrakNoSeri_GivesTheTypePrefixAndYear_AndRefusesAnUnknownType()
        {
            var mdl = new REEL_OSR_MDL();

            var osr = mdl.ProformaEvrakNoSeri(1, new DateTime(2024, 3, 1));
            Assert.True(osr.Basarili);
            Assert.Equal("OSR24", osr.Sonuc);

            var bilinmeyen = mdl.ProformaEvrakNoSeri(3, new DateTime(2024, 3, 1));
            Assert.False(bilinmeyen.Basarili);
        }
    }
}
