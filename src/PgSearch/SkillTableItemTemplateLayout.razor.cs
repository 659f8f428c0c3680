/*
 * Renders one skill entry as a two-column Grid: the left column holds a link to the skill, and the
 * right holds "at level" followed by the item's Value. The link converts the item's Key against
 * SkillObjects, once for its command parameter and once for its text. Columns are declared as a
 * fixed width and a star width, so the name column keeps its size and the level text takes the
 * rest. The render tree cascades this instance; AddChild stores Root and NotifyChildLoaded informs
 * Parent.
 */
using Microsoft.AspNetCore.Components;
using Microsoft.AspNetCore.Components.Rendering;
using System.Windows.Controls;
using System.Windows.Documents;
using WpfLayout.Blazor;

namespace PgSearch
{
    public class SkillTableItemTemplateLayout : LayoutComponentBase, IDataTemplateHost, IFrameworkElementParent
    {
        [Parameter]
        public IDataTemplateParent Parent { get; set; }

        [Parameter]
        public object DataContext { get; set; }

        [Parameter]
        public object HostReference { get; set; }

        [Parameter]
        public int HostIndex { get; set; } = -1;

        public System.Windows.FrameworkElement Root { get; private set; }

        public bool FindChildByName(string name, out System.Windows.FrameworkElement child)
        {
            // No element can be found by name in this template; the result is false with a null
            // child for every input.
            child = null;
            return false;
        }

        public void AddChild(System.Windows.FrameworkElement child)
        {
            Root = child;
        }

        public void NotifyChildVisibilityChanged(System.Windows.FrameworkElement child, bool force)
        {
        }

        public void NotifyChildLoaded(System.Windows.FrameworkElement child)
        {
            // Nothing happens when Parent is null, so a template used without a parent loads
            // silently.
            Parent?.NotifyTemplateLoaded(this);
        }

        protected override void BuildRenderTree(RenderTreeBuilder builder)
        {
            // Descendants can ask for this instance by type as a cascading parameter; the Value is
            // the layout itself, not its data context.
            builder.OpenComponent<CascadingValue<SkillTableItemTemplateLayout>>(0);
            builder.AddAttribute(1, "Value", this);
            builder.AddAttribute(2, "ChildContent", (RenderFragment)(layoutBuilder =>
            {
                layoutBuilder.AddContent(3, Body);
                layoutBuilder.AddMarkupContent(4, "\r\n\r\n");
                layoutBuilder.OpenComponent<Grid>(5);
                layoutBuilder.AddAttribute(6, "Id", 77);
                // Widths use grid length strings: "150" is fixed and "1*" takes the remaining
                // space. In a 400 unit wide grid, column 0 gets 150 and column 1 gets 250.
                layoutBuilder.AddAttribute(7, "ColumnDefinitions", (RenderFragment)(columnBuilder =>
                {
                    columnBuilder.OpenComponent<WpfLayout.Blazor.ColumnDefinition>(8);
                    columnBuilder.AddAttribute(9, "Width", "150");
                    columnBuilder.CloseComponent();
                    columnBuilder.AddMarkupContent(10, "\r\n        ");
                    columnBuilder.OpenComponent<WpfLayout.Blazor.ColumnDefinition>(11);
                    columnBuilder.AddAttribute(12, "Width", "1*");
                    columnBuilder.CloseComponent();
                }));
                layoutBuilder.AddAttribute(13, "Content", (RenderFragment)(gridBuilder =>
                {
                    gridBuilder.OpenComponent<GridContent>(14);
                    // Column 0 is the fixed 150 wide column, so long skill names wrap rather than
                    // widen it, since TextWrap is set below.
                    gridBuilder.AddAttribute(15, "Column", 0);
                    gridBuilder.AddAttribute(16, "ChildContent", (RenderFragment)(contentBuilder =>
                    {
                        contentBuilder.OpenComponent<Hyperlink>(17);
                        contentBuilder.AddAttribute(18, "CommandKey", "NavigateLinkCommand");
                        contentBuilder.AddAttribute(19, "CommandParameterBinding", "{Binding Path=Key, Converter=convKeyToObject, ConverterParameter=SkillObjects}");
                        contentBuilder.AddAttribute(20, "TextBinding", "{Binding Path=Key, Converter=convKeyToObjectName, ConverterParameter=SkillObjects, Mode=OneWay}");
                        contentBuilder.AddAttribute(21, "TextWrap", true);
                        // With wrapping on, each wrapped line of the name is centered within the
                        // 150 wide column.
                        contentBuilder.AddAttribute(22, "TextAlignment", WpfLayout.Blazor.TextAlignment.Center);
                        contentBuilder.AddAttribute(23, "Id", 78);
                        contentBuilder.CloseComponent();
                    }));
                    gridBuilder.CloseComponent();
                    gridBuilder.AddMarkupContent(24, "\r\n        ");
                    gridBuilder.OpenComponent<GridContent>(25);
                    // Column 1 is the star column; its GridContent Padding and the inner panel
                    // Margin each set a 5 unit left offset from the name.
                    gridBuilder.AddAttribute(26, "Column", 1);
                    gridBuilder.AddAttribute(27, "Padding", new System.Windows.Thickness(5, 0, 0, 0));
                    gridBuilder.AddAttribute(28, "ChildContent", (RenderFragment)(contentBuilder =>
                    {
                        contentBuilder.OpenComponent<StackPanel>(29);
                        // The label and the value sit side by side within the second column.
                        contentBuilder.AddAttribute(30, "Orientation", WpfLayout.Blazor.Orientation.Horizontal);
                        contentBuilder.AddAttribute(31, "Id", 79);
                        contentBuilder.AddAttribute(32, "Margin", new System.Windows.Thickness(5, 0, 0, 0));
                        contentBuilder.AddAttribute(33, "ChildContent", (RenderFragment)(panelBuilder =>
                        {
                            panelBuilder.OpenComponent<StackPanelContent>(34);
                            panelBuilder.AddAttribute(35, "ChildContent", (RenderFragment)(textBuilder =>
                            {
                                textBuilder.OpenComponent<TextBlock>(36);
                                // Fixed label text with no binding; it is the same for every row.
                                textBuilder.AddAttribute(37, "TextInit", "at level");
                                textBuilder.AddAttribute(38, "Id", 80);
                                textBuilder.CloseComponent();
                            }));
                            panelBuilder.CloseComponent();
                            panelBuilder.AddMarkupContent(39, "\r\n                ");
                            panelBuilder.OpenComponent<StackPanelContent>(40);
                            // Both the wrapper's Padding and the TextBlock's Margin set 5 on the
                            // left, so the value is set apart from "at level".
                            panelBuilder.AddAttribute(41, "Padding", new System.Windows.Thickness(5, 0, 0, 0));
                            panelBuilder.AddAttribute(42, "ChildContent", (RenderFragment)(textBuilder =>
                            {
                                textBuilder.OpenComponent<TextBlock>(43);
                                // Binds Value with no converter, so the level shows exactly as the
                                // item provides it.
                                textBuilder.AddAttribute(44, "TextBinding", "{Binding Path=Value}");
                                textBuilder.AddAttribute(45, "Id", 81);
                                textBuilder.AddAttribute(46, "Margin", new System.Windows.Thickness(5, 0, 0, 0));
                                textBuilder.CloseComponent();
                            }));
                            panelBuilder.CloseComponent();
                        }));
                        contentBuilder.CloseComponent();
                    }));
                    gridBuilder.CloseComponent();
                }));
                layoutBuilder.CloseComponent();
            }));
            builder.CloseComponent();
        }
    }
}
