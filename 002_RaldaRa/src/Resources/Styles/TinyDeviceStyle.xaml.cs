/*
 * Provides a XAML-backed style dictionary, plus one shared instance created with the type.
 */
using Xamarin.Forms;

namespace RaldaRa.Resources.Styles
{
	public partial class TinyDeviceStyle : ResourceDictionary
	{
        public static TinyDeviceStyle SharedInstance { get; } = new TinyDeviceStyle();

        public TinyDeviceStyle()
		{
            // Loads the resources declared in the paired XAML into this dictionary.
            InitializeComponent();
		}
	}
}
