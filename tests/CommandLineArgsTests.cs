/*
 * Checks how the shared CommandLineArgs instance turns key=value tokens into values: which tokens
 * are kept, which of two repeats wins, and how boolean values are read.
 */
using System;
using Xunit;

namespace LicenseUiExternal.Tests
{
    public class CommandLineArgsTests
    {
        [Fact]
        public void ParseKeepsOnlyExactPairsAndTheLastValueOfARepeatedKey()
        {
            var commandLineArgs = CommandLineArgs.Instance;
            commandLineArgs.Parse(new[] { "app.exe", "lang=de", "client=a=b", "lang=fr" });

            Assert.Equal("fr", commandLineArgs.GetStringValue("lang"));
            // Because client=a=b has two equals signs, it is dropped, and a lookup of the missing
            // key gives an empty string.
            Assert.Equal("", commandLineArgs.GetStringValue("client"));
            Assert.Equal("", commandLineArgs.GetStringValue("app.exe"));
        }

        [Fact]
        public void GetBoolValueTakesTrueOrFalseInAnyCaseOnly()
        {
            var commandLineArgs = CommandLineArgs.Instance;
            commandLineArgs.Parse(new[] { "show=False", "top=tRUE", "debug=yes" });

            Assert.False(commandLineArgs.GetBoolValue("show"));
            Assert.True(commandLineArgs.GetBoolValue("top"));
            // The instance is shared, so this expects Parse to discard keys such as lang from an
            // earlier call.
            Assert.Null(commandLineArgs.GetBoolValue("lang"));
            // A value of yes is neither true nor false, so reading it throws rather than returning
            // null.
            Assert.Throws<FormatException>(() => commandLineArgs.GetBoolValue("debug"));
        }
    }
}
