using TeldaRia;
using Xunit;

namespace Reel.Tests
{
    public class TeldaRiaTests
    {
        // The stock card reads a unit's barcode with SetTopSql(...) + " order by bar_master desc",
        // so the limit must go in front (SELECT TOP n) for the appended ORDER BY to stay valid.
        [Fact]
        public void SetTopSql_puts_the_limit_after_select()
        {
            var sql = Tools.SetTopSql("SELECT bar_kodu from BARKOD_TANIMLARI", null, 1) + " order by bar_master desc";
            Assert.Equal("SELECT top 1 bar_kodu from BARKOD_TANIMLARI order by bar_master desc", sql);
        }

        // Callers' other spellings (V16, Parametre_1001, ...) share the member's number; the screens
        // that show a setting or an ERP version by its description must still get its text.
        [Fact]
        public void A_member_keeps_its_description_beside_the_callers_spellings()
        {
            Assert.Equal(enumarations.ErpVersions.MikroV16, enumarations.ErpVersions.V16);
            Assert.Equal("Mikro V16", Tools.GetEnumDescription(enumarations.ErpVersions.V16));
            Assert.Equal("Varsayılan Depo No", Tools.GetEnumDescription(enumarations.ParametreNo.VarsayilanDepoNo));
        }
    }
}
