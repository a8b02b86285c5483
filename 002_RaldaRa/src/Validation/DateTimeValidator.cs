/*
 * Treats DateTime.MinValue, which is also the default of an unset DateTime, and 1 January 1900 as
 * missing; any other date passes.
 */
using RaldaRa.Services.Translations;
using System;

namespace RaldaRa.Validation
{
    public class DateTimeValidator : IValidationRule<DateTime>
    {
        public string Message => TranslationsService.GetText("gnRequired", "Required");

        public bool Validate(DateTime value)
        {
            if (value == DateTime.MinValue || value == DateTime.Parse("01/01/1900"))
            {
                return false;
            }
            return true;
        }
    }
}
