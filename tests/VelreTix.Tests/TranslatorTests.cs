/*
 * Checks key lookup through Translator.GetText and the Translate extension, formatting with
 * arguments, and a null result for an unknown key.
 */
using VelreTix.Common.Resources;
using Xunit;

namespace VelreTix.Tests
{
    public class TranslatorTests
    {
        [Fact]
        public void GetText_GivesTheTextOfAKey()
        {
            Assert.Equal("Acknowledge & Sign", Translator.GetText("ACKNOWLEDGE_AND_SIGN_TITLE"));
            Assert.Equal("Acknowledge & Sign", "ACKNOWLEDGE_AND_SIGN_TITLE".Translate());
        }

        [Fact]
        public void GetText_FormatsWithTheArguments()
        {
            // The arguments fill the text's placeholders in the order they are given.
            Assert.Equal("Every Monday at 8:00 AM", Translator.GetText("REMINDER_EVERY_WEEKDAY_AT", "Monday", "8:00 AM"));
        }

        [Fact]
        public void GetText_GivesNullForAnUnknownKey()
        {
            Assert.Null(Translator.GetText("NO_SUCH_KEY"));
        }
    }
}
