/*
 * Builds the app's resources in code: converters and brand colors under string keys, implicit
 * styles by target type, and named button and label styles. The finished dictionary is stored in a
 * field and set as Resources.
 */
using RaldaRa.Converters;
using Xamarin.Forms;

namespace RaldaRa
{
    public partial class App : Application
    {
        #region Resources
        /// <summary>
        /// Each key must be distinct, because ResourceDictionary.Add throws on a duplicate key.
        /// </summary>
        private void InitializeComponent()
        {
            var resources = new ResourceDictionary();

            #region Converters
            resources.Add("DatetimeToMonthAndDayConverter", new DatetimeToMonthAndDayConverter());
            resources.Add("InvertBoolConverter", new InvertBoolConverter());
            resources.Add("ChurchLastVisitDateConverter", new ChurchLastVisitDateConverter());
            resources.Add("DateTimeToTimeConverter", new DateTimeToTimeConverter());
            resources.Add("DatetimeToMonthDayYearConverter", new DatetimeToMonthDayYearConverter());
            resources.Add("ChurchNoteNullSubjectConverter", new ChurchNoteNullSubjectConverter());
            resources.Add("PastorSpouseNullConverter", new PastorSpouseNullConverter());
            resources.Add("NextChurchPresentationDateConverter", new NextChurchPresentationDateConverter());
            resources.Add("LastCardServiceDateConverter", new LastCardServiceDateConverter());
            resources.Add("IntToBoolConverter", new IntToBoolConverter());
            resources.Add("ValnenoRepEmptyConverter", new ValnenoRepEmptyConverter());
            resources.Add("ChurchPostalCodeConverter", new ChurchPostalCodeConverter());
            resources.Add("DateAndTimeStringToTimeConverter", new DateAndTimeStringToTimeConverter());
            resources.Add("DateStringToMonthDayYearConverter", new DateStringToMonthDayYearConverter());
            resources.Add("StringToBoolConverter", new StringToBoolConverter());
            resources.Add("AddCommaAndSpaceToStringEndConverter", new AddCommaAndSpaceToStringEndConverter());
            resources.Add("AddressStringNullConverter", new AddressStringNullConverter());
            resources.Add("ValnenoCardIntToStringWithParensConverter", new ValnenoCardIntToStringWithParensConverter());
            resources.Add("PastorTitleNullConverter", new PastorTitleNullConverter());
            resources.Add("BoolToStringConverter", new BoolToStringConverter());
            resources.Add("RemoveParensFromStringConverter", new RemoveParensFromStringConverter());
            #endregion

            #region Colors
            var brandBlue = Color.FromHex("#003645");
            var brandGold = Color.FromHex("#BAAA69");
            var brandBrightBlue = Color.FromHex("#0BACE2");
            var brandBurntOrange = Color.FromHex("#E44B00");
            var brandWhite = Color.FromHex("#FFFFFF");
            var semanticBrightGold = Color.FromHex("#FAC400");
            var semanticBlue = Color.FromHex("#035B87");
            var semanticGray = Color.FromHex("#959698");
            var semanticGreen = Color.FromHex("#009D2B");

            resources.Add("brandBlue", brandBlue);
            resources.Add("brandGold", brandGold);
            resources.Add("brandBrightBlue", brandBrightBlue);
            resources.Add("brandBurntOrange", brandBurntOrange);
            resources.Add("brandWhite", brandWhite);
            resources.Add("semanticBrightGold", semanticBrightGold);
            resources.Add("semanticBlue", semanticBlue);
            resources.Add("semanticGray", semanticGray);
            resources.Add("semanticGreen", semanticGreen);
            #endregion

            #region Implicit Styles
            var imageButtonStyle = new Style(typeof(ImageButton));
            imageButtonStyle.Setters.Add(new Setter { Property = VisualElement.BackgroundColorProperty, Value = Color.Transparent });
            resources.Add(imageButtonStyle);

            var navigationPageStyle = new Style(typeof(NavigationPage));
            navigationPageStyle.Setters.Add(new Setter { Property = VisualElement.BackgroundColorProperty, Value = brandWhite });
            resources.Add(navigationPageStyle);

            var activityIndicatorStyle = new Style(typeof(ActivityIndicator));
            activityIndicatorStyle.Setters.Add(new Setter { Property = ActivityIndicator.ColorProperty, Value = brandBurntOrange });
            resources.Add(activityIndicatorStyle);

            var searchBarStyle = new Style(typeof(SearchBar)) { ApplyToDerivedTypes = true };
            searchBarStyle.Setters.Add(new Setter { Property = InputView.KeyboardProperty, Value = Keyboard.Create(KeyboardFlags.None) });
            resources.Add(searchBarStyle);
            #endregion

            var errorMessageLabel = new Style(typeof(Label));
            errorMessageLabel.Setters.Add(new Setter { Property = Label.FontFamilyProperty, Value = "OpenSans" });
            errorMessageLabel.Setters.Add(new Setter { Property = Label.TextColorProperty, Value = brandBurntOrange });
            resources.Add("errorMessageLabel", errorMessageLabel);

            #region Input Styles
            var pickerStyle = new Style(typeof(Picker));
            pickerStyle.Setters.Add(new Setter { Property = Picker.FontFamilyProperty, Value = "OpenSans" });
            pickerStyle.Setters.Add(new Setter { Property = Picker.FontSizeProperty, Value = 16d });
            pickerStyle.Setters.Add(new Setter { Property = Picker.HorizontalTextAlignmentProperty, Value = TextAlignment.End });
            pickerStyle.Setters.Add(new Setter { Property = Picker.TextColorProperty, Value = Color.Black });
            resources.Add(pickerStyle);

            var timePickerStyle = new Style(typeof(TimePicker));
            timePickerStyle.Setters.Add(new Setter { Property = TimePicker.FontFamilyProperty, Value = "OpenSans" });
            timePickerStyle.Setters.Add(new Setter { Property = TimePicker.FontSizeProperty, Value = 16d });
            timePickerStyle.Setters.Add(new Setter { Property = TimePicker.TextColorProperty, Value = Color.Black });
            resources.Add(timePickerStyle);

            var entryStyle = new Style(typeof(Entry));
            entryStyle.Setters.Add(new Setter { Property = Entry.FontFamilyProperty, Value = "OpenSans" });
            entryStyle.Setters.Add(new Setter { Property = Entry.FontSizeProperty, Value = 16d });
            entryStyle.Setters.Add(new Setter { Property = Entry.TextColorProperty, Value = Color.Black });
            resources.Add(entryStyle);
            #endregion

            #region Button Styles
            var brandButton = new Style(typeof(Button));
            brandButton.Setters.Add(new Setter { Property = VisualElement.BackgroundColorProperty, Value = brandBurntOrange });
            brandButton.Setters.Add(new Setter { Property = Button.CornerRadiusProperty, Value = 10 });
            brandButton.Setters.Add(new Setter { Property = Button.FontFamilyProperty, Value = "DINAlternate" });
            brandButton.Setters.Add(new Setter { Property = Button.TextColorProperty, Value = brandWhite });
            resources.Add("brandButton", brandButton);

            var brandFilterButton = new Style(typeof(Button));
            brandFilterButton.Setters.Add(new Setter { Property = VisualElement.BackgroundColorProperty, Value = brandBurntOrange });
            brandFilterButton.Setters.Add(new Setter { Property = Button.CornerRadiusProperty, Value = 20 });
            brandFilterButton.Setters.Add(new Setter { Property = Button.FontAttributesProperty, Value = FontAttributes.Bold });
            brandFilterButton.Setters.Add(new Setter { Property = Button.FontFamilyProperty, Value = "DINAlternate" });
            brandFilterButton.Setters.Add(new Setter { Property = Button.FontSizeProperty, Value = 14d });
            brandFilterButton.Setters.Add(new Setter { Property = Button.PaddingProperty, Value = new Thickness(16d, 0d) });
            brandFilterButton.Setters.Add(new Setter { Property = Button.TextColorProperty, Value = brandWhite });
            resources.Add("brandFilterButton", brandFilterButton);
            #endregion

            #region Label Styles
            resources.Add("headerH1Light", CreateLabelStyle(true, "DINAlternate", 32d, brandWhite));
            resources.Add("headerH1Dark", CreateLabelStyle(true, "DINAlternate", 32d, brandBlue));
            resources.Add("headerH2Light", CreateLabelStyle(false, "OpenSans", 24d, brandWhite));
            resources.Add("headerH2Dark", CreateLabelStyle(false, "OpenSans", 24d, brandBlue));
            resources.Add("headerH3Light", CreateLabelStyle(true, "DINAlternate", 20d, brandWhite));
            resources.Add("headerH3Dark", CreateLabelStyle(true, "DINAlternate", 20d, brandBlue));
            resources.Add("headerH4Base", CreateLabelStyle(true, "DINCondensed", 18d, semanticGray));
            resources.Add("headerH5Light", CreateLabelStyle(true, "DINAlternate", 16d, brandWhite));
            resources.Add("headerH5Dark", CreateLabelStyle(true, "DINAlternate", 16d, brandBlue));
            resources.Add("headerH6Light", CreateLabelStyle(true, "DINAlternate", 14d, brandWhite));
            resources.Add("headerH6Dark", CreateLabelStyle(true, "DINAlternate", 14d, brandBlue));
            resources.Add("labelsInputLight", CreateLabelStyle(true, "DINAlternate", 14d, brandWhite));
            resources.Add("labelsInputDark", CreateLabelStyle(true, "DINAlternate", 14d, brandBlue));
            resources.Add("labelsSmallLight", CreateLabelStyle(false, "OpenSans", 12d, brandWhite));
            resources.Add("labelsSmallDark", CreateLabelStyle(false, "OpenSans", 12d, brandBlue));
            resources.Add("bodyBaseLight", CreateLabelStyle(false, "OpenSans", 16d, brandWhite));
            resources.Add("bodyBaseDark", CreateLabelStyle(false, "OpenSans", 16d, Color.Black));
            resources.Add("bodySmallLight", CreateLabelStyle(false, "OpenSans", 14d, brandWhite));
            resources.Add("bodySmallDark", CreateLabelStyle(false, "OpenSans", 14d, Color.Black));
            #endregion

            dictionary = resources;
            Resources = resources;
        }

        private static Style CreateLabelStyle(bool bold, string fontFamily, double fontSize, Color textColor)
        {
            var style = new Style(typeof(Label));
            // When bold is false no FontAttributes setter is added, so the label keeps its own
            // weight rather than being forced to normal.
            if (bold)
            {
                style.Setters.Add(new Setter { Property = Label.FontAttributesProperty, Value = FontAttributes.Bold });
            }
            style.Setters.Add(new Setter { Property = Label.FontFamilyProperty, Value = fontFamily });
            style.Setters.Add(new Setter { Property = Label.FontSizeProperty, Value = fontSize });
            style.Setters.Add(new Setter { Property = Label.TextColorProperty, Value = textColor });
            return style;
        }
        #endregion
    }
}
