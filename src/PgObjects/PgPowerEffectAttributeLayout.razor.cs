/*
 * Lays out one entry as a Blazor render tree of WPF-style layout components: an icon on the left,
 * and beside it a description with optional links to an attribute and to a skill. BuildRenderTree
 * cascades the component itself to its descendants. BuildLayout then emits Body followed by a
 * DockPanel. Each later Build method supplies the ChildContent fragment of the one before, so the
 * nesting runs BuildLayout, BuildDockContent, BuildDescriptionGrid, BuildLinks, BuildSkillLink.
 * Shown values come from binding strings resolved against the data context, not from fields of
 * this class, while AddChild and NotifyChildLoaded keep the built element as Root and pass the
 * load notice up to Parent.
 */
using Microsoft.AspNetCore.Components;
using Microsoft.AspNetCore.Components.Rendering;
using System.Windows.Controls;
using System.Windows.Documents;
using System.Windows;
using WpfLayout.Blazor;

namespace PgObjects;

/// <summary>
/// Acts both as a data template host, taking Parent, DataContext, HostReference and HostIndex as
/// parameters, and as the parent that receives the framework element the layout produces.
/// </summary>
public class PgPowerEffectAttributeLayout : LayoutComponentBase, IDataTemplateHost, IFrameworkElementParent
{
    /// <summary>
    /// Holds the element most recently passed to AddChild; it stays null until the first call.
    /// </summary>
    public FrameworkElement? Root
    {
        get;
        private set;
    }

    /// <summary>
    /// Name lookup is not supported here: every call sets child to null and returns false, whatever
    /// the name.
    /// </summary>
    public bool FindChildByName(string name, out FrameworkElement? child)
    {
        child = null;
        return false;
    }

    /// <summary>
    /// Each call replaces Root, so if several children are added only the last one is kept.
    /// </summary>
    public void AddChild(FrameworkElement child)
    {
        this.Root = child;
    }

    /// <summary>
    /// Visibility changes of the child are ignored; nothing is recomputed or forwarded.
    /// </summary>
    public void NotifyChildVisibilityChanged(FrameworkElement child, bool force)
    {
    }

    /// <summary>
    /// The notice goes upward naming this template, not the child; with no Parent set the call does
    /// nothing.
    /// </summary>
    public void NotifyChildLoaded(FrameworkElement child)
    {
        this.Parent?.NotifyTemplateLoaded(this);
    }

    /// <summary>
    /// The CascadingValue lets any descendant obtain this instance through a cascading parameter of
    /// type PgPowerEffectAttributeLayout. Sequence numbers restart at 0 in each fragment because
    /// every RenderFragment gets its own builder.
    /// </summary>
    protected override void BuildRenderTree(RenderTreeBuilder builder)
    {
        builder.OpenComponent<CascadingValue<PgPowerEffectAttributeLayout>>(0);
        builder.AddAttribute(1, "Value", this);
        builder.AddAttribute(2, "ChildContent", (RenderFragment)this.BuildLayout);
        builder.CloseComponent();
    }

    private void BuildLayout(RenderTreeBuilder builder)
    {
        // Body is rendered first, as a sibling placed ahead of the DockPanel.
        builder.AddContent(0, this.Body);
        builder.OpenComponent<DockPanel>(1);
        builder.AddAttribute(2, "Id", 832);
        // The single left-docked child holds all of the content; its fragment is BuildDockContent.
        builder.AddAttribute(3, "ChildContent", (RenderFragment)(dock =>
        {
            dock.OpenComponent<DockPanelContent>(0);
            dock.AddAttribute(1, "Dock", "Left");
            dock.AddAttribute(2, "ChildContent", (RenderFragment)this.BuildDockContent);
            dock.CloseComponent();
        }));
        builder.CloseComponent();
    }

    private void BuildDockContent(RenderTreeBuilder builder)
    {
        // Icon column: a ContentControl whose content is the Attribute_Key value converted by
        // convKeyToObject with AttributeObjects as the parameter, displayed through the
        // AttributeIconIdListTemplate template.
        builder.OpenComponent<DockPanelContainer>(0);
        builder.AddAttribute(1, "ChildContent", (RenderFragment)(container =>
        {
            container.OpenComponent<ContentControl>(0);
            container.AddAttribute(1, "ContentBinding", "{Binding Path=Attribute_Key, Converter=convKeyToObject, ConverterParameter=AttributeObjects}");
            container.AddAttribute(2, "ContentTemplateKey", "AttributeIconIdListTemplate");
            container.AddAttribute(3, "Id", 833);
            container.CloseComponent();
        }));
        builder.CloseComponent();

        // Dock None together with IsLast gives this part the space the icon leaves, padded 5 on
        // the left, and it holds the description grid.
        builder.OpenComponent<DockPanelContent>(2);
        builder.AddAttribute(3, "Dock", "None");
        builder.AddAttribute(4, "ChildContent", (RenderFragment)(content =>
        {
            content.OpenComponent<DockPanelContainer>(0);
            content.AddAttribute(1, "IsLast", true);
            content.AddAttribute(2, "Padding", new Thickness(5, 0, 0, 0));
            content.AddAttribute(3, "ChildContent", (RenderFragment)this.BuildDescriptionGrid);
            content.CloseComponent();
        }));
        builder.CloseComponent();
    }

    private void BuildDescriptionGrid(RenderTreeBuilder builder)
    {
        builder.OpenComponent<Grid>(0);
        builder.AddAttribute(1, "Id", 834);
        builder.AddAttribute(2, "Margin", new Thickness(5, 0, 0, 0));
        builder.AddAttribute(3, "Content", (RenderFragment)(grid =>
        {
            // Two GridContent cells follow: the converted description text, with its visibility
            // set by a separate converter, and the link area from BuildLinks. Neither binding has
            // a Path, so both converters receive the whole data context.
            grid.OpenComponent<GridContent>(0);
            grid.AddAttribute(1, "ChildContent", (RenderFragment)(cell =>
            {
                cell.OpenComponent<TextBlock>(0);
                cell.AddAttribute(1, "TextBinding", "{Binding Converter=convPowerEffectToDescription}");
                cell.AddAttribute(2, "Id", 835);
                cell.AddAttribute(3, "VisibilityBinding", "{Binding Converter=convPowerEffectToDescriptionVisibility}");
                cell.CloseComponent();
            }));
            grid.CloseComponent();

            grid.OpenComponent<GridContent>(2);
            grid.AddAttribute(3, "ChildContent", (RenderFragment)this.BuildLinks);
            grid.CloseComponent();
        }));
        builder.CloseComponent();
    }

    private void BuildLinks(RenderTreeBuilder builder)
    {
        // The skill link from BuildSkillLink is nested inside this panel, after the attribute
        // link, and the panel's own visibility comes from
        // convPowerEffectToAttributeLinkVisibility.
        builder.OpenComponent<WrapPanel>(0);
        builder.AddAttribute(1, "Id", 836);
        builder.AddAttribute(2, "VisibilityBinding", "{Binding Converter=convPowerEffectToAttributeLinkVisibility}");
        builder.AddAttribute(3, "ChildContent", (RenderFragment)(panel =>
        {
            panel.OpenComponent<WrapPanelContent>(0);
            panel.AddAttribute(1, "ChildContent", (RenderFragment)(item =>
            {
                item.OpenComponent<Hyperlink>(0);
                // Clicking runs the NavigateLinkCommand resource with the converted attribute link
                // as its parameter. The text binding is OneWay, so it only reads from the data
                // context.
                item.AddAttribute(1, "CommandKey", "NavigateLinkCommand");
                item.AddAttribute(2, "CommandParameterBinding", "{Binding Converter=convPowerEffectToAttributeLink}");
                item.AddAttribute(3, "TextBinding", "{Binding Converter=convPowerEffectToAttributeLinkName, Mode=OneWay}");
                item.AddAttribute(4, "TextWrap", true);
                item.AddAttribute(5, "Id", 837);
                item.CloseComponent();
            }));
            panel.CloseComponent();

            panel.OpenComponent<WrapPanelContent>(2);
            panel.AddAttribute(3, "Padding", new Thickness(5, 0, 0, 0));
            panel.AddAttribute(4, "ChildContent", (RenderFragment)this.BuildSkillLink);
            panel.CloseComponent();
        }));
        builder.CloseComponent();
    }

    private void BuildSkillLink(RenderTreeBuilder builder)
    {
        // Forms a phrase from three wrapped pieces: the fixed word "when", a skill hyperlink, and
        // the fixed words "is active". Its visibility comes from the skill-link visibility
        // converter.
        builder.OpenComponent<WrapPanel>(0);
        builder.AddAttribute(1, "Id", 838);
        builder.AddAttribute(2, "VisibilityBinding", "{Binding Converter=convPowerEffectToSkillLinkVisibility}");
        builder.AddAttribute(3, "Margin", new Thickness(5, 0, 0, 0));
        builder.AddAttribute(4, "ChildContent", (RenderFragment)(panel =>
        {
            panel.OpenComponent<WrapPanelContent>(0);
            panel.AddAttribute(1, "ChildContent", (RenderFragment)(item =>
            {
                item.OpenComponent<TextBlock>(0);
                item.AddAttribute(1, "TextInit", "when");
                item.AddAttribute(2, "Id", 839);
                item.CloseComponent();
            }));
            panel.CloseComponent();

            panel.OpenComponent<WrapPanelContent>(2);
            panel.AddAttribute(3, "Padding", new Thickness(5, 0, 5, 0));
            panel.AddAttribute(4, "ChildContent", (RenderFragment)(item =>
            {
                item.OpenComponent<Hyperlink>(0);
                item.AddAttribute(1, "CommandKey", "NavigateLinkCommand");
                // Uses the same command as the attribute link, but takes its parameter and text
                // from the skill-link converters.
                item.AddAttribute(2, "CommandParameterBinding", "{Binding Converter=convPowerEffectToSkillLink}");
                item.AddAttribute(3, "TextBinding", "{Binding Converter=convPowerEffectToSkillLinkName, Mode=OneWay}");
                item.AddAttribute(4, "TextWrap", true);
                item.AddAttribute(5, "Id", 840);
                item.AddAttribute(6, "Margin", new Thickness(5, 0, 5, 0));
                item.CloseComponent();
            }));
            panel.CloseComponent();

            // Sequence 5 follows the 2 used for the previous item. The numbers only have to stay
            // fixed per source position for render diffing; they need not be contiguous.
            panel.OpenComponent<WrapPanelContent>(5);
            panel.AddAttribute(6, "ChildContent", (RenderFragment)(item =>
            {
                item.OpenComponent<TextBlock>(0);
                item.AddAttribute(1, "TextInit", "is active");
                item.AddAttribute(2, "TextWrap", true);
                item.AddAttribute(3, "Id", 841);
                item.CloseComponent();
            }));
            panel.CloseComponent();
        }));
        builder.CloseComponent();
    }

    /// <summary>
    /// Supplied by the host; NotifyChildLoaded reports to this parent.
    /// </summary>
    [Parameter]
    public IDataTemplateParent? Parent
    {
        get;
        set;
    }

    [Parameter]
    public object? DataContext
    {
        get;
        set;
    }

    [Parameter]
    public object? HostReference
    {
        get;
        set;
    }

    /// <summary>
    /// Defaults to -1 when the host supplies no index.
    /// </summary>
    [Parameter]
    public int HostIndex
    {
        get;
        set;
    } = -1;
}
