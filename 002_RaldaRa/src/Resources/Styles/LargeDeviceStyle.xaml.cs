/*
 * Resource dictionary of styles loaded from its paired XAML, exposing one shared instance.
 */
using Xamarin.Forms;

namespace RaldaRa.Resources.Styles
{
	public partial class LargeDeviceStyle : ResourceDictionary
	{
        public static LargeDeviceStyle SharedInstance { get; } = new LargeDeviceStyle();

        public LargeDeviceStyle()
		{
            InitializeComponent();
		}
	}
}
