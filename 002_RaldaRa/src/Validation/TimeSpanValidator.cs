/*
 * Fails only a zero duration, since TimeSpan.Parse("0") reads as zero days. Any other span passes,
 * negative ones included.
 */
using RaldaRa.Services.Translations;
using System;

namespace RaldaRa.Validation
{
    public class TimeSpanValidator : IValidationRule<TimeSpan>
    {
        public string Message => TranslationsService.GetText("gnRequired", "Required");

        public bool Validate(TimeSpan value)
        {
            if (value == TimeSpan.Parse("0"))
            {
                return false;
            }
            return true;
        }
    }
}
