/*
 * Fails only for -1. Every other int passes, other negative numbers included, and the message is
 * the translated required text.
 */
using RaldaRa.Services.Translations;

namespace RaldaRa.Validation
{
    public class PickerValidator : IValidationRule<int>
    {
        public string Message => TranslationsService.GetText("gnRequired", "Required");

        public bool Validate(int value)
        {
            if (value == -1)
            {
                return false;
            }
            return true;
        }
    }
}
