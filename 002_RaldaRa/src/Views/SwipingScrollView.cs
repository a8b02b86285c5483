using System;
using Xamarin.Forms;

namespace RaldaRa.Views
{
    /// <summary>
    /// A ScrollView that reports a horizontal swipe over its content, so the reading and prayer
    /// pages can move one day forward (left) or back (right) while vertical scrolling stays as is.
    /// </summary>
    public class SwipingScrollView : ScrollView
    {
        public event EventHandler SwipeLeft;
        public event EventHandler SwipeRight;

        public SwipingScrollView()
        {
            var swipeLeft = new SwipeGestureRecognizer { Direction = SwipeDirection.Left };
            swipeLeft.Swiped += (sender, e) => SwipeLeft?.Invoke(this, EventArgs.Empty);
            GestureRecognizers.Add(swipeLeft);

            var swipeRight = new SwipeGestureRecognizer { Direction = SwipeDirection.Right };
            swipeRight.Swiped += (sender, e) => SwipeRight?.Invoke(this, EventArgs.Empty);
            GestureRecognizers.Add(swipeRight);
        }
    }
}
