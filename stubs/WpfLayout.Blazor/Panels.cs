// Stand-in for the WpfLayout.Blazor layout framework: panels (grid, dock, stack, wrap, border, scroll) of both
// layout generations, rendered as divs with flex or grid CSS.
using System.Globalization;
using System.Windows;
using Microsoft.AspNetCore.Components;
using Microsoft.AspNetCore.Components.Rendering;
using WpfLayout.Blazor;

namespace WpfLayout.Blazor
{
    /// <summary>An element that holds others; it fills the room its parent gives it.</summary>
    public abstract class PanelElement : FrameworkElement
    {
        [Parameter] public RenderFragment ChildContent { get; set; }

        protected string Fill => VerticalAlignment == VerticalAlignment.Stretch && Alignment?.Vertical is null or VerticalAlignment.Stretch
            ? "flex:1 1 auto;min-width:0;min-height:0;" : "flex:0 0 auto;";

        protected void RenderDiv(RenderTreeBuilder builder, string style, RenderFragment content)
        {
            Open(builder, "div", Fill + style);
            builder.AddContent(110, content);
            builder.CloseElement();
        }
    }

    /// <summary>The cell around one child of a panel; clicks go through it to what lies under it.</summary>
    public abstract class PanelSlot : FrameworkElement
    {
        [Parameter] public RenderFragment ChildContent { get; set; }

        protected virtual string SlotStyle => "";

        protected override void Render(RenderTreeBuilder builder, string style)
        {
            Open(builder, "div", "display:flex;flex-direction:column;min-width:0;min-height:0;" + SlotStyle + style + "pointer-events:none;");
            builder.AddContent(110, ChildContent);
            builder.CloseElement();
        }
    }

    public class GridContent : PanelSlot
    {
        [Parameter] public int Column { get; set; }
        [Parameter] public int Row { get; set; }
        [Parameter] public int ColumnSpan { get; set; } = 1;

        protected override string SlotStyle => $"position:relative;grid-column:{Column + 1} / span {Math.Max(1, ColumnSpan)};grid-row:{Row + 1};";

        /// <summary>The cell's grid and column reach a splitter inside it.</summary>
        protected override void Render(RenderTreeBuilder builder, string style)
        {
            builder.OpenComponent<CascadingValue<GridContent>>(0);
            builder.AddAttribute(1, "Value", this);
            builder.AddAttribute(2, "IsFixed", true);
            builder.AddAttribute(3, "ChildContent", (RenderFragment)(cell => base.Render(cell, style)));
            builder.CloseComponent();
        }

        [CascadingParameter] public GridBase Grid { get; set; }
    }

    public class StackPanelContent : PanelSlot { }
    public class WrapPanelContent : PanelSlot { }
    public class BorderContent : PanelSlot { }

    public class ScrollViewerContent : PanelSlot
    {
        protected override void Render(RenderTreeBuilder builder, string style)
        {
            Open(builder, "div", style);
            builder.AddContent(110, ChildContent);
            builder.CloseElement();
        }
    }

    public class DockPanelContent : PanelSlot
    {
        /// <summary>Top, Bottom, Left, Right for the containers it holds; None for the room that is left.</summary>
        [Parameter] public string Dock { get; set; }

        protected override string SlotStyle => "flex:1 1 auto;flex-direction:" + Dock switch
        {
            "Bottom" => "column-reverse",
            "Left" => "row",
            "Right" => "row-reverse",
            _ => "column",
        } + ";";
    }

    public class DockPanelContainer : PanelSlot
    {
        [Parameter] public bool IsLast { get; set; }

        protected override string SlotStyle => IsLast ? "flex:1 1 auto;" : "flex:0 0 auto;";
    }

    public abstract class GridBase : PanelElement
    {
        internal readonly List<ColumnDefinition> Columns = new();
        internal readonly List<RowDefinition> Rows = new();
        /// <summary>Widths in pixels that a splitter gave to columns, by index.</summary>
        internal readonly Dictionary<int, double> ColumnPixels = new();

        [Parameter] public RenderFragment Content { get; set; }
        [Parameter] public RenderFragment ColumnDefinitions { get; set; }
        [Parameter] public RenderFragment RowDefinitions { get; set; }

        internal void Refresh() => StateHasChanged();

        protected override void Render(RenderTreeBuilder builder, string style)
        {
            builder.OpenComponent<CascadingValue<GridBase>>(0);
            builder.AddAttribute(1, "Value", this);
            builder.AddAttribute(2, "IsFixed", true);
            builder.AddAttribute(3, "ChildContent", (RenderFragment)(definitions =>
            {
                definitions.AddContent(4, ColumnDefinitions);
                definitions.AddContent(5, RowDefinitions);
                var columns = Columns.Count == 0 ? "1fr" : string.Join(" ", Columns.Select((c, i) =>
                    Track(ColumnPixels.TryGetValue(i, out var pixels) ? pixels.ToString(CultureInfo.InvariantCulture) : c.Width, c.MinWidth)));
                var rows = Rows.Count == 0 ? "1fr" : string.Join(" ", Rows.Select(r => Track(r.Height, double.NaN)));
                RenderDiv(definitions, $"display:grid;grid-template-columns:{columns};grid-template-rows:{rows};" + style, Content);
            }));
            builder.CloseComponent();
        }

        /// <summary>"Auto", "*", "3*" or a number of pixels.</summary>
        private static string Track(string size, double min)
        {
            string track = size switch
            {
                null or "" or "*" => "1fr",
                "Auto" => "auto",
                _ when size.EndsWith("*") => size.TrimEnd('*') + "fr",
                _ => size + "px",
            };
            return double.IsNaN(min) ? track : $"minmax({min.ToString(CultureInfo.InvariantCulture)}px,{track})";
        }
    }

    public class ColumnDefinition : ComponentBase, IDisposable
    {
        [CascadingParameter] public GridBase Grid { get; set; }
        [Parameter] public string Width { get; set; }
        [Parameter] public double MinWidth { get; set; } = double.NaN;

        protected override void OnInitialized()
        {
            Grid?.Columns.Add(this);
            Grid?.Refresh();
        }

        public void Dispose() => Grid?.Columns.Remove(this);
    }

    public class RowDefinition : ComponentBase, IDisposable
    {
        [CascadingParameter] public GridBase Grid { get; set; }
        [Parameter] public string Height { get; set; }

        protected override void OnInitialized()
        {
            Grid?.Rows.Add(this);
            Grid?.Refresh();
        }

        public void Dispose() => Grid?.Rows.Remove(this);
    }
}

namespace System.Windows.Controls
{
    public class GridElement : GridBase { }
    public class Grid : GridBase { }

    public abstract class StackPanelBase : PanelElement
    {
        [Parameter] public Orientation Orientation { get; set; } = Orientation.Vertical;

        protected override void Render(RenderTreeBuilder builder, string style)
            => RenderDiv(builder, "display:flex;flex-direction:" + (Orientation == Orientation.Horizontal ? "row;" : "column;") + style, ChildContent);
    }

    public class StackPanelElement : StackPanelBase { }
    public class StackPanel : StackPanelBase { }

    /// <summary>
    /// Unlike WPF's WrapPanel, which has an Orientation that defaults to Horizontal, this stub has
    /// no Orientation and always wraps in rows.
    /// </summary>
    public class WrapPanelElement : PanelElement
    {
        protected override void Render(RenderTreeBuilder builder, string style)
            => RenderDiv(builder, "display:flex;flex-direction:row;flex-wrap:wrap;" + style, ChildContent);
    }

    public class WrapPanel : WrapPanelElement { }

    public class DockPanelElement : PanelElement
    {
        /// <summary>
        /// This stub never reads LastChildFill, and DockPanelContainer.IsLast decides which child
        /// fills instead. In WPF, LastChildFill set to true makes the last child take the room that
        /// is left.
        /// </summary>
        [Parameter] public bool LastChildFill { get; set; } = true;

        protected override void Render(RenderTreeBuilder builder, string style)
            => RenderDiv(builder, "display:flex;flex-direction:column;" + style, ChildContent);
    }

    public class DockPanel : DockPanelElement { }

    public class BorderElement : PanelElement
    {
        [Parameter] public string BorderBrushColor { get; set; }
        [Parameter] public string BorderThickness { get; set; }

        protected override void Render(RenderTreeBuilder builder, string style)
        {
            var border = BorderThickness == null ? "" : $"border-style:solid;border-width:{Box(BorderThickness)};border-color:{BorderBrushColor ?? "transparent"};";
            RenderDiv(builder, "display:flex;flex-direction:column;box-sizing:border-box;" + border + style, ChildContent);
        }
    }

    public class Border : BorderElement { }

    public class ScrollViewerElement : PanelElement
    {
        [Parameter] public bool EnableEvents { get; set; }

        protected override void Render(RenderTreeBuilder builder, string style)
            => RenderDiv(builder, "overflow:auto;" + style, ChildContent);
    }

    public class ScrollViewer : ScrollViewerElement { }
}
