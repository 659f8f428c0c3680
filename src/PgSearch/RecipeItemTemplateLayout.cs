/*
 * Renders one recipe item as a horizontal row: a 32 by 32 icon bound to ObjectIconId, then a
 * wrapping hyperlink. The hyperlink shows ObjectName and runs NavigateLinkCommand with the whole
 * data item as its parameter. The component cascades itself to the elements it builds, keeps the
 * element passed to AddChild as Root and reports loading to Parent; it has no named children and
 * ignores visibility changes. The alias usings pick the WpfLayout.Blazor alignment and orientation
 * types over the System.Windows ones of the same name.
 */
using Microsoft.AspNetCore.Components;
using Microsoft.AspNetCore.Components.Rendering;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Documents;
using WpfLayout.Blazor;
using HorizontalAlignment = WpfLayout.Blazor.HorizontalAlignment;
using Orientation = WpfLayout.Blazor.Orientation;
using VerticalAlignment = WpfLayout.Blazor.VerticalAlignment;

namespace PgSearch;

public class RecipeItemTemplateLayout : LayoutComponentBase, IDataTemplateHost, IFrameworkElementParent
{
    [Parameter] public IDataTemplateParent Parent { get; set; }

    [Parameter] public object DataContext { get; set; }

    [Parameter] public object HostReference { get; set; }

    [Parameter] public int HostIndex { get; set; } = -1;

    public FrameworkElement Root { get; private set; }

    public bool FindChildByName(string name, out FrameworkElement child)
    {
        child = null;

        return false;
    }

    /// <summary>
    /// Overwrites Root on every call, so a second child would replace the first.
    /// </summary>
    public void AddChild(FrameworkElement child)
    {
        Root = child;
    }

    public void NotifyChildVisibilityChanged(FrameworkElement child, bool force)
    {
    }

    public void NotifyChildLoaded(FrameworkElement child)
    {
        Parent?.NotifyTemplateLoaded(this);
    }

    protected override void BuildRenderTree(RenderTreeBuilder __builder)
    {
        // Sequence numbers here are the renderer's diff keys and must stay unique and unchanged
        // between renders. Body is emitted first, so layout content comes ahead of the template
        // row.
        __builder.OpenComponent<CascadingValue<RecipeItemTemplateLayout>>(0);
        __builder.AddAttribute(1, "Value", this);
        __builder.AddAttribute(2, "ChildContent", (RenderFragment)((__builder2) => {
            __builder2.AddContent(3, Body);
            __builder2.AddMarkupContent(4, "\r\n\r\n");
            __builder2.OpenComponent<StackPanel>(5);
            __builder2.AddAttribute(6, "Orientation", Orientation.Horizontal);
            __builder2.AddAttribute(7, "Id", 171);
            __builder2.AddAttribute(8, "ChildContent", (RenderFragment)((__builder3) => {
                __builder3.OpenComponent<StackPanelContent>(9);
                // This slot's padding and the image's own margin both leave 5 units on the right
                // side of the icon.
                __builder3.AddAttribute(10, "Padding", new Thickness(0, 0, 5, 0));
                __builder3.AddAttribute(11, "ChildContent", (RenderFragment)((__builder4) => {
                    __builder4.OpenComponent<Image>(12);
                    __builder4.AddAttribute(13, "SourceBinding", "{Binding Path=ObjectIconId, Converter=convIdToImageSource}");
                    __builder4.AddAttribute(14, "Id", 172);
                    __builder4.AddAttribute(15, "Margin", new Thickness(0, 0, 5, 0));
                    __builder4.AddAttribute(16, "Dimension", new Dimension(32, 32));
                    __builder4.CloseComponent();
                }
                ));
                __builder3.CloseComponent();
                __builder3.AddMarkupContent(17, "\r\n    ");
                __builder3.OpenComponent<StackPanelContent>(18);
                __builder3.AddAttribute(19, "ChildContent", (RenderFragment)((__builder4) => {
                    __builder4.OpenComponent<Hyperlink>(20);
                    __builder4.AddAttribute(21, "CommandKey", "NavigateLinkCommand");
                    // A plain {Binding} hands the whole DataContext item to the command, while the
                    // text binding below reads only ObjectName.
                    __builder4.AddAttribute(22, "CommandParameterBinding", "{Binding}");
                    __builder4.AddAttribute(23, "TextBinding", "{Binding Path=ObjectName, Mode=OneWay}");
                    __builder4.AddAttribute(24, "TextWrap", true);
                    __builder4.AddAttribute(25, "Id", 173);
                    // Left/Top alignment keeps the link at the top-left of its slot, so when
                    // TextWrap breaks it over several lines it grows downward.
                    __builder4.AddAttribute(26, "Alignment", new Alignment(HorizontalAlignment.Left, VerticalAlignment.Top));
                    __builder4.CloseComponent();
                }
                ));
                __builder3.CloseComponent();
            }
            ));
            __builder2.CloseComponent();
        }
        ));
        __builder.CloseComponent();
    }
}
