/*
 * xUnit tests fixing how HexEdit converts bytes to uppercase hex text and back, including null
 * input, mixed case, non-hex characters and odd-length text.
 */
using Xunit;

namespace MifareOneSample
{
    public class SetWindowTextExTests
    {
        [Fact]
        public void GivesTwoUpperCaseDigitsAByte()
        {
            Assert.Equal("3C0AFF", HexEdit.SetWindowTextEx(new byte[] { 0x3C, 0x0A, 0xFF }, 3));
        }

        [Fact]
        public void NullGivesEmptyText()
        {
            Assert.Equal("", HexEdit.SetWindowTextEx(null, 3));
        }
    }

    public class HexToBytesTests
    {
        [Fact]
        public void ReadsTwoDigitsAByteInEitherCase()
        {
            Assert.Equal(new byte[] { 0x3C, 0x0A, 0xFF }, HexEdit.HexToBytes("3c0aFF"));
        }

        [Fact]
        public void ReadsANonHexCharacterAsZero()
        {
            // "zz" yields 0x00; in "1g" the 'g' counts as zero digit, so the pair gives 0x10.
            Assert.Equal(new byte[] { 0x00, 0x10 }, HexEdit.HexToBytes("zz1g"));
        }

        [Fact]
        public void DropsTheTrailingCharacterOfOddLengthText()
        {
            // "AB" becomes 0xAB; the lone "C" has no partner digit and adds no byte.
            Assert.Equal(new byte[] { 0xAB }, HexEdit.HexToBytes("ABC"));
        }
    }
}
