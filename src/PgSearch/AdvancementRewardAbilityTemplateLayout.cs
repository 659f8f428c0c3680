/*
 * Renders one reward-ability cell as a wrapping hyperlink inside a grid, placed after whatever
 * Body the layout receives. The hyperlink's text and command parameter both come from data
 * bindings. The instance acts as a data-template host: it cascades itself to the elements it
 * builds, AddChild records the element built for it as Root, and NotifyChildLoaded passes the load
 * event up to Parent. Named-child lookup finds nothing, and visibility notices are ignored.
 */
using Microsoft.AspNetCore.Components;
using Microsoft.AspNetCore.Components.Rendering;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Documents;
using WpfLayout.Blazor;

namespace PgSearch;

public class AdvancementRewardAbilityTemplateLayout : LayoutComponentBase, IDataTemplateHost, IFrameworkElementParent
{
    [Parameter] public IDataTemplateParent Parent { get; set; }

    [Parameter] public object DataContext { get; set; }

    [Parameter] public object HostReference { get; set; }

    /// <summary>
    /// Stays -1 unless the host passes an index in as a component parameter.
    /// </summary>
    [Parameter] public int HostIndex { get; set; } = -1;

    public FrameworkElement Root { get; private set; }

    /// <summary>
    /// Reports no named children: for any name, child comes back null and the result is false, so
    /// lookups through this host never succeed.
    /// </summary>
    public bool FindChildByName(string name, out FrameworkElement child)
    {
        child = null;

        return false;
    }

    /// <summary>
    /// Each call replaces Root, so only the last element added is kept.
    /// </summary>
    public void AddChild(FrameworkElement child)
    {
        Root = child;
    }

    public void NotifyChildVisibilityChanged(FrameworkElement child, bool force)
    {
    }

    /// <summary>
    /// Passes this host, not the loaded child, to Parent; when no Parent is set the load notice is
    /// dropped.
    /// </summary>
    public void NotifyChildLoaded(FrameworkElement child)
    {
        Parent?.NotifyTemplateLoaded(this);
    }

    protected override void BuildRenderTree(RenderTreeBuilder __builder)
    {
        // The sequence numbers in this method must stay fixed and unique, because the renderer
        // diffs frames by them. Cascading this instance by its own type lets any nested component
        // reach the host.
        __builder.OpenComponent<CascadingValue<AdvancementRewardAbilityTemplateLayout>>(0);
        __builder.AddAttribute(1, "Value", this);
        __builder.AddAttribute(2, "ChildContent", (RenderFragment)((__builder2) => {
            __builder2.AddContent(3, Body);
            __builder2.AddMarkupContent(4, "\r\n\r\n");
            __builder2.OpenComponent<Grid>(5);
            __builder2.AddAttribute(6, "Id", 196);
            __builder2.AddAttribute(7, "Content", (RenderFragment)((__builder3) => {
                __builder3.OpenComponent<GridContent>(8);
                __builder3.AddAttribute(9, "Padding", new Thickness(5, 0, 0, 0));
                __builder3.AddAttribute(10, "ChildContent", (RenderFragment)((__builder4) => {
                    __builder4.OpenComponent<Hyperlink>(11);
                    __builder4.AddAttribute(12, "CommandKey", "NavigateLinkCommand");
                    // This binding has no Path, so the converter receives the whole DataContext
                    // with AbilityObjects as its parameter. The text binding below reads the same
                    // source through a different converter, in OneWay mode.
                    __builder4.AddAttribute(13, "CommandParameterBinding", "{Binding Converter=convKeyToObject, ConverterParameter=AbilityObjects}");
                    __builder4.AddAttribute(14, "TextBinding", "{Binding Converter=convKeyToObjectName, ConverterParameter=AbilityObjects, Mode=OneWay}");
                    __builder4.AddAttribute(15, "TextWrap", true);
                    __builder4.AddAttribute(16, "Id", 197);
                    __builder4.AddAttribute(17, "Margin", new Thickness(5, 0, 0, 0));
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
