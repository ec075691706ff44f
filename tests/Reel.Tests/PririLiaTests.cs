/*
 * Login must fail when SQL Server cannot be reached. frmlogin.AyarlardanOturum turns the settings
 * collection into an Oturum, and frmlogin.GirisYap is expected to return an unsuccessful result
 * whose text contains the SqlException and to leave its out session null.
 */
using System.Collections.Specialized;
using PririLia;
using TeldaRia;
using TeldaRia.Utilities;
using Xunit;
using ZallaNix.Sistem;
using static TeldaRia.enumarations;

namespace Reel.Tests
{
    public class PririLiaTests
    {
        [Fact]
        public void LoginWithTheDatabaseOutOfReachGivesTheProgramsMessageAndNoSession()
        {
            // Settings as the program reads them; the server is a port of this machine where nothing listens.
            NameValueCollection ayarlar = new NameValueCollection();
            ayarlar["sunucu"] = "tcp:127.0.0.1,1";
            ayarlar["masterdb"] = "REEL";
            ayarlar["sqlkullanici"] = "sa";
            ayarlar["sqlsifre"] = "x";
            ayarlar["localdencalis"] = "true";
            Oturum o = frmlogin.AyarlardanOturum(ayarlar, ApplicationPlatform.PririLiaMasaustu);

            mdllogin.BaseClass bc = new mdllogin.BaseClass { dbkod = "01", username = "ADMIN", password = "1" };
            DefaultReturn sonuc = frmlogin.GirisYap(o, bc, out Oturum oturum);

            Assert.False(sonuc.Basarili);
            // Only the exception's type name is checked, so the rest of the message may change
            // freely.
            Assert.Contains("SqlException", sonuc.Sonuc);
            Assert.Null(oturum);
        }
    }
}
