/*
 * Checks that SvcErrors.ErrorMessage accumulates messages instead of replacing them and that
 * HasError follows it. Checks that ClearErrorMessage resets both, and that AuditItem.ModifyYesNo
 * records a "Modify" entry with "Yes" or "No" as its data.
 */
using System;
using Brimerel.Xcalibur.Service.Contracts.DataModel;
using Xunit;

namespace Brimerel.Xcalibur.Service.Contracts.Tests
{
    /// <summary>
    /// Tests of SvcErrors and AuditItem.
    /// </summary>
    public class DataModelTests
    {
        /// <summary>
        /// Empty subclass that gives each test its own fresh SvcErrors instance.
        /// </summary>
        private class Errors : SvcErrors
        {
        }

        [Fact]
        public void SvcErrors_AppendsEachMessageOnANewLine()
        {
            var errors = new Errors();
            errors.ErrorMessage = "a";
            errors.ErrorMessage = "b";

            // Two assignments leave both messages, joined by Environment.NewLine.
            Assert.Equal("a" + Environment.NewLine + "b", errors.ErrorMessage);
            Assert.True(errors.HasError);
        }

        [Fact]
        public void SvcErrors_WhitespaceIsNoErrorAndTakesNoNewLine()
        {
            var errors = new Errors();
            // A whitespace-only message is stored but counts as no error.
            errors.ErrorMessage = " ";
            Assert.False(errors.HasError);

            errors.ErrorMessage = "b";
            // Because the first message was whitespace, "b" is appended with no line break in
            // between, giving " b".
            Assert.Equal(" b", errors.ErrorMessage);
        }

        [Fact]
        public void SvcErrors_ClearErrorMessageEmptiesIt()
        {
            var errors = new Errors();
            errors.ErrorMessage = "a";
            errors.ClearErrorMessage();

            // After clearing, the message is String.Empty rather than null.
            Assert.Equal(String.Empty, errors.ErrorMessage);
            Assert.False(errors.HasError);
        }

        [Theory]
        [InlineData(true, "Yes")]
        [InlineData(false, "No")]
        public void AuditItem_ModifyYesNo(bool newValue, string data)
        {
            var item = AuditItem.ModifyYesNo("Setting", newValue);

            Assert.Equal(data, item.Data);
            Assert.Equal("Modify", item.Type);
            Assert.Equal("Setting", item.ItemChanged);
        }
    }
}
