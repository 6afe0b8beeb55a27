// Stands in for Microsoft.Maui.Controls.Maps' Map, Pin and PinType, and the maps XAML namespace.
// The map is not drawn here: it holds its pins and the region it was last moved to.
using System.Collections.ObjectModel;
using Microsoft.Maui.Maps;

[assembly: XmlnsDefinition("http://schemas.microsoft.com/dotnet/2021/maui/maps", "Microsoft.Maui.Controls.Maps")]

namespace Microsoft.Maui.Controls.Maps
{
    public class Map : View
    {
        public IList<Pin> Pins { get; } = new ObservableCollection<Pin>();

        /// <summary>The region the map shows.</summary>
        public MapSpan VisibleRegion { get; private set; }

        public void MoveToRegion(MapSpan mapSpan)
        {
            ArgumentNullException.ThrowIfNull(mapSpan);
            VisibleRegion = mapSpan;
            OnPropertyChanged(nameof(VisibleRegion));
        }
    }

    public class Pin
    {
        public string Label { get; set; }

        public string Address { get; set; }

        public Location Location { get; set; }

        public PinType Type { get; set; }
    }

    public enum PinType
    {
        Generic,
        Place,
        SavedPin,
        SearchResult,
    }
}
