using System.Collections;
using DeviceSDK;
using DeviceSDK.Miscellaneous;
using Xunit;

namespace RalveLia.Tests.Hardware
{
    /// <summary>The PT280's own port calls need kernel32 (see README), so its records are read as the download
    /// reads them, from the bytes the reader sends.</summary>
    public class Pt280Tests
    {
        [Fact]
        public void AHitagRecordWhoseFrameHeaderBeginsAtTheLastBitGivesItsTag()
        {
            // The tag's 128-bit frame as captured from its second bit on, so its ten header zeros begin at the last bit.
            BitArray frame = new ISO11784(826, 123456789).CreateFDXB();
            var captured = new BitArray(128);
            for (int i = 0; i < 128; i++)
                captured[i] = frame[(i + 1) % 128];
            var raw = new byte[30];
            raw[4] = (byte)PTDevice.RecordType.RT_HITAGS;
            raw[5] = 24;
            raw[6 + 5] = 0x48;
            captured.ToBytes(0, 16, true).CopyTo(raw, 6 + 8);

            Assert.Equal("826000123456789", ((PTDevice.HitagsRecord)PTDevice.Record.BuildRecord(raw)).GetAID()?.Id);
        }
    }
}
