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
            byte[] wTable = new byte[Define.ONE_TABLE_SIZE * 2];
            int wStart = Define.ONE_TABLE_SIZE;
            UtilFunc.EncodeWord(PasswardAuthor.Author, pAuthor).CopyTo(wTable, wStart + Define.AUTHOR_START_POS);
            UtilFunc.EncodeWord(PasswardAuthor.Password, pPassword).CopyTo(wTable, wStart + Define.PASSWORD_START_POS);

            string wAuthor, wPassword;
            UtilFunc.DecodeWord(wTable, wStart, out wAuthor, out wPassword);

            Assert.Equal(pAuthor, wAuthor);
            Assert.Equal(pPassword, wPassword);
        }
    }
}
