/*
 * Renders one skill requirement as a single horizontal line: a link naming the skill, a fixed ":"
 * text, then the required value. The link's command parameter and text both come from the item's
 * Key, converted against SkillObjects, while the last cell binds the item's Value directly. For an
 * item with a Key and Value 50, the line reads the converted name, then ":", then 50. The render
 * tree cascades this instance; child callbacks set Root and notify Parent on load.
 */
using Microsoft.AspNetCore.Components;
using Microsoft.AspNetCore.Components.Rendering;
using System.Windows.Controls;
using System.Windows.Documents;
using WpfLayout.Blazor;

namespace PgSearch
{
    public class SkillRequirementTableItemTemplateLayout : LayoutComponentBase, IDataTemplateHost, IFrameworkElementParent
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
            // Passing this rather than the child tells Parent which template instance has loaded;
            // with a null Parent nothing is sent.
            Parent?.NotifyTemplateLoaded(this);
        }

        protected override void BuildRenderTree(RenderTreeBuilder builder)
        {
            builder.OpenComponent<CascadingValue<SkillRequirementTableItemTemplateLayout>>(0);
            builder.AddAttribute(1, "Value", this);
            builder.AddAttribute(2, "ChildContent", (RenderFragment)(layoutBuilder =>
            {
                layoutBuilder.AddContent(3, Body);
                layoutBuilder.AddMarkupContent(4, "\r\n\r\n");
                // Horizontal orientation keeps the name, the colon and the value on one line in
                // source order.
                layoutBuilder.OpenComponent<StackPanel>(5);
                layoutBuilder.AddAttribute(6, "Orientation", WpfLayout.Blazor.Orientation.Horizontal);
                layoutBuilder.AddAttribute(7, "Id", 82);
                layoutBuilder.AddAttribute(8, "ChildContent", (RenderFragment)(panelBuilder =>
                {
                    panelBuilder.OpenComponent<StackPanelContent>(9);
                    panelBuilder.AddAttribute(10, "ChildContent", (RenderFragment)(contentBuilder =>
                    {
                        contentBuilder.OpenComponent<Hyperlink>(11);
                        contentBuilder.AddAttribute(12, "CommandKey", "NavigateLinkCommand");
                        // The command parameter binding has no Mode, while the text binding is
                        // OneWay; both use the same Key and SkillObjects parameter.
                        contentBuilder.AddAttribute(13, "CommandParameterBinding", "{Binding Path=Key, Converter=convKeyToObject, ConverterParameter=SkillObjects}");
                        contentBuilder.AddAttribute(14, "TextBinding", "{Binding Path=Key, Converter=convKeyToObjectName, ConverterParameter=SkillObjects, Mode=OneWay}");
                        // Centers the text inside the link's own box; it does not change the
                        // link's place in the panel.
                        contentBuilder.AddAttribute(15, "TextAlignment", WpfLayout.Blazor.TextAlignment.Center);
                        contentBuilder.AddAttribute(16, "Id", 83);
                        contentBuilder.CloseComponent();
                    }));
                    panelBuilder.CloseComponent();
                    panelBuilder.AddMarkupContent(17, "\r\n    ");
                    panelBuilder.OpenComponent<StackPanelContent>(18);
                    panelBuilder.AddAttribute(19, "ChildContent", (RenderFragment)(contentBuilder =>
                    {
                        contentBuilder.OpenComponent<TextBlock>(20);
                        // TextInit sets fixed text with no binding, so the colon is the same for
                        // every item.
                        contentBuilder.AddAttribute(21, "TextInit", ":");
                        contentBuilder.AddAttribute(22, "Id", 84);
                        contentBuilder.CloseComponent();
                    }));
                    panelBuilder.CloseComponent();
                    panelBuilder.AddMarkupContent(23, "\r\n    ");
                    panelBuilder.OpenComponent<StackPanelContent>(24);
                    // The wrapper's Padding and the TextBlock's Margin are both (5, 0, 0, 0), each
                    // setting a 5 unit offset on the left and nothing on the other sides.
                    panelBuilder.AddAttribute(25, "Padding", new System.Windows.Thickness(5, 0, 0, 0));
                    panelBuilder.AddAttribute(26, "ChildContent", (RenderFragment)(contentBuilder =>
                    {
                        contentBuilder.OpenComponent<TextBlock>(27);
                        // Binds Value as it stands, with no converter, so the item's Value is
                        // shown in its own text form.
                        contentBuilder.AddAttribute(28, "TextBinding", "{Binding Path=Value}");
                        contentBuilder.AddAttribute(29, "Id", 85);
                        contentBuilder.AddAttribute(30, "Margin", new System.Windows.Thickness(5, 0, 0, 0));
                        contentBuilder.CloseComponent();
                    }));
                    panelBuilder.CloseComponent();
                }));
                layoutBuilder.CloseComponent();
            }));
            builder.CloseComponent();
        }
    }
}
