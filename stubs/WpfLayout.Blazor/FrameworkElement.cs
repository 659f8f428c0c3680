// Stand-in for the WpfLayout.Blazor layout framework: the base of every element. It takes the parameters of
// both layout generations (a margin as text or as Thickness, sizes as numbers or as a Dimension, ...), reads
// its data context from the enclosing layout, evaluates its bindings and renders again when that data
// context reports a change.
using System.ComponentModel;
using System.Globalization;
using System.Reflection;
using System.Text;
using Microsoft.AspNetCore.Components;
using Microsoft.AspNetCore.Components.Rendering;
using WpfLayout.Blazor;

namespace System.Windows
{
    public abstract class FrameworkElement : ComponentBase, IDisposable, ILayoutParent, IDataTemplateParent, IControlTemplateParent
    {
        private static readonly Dictionary<Type, Dictionary<string, PropertyInfo>> ParameterTables = new();
        private static readonly System.Runtime.CompilerServices.ConditionalWeakTable<IFrameworkElementParent, FrameworkElement> RootElements = new();
        private INotifyPropertyChanged observed;
        private bool added;

        [CascadingParameter] public IFrameworkElementParent Layout { get; set; }

        [Parameter] public int Id { get; set; }
        [Parameter] public string Margin { get; set; }
        [Parameter] public string Padding { get; set; }
        [Parameter] public double Width { get; set; } = double.NaN;
        [Parameter] public double Height { get; set; } = double.NaN;
        [Parameter] public double MinWidth { get; set; } = double.NaN;
        [Parameter] public double MinHeight { get; set; } = double.NaN;
        [Parameter] public double MaxWidth { get; set; } = double.NaN;
        [Parameter] public double MaxHeight { get; set; } = double.NaN;
        [Parameter] public Dimension? Dimension { get; set; }
        [Parameter] public Alignment? Alignment { get; set; }
        [Parameter] public WpfLayout.Blazor.HorizontalAlignment HorizontalAlignment { get; set; } = WpfLayout.Blazor.HorizontalAlignment.Stretch;
        [Parameter] public WpfLayout.Blazor.VerticalAlignment VerticalAlignment { get; set; } = WpfLayout.Blazor.VerticalAlignment.Stretch;
        [Parameter] public double Opacity { get; set; } = 1;
        [Parameter] public bool IsHitTestVisible { get; set; } = true;
        [Parameter] public string BackgroundColor { get; set; }
        [Parameter] public string BackgroundBinding { get; set; }
        [Parameter] public string ToolTipBinding { get; set; }
        [Parameter] public string VisibilityBinding { get; set; }
        [Parameter] public Visibility? VisibilityFallbackValue { get; set; }

        /// <summary>The data context of the enclosing layout.</summary>
        protected object DataContext => Layout switch
        {
            ILayout layout => layout.DataContext,
            IDataTemplateHost host => host.DataContext,
            IControlTemplateHost host => host.DataContext,
            _ => null,
        };

        /// <summary>
        /// Unlike ComponentBase, whose own parameter assignment throws on a name with no matching
        /// property or on a value of another type, this stub skips unknown names and converts
        /// values. Passing ParameterView.Empty to the base keeps it from assigning everything again
        /// and throwing.
        /// </summary>
        public override Task SetParametersAsync(ParameterView parameters)
        {
            var table = ParametersOf(GetType());
            foreach (var parameter in parameters)
                if (table.TryGetValue(parameter.Name, out var property))
                    property.SetValue(this, ConvertTo(parameter.Value, property.PropertyType));
            return base.SetParametersAsync(ParameterView.Empty);
        }

        private static Dictionary<string, PropertyInfo> ParametersOf(Type type)
        {
            lock (ParameterTables)
            {
                if (!ParameterTables.TryGetValue(type, out var table))
                {
                    table = new Dictionary<string, PropertyInfo>(StringComparer.OrdinalIgnoreCase);
                    foreach (var property in type.GetProperties(BindingFlags.Public | BindingFlags.Instance))
                        if (property.CanWrite && (property.IsDefined(typeof(ParameterAttribute)) || property.IsDefined(typeof(CascadingParameterAttribute))))
                            table.TryAdd(property.Name, property);
                    ParameterTables[type] = table;
                }
                return table;
            }
        }

        /// <summary>Brings a value of either layout generation to the type of the parameter.</summary>
        private static object ConvertTo(object value, Type type)
        {
            var target = Nullable.GetUnderlyingType(type) ?? type;
            if (value == null || type.IsInstanceOfType(value))
                return value;
            if (target == typeof(string))
                return Convert.ToString(value, CultureInfo.InvariantCulture);
            if (target.IsEnum)
                return value is string text ? Enum.Parse(target, text.Substring(text.LastIndexOf('.') + 1)) : Enum.ToObject(target, value);
            return Convert.ChangeType(value, target, CultureInfo.InvariantCulture);
        }

        protected override void OnParametersSet()
        {
            var context = DataContext as INotifyPropertyChanged;
            if (!ReferenceEquals(context, observed))
            {
                if (observed != null)
                    observed.PropertyChanged -= OnDataContextChanged;
                observed = context;
                if (observed != null)
                    observed.PropertyChanged += OnDataContextChanged;
            }
            // The first element of a layout is its root: the layout hears of it once added and once loaded.
            if (!added)
            {
                added = true;
                if (Layout != null && RootElements.TryAdd(Layout, this))
                    Layout.AddChild(this);
            }
        }

        protected override void OnAfterRender(bool firstRender)
        {
            if (firstRender && Layout != null && RootElements.TryGetValue(Layout, out var root) && root == this)
                Layout.NotifyChildLoaded(this);
        }

        private void OnDataContextChanged(object sender, PropertyChangedEventArgs e) => InvokeAsync(StateHasChanged);

        public virtual void Dispose()
        {
            if (observed != null)
                observed.PropertyChanged -= OnDataContextChanged;
        }

        /// <summary>Evaluates a binding string against the data context; false when it cannot be followed.</summary>
        protected bool TryEvaluate(string bindingText, Type targetType, out object value)
        {
            value = null;
            var binding = WpfLayout.Blazor.Binding.Parse(bindingText);
            return binding != null && binding.TryGetValue(DataContext, targetType, out value);
        }

        protected object Evaluate(string bindingText, Type targetType = null)
            => TryEvaluate(bindingText, targetType ?? typeof(object), out var value) ? value : null;

        protected string EvaluateText(string bindingText) => Convert.ToString(Evaluate(bindingText, typeof(string)), CultureInfo.CurrentCulture);

        protected void SetBoundValue(string bindingText, object value)
            => WpfLayout.Blazor.Binding.Parse(bindingText)?.TrySetValue(DataContext, value);

        protected Visibility CurrentVisibility
        {
            get
            {
                if (string.IsNullOrEmpty(VisibilityBinding))
                    return Visibility.Visible;
                if (!TryEvaluate(VisibilityBinding, typeof(Visibility), out var value))
                    return VisibilityFallbackValue ?? Visibility.Visible;
                return value switch
                {
                    Visibility visibility => visibility,
                    bool flag => flag ? Visibility.Visible : Visibility.Collapsed,
                    _ => VisibilityFallbackValue ?? Visibility.Visible,
                };
            }
        }

        protected sealed override void BuildRenderTree(RenderTreeBuilder builder)
        {
            var visibility = CurrentVisibility;
            if (visibility == Visibility.Collapsed)
                return;
            Render(builder, visibility == Visibility.Hidden ? "visibility:hidden;" : "");
        }

        /// <summary>Renders the element; style holds what the element must add to its own style.</summary>
        protected abstract void Render(RenderTreeBuilder builder, string style);

        /// <summary>Opens the element's tag with the style common to all elements.</summary>
        protected void Open(RenderTreeBuilder builder, string tag, string style)
        {
            builder.OpenElement(100, tag);
            builder.AddAttribute(101, "data-id", Id);
            builder.AddAttribute(102, "style", CommonStyle() + style);
            if (!string.IsNullOrEmpty(ToolTipBinding))
                builder.AddAttribute(103, "title", EvaluateText(ToolTipBinding));
        }

        private string CommonStyle()
        {
            var css = new StringBuilder();
            var dimension = Dimension;
            Size(css, "width", dimension?.Width ?? Width);
            Size(css, "height", dimension?.Height ?? Height);
            Size(css, "min-width", dimension?.MinWidth ?? MinWidth);
            Size(css, "min-height", dimension?.MinHeight ?? MinHeight);
            Size(css, "max-width", dimension?.MaxWidth ?? MaxWidth);
            Size(css, "max-height", dimension?.MaxHeight ?? MaxHeight);
            if (Margin != null)
                css.Append("margin:").Append(Box(Margin)).Append(';');
            if (Padding != null)
                css.Append("padding:").Append(Box(Padding)).Append(';');
            var horizontal = Alignment?.Horizontal ?? HorizontalAlignment;
            var vertical = Alignment?.Vertical ?? VerticalAlignment;
            css.Append(horizontal switch
            {
                WpfLayout.Blazor.HorizontalAlignment.Left => "align-self:flex-start;",
                WpfLayout.Blazor.HorizontalAlignment.Center => "align-self:center;",
                WpfLayout.Blazor.HorizontalAlignment.Right => "align-self:flex-end;",
                _ => "",
            });
            css.Append(vertical switch
            {
                WpfLayout.Blazor.VerticalAlignment.Center => "margin-top:auto;margin-bottom:auto;",
                WpfLayout.Blazor.VerticalAlignment.Bottom => "margin-top:auto;",
                _ => "",
            });
            if (Opacity != 1)
                css.Append("opacity:").Append(Opacity.ToString(CultureInfo.InvariantCulture)).Append(';');
            css.Append(IsHitTestVisible ? "pointer-events:auto;" : "pointer-events:none;");
            var background = string.IsNullOrEmpty(BackgroundBinding) ? BackgroundColor : EvaluateText(BackgroundBinding);
            if (!string.IsNullOrEmpty(background))
                css.Append("background-color:").Append(background).Append(';');
            return css.ToString();
        }

        private static void Size(StringBuilder css, string name, double value)
        {
            if (!double.IsNaN(value) && !double.IsInfinity(value))
                css.Append(name).Append(':').Append(value.ToString(CultureInfo.InvariantCulture)).Append("px;");
        }

        /// <summary>"l,t,r,b", "u" or "new Thickness(l, t, r, b)" as CSS top right bottom left.</summary>
        protected static string Box(string thickness)
        {
            var numbers = thickness.Split(new[] { ',', ' ', '(', ')' }, StringSplitOptions.RemoveEmptyEntries)
                .Where(p => double.TryParse(p, NumberStyles.Float, CultureInfo.InvariantCulture, out _)).ToArray();
            if (numbers.Length == 1)
                numbers = new[] { numbers[0], numbers[0], numbers[0], numbers[0] };
            if (numbers.Length != 4)
                return "0";
            return $"{numbers[1]}px {numbers[2]}px {numbers[3]}px {numbers[0]}px";
        }

        // A host of templates: the hosted layouts report to it, and it has nothing to do with that.
        public virtual void SetAttachedLayout(ILayout layout) { }
        public virtual void NotifyLayoutLoaded(ILayout layout) { }
        public virtual void NotifyTemplateLoaded(IDataTemplateHost host) { }
        public virtual void NotifyTemplateLoaded(IControlTemplateHost host) { }
    }
}
