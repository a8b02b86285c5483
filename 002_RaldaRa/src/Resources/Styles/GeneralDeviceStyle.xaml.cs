/*
 * Resource dictionary of styles loaded from its paired XAML, with one shared instance kept for
 * reuse.
 */
using Xamarin.Forms;

namespace RaldaRa.Resources.Styles
{
	public partial class GeneralDeviceStyle : ResourceDictionary
	{
        public static GeneralDeviceStyle SharedInstance { get; } = new GeneralDeviceStyle();

        public GeneralDeviceStyle()
		{
            InitializeComponent();
		}
	}
}
