// Stand-in for the WpfLayout.Blazor layout framework: text, inputs, images, links and the elements that host
// templates (content controls, item lists, list box, list view), rendered as plain HTML.
using System.Collections;
using System.Globalization;
using System.Windows;
using System.Windows.Controls;
using Microsoft.AspNetCore.Components;
using Microsoft.AspNetCore.Components.Rendering;
using Microsoft.AspNetCore.Components.Web;
using WpfLayout.Blazor;

namespace WpfLayout.Blazor
{
    /// <summary>An element that shows text given as Text, TextInit or TextBinding.</summary>
    public abstract class TextElement : FrameworkElement
    {
        [Parameter] public string Text { get; set; }
        [Parameter] public string TextInit { get; set; }
        [Parameter] public string TextBinding { get; set; }
        [Parameter] public bool TextWrap { get; set; }
        [Parameter] public TextAlignment TextAlignment { get; set; }
        [Parameter] public string FontWeight { get; set; }
        [Parameter] public int FontSize { get; set; }
        [Parameter] public string FontStyle { get; set; }

        protected string CurrentText => TextBinding != null ? EvaluateText(TextBinding) : Text ?? TextInit;

        protected string TextStyle
        {
            get
            {
                var css = (TextWrap ? "white-space:normal;" : "white-space:nowrap;") + "text-align:" + TextAlignment.ToString().ToLowerInvariant() + ";";
                if (FontWeight != null)
                    css += "font-weight:" + FontWeight.ToLowerInvariant() + ";";
                if (FontStyle != null)
                    css += "font-style:" + FontStyle.ToLowerInvariant() + ";";
                if (FontSize > 0)
                    css += "font-size:" + FontSize + "px;";
                return css;
            }
        }
    }

    /// <summary>Items of a list, from an ItemsSourceBinding.</summary>
    public abstract class ItemsElement : FrameworkElement
    {
        [Parameter] public string ItemsSourceBinding { get; set; }
        [Parameter] public string ItemTemplate { get; set; }
        [Parameter] public string ItemTemplateKey { get; set; }
        [Parameter] public string ItemTemplateSelector { get; set; }
        [Parameter] public string ItemTemplateSelectorKey { get; set; }
        [Parameter] public RenderFragment ChildContent { get; set; }

        protected IReadOnlyList<object> Items => Evaluate(ItemsSourceBinding, typeof(IEnumerable)) is IEnumerable items && items is not string
            ? items.Cast<object>().ToList() : Array.Empty<object>();

        protected string TemplateOf(object item, int index, IReadOnlyList<object> items)
            => BindingTree.SelectTemplate(ItemTemplateSelector ?? ItemTemplateSelectorKey, ItemTemplate ?? ItemTemplateKey, item, index, items);
    }

    // Markers placed inside the list and popup elements; the elements render their parts themselves.
    public class ItemsControlContent<TItem> : ComponentBase { }
    public class ListBoxContent<TData> : ComponentBase { }
    public class ListViewContent<TItem> : ComponentBase { }
    public class ButtonPart : ComponentBase { }
    public class PopupPart : ComponentBase { }

    /// <summary>Named by the razor layouts' @layout; it shows its body.</summary>
    public class LayoutBase : LayoutComponentBase
    {
        protected override void BuildRenderTree(RenderTreeBuilder builder) => builder.AddContent(0, Body);
    }

    /// <summary>The cascading value of the older generated helpers.</summary>
    public class LayoutCascadingValue<TValue> : CascadingValue<TValue> { }
}

namespace System.Windows.Controls
{
    public class TextBlock : TextElement
    {
        protected override void Render(RenderTreeBuilder builder, string style)
        {
            Open(builder, "div", TextStyle + style);
            builder.AddContent(1, CurrentText);
            builder.CloseElement();
        }
    }

    public class TextBox : FrameworkElement
    {
        [Parameter] public string TextBinding { get; set; }
        /// <summary>Name of the data context's handler for focus, called with (sender, FocusEventArgs).</summary>
        [Parameter] public string GotFocus { get; set; }
        /// <summary>Name of the data context's handler for keys, called with (sender, KeyboardEventArgs).</summary>
        [Parameter] public string KeyDown { get; set; }

        private void Call(string handler, EventArgs e)
        {
            if (handler != null)
                DataContext?.GetType().GetMethod(handler)?.Invoke(DataContext, new object[] { this, e });
        }

        protected override void Render(RenderTreeBuilder builder, string style)
        {
            Open(builder, "input", style);
            builder.AddAttribute(1, "type", "text");
            builder.AddAttribute(2, "value", EvaluateText(TextBinding));
            builder.AddAttribute(3, "oninput", EventCallback.Factory.Create<ChangeEventArgs>(this, e => SetBoundValue(TextBinding, e.Value?.ToString())));
            builder.AddAttribute(4, "onfocus", EventCallback.Factory.Create<FocusEventArgs>(this, e => Call(GotFocus, e)));
            builder.AddAttribute(5, "onkeydown", EventCallback.Factory.Create<KeyboardEventArgs>(this, e => Call(KeyDown, e)));
            builder.CloseElement();
        }
    }

    public class CheckBox : FrameworkElement
    {
        [Parameter] public string Text { get; set; }
        [Parameter] public string IsCheckedBinding { get; set; }

        protected override void Render(RenderTreeBuilder builder, string style)
        {
            Open(builder, "label", "white-space:nowrap;" + style);
            builder.OpenElement(1, "input");
            builder.AddAttribute(2, "type", "checkbox");
            builder.AddAttribute(3, "checked", Evaluate(IsCheckedBinding) is true);
            builder.AddAttribute(4, "onchange", EventCallback.Factory.Create<ChangeEventArgs>(this, e => SetBoundValue(IsCheckedBinding, e.Value is true)));
            builder.CloseElement();
            builder.AddContent(5, Text);
            builder.CloseElement();
        }
    }

    public class Button : FrameworkElement
    {
        [Parameter] public string Command { get; set; }
        [Parameter] public string Image { get; set; }
        [Parameter] public string DisabledImage { get; set; }
        [Parameter] public string IsEnabledBinding { get; set; }

        protected override void Render(RenderTreeBuilder builder, string style)
        {
            bool enabled = IsEnabledBinding == null || Evaluate(IsEnabledBinding) is true;
            Open(builder, "button", "padding:0;" + style);
            builder.AddAttribute(1, "disabled", !enabled);
            builder.AddAttribute(2, "onclick", EventCallback.Factory.Create(this, () => BindingTree.ExecuteCommand(Command, null)));
            builder.OpenElement(3, "img");
            builder.AddAttribute(4, "src", BindingTree.FindResource(enabled ? Image : DisabledImage ?? Image)?.ToString());
            builder.AddAttribute(5, "style", "width:100%;height:100%;");
            builder.CloseElement();
            builder.CloseElement();
        }
    }

    public class Image : FrameworkElement
    {
        /// <summary>Key of an image resource.</summary>
        [Parameter] public string Source { get; set; }
        [Parameter] public string SourceBinding { get; set; }

        protected override void Render(RenderTreeBuilder builder, string style)
        {
            var source = SourceBinding != null ? Evaluate(SourceBinding) : BindingTree.FindResource(Source);
            if (source == null)
                return;
            Open(builder, "img", "object-fit:contain;" + style);
            builder.AddAttribute(1, "src", source.ToString());
            builder.AddAttribute(2, "alt", "");
            // An image that is not there leaves its room empty.
            builder.AddAttribute(3, "onerror", "this.style.visibility='hidden'");
            builder.CloseElement();
        }
    }

    public class Separator : FrameworkElement
    {
        [Parameter] public Orientation Orientation { get; set; }

        protected override void Render(RenderTreeBuilder builder, string style)
        {
            Open(builder, "div", (Orientation == Orientation.Horizontal ? "border-top:1px solid #A0A0A0;margin:2px;flex:1 1 auto;" : "border-left:1px solid #A0A0A0;margin:2px;") + style);
            builder.CloseElement();
        }
    }

    /// <summary>Dragged sideways, it sets the width of the grid column before its own.</summary>
    public class GridSplitter : FrameworkElement
    {
        private double? dragStartX, columnStartWidth;

        [Parameter] public Orientation Orientation { get; set; }
        [CascadingParameter] public GridContent Cell { get; set; }

        private void Drag(MouseEventArgs e)
        {
            if (dragStartX is double start && columnStartWidth is double width && Cell?.Grid != null && Cell.Column > 0)
            {
                Cell.Grid.ColumnPixels[Cell.Column - 1] = Math.Max(0, width + e.ClientX - start);
                Cell.Grid.Refresh();
            }
        }

        protected override void Render(RenderTreeBuilder builder, string style)
        {
            Open(builder, "div", (Orientation == Orientation.Vertical ? "cursor:col-resize;" : "cursor:row-resize;") + "flex:1 1 auto;" + style);
            // The grid starts at the left of the page, so the column before the splitter ends where the splitter starts.
            builder.AddAttribute(1, "onmousedown", EventCallback.Factory.Create<MouseEventArgs>(this, e => (dragStartX, columnStartWidth) = (e.ClientX, e.ClientX - e.OffsetX)));
            builder.CloseElement();
            if (dragStartX != null)
            {
                builder.OpenElement(2, "div");
                builder.AddAttribute(3, "style", "position:fixed;left:0;top:0;width:100%;height:100%;z-index:100;cursor:col-resize;pointer-events:auto;");
                builder.AddAttribute(4, "onmousemove", EventCallback.Factory.Create<MouseEventArgs>(this, Drag));
                builder.AddAttribute(5, "onmouseup", EventCallback.Factory.Create(this, () => dragStartX = null));
                builder.CloseElement();
            }
        }
    }

    /// <summary>Shows its content (ContentBinding, else its own data context) through a template.</summary>
    public class ContentControl : FrameworkElement
    {
        [Parameter] public string ContentBinding { get; set; }
        [Parameter] public string ContentTemplate { get; set; }
        [Parameter] public string ContentTemplateKey { get; set; }

        protected override void Render(RenderTreeBuilder builder, string style)
        {
            var content = ContentBinding != null ? Evaluate(ContentBinding) : DataContext;
            if (content == null)
                return;
            Open(builder, "div", "display:flex;flex-direction:column;" + style);
            builder.AddContent(1, b => BindingTree.RenderTemplate(b, this, ContentTemplate ?? ContentTemplateKey, content));
            builder.CloseElement();
        }
    }

    public class ContentPresenter : FrameworkElement
    {
        [Parameter] public string ContentTemplate { get; set; }
        [Parameter] public object Content { get; set; }

        protected override void Render(RenderTreeBuilder builder, string style)
        {
            Open(builder, "div", "display:flex;flex-direction:column;flex:1 1 auto;min-height:0;" + style);
            builder.AddContent(1, b => BindingTree.RenderTemplate(b, this, ContentTemplate, Content ?? DataContext));
            builder.CloseElement();
        }
    }

    [CascadingTypeParameter(nameof(TItem))]
    public class ItemsControlElement<TItem> : ItemsElement
    {
        [Parameter] public Orientation PanelOrientation { get; set; } = Orientation.Vertical;
        [Parameter] public bool PanelWrap { get; set; }

        protected override void Render(RenderTreeBuilder builder, string style)
        {
            var items = Items;
            Open(builder, "div", "display:flex;flex-direction:" + (PanelOrientation == Orientation.Horizontal ? "row;" : "column;") + (PanelWrap ? "flex-wrap:wrap;" : "") + style);
            for (int i = 0; i < items.Count; i++)
            {
                var (item, index) = (items[i], i);
                builder.OpenElement(1, "div");
                builder.AddAttribute(2, "style", "display:flex;flex-direction:column;");
                builder.AddContent(3, b => BindingTree.RenderTemplate(b, this, TemplateOf(item, index, items), item, index));
                builder.CloseElement();
            }
            builder.CloseElement();
        }
    }

    public abstract class ListBox : ItemsElement { }

    [CascadingTypeParameter(nameof(TData))]
    public class ListBoxElement<TData> : ListBox
    {
        [Parameter] public string SelectedIndexBinding { get; set; }
        [Parameter] public string BorderThickness { get; set; }
        [Parameter] public bool EnableEvents { get; set; }
        [Parameter] public ScrollBarVisibility HorizontalScrollBarVisibility { get; set; }

        protected override void Render(RenderTreeBuilder builder, string style)
        {
            var items = Items;
            int selected = Evaluate(SelectedIndexBinding) is int index ? index : -1;
            Open(builder, "div", "flex:1 1 auto;min-height:0;overflow-y:auto;overflow-x:hidden;" + style);
            builder.AddAttribute(1, "role", "listbox");
            for (int i = 0; i < items.Count; i++)
            {
                var (item, position) = (items[i], i);
                builder.OpenElement(2, "div");
                builder.AddAttribute(3, "role", "option");
                builder.AddAttribute(4, "aria-selected", i == selected ? "true" : "false");
                builder.AddAttribute(5, "style", "cursor:pointer;padding:1px 2px;" + (i == selected ? "background-color:#CCE8FF;" : ""));
                builder.AddAttribute(6, "onclick", EventCallback.Factory.Create(this, () => SetBoundValue(SelectedIndexBinding, position)));
                builder.AddContent(7, b => BindingTree.RenderTemplate(b, this, TemplateOf(item, position, items), item, position));
                builder.CloseElement();
            }
            builder.CloseElement();
        }
    }

    /// <summary>A table: one column a GridViewColumn, one row an item.</summary>
    public abstract class ListViewBase : ItemsElement
    {
        internal readonly List<GridViewColumn> Columns = new();

        internal void Refresh() => StateHasChanged();
    }

    [CascadingTypeParameter(nameof(TItem))]
    public class ListViewElement<TItem> : ListViewBase
    {
        [Parameter] public RenderFragment GridViewColumns { get; set; }
        [Parameter] public RenderFragment Content { get; set; }
        [Parameter] public bool IsSelectable { get; set; }

        protected override void Render(RenderTreeBuilder builder, string style)
        {
            builder.OpenComponent<CascadingValue<ListViewBase>>(0);
            builder.AddAttribute(1, "Value", this);
            builder.AddAttribute(3, "IsFixed", true);
            builder.AddAttribute(4, "ChildContent", GridViewColumns);
            builder.CloseComponent();
            var items = Items;
            Open(builder, "table", "border-collapse:collapse;" + style);
            builder.OpenElement(5, "tr");
            foreach (var column in Columns)
            {
                builder.OpenElement(6, "th");
                builder.AddAttribute(7, "style", "text-align:left;border-bottom:1px solid #A0A0A0;padding:2px 5px;" + (column.CommandName != null ? "cursor:pointer;text-decoration:underline;" : ""));
                if (column.CommandName != null)
                    builder.AddAttribute(8, "onclick", EventCallback.Factory.Create(this, () => BindingTree.ExecuteCommand(column.CommandName, DataContext)));
                builder.AddContent(9, column.Header);
                builder.CloseElement();
            }
            builder.CloseElement();
            for (int i = 0; i < items.Count; i++)
            {
                builder.OpenElement(10, "tr");
                foreach (var column in Columns)
                {
                    var (item, index) = (items[i], i);
                    var template = BindingTree.SelectTemplate(column.CellTemplateSelector ?? column.CellTemplateSelectorKey, column.CellTemplate ?? column.CellTemplateKey, item, index, items);
                    builder.OpenElement(11, "td");
                    builder.AddAttribute(12, "style", "padding:1px 5px;vertical-align:top;");
                    builder.AddContent(13, b => BindingTree.RenderTemplate(b, this, template, item, index));
                    builder.CloseElement();
                }
                builder.CloseElement();
            }
            builder.CloseElement();
        }
    }

    public class GridViewColumn : ComponentBase, IDisposable
    {
        [CascadingParameter] public ListViewBase ListView { get; set; }
        [Parameter] public string Header { get; set; }
        [Parameter] public string CellTemplate { get; set; }
        [Parameter] public string CellTemplateKey { get; set; }
        [Parameter] public string CellTemplateSelector { get; set; }
        [Parameter] public string CellTemplateSelectorKey { get; set; }
        [Parameter] public string Command { get; set; }
        [Parameter] public string CommandKey { get; set; }
        [Parameter] public double Width { get; set; }

        internal string CommandName => Command ?? CommandKey;

        protected override void OnInitialized()
        {
            ListView?.Columns.Add(this);
            ListView?.Refresh();
        }

        public void Dispose() => ListView?.Columns.Remove(this);
    }
}

namespace System.Windows.Documents
{
    public class Hyperlink : TextElement
    {
        [Parameter] public string Command { get; set; }
        [Parameter] public string CommandKey { get; set; }
        [Parameter] public string CommandParameterBinding { get; set; }
        [Parameter] public string NavigateUri { get; set; }
        [Parameter] public string NavigateUriBinding { get; set; }

        private void Click()
        {
            var parameter = CommandParameterBinding != null ? Evaluate(CommandParameterBinding)
                : NavigateUriBinding != null ? Evaluate(NavigateUriBinding) : null;
            BindingTree.ExecuteCommand(Command ?? CommandKey, parameter);
        }

        protected override void Render(RenderTreeBuilder builder, string style)
        {
            Open(builder, "a", "cursor:pointer;color:#0066CC;text-decoration:underline;" + TextStyle + style);
            builder.AddAttribute(1, "onclick", EventCallback.Factory.Create(this, Click));
            builder.AddContent(2, CurrentText);
            builder.CloseElement();
        }
    }
}

namespace CustomControls
{
    /// <summary>A button that opens and closes a popup showing its content through a template.</summary>
    public class PopupButton : FrameworkElement
    {
        private bool isOpen;
        private MouseEventArgs click;

        [Parameter] public string Header { get; set; }
        [Parameter] public string HeaderBinding { get; set; }
        [Parameter] public string ContentTemplate { get; set; }
        [Parameter] public string ContentTemplateKey { get; set; }
        /// <summary>A binding string for the popup's content.</summary>
        [Parameter] public string Content { get; set; }
        [Parameter] public string ContentBinding { get; set; }
        [Parameter] public string ButtonAlignment { get; set; }
        [Parameter] public double VerticalOffset { get; set; }
        [Parameter] public double PopupWidth { get; set; } = double.NaN;
        [Parameter] public RenderFragment ChildContent { get; set; }

        protected override void Render(RenderTreeBuilder builder, string style)
        {
            Open(builder, "span", "display:inline-block;" + style);
            builder.OpenElement(1, "button");
            // Above what overlaps it in a shared grid cell, as the NPC preferences' text does.
            builder.AddAttribute(9, "style", "position:relative;z-index:1;");
            builder.AddAttribute(2, "onclick", EventCallback.Factory.Create<MouseEventArgs>(this, e => (isOpen, click) = (!isOpen, e)));
            builder.AddContent(3, HeaderBinding != null ? EvaluateText(HeaderBinding) : Header);
            builder.AddContent(4, isOpen ? " \u25B4" : " \u25BE");
            builder.CloseElement();
            if (isOpen)
            {
                var binding = ContentBinding ?? Content;
                var content = binding != null ? Evaluate(binding) : DataContext;
                var width = double.IsNaN(PopupWidth) ? "" : $"width:{PopupWidth.ToString(CultureInfo.InvariantCulture)}px;";
                builder.OpenElement(5, "div");
                builder.AddAttribute(6, "class", "popup");
                // Placed on the page below the button where it was clicked, so that no scrolled panel clips it; one
                // aligned right ends under the button unless that leaves it too little room.
                double x = click.ClientX, top = click.ClientY - click.OffsetY + 26 + VerticalOffset;
                var side = ButtonAlignment == "Right" && x >= 340 ? $"right:calc(100vw - {x + 16}px);" : $"left:{Math.Max(4, x - 20)}px;";
                builder.AddAttribute(7, "style", FormattableString.Invariant($"position:fixed;z-index:10;top:{top}px;{side}max-width:calc(100vw - 8px);") + width
                    + "min-width:300px;max-height:400px;overflow:auto;background:#FFFFFF;border:1px solid #808080;padding:5px;box-shadow:2px 2px 6px #A0A0A0;");
                builder.AddContent(8, b => BindingTree.RenderTemplate(b, this, ContentTemplate ?? ContentTemplateKey, content));
                builder.CloseElement();
            }
            builder.CloseElement();
        }
    }

    public class BusyIndicator : FrameworkElement
    {
        protected override void Render(RenderTreeBuilder builder, string style)
        {
            Open(builder, "div", "box-sizing:border-box;border:3px solid #D3D3D3;border-top-color:#404040;border-radius:50%;animation:busy-spin 1s linear infinite;" + style);
            builder.AddAttribute(1, "role", "progressbar");
            builder.CloseElement();
        }
    }

    /// <summary>Text that holds HTML markup.</summary>
    public class HtmlTextBlock : TextElement
    {
        protected override void Render(RenderTreeBuilder builder, string style)
        {
            Open(builder, "div", TextStyle + style);
            builder.AddMarkupContent(1, CurrentText);
            builder.CloseElement();
        }
    }
}
