/*
 * Checks the program's helper routines: that an author and password encoded into a table decode
 * back unchanged, how a duty percentage is computed, which characters the half-width checks
 * accept, and the hex and byte-order conversions.
 */
using PLKJ_SET.Constant;
using PLKJ_SET.Util;
using Xunit;

namespace PLKJ_SET.Tests
{
    public class UtilTest
    {
        [Theory]
        [InlineData("Maker01", "PASS1")]
        [InlineData("", "")]
        public void EncodeWordThenDecodeWordGivesBackAuthorAndPassword(string pAuthor, string pPassword)
        {
            // The table is two blocks long and the words go into the second block, so DecodeWord
            // must read from the start it is given rather than from zero.
            byte[] wTable = new byte[Define.ONE_TABLE_SIZE * 2];
            int wStart = Define.ONE_TABLE_SIZE;
            UtilFunc.EncodeWord(PasswardAuthor.Author, pAuthor).CopyTo(wTable, wStart + Define.AUTHOR_START_POS);
            UtilFunc.EncodeWord(PasswardAuthor.Password, pPassword).CopyTo(wTable, wStart + Define.PASSWORD_START_POS);

            string wAuthor, wPassword;
            UtilFunc.DecodeWord(wTable, wStart, out wAuthor, out wPassword);

            Assert.Equal(pAuthor, wAuthor);
            Assert.Equal(pPassword, wPassword);
        }

        [Fact]
        public void DutyPercentIsTheOnTimeShareCutDown()
        {
            Assert.Equal(30, UtilFunc.GetDutyPercent(30, 70));
            // The on-time share is cut down, not rounded: 1 on and 2 off gives 100 × 1 / 3 = 33.3,
            // which becomes 33.
            Assert.Equal(33, UtilFunc.GetDutyPercent(1, 2));
        }

        [Fact]
        public void HalfWidthChecksFollowTheProgramsEncoding()
        {
            // The program's encoding is ASCII, a byte a character, so no text counts as full width.
            Assert.False(UtilFunc.IsIncludeZenkaku("AB12"));
            Assert.True(UtilFunc.isIncludeZenkakuRegex("Ab_12"));
            Assert.False(UtilFunc.isIncludeZenkakuRegex("Ab-12"));
            Assert.False(UtilFunc.isIncludeZenkakuRegex("ＡＢ"));
        }

        [Fact]
        public void ConvertReadsHexAndSwapsBytes()
        {
            Assert.Equal(26, Convert.Hex2Dec("1A"));
            // A string that is not hex gives -1 rather than an exception.
            Assert.Equal(-1, Convert.Hex2Dec("ZZ"));
            Assert.Equal("012C", Convert.Dec2Hex(300));
            Assert.Equal(0x1234, Convert.readLittleEndian(0x34, 0x12));
            // 300 is 0x012C, and its two bytes swapped make 0x2C01.
            Assert.Equal(0x2C01, Convert.writeCnvEndian("300"));
        }
    }
}
