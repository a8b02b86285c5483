/*
 * Supplies translated strings to XAML. The markup extension returns the current text for a key and
 * attaches a behavior to the target element. That behavior reapplies the text whenever
 * TranslationsService announces new translations. The behavior holds only a weak reference to its
 * element, subscribes on attach, and unsubscribes on detach or once it finds the element gone.
 */
using System;
using System.Linq;
using Xamarin.Forms;
using Xamarin.Forms.Xaml;

namespace RaldaRa.Services.Translations
{
	/// <summary>
	/// Makes Key the content property, so the key can be written as the extension's positional
	/// value in XAML.
	/// </summary>
	[ContentProperty(nameof(Key))]
	public class TranslateExtension : IMarkupExtension<string>
	{
		public string Key { get; set; } = "";
		public string Fallback { get; set; }
		public string Component { get; set; }
		public string ProvideValue(IServiceProvider serviceProvider)
		{
			// The target object and property come from the XAML service provider. If either is
			// missing or the target is not a VisualElement, only the text is returned and no live
			// updates follow.
			var service = serviceProvider?.GetService(typeof(IProvideValueTarget)) as IProvideValueTarget;

			var view = service?.TargetObject as VisualElement;
			if(view != null)
			{
				string propName = null;
				var prop = service?.TargetProperty as BindableProperty;
				if(prop != null)
				{
					propName = prop.PropertyName;
				}

				// Allows one behavior per target property. A second use on the same property of
				// the same element keeps the first behavior and its key.
				var behavior = view.Behaviors.FirstOrDefault(b => b is TranslationBehavior tb && tb.PropertyName == propName);
				if(behavior == null)
				{
					view.Behaviors.Add(new TranslationBehavior(propName, Key, Fallback, Component));
				}
			}

			// Returned at once. Before translations are loaded, this is the fallback or, if there
			// is none, the key itself.
			return TranslationsService.GetText(Key, Fallback, Component);
		}
		/// <summary>
		/// The non-generic interface forwards to the typed method, so XAML receives the same
		/// string.
		/// </summary>
		object IMarkupExtension.ProvideValue(IServiceProvider serviceProvider) => (this as IMarkupExtension<string>).ProvideValue(serviceProvider);

		private class TranslationBehavior : Behavior<VisualElement>
		{
			public readonly string PropertyName;
			public readonly string Key;
			public readonly string Fallback;
			public readonly string Component;
			
			/// <summary>
			/// A weak reference, so the element can be collected while the callback still exists;
			/// the callback then finds no target and unsubscribes.
			/// </summary>
			WeakReference<VisualElement> ViewRef;

			public TranslationBehavior(string propertyName, string key, string fallback, string component)
			{
				PropertyName = propertyName;
				Key = key;
				Fallback = fallback;
				Component = component;
			}

			protected override void OnAttachedTo(VisualElement bindable)
			{
				base.OnAttachedTo(bindable);
				ViewRef = new WeakReference<VisualElement>(bindable);

				// The behavior instance is the subscriber, so Unsubscribe(this) removes exactly
				// this subscription.
				TranslationsService.Subscribe(this, () => {
					if(ViewRef == null || !ViewRef.TryGetTarget(out var view))
					{
						// view no longer exists
						TranslationsService.Unsubscribe(this);
						return;
					}

					var translation = TranslationsService.GetText(Key, Fallback, Component);
					// Updates only Text on Label and Button, Title on ContentPage, and Placeholder
					// on SearchBar and Entry. A handled type bound to a different property is
					// skipped silently, and any other type is only logged.
					switch(view)
					{
						case Label label:
							if(PropertyName == nameof(Label.Text)) label.Text = translation;
							break;
						case Button button:
							if(PropertyName == nameof(Button.Text)) button.Text = translation;
							break;
						case ContentPage page:
							if(PropertyName == nameof(Page.Title)) page.Title = translation;
							break;
						case SearchBar searchBar:
							if(PropertyName == nameof(SearchBar.Placeholder)) searchBar.Placeholder = translation;
							break;
						case Entry entry:
							if(PropertyName == nameof(Entry.Placeholder)) entry.Placeholder = translation;
							break;
						default:
							Console.WriteLine($"TranslateExtension: Unhandled Element type: {view.GetType().Name}");
							break;
					}
				});
			}

			protected override void OnDetachingFrom(VisualElement bindable)
			{
				base.OnDetachingFrom(bindable);
				// Ends the messaging subscription together with the attachment.
				TranslationsService.Unsubscribe(this);
			}
		}
	}
}
