/*
 * Pins the stored integer codes of PlasiyerKomisyonCesitleri, so that reordering the enum would
 * make saved commission settings read back as the other method.
 */
using Xunit;
using static OrtakIslemler.Enumlar;

namespace OrtakIslemler.Tests
{
    public class EnumlarTests
    {
        [Theory]
        [InlineData(0, PlasiyerKomisyonCesitleri.PlasiyerBazinda)]
        [InlineData(1, PlasiyerKomisyonCesitleri.StokBazinda)]
        public void Stored_commission_method_codes_read_back_as_the_same_method(int stored, PlasiyerKomisyonCesitleri method)
        {
            Assert.Equal(method, (PlasiyerKomisyonCesitleri) stored);
        }
    }
}
