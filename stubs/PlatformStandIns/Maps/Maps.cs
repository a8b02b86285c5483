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
        public static readonly BindableProperty AddressProperty = BindableProperty.Create(nameof(Address), typeof(string), typeof(Pin), default(string));
        public static readonly BindableProperty LabelProperty = BindableProperty.Create(nameof(Label), typeof(string), typeof(Pin), default(string));

        public PinType Type { get => (PinType)GetValue(TypeProperty); set => SetValue(TypeProperty, value); }
        public Position Position { get => (Position)GetValue(PositionProperty); set => SetValue(PositionProperty, value); }
        public string Address { get => (string)GetValue(AddressProperty); set => SetValue(AddressProperty, value); }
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
        const double metersPerMile = 1609.344;
        const double metersPerKilometer = 1000.0;

        public Distance(double meters)
        {
            Meters = meters;
        }

        public double Meters { get; }
        public double Miles => Meters / metersPerMile;
        public double Kilometers => Meters / metersPerKilometer;

        public static Distance FromMiles(double miles) => new Distance(miles * metersPerMile);
    }

    public sealed class MapSpan
    {
        const double earthRadiusKm = 6371;

        public MapSpan(Position center, double latitudeDegrees, double longitudeDegrees)
        {
            Center = center;
            LatitudeDegrees = Math.Min(Math.Max(latitudeDegrees, 8.99321e-05), 90.0);
            LongitudeDegrees = Math.Min(Math.Max(longitudeDegrees, 8.99321e-05), 180.0);
        }

        public Position Center { get; }
        public double LatitudeDegrees { get; }
        public double LongitudeDegrees { get; }

        public static MapSpan FromCenterAndRadius(Position center, Distance radius)
        {
            double latitudeDegrees = 2 * radius.Kilometers / earthRadiusKm * 180 / Math.PI;
            double longitudeDegrees = latitudeDegrees / Math.Max(Math.Cos(center.Latitude * Math.PI / 180), 1e-6);
            return new MapSpan(center, latitudeDegrees, longitudeDegrees);
        }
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
            Console.WriteLine("[phone] geocoder asked for " + address + ": no map service, no position");
            return Task.FromResult(Enumerable.Empty<Position>());
        }
    }
}
