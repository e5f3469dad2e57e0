// Compile-only stand-in for Telerik UI for WPF (Telerik.Windows.Controls and .Map): the controls that
// PL/wpfBook.xaml and 002's wpfMap.xaml name, with the members wpfBook.xaml.cs and wpfMap.cs use, on
// plain WPF base classes. WPF does not run here; nothing is drawn or read.
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Markup;
using System.Windows.Media;

[assembly: XmlnsDefinition("http://schemas.telerik.com/2008/xaml/presentation", "Telerik.Windows.Controls")]
[assembly: XmlnsDefinition("http://schemas.telerik.com/2008/xaml/presentation", "Telerik.Windows.Controls.Map")]

namespace Telerik.Windows.Controls
{
    /// <summary>A book whose pages are its items, shown through the left and right page templates.</summary>
    public class RadBook : ItemsControl
    {
        public DataTemplate LeftPageTemplate { get; set; }
        public DataTemplate RightPageTemplate { get; set; }
    }

    public class RadDataPager : Control { }

    public class RadComboBox : ComboBox { }

    public class RadNumericUpDown : System.Windows.Controls.Primitives.RangeBase { }

    /// <summary>A map: its layers are its items.</summary>
    public class RadMap : ItemsControl
    {
        public double ZoomLevel { get; set; }
    }
}

namespace Telerik.Windows.Controls.Map
{
    public struct Location
    {
        public Location(double latitude, double longitude) { Latitude = latitude; Longitude = longitude; }
        public double Latitude;
        public double Longitude;
    }

    public struct LocationRect
    {
        public LocationRect(Location northwest, Location southeast) { Northwest = northwest; Southeast = southeast; }
        public Location Northwest;
        public Location Southeast;
        public Location Center
        {
            get { return new Location((Northwest.Latitude + Southeast.Latitude) / 2, (Northwest.Longitude + Southeast.Longitude) / 2); }
        }
    }

    /// <summary>The attribute values of a shape read from a shape file, by name.</summary>
    public class ExtendedData
    {
        readonly Dictionary<string, object> values = new Dictionary<string, object>();
        public object GetValue(string propertyName) { object v; return values.TryGetValue(propertyName, out v) ? v : null; }
        public void SetValue(string propertyName, object value) { values[propertyName] = value; }
    }

    public class HotSpot
    {
        public double X { get; set; }
        public double Y { get; set; }
    }

    public class MapShapeFill
    {
        public Brush Fill { get; set; }
        public Brush Stroke { get; set; }
        public double StrokeThickness { get; set; }
    }

    public class MapShape : FrameworkElement
    {
        public ExtendedData ExtendedData { get; set; }
        public Brush Fill { get; set; }
        public Brush Stroke { get; set; }
        public double StrokeThickness { get; set; }
        public MapShapeFill HighlightFill { get; set; }
        public LocationRect GeographicalBounds { get; set; }
    }

    public class MapPinPoint : FrameworkElement
    {
        public string Text { get; set; }
        public ExtendedData ExtendedData { get; set; }
    }

    /// <summary>A layer of map items; its attached properties place an item.</summary>
    public class MapLayer : ItemsControl
    {
        public static readonly DependencyProperty HotSpotProperty = DependencyProperty.RegisterAttached("HotSpot", typeof(HotSpot), typeof(MapLayer));
        public static readonly DependencyProperty LocationProperty = DependencyProperty.RegisterAttached("Location", typeof(Location), typeof(MapLayer));
        public static readonly DependencyProperty BaseZoomLevelProperty = DependencyProperty.RegisterAttached("BaseZoomLevel", typeof(double), typeof(MapLayer));
        public static void SetHotSpot(DependencyObject element, HotSpot value) { element.SetValue(HotSpotProperty, value); }
        public static void SetLocation(DependencyObject element, Location value) { element.SetValue(LocationProperty, value); }
        public static void SetBaseZoomLevel(DependencyObject element, double value) { element.SetValue(BaseZoomLevelProperty, value); }
    }

    public class InformationLayer : MapLayer
    {
        public MapShapeReader Reader { get; set; }
    }

    public delegate void PreviewReadShapesCompletedEventHandler(object sender, PreviewReadShapesCompletedEventArgs eventArgs);
    public delegate void ReadShapesCompletedEventHandler(object sender, ReadShapesCompletedEventArgs eventArgs);

    public class PreviewReadShapesCompletedEventArgs : AsyncCompletedEventArgs
    {
        public PreviewReadShapesCompletedEventArgs(IList<FrameworkElement> items) : base(null, false, null) { Items = items; }
        public IList<FrameworkElement> Items { get; private set; }
    }

    public class ReadShapesCompletedEventArgs : AsyncCompletedEventArgs
    {
        public ReadShapesCompletedEventArgs() : base(null, false, null) { }
    }

    /// <summary>Reads the shapes of the shape file named by Source into its layer.</summary>
    public class MapShapeReader : DependencyObject
    {
        public Uri Source { get; set; }
        public event PreviewReadShapesCompletedEventHandler PreviewReadCompleted;
        public event ReadShapesCompletedEventHandler ReadCompleted;
    }
}
