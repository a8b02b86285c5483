/*
 * Resource dictionary of styles loaded from its paired XAML, exposing one shared instance.
 */
using Xamarin.Forms;

namespace RaldaRa.Resources.Styles
{
	public partial class SmallDeviceStyle : ResourceDictionary
	{
        public static SmallDeviceStyle SharedInstance { get; } = new SmallDeviceStyle();

        public SmallDeviceStyle()
		{
            InitializeComponent();
		}
	}
}
