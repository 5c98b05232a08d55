/*
 * Checks that GReaderCntctym and GReaderGincssu keep the record copied by CopyFrom, with DataValid
 * still true, after the source reader is given another record through SetValidData.
 */
using Telvovio.ControlsLogic.Client;
using Telvovio.ControlsLogic.Client.Cnt;
using Telvovio.General;
using Xunit;

namespace Telvovio.ControlsLogic.Client.Tests {
    public class ReaderCopyTests {
        [Fact]
        public void CopyFrom_KeepsTheCopiedRecordAndItsValidity_WhenTheSourceTakesAnother() {
            // The readers only need a process here; no server logic is set.
            BankUserProcess process = new BankUserProcess(new BankContext());
            GReaderCntctym masky = new GReaderCntctym(process), maskyCopy = new GReaderCntctym(process);
            masky.SetValidData(new GInt16(1), (GString)"TEL", (GString)"Telefon", new GInt16(100), new GInt16(0), (GString)"T");
            maskyCopy.CopyFrom(masky);
            // Changing the source after the copy must not reach the copy, so the copy has to hold
            // its own values.
            masky.SetValidData(new GInt16(2), (GString)"MAIL", (GString)"E-mail", new GInt16(100), new GInt16(0), (GString)"M");
            Assert.True(maskyCopy.DataValid);
            // The copy still reports record 1 and its text, not record 2.
            Assert.Equal((short)1, maskyCopy.TypMasky.Value);
            Assert.Equal("Telefon", (string)maskyCopy.TypMaskyTxt);

            GReaderGincssu stavy = new GReaderGincssu(process), stavyCopy = new GReaderGincssu(process);
            stavy.SetValidData(new GInt16(1), (GString)"Aktivni", new GInt16(0));
            stavyCopy.CopyFrom(stavy);
            stavy.SetValidData(new GInt16(2), (GString)"Zruseny", new GInt16(0));
            Assert.True(stavyCopy.DataValid);
            Assert.Equal("Aktivni", (string)stavyCopy.TypSsuTxt);
        }
    }
}
