/*
 * A white Frame with rounded corners and no margin or padding, drawn with a grey border on iOS and
 * a shadow elsewhere.
 */
using Xamarin.Forms;

namespace RaldaRa.Views
{
    /// <summary>
    /// Lets a child element written inside this frame in XAML become its Content.
    /// </summary>
    [ContentProperty("Content")]
    public class RoundedFrame : Frame
    {
        public RoundedFrame()
        {
            CornerRadius = 7;
            Margin = new Thickness(0);
            Padding = new Thickness(0);
            BackgroundColor = Color.White;

            // Any platform other than iOS takes the else branch and keeps the shadow without a
            // border.
            if (Device.RuntimePlatform == "iOS")
            {
                HasShadow = false;
                BorderColor = Color.FromHex("c9c9cb");
            }
            else
                HasShadow = true;
        }
    }
}
