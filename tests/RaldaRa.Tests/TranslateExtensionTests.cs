/*
 * Checks that TranslateExtension, called with a null service provider as code-built layouts call
 * it, returns what TranslationsService.GetText gives for the same key and fallback.
 */
using RaldaRa.Services.Translations;
using Xamarin.Forms.Xaml;
using Xunit;

namespace RaldaRa.Tests
{
    public class TranslateExtensionTests
    {
        [Fact]
        public void CodeBuiltLayouts_TranslateWithNoServiceProvider()
        {
            var extension = new TranslateExtension { Key = "gnOK", Fallback = "OK" };

            Assert.Equal(TranslationsService.GetText("gnOK", "OK"), ((IMarkupExtension<string>)extension).ProvideValue(null));
        }
    }
}
