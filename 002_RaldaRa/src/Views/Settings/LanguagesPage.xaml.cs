/*
 * Shows every language as a list row with a checkbox, and lets the user make one of them the
 * active translation language by tapping its row or checking its box. Either path stores the
 * choice in TranslationsService, refreshes each row's Selected binding and then sets the Bible
 * version from the selected row's code. The checkboxIgnore flag stops checkbox events raised
 * during that refresh from being handled again.
 */
using System;
using System.Linq;
using RaldaRa.Resources;
using RaldaRa.Resources.Constants;
using RaldaRa.Services.Translations;
using RaldaRa.Services.Translations.Models;
using Xamarin.Forms;
using Xamarin.Forms.Xaml;

namespace RaldaRa.Views.Settings
{
	[XamlCompilation(XamlCompilationOptions.Compile)]
	public partial class LanguagesPage : ContentPage
	{
		/// <summary>
		/// True only while UpdateCheckboxes runs, so CheckedChanged events caused by the binding
		/// refresh are ignored.
		/// </summary>
		bool checkboxIgnore;

		private class LanguageItem : BindableObject
		{
			public readonly Language Language;

			public LanguageItem(Language l)
			{
				Language = l;
			}

			public string Name => Language.Name;

			public string Code => Language.Code;

			/// <summary>
			/// Computed on each read from the service's active language; ActiveLanguageChanged
			/// makes bindings read it again.
			/// </summary>
			public bool Selected => Language == TranslationsService.ActiveLanguage;

			public void ActiveLanguageChanged()
			{
				OnPropertyChanged("Selected");
			}
		}

		readonly LanguageItem[] LanguageItems = Language.AllLanguages.Select(
				l => new LanguageItem(l)
				).ToArray();

		public LanguagesPage()
		{
			InitializeComponent();
			NavigationPage.SetHasNavigationBar(this, false);

			LanguagesList.ItemsSource = LanguageItems;
		}

		void Language_Selected(object sender, ItemTappedEventArgs e)
		{
			var language = e.Item as LanguageItem;
			if (language != null)
			{
				// Tapping the already active language changes nothing and skips the refresh.
				if (TranslationsService.ActiveLanguage == language.Language)
					return;

				TranslationsService.ActiveLanguage = language.Language;
				UpdateCheckboxes();
				UpdateBibleTranslation();
			}
		}

		void CheckBox_CheckedChanged(object sender, CheckedChangedEventArgs e)
		{
			if (checkboxIgnore)
				return;

			var checkBox = (CheckBox)sender;
			// ClassId is expected to hold the language name; if no item has that name, nothing
			// changes.
			var languageName = checkBox.ClassId;
			var language = LanguageItems.FirstOrDefault(
				l => l.Name == languageName);

			if (language == null)
				return;

			if (TranslationsService.ActiveLanguage == language.Language)
				return;

			TranslationsService.ActiveLanguage = language.Language;
			UpdateCheckboxes();
			UpdateBibleTranslation();
		}

		void UpdateCheckboxes()
		{
			checkboxIgnore = true;

			foreach (var l in LanguageItems)
				l.ActiveLanguageChanged();

			checkboxIgnore = false;
		}

		/// <summary>
		/// Sets the current Bible verse translation based on the chosen language.
		/// </summary>
		void UpdateBibleTranslation()
		{
			// Selected compares with the single active language; if several items match, the last
			// one's code is the one that stays set.
			foreach (var item in LanguageItems)
			{
				if (item.Selected)
				{
					var language = item.Code;
					BibleConstants.SetBibleVersion(language);
				}
			}

		}

		async void Back_Header_Button_Clicked(object sender, EventArgs e)
		{
			await Navigation.PopAsync();
		}
	}
}
