/*
 * Checks values passed through the binding classes round-trip: builder calls and fields read back
 * what was set.
 */
using Com.Amap.Api.Maps.Model;
using Com.Velbevan.Gnssserver.Gnss.Data.Receiver;
using Xunit;

namespace DalriRa.Tests
{
    // 001's binding code on the stand-in JVM of stubs/Android: what goes in through JNI comes back out.
    public class ComTests
    {
        [Fact]
        public void MarkerOptionsBuilderKeepsWhatItsGettersReadBack()
        {
            var options = new MarkerOptions();

            // Assert.Same shows each builder call returns the very same options object, so the
            // calls can be chained.
            Assert.Same(options, options.InvokeTitle("杆塔 12").InvokeSnippet("10kV 城东线").InvokeAlpha(0.5f).Visible(false));
            Assert.Equal("杆塔 12", options.Title);
            Assert.Equal("10kV 城东线", options.Snippet);
            Assert.Equal(0.5f, options.Alpha);
            Assert.False(options.IsVisible);
            Assert.Null(new MarkerOptions().Title);
        }

        [Fact]
        public void FileRecordInfoFieldsHoldStringsNumbersAndEnumConstants()
        {
            var info = new FileRecordInfo { Name = "base01", Duration = 30, AntHeight = 1.8, TimePeriod = EnumRecordTimeLenght.Time12h };

            Assert.Equal("base01", info.Name);
            Assert.Equal(30, info.Duration);
            Assert.Equal(1.8, info.AntHeight);
            // The enum constant is compared by reference: reading it back yields the same object,
            // and a different constant is a different object.
            Assert.Same(EnumRecordTimeLenght.Time12h, info.TimePeriod);
            Assert.NotSame(EnumRecordTimeLenght.Time1h, info.TimePeriod);
        }
    }
}
