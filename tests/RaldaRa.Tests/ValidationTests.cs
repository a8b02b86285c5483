/*
 * Tests the validation rules one at a time, then ValidatableObject combining two of them. Each
 * rule's Validate returns a bool. The required rules treat whitespace, picker index -1,
 * DateTime.MinValue, 1 January 1900 and TimeSpan.Zero as nothing entered.
 */
using System;
using RaldaRa.Validation;
using Xunit;

namespace RaldaRa.Tests
{
    public class ValidationTests
    {
        [Fact]
        public void EmailRule_AcceptsAnAddress_AndRefusesEmptyOrMalformedText()
        {
            var rule = new EmailValidator();

            Assert.True(rule.Validate("first.last@church.org"));
            Assert.False(rule.Validate(""));
            Assert.False(rule.Validate(null));
            // Doubled dots and a domain with no top-level part both fail, so the rule checks more
            // than the presence of an @ sign.
            Assert.False(rule.Validate("first..last@church.org"));
            Assert.False(rule.Validate("first@church"));
        }

        [Fact]
        public void RequiredRules_RefuseTheValuesThatMeanNothingWasEntered()
        {
            Assert.False(new RequiredEntryValidator().Validate("  "));
            Assert.True(new RequiredEntryValidator().Validate("Grace Chapel"));
            Assert.False(new PickerValidator().Validate(-1));
            Assert.True(new PickerValidator().Validate(0));
            Assert.False(new DateTimeValidator().Validate(DateTime.MinValue));
            Assert.False(new DateTimeValidator().Validate(new DateTime(1900, 1, 1)));
            Assert.True(new DateTimeValidator().Validate(new DateTime(2024, 3, 15)));
            Assert.False(new TimeSpanValidator().Validate(TimeSpan.Zero));
            Assert.True(new TimeSpanValidator().Validate(new TimeSpan(10, 30, 0)));
        }

        [Fact]
        public void ValidatableObject_IsValidOnlyWhenEveryRulePasses()
        {
            var email = new ValidatableObject<string>(new RequiredEntryValidator(), new EmailValidator());

            email.Value = "not an address";
            // This text passes the required rule but fails the email rule, so IsValid is false
            // until both rules pass.
            Assert.False(email.IsValid);
            email.Value = "member@church.org";
            Assert.True(email.IsValid);
            // The two rules give two lines joined by Environment.NewLine, even though the value is
            // now valid.
            Assert.Equal(2, email.ValidationDescriptions.Split(Environment.NewLine).Length);
        }
    }
}
