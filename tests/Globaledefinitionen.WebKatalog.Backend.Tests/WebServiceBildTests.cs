/*
 * Checks that a WebServiceBild's EAN and both byte arrays survive a round trip through Draht, and
 * how its equality treats the EAN.
 */
using Implementationen.WebService;
using Xunit;

namespace Globaledefinitionen.WebKatalog.Backend.Tests
{
    public class WebServiceBildTests
    {
        [Fact]
        public void BildKommtUnversehrtZurueckUndVergleichtNachEan()
        {
            WebServiceBild bild = new WebServiceBild { Ean = "4006381333931", Bild = new byte[] { 1, 2, 255 }, BildKlein = new byte[] { 7 } };

            WebServiceBild zurueck = Draht.Lies<WebServiceBild>(Draht.Schreibe(bild));

            Assert.Equal("4006381333931", zurueck.Ean);
            // The byte 255 checks that the highest byte value comes back intact.
            Assert.Equal(new byte[] { 1, 2, 255 }, zurueck.Bild);
            Assert.Equal(new byte[] { 7 }, zurueck.BildKlein);
            // The expected object lacks BildKlein yet must equal bild, while a different Ean alone
            // makes two objects unequal.
            Assert.Equal(bild, new WebServiceBild { Ean = "4006381333931", Bild = bild.Bild });
            Assert.NotEqual(bild, new WebServiceBild { Ean = "5901234123457", Bild = bild.Bild });
        }
    }
}
