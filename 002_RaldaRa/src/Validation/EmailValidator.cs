/*
 * Checks that a non-empty string matches an email pattern, ignoring letter case, and uses the
 * translated "enter a valid email" text as its message.
 */
using RaldaRa.Services.Translations;
using System.Text.RegularExpressions;

namespace RaldaRa.Validation
{
    public class EmailValidator : IValidationRule<string>
    {
        /// <summary>
        /// The part before @ is quoted or unquoted, with no leading, trailing or doubled dot. The
        /// domain starts with a letter or digit and ends in a dot plus at least two characters that
        /// begin and end with a letter.
        /// </summary>
        private const string emailFormat = @"^(?!\.)(""([^""\r\\]|\\[""\r\\])*""|"
                                + @"([-a-z0-9!#$%&'*+/=?^_`{|}~]|(?<!\.)\.)*)(?<!\.)"
                                + @"@[a-z0-9][\w\.-]*[a-z0-9]\.[a-z][a-z\.]*[a-z]$";
        public string Message => TranslationsService.GetText("gnPleaseEnterValidEmail", "Please enter valid email");

        public bool Validate(string value)
        {
            if (string.IsNullOrEmpty(value))
            {
                return false;
            }

            var regex = new Regex(emailFormat, RegexOptions.IgnoreCase);

            return regex.IsMatch(value);
        }
    }
}
