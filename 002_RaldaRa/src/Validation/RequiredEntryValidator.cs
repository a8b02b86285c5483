/*
 * Fails null, empty and whitespace-only strings and passes anything else, with the translated
 * required text as its message.
 */
using RaldaRa.Services.Translations;

namespace RaldaRa.Validation
{
    public class RequiredEntryValidator : IValidationRule<string>
    {
        public string Message => TranslationsService.GetText("gnRequired", "Required");

        public bool Validate(string value)
        {
            if (string.IsNullOrWhiteSpace(value))
                return false;
            return true;
        }
    }
}
