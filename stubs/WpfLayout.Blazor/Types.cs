// Stand-in for the WpfLayout.Blazor layout framework: the value types, enums and WPF-named types it defines.
using System.Globalization;
using WpfLayout.Blazor;

namespace WpfLayout.Blazor
{
    public enum Orientation { Horizontal, Vertical }
    public enum HorizontalAlignment { Left, Center, Right, Stretch }
    public enum VerticalAlignment { Top, Center, Bottom, Stretch, BaseLine }
    public enum TextAlignment { Left, Right, Center, Justify }
    public enum ScrollBarVisibility { Disabled, Auto, Hidden, Visible }

    public struct Alignment
    {
        public Alignment(HorizontalAlignment horizontal, VerticalAlignment vertical)
        {
            Horizontal = horizontal;
            Vertical = vertical;
        }

        public HorizontalAlignment Horizontal { get; }
        public VerticalAlignment Vertical { get; }
    }

    /// <summary>Sizes in pixels; NaN leaves a size free.</summary>
    public struct Dimension
    {
        public Dimension(double width, double height) : this(width, height, double.NaN, double.NaN, double.NaN, double.NaN)
        {
        }

        public Dimension(double width, double height, double minWidth, double minHeight, double maxWidth, double maxHeight)
        {
            Width = width;
            Height = height;
            MinWidth = minWidth;
            MinHeight = minHeight;
            MaxWidth = maxWidth;
            MaxHeight = maxHeight;
        }

        public double Width { get; }
        public double Height { get; }
        public double MinWidth { get; }
        public double MinHeight { get; }
        public double MaxWidth { get; }
        public double MaxHeight { get; }
    }
}

namespace System.Windows
{
    public enum Visibility { Visible, Hidden, Collapsed }

    public struct Point
    {
        /// <summary>
        /// WPF's Point lets X and Y be set, but here the constructor fixes them.
        /// </summary>
        public Point(double x, double y) { X = x; Y = y; }
        public double X { get; }
        public double Y { get; }
    }

    /// <summary>
    /// The sides are read-only, unlike WPF's Thickness, whose sides can be set.
    /// </summary>
    public struct Thickness
    {
        public Thickness(double uniform) : this(uniform, uniform, uniform, uniform)
        {
        }

        public Thickness(double left, double top, double right, double bottom)
        {
            Left = left;
            Top = top;
            Right = right;
            Bottom = bottom;
        }

        public double Left { get; }
        public double Top { get; }
        public double Right { get; }
        public double Bottom { get; }

        /// <summary>The "left,top,right,bottom" text that the other layout generation passes.</summary>
        public override string ToString() => string.Join(",", new[] { Left, Top, Right, Bottom }.Select(v => v.ToString(CultureInfo.InvariantCulture)));

        /// <summary>
        /// WPF's Thickness has no implicit conversion to string. This one gives the same text as
        /// ToString, so new Thickness(1, 2, 3, 4) becomes "1,2,3,4".
        /// </summary>
        public static implicit operator string(Thickness thickness) => thickness.ToString();
    }
}

namespace System.Windows.Data
{
    public interface IValueConverter
    {
        object Convert(object value, Type targetType, object parameter, CultureInfo culture);
        object ConvertBack(object value, Type targetType, object parameter, CultureInfo culture);
    }

    /// <summary>
    /// WPF's attribute also has a ParameterType property, which this stub leaves out.
    /// </summary>
    [AttributeUsage(AttributeTargets.Class, AllowMultiple = true)]
    public sealed class ValueConversionAttribute : Attribute
    {
        public ValueConversionAttribute(Type sourceType, Type targetType)
        {
            SourceType = sourceType;
            TargetType = targetType;
        }

        public Type SourceType { get; }
        public Type TargetType { get; }
    }

    public static class BindingOperations
    {
        /// <summary>The value a converter receives when its binding has lost its source.</summary>
        public static readonly object DisconnectedSource = new();
    }
}

namespace System.Windows.Media.Imaging
{
    /// <summary>An image registered as a resource, shown from its address.</summary>
    public class BitmapImage : IResource
    {
        /// <summary>
        /// WPF's BitmapImage takes and exposes UriSource as a Uri, while here it is a plain string
        /// that ToString also returns.
        /// </summary>
        public BitmapImage(string uriSource) { UriSource = uriSource; }
        public string UriSource { get; }
        public override string ToString() => UriSource;
    }
}

namespace System.Windows.Controls
{
    /// <summary>Picks the template key of an item from its place among the items.</summary>
    public abstract class DataTemplateSelector : IResource
    {
        /// <summary>
        /// In WPF, SelectTemplate is virtual, takes the item and its container, and returns a
        /// DataTemplate. This abstract method instead takes the item's index and the whole list and
        /// returns a template key as text.
        /// </summary>
        public abstract string SelectTemplate(object item, int index, IReadOnlyList<object> items);
    }
}

namespace System.Windows.Controls.Primitives { public static class NamespaceMarker { } }
namespace System.Windows.Media { public static class NamespaceMarker { } }

// Namespaces of the framework that the layouts name in their usings, with nothing used from them.
namespace System.Windows.Automation.Peers { public static class NamespaceMarker { } }
namespace System.Windows.Browser { public static class NamespaceMarker { } }
namespace System.Windows.Collections { public static class NamespaceMarker { } }
namespace System.Windows.Commands { public static class NamespaceMarker { } }
namespace System.Windows.ComponentModel { public static class NamespaceMarker { } }
namespace System.Windows.Converters { public static class NamespaceMarker { } }
namespace System.Windows.Ink { public static class NamespaceMarker { } }
namespace System.Windows.Interactivity { public static class NamespaceMarker { } }
namespace System.Windows.Interop { public static class NamespaceMarker { } }
namespace System.Windows.Interoperability { public static class NamespaceMarker { } }
namespace System.Windows.Media.Animation { public static class NamespaceMarker { } }
namespace System.Windows.Media.Effects { public static class NamespaceMarker { } }
namespace System.Windows.Media.TextFormatting { public static class NamespaceMarker { } }
namespace System.Windows.NetCore { public static class NamespaceMarker { } }
namespace System.Windows.Shapes { public static class NamespaceMarker { } }
namespace System.Windows.Threading { public static class NamespaceMarker { } }
namespace System.Printing { public static class NamespaceMarker { } }
namespace WpfLayout.Css { public static class NamespaceMarker { } }
namespace WpfLayout.Input { public static class NamespaceMarker { } }
namespace WpfLayout.Blazor.Attributes { public static class NamespaceMarker { } }
namespace WpfLayout.Blazor.BindingConverters { public static class NamespaceMarker { } }
namespace WpfLayout.Blazor.BindingCore { public static class NamespaceMarker { } }
namespace WpfLayout.Blazor.Bindings { public static class NamespaceMarker { } }
namespace WpfLayout.Blazor.BindingsGenerated { public static class NamespaceMarker { } }
namespace WpfLayout.Blazor.Components { public static class NamespaceMarker { } }
namespace WpfLayout.Blazor.Converters { public static class NamespaceMarker { } }
namespace WpfLayout.Blazor.DataAccess { public static class NamespaceMarker { } }
namespace WpfLayout.Blazor.ExpressionElements { public static class NamespaceMarker { } }
namespace WpfLayout.Blazor.Extensions { public static class NamespaceMarker { } }
namespace WpfLayout.Blazor.FileBrowserDialog { public static class NamespaceMarker { } }
namespace WpfLayout.Blazor.Interpreter { public static class NamespaceMarker { } }
namespace WpfLayout.Blazor.RichTextBoxTranslates { public static class NamespaceMarker { } }
namespace WpfLayout.Blazor.Service { public static class NamespaceMarker { } }
namespace WpfLayout.Blazor.Support { public static class NamespaceMarker { } }
namespace WpfLayout.Blazor.Translates { public static class NamespaceMarker { } }
namespace WpfLayout.Blazor.TreeViewTranslates { public static class NamespaceMarker { } }
namespace WpfLayout.Blazor.UserFunctions { public static class NamespaceMarker { } }
namespace WpfLayout.Blazor.Xml { public static class NamespaceMarker { } }
