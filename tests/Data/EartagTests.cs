using ValraLin.Data.Eartag.Cattle;
using Xunit;

namespace RalveLia.Tests.Data
{
    public class EartagTests
    {
        [Fact]
        public void BritishCattleTagCheckDigitIsChecked()
        {
            // Herd 123456, animal 00001: 12345600001 mod 7 + 1 = 1, printed between herd and animal.
            Assert.True(CheckDigit.Allowable("UK123456100001", out var digit));
            Assert.Equal(1, digit);
            Assert.False(CheckDigit.Allowable("UK123456400001", out _));
        }
    }
}
