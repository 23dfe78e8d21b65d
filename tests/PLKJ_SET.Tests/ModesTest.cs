/*
 * Checks how Global.GlobalModes writes the digital settings into a table file and reads them back.
 * save() writes one table to a temp .JTL and returns its bytes. The tests then change the values
 * held in Definitions and call ReadDataDigitals on those bytes, so the asserts show what came from
 * the file. The tests also cover the reset on a zero speed, backup and restore with an empty mode,
 * and refused headers.
 */
using System.IO;
using PLKJ_SET.Constant;
using Xunit;

namespace PLKJ_SET.Tests
{
    public class ModesTest
    {
        /// <summary>
        /// SaveUserFile must return Result.OK. pTableNo picks the table that receives the values,
        /// which the tests read at pTableNo times ONE_TABLE_SIZE.
        /// </summary>
        private static byte[] save(int pTableNo)
        {
            string wPath = Path.Combine(Definitions.TempDir(), "M.JTL");
            Assert.Equal(Result.OK, Global.GlobalModes.SaveUserFile(wPath, pTableNo));
            return File.ReadAllBytes(wPath);
        }

        [Fact]
        public void SavedTableReadsBackEachValueAtItsModeArea()
        {
            Definitions.Load();
            Definitions.Digi("MTSS").UserValue = "1";
            Definitions.Digi("MTSP").UserValue = "1234";
            Definitions.Digi("MTSQ").UserValue = "300";
            Definitions.Digi("SP01").UserValue = "200";
            byte[] wData = save(1);

            // MTSS takes one byte at offset 32 of the table. MTSP takes two bytes, low byte first,
            // at 33, so 1234 is 0xD2 | 0x04 << 8. SP01 takes one byte at 64.
            int wStart = Define.ONE_TABLE_SIZE;
            Assert.Equal(1, wData[wStart + 32]);
            Assert.Equal(1234, wData[wStart + 33] | wData[wStart + 34] << 8);
            Assert.Equal(200, wData[wStart + 64]);

            // MTSP and SP01 are overwritten before the read, so the asserts show the file's
            // values.
            Definitions.Digi("MTSP").UserValue = "9";
            Definitions.Digi("SP01").UserValue = "9";
            Assert.True(Global.GlobalModes.ReadDataDigitals(wData, wStart, UsrCmp.USER));
            Assert.Equal("1", Definitions.Digi("MTSS").UserValue);
            Assert.Equal("1234", Definitions.Digi("MTSP").UserValue);
            Assert.Equal("300", Definitions.Digi("MTSQ").UserValue);
            Assert.Equal("200", Definitions.Digi("SP01").UserValue);
            // MTSQ's maximum is named by MTSP, so it follows MTSP's value.
            Assert.Equal("1234", Definitions.Digi("MTSQ").Max);
        }

        [Fact]
        public void ZeroSpeedResetsTheFourSpeedValues()
        {
            Definitions.Load();
            Definitions.Digi("MTSS").UserValue = "1";
            // MTSP 0 is saved. On reading, the zero resets MTSS, MTSP, MTSQ and MTXY to 7, 50, 200
            // and 4 in place of the saved 1, 0 and 2.
            Definitions.Digi("MTSP").UserValue = "0";
            Definitions.Digi("MTXY").UserValue = "2";
            byte[] wData = save(0);

            Assert.True(Global.GlobalModes.ReadDataDigitals(wData, 0, UsrCmp.USER));
            Assert.Equal("7", Definitions.Digi("MTSS").UserValue);
            Assert.Equal("50", Definitions.Digi("MTSP").UserValue);
            Assert.Equal("200", Definitions.Digi("MTSQ").UserValue);
            Assert.Equal("4", Definitions.Digi("MTXY").UserValue);
        }

        [Fact]
        public void BackupKeepsAModeWithNoValuesAndRestoresTheValues()
        {
            Definitions.Load();
            Definitions.Digi("MTSP").UserValue = "1234";
            // A mode with area size 0 is added to the shared ModeDict. The finally removes it
            // again, so later tests see the usual modes even if an assert fails.
            Global.GlobalModes.ModeDict.Add("Empty", new Mode { ModeName = "Empty", AreaSize = "0", DispFlag = "0" });
            try
            {
                // The backup has to pass over the empty mode and still hold MTSP's 1234, which the
                // restore puts back over the 9.
                Modes wBackup = Global.GlobalModes.BackupUserValue();
                Definitions.Digi("MTSP").UserValue = "9";
                Global.GlobalModes.RestoreUserValue(wBackup);
                Assert.Equal("1234", Definitions.Digi("MTSP").UserValue);
            }
            finally
            {
                Global.GlobalModes.ModeDict.Remove("Empty");
            }
        }

        /// <summary>
        /// Both rows are refused: model F00J with version 1.00, and model TEST with version
        /// 123A-1234. Either way ReadDataDigitals returns false and MTSP keeps 88, not the saved
        /// 77.
        /// </summary>
        [Theory]
        [InlineData("F00J", "1.00")]
        [InlineData("TEST", "123A-1234")]
        public void RefusedHeaderChangesNoValue(string pModel, string pVersion)
        {
            Definitions.Load();
            Global.GlobalModes.ModelName = pModel;
            Global.GlobalModes.DataVer = pVersion;
            Definitions.Digi("MTSP").UserValue = "77";
            byte[] wData = save(0);
            Definitions.Digi("MTSP").UserValue = "88";

            Assert.False(Global.GlobalModes.ReadDataDigitals(wData, 0, UsrCmp.USER));
            Assert.Equal("88", Definitions.Digi("MTSP").UserValue);
        }
    }
}
