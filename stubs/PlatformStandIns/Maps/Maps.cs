// Stand-in for Xamarin.Forms.Maps (the phone's map view and geocoder): Position, Pin, PinType, MapSpan,
// Distance and a Map view that keeps its pins. Geocoding prints the address asked and finds nothing
// (no map service here).
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Linq;
using System.Threading.Tasks;

namespace Xamarin.Forms.Maps
{
    public struct Position
    {
        public Position(double latitude, double longitude)
        {
            Latitude = Math.Min(Math.Max(latitude, -90.0), 90.0);
            Longitude = Math.Min(Math.Max(longitude, -180.0), 180.0);
        }

        public double Latitude { get; }

        public double Longitude { get; }
    }

    public enum PinType { Generic, Place, SavedPin, SearchResult }

    public class PinClickedEventArgs : EventArgs
    {
    }

    public class Pin : Element
    {
        public static readonly BindableProperty TypeProperty = BindableProperty.Create(nameof(Type), typeof(PinType), typeof(Pin), default(PinType));
        public static readonly BindableProperty PositionProperty = BindableProperty.Create(nameof(Position), typeof(Position), typeof(Pin), default(Position));
        public static readonly BindableProperty LabelProperty = BindableProperty.Create(nameof(Label), typeof(string), typeof(Pin), default(string));

        public PinType Type { get => (PinType)GetValue(TypeProperty); set => SetValue(TypeProperty, value); }
        public Position Position { get => (Position)GetValue(PositionProperty); set => SetValue(PositionProperty, value); }
        public string Label { get => (string)GetValue(LabelProperty); set => SetValue(LabelProperty, value); }

        public event EventHandler<PinClickedEventArgs> InfoWindowClicked;

        // What the phone's map calls when the user taps the pin's info window.
        public void SendInfoWindowClick()
        {
            InfoWindowClicked?.Invoke(this, new PinClickedEventArgs());
        }
    }

    public struct Distance
    {
        public Distance(double meters)
        {
            Meters = meters;
        }

        public double Meters { get; }

        public static Distance FromMiles(double miles) => new Distance(miles * 1609.344);
    }

    // The region a map is moved to: a center and a radius around it.
    public sealed class MapSpan
    {
        MapSpan(Position center, Distance radius)
        {
            Center = center;
            Radius = radius;
        }

        public Position Center { get; }
        public Distance Radius { get; }

        public static MapSpan FromCenterAndRadius(Position center, Distance radius) => new MapSpan(center, radius);
    }

    public class Map : View
    {
        readonly ObservableCollection<Pin> pins = new ObservableCollection<Pin>();

        public IList<Pin> Pins => pins;

        // The phone's map would show the region; no map is drawn here.
        public void MoveToRegion(MapSpan mapSpan)
        {
        }
    }

    public class Geocoder
    {
        public Task<IEnumerable<Position>> GetPositionsForAddressAsync(string address)
        {
            Xamarin.Essentials.Phone.Print("geocoder asked for " + address + ": no map service, no position");
            return Task.FromResult(Enumerable.Empty<Position>());
        }
    }
}
