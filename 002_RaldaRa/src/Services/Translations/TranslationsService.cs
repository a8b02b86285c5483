/*
 * Keeps loaded translations in memory per language, serves lookups from them, and stores the
 * chosen language in device preferences. Setting ActiveLanguage saves the code and calls Init.
 * Init either fetches that language in the background or, if it is cached, only broadcasts an
 * update. Updates go out on the main thread through MessagingCenter, where TranslateExtension's
 * behaviors subscribe and reapply their text through GetText.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;
using RaldaRa.Services.Translations.Models;
using Xamarin.Essentials;
using Xamarin.Forms;

namespace RaldaRa.Services.Translations
{
	public class TranslationsService
	{
		/// <summary>
		/// The message name shared by Send, Subscribe and Unsubscribe; all three must use it for
		/// updates to arrive.
		/// </summary>
		private const string TranslationUpdated = nameof(TranslationUpdated);
		private static readonly string ACTIVE_LANGUAGE_PREF_KEY = nameof(ActiveLanguage);

		public static Language ActiveLanguage
		{
			get
			{
				// A stored code not in AllLanguages reads back as English.
				var code = Preferences.Get(ACTIVE_LANGUAGE_PREF_KEY, Language.English.Code);
				return Language.AllLanguages.FirstOrDefault(l => l.Code == code) ?? Language.English;
			}
			set
			{
				// value.Code is read without a null check, so assigning null throws.
				Preferences.Set(ACTIVE_LANGUAGE_PREF_KEY, value.Code);
				Init();
			}
		}
		/// <summary>
		/// A cache keyed by Language.Code. Entries are added but never removed, so a language whose
		/// fetch succeeded is not fetched again during the run.
		/// </summary>
		private static readonly Dictionary<string /*language code*/, List<ApplicationComponentElements>> languages = new Dictionary<string, List<ApplicationComponentElements>>();

		public static void Init()
		{
			// The code is captured here, but the task reads ActiveLanguage again, so a change in
			// between fetches the newer language.
			var code = ActiveLanguage.Code;
			Task.Run(async () =>
			{
				if(!languages.ContainsKey(code)) await FetchLanguageTranslations(ActiveLanguage);
				else await NotifyTranslationChange();
			});
		}

		/// <summary>
		/// Not synchronized; a second request made while one fetch is running is not started at
		/// once, the active language is checked again when the running fetch ends.
		/// </summary>
		static bool Fetching = false;

		private static async Task FetchLanguageTranslations(Language language)
		{
			if(Fetching) return;
			Fetching = true;

			try
			{
				var languageCode = language.Code;
				var result = await RaltenexAPIClient.GetTranslations(language.SitecoreCode);
				// Stored under the code of the language passed in, even if ActiveLanguage changed
				// during the request.
				languages[languageCode] = result;
				await NotifyTranslationChange();
			}
			finally
			{
				// Reset in finally, so a failed fetch does not block later ones; the exception
				// still leaves this method.
				Fetching = false;
			}

			// Example: a fetch for es is running when the user picks fr. Init for fr returns at
			// the flag check, so here fr is found missing and Init runs again to fetch it.
			if(!languages.ContainsKey(ActiveLanguage.Code)) Init();
		}

		private static async Task NotifyTranslationChange()
		{
			await MainThread.InvokeOnMainThreadAsync(() =>
			{
				// Sent on the UI thread with the current Application as sender, so subscribers can
				// set element properties directly.
				MessagingCenter.Send<object>(Xamarin.Forms.Application.Current, TranslationUpdated);
			});
		}
		public static string GetText(string key, string fallback = null, string componentName = null)
		{
			// A null or empty key throws, including from TranslateExtension, whose Key defaults to
			// empty.
			if(string.IsNullOrEmpty(key)) throw new ArgumentException($"'{nameof(key)}' cannot be null or empty.", nameof(key));

			if(!languages.ContainsKey(ActiveLanguage.Code))
			{
				Console.WriteLine($"TranslationsService: Translations not fetched yet for language '{ActiveLanguage.Code}'.  Using fallback '{fallback}' for key '{key}'");
				// Example: before the first fetch finishes, GetText("save", "Save") returns "Save"
				// and GetText("save") returns "save".
				return fallback ?? key;
			}

			var componentTranslations = languages[ActiveLanguage.Code];

			if(componentName != null)
			{
				// With a component name, only that component's elements are searched. Without one,
				// every component is searched in list order and the first match wins.
				componentTranslations = componentTranslations.Where(t => t.ComponentName == componentName).ToList();
			}

			if(componentTranslations == null) return fallback ?? key;

			foreach(var component in componentTranslations)
			{
				var translation = component.ComponentElements.FirstOrDefault(e => e.ElementId == key);
				if(translation != null) return translation.ElementDescription;
			}

			Console.WriteLine($"TranslationsService: Missing translation for key '{key}' in language '{ActiveLanguage.Code}'.  Using fallback '{fallback}'");
			return fallback ?? key;
		}

		public static void Subscribe(object subscriber, Action action)
		{
			// The sender is ignored; the action runs on each Send of the update message.
			MessagingCenter.Subscribe(subscriber, TranslationUpdated, (object sender) =>
			{
				action.Invoke();
			});
		}

		public static void Unsubscribe(object subscriber)
		{
			MessagingCenter.Unsubscribe<object>(subscriber, TranslationUpdated);
		}
	}
}
