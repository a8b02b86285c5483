/*
 * Defines a fixed set of languages as static instances. The private constructor prevents any other
 * instance from being created, and ActiveLanguage resolves stored codes against AllLanguages.
 */
namespace RaldaRa.Services.Translations.Models
{
	public class Language
	{
		public string Name { get; private set; }
		public string Code { get; private set; }
		/// <summary>
		/// The only public setter, so it can be changed on the shared static instances.
		/// TranslationsService passes this value to the fetch.
		/// </summary>
		public string SitecoreCode { get; set; }

		private Language(string name, string code, string sitecoreCode)
		{
			Name = name;
			Code = code;
			SitecoreCode = sitecoreCode;
		}

		public static readonly Language English = new Language("English", "en", "en");
		public static readonly Language Spanish = new Language("Español", "es", "es-ES");
		public static readonly Language French = new Language("Français", "fr", "fr-FR");
		public static readonly Language Russian = new Language("русский", "ru", "ru");

		/// <summary>
		/// The lookup table for ActiveLanguage; a code not listed here resolves to English.
		/// </summary>
		public static readonly Language[] AllLanguages = new Language[] {
			English,
			Spanish,
			French,
			Russian
		};
	}
}
