/*
 * Each theory feeds a Validation predicate one accepted input and two rejected ones, covering
 * digits, letters and punctuation.
 */
using VelreTix.DomainModel;
using Xunit;

namespace VelreTix.Tests
{
    public class ValidationTests
    {
        [Theory]
        [InlineData("(555) 123-4567", true)]
        [InlineData("555 123 45", false)]
        [InlineData("+1 555 123 4567", false)]
        public void IsValidPhone_WantsTenDigits(string phone, bool valid)
        {
            // Brackets, spaces and a dash are allowed. "555 123 45" has only eight digits, and the
            // +1 form has eleven.
            Assert.Equal(valid, Validation.IsValidPhone(phone));
        }

        [Theory]
        [InlineData("Mary-Jane O'Neil", true)]
        [InlineData("R2D2", false)]
        [InlineData("", false)]
        public void IsValidName_WantsLettersAndNamePunctuation(string name, bool valid)
        {
            Assert.Equal(valid, Validation.IsValidName(name));
        }

        [Theory]
        [InlineData("Main St. Pharmacy #12 & Co", true)]
        [InlineData("Pharmacy_One", false)]
        [InlineData("Pharmacy [West]", false)]
        public void IsValidPharmacyName_WantsLettersDigitsAndSomePunctuation(string name, bool valid)
        {
            // Dots, "#" and "&" pass, but an underscore or square brackets fail.
            Assert.Equal(valid, Validation.IsValidPharmacyName(name));
        }
    }
}
