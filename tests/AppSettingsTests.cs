/*
 * Reads typed values through AppSettings from the test run's config file, and checks the rules for
 * keys that are absent or hold a value that does not parse.
 */
using System;
using Keysight.InstrumentServices.Common;
using Xunit;

namespace InstrumentServices.Tests
{
    public class AppSettingsTests
    {
        [Fact]
        public void ReadsTypedValuesFromTheConfigFile()
        {
            Assert.Equal(-3, AppSettings.GetInt("Int"));
            Assert.Equal(4u, AppSettings.GetUInt("UInt"));
            Assert.Equal(1.5f, AppSettings.GetFloat("Float"));
            Assert.Equal(2.25, AppSettings.GetDouble("Double"));
            Assert.True(AppSettings.GetBool("Bool"));
            Assert.Equal("text", AppSettings.GetString("String"));
            // GetEnum gives the member as an int, so the expected member is cast before the
            // comparison.
            Assert.Equal((int)Mode.Fast, AppSettings.GetEnum("Enum", typeof(Mode)));
            Assert.Equal(2.25, AppSettings.GetValue<double>("Double"));
            Assert.True(AppSettings.TryGet("Int", out int value));
            Assert.Equal(-3, value);
        }

        [Fact]
        public void MissingKeysAndBadEnumsFollowTheirRules()
        {
            Assert.False(AppSettings.TryGet("Missing", out int value));
            Assert.Equal(0, value);
            Assert.Equal(9, AppSettings.GetValue("Missing", 9));
            Assert.Null(AppSettings.GetString("Missing"));
            // Error reflects only the last read: the missing key sets it and the next successful
            // read clears it.
            Assert.True(AppSettings.Error);
            Assert.Equal("text", AppSettings.GetString("String"));
            Assert.False(AppSettings.Error);
            // The test expects the error message to quote the key name.
            var error = Assert.Throws<ArgumentException>(() => AppSettings.GetEnum("BadEnum", typeof(Mode)));
            Assert.Contains("\"BadEnum\"", error.Message);
        }
    }
}
