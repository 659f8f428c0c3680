/*
 * Renders a reward row as a layout component: routed Body content, then a wrap panel whose three
 * cells show the value bound to Xp, the fixed label "XP in", and a hyperlink built from Skill_Key.
 * BindingTree.InitLayout supplies the data object during initialization. The component passes
 * itself down as a cascading value and stores the last child given to AddChild as RootPanel. Its
 * parent, set through SetParent, is attached after the first render only and receives a loaded
 * notification each time a child reports loading.
 */
using System.Windows;
using WpfLayout.Blazor;
using System.Windows.Controls;
using System.Windows.Documents;
using Microsoft.AspNetCore.Components;
using Microsoft.AspNetCore.Components.Rendering;

namespace PgObjects;

public class PgQuestRewardSkillXpLayout1 : LayoutComponentBase, ILayout, IFrameworkElementParent
{
    protected override void OnInitialized()
    {
        // InitLayout returns the data object through the out parameter; it is stored before the
        // base initialization hook runs.
        BindingTree.InitLayout(this, out var data);
        DataContext = data;

        base.OnInitialized();
    }

    public void SetParent(ILayoutParent? parent) => Parent = parent;

    public ILayoutParent? Parent { get; private set; }

    protected override void OnAfterRender(bool firstRender)
    {
        base.OnAfterRender(firstRender);

        if (firstRender)
        {
            // Guarded by firstRender so the parent attaches this layout once; a null parent makes
            // this a no-op.
            Parent?.SetAttachedLayout(this);
        }
    }

    public object? DataContext { get; private set; }

    public PanelElement? RootPanel { get; private set; }

    public bool FindChildByName(string? name, out FrameworkElement? child)
    {
        child = null;
        // Always fails, for any name, and leaves child null, so nothing inside this layout can be
        // found by name.
        return false;
    }

    public void AddChild(FrameworkElement child)
    {
        // A non-PanelElement child turns RootPanel into null, and a later call replaces an earlier
        // one.
        RootPanel = child as PanelElement;
    }

    public void NotifyChildLoaded(FrameworkElement child)
    {
        // Any child loading triggers the notification, regardless of which child it is, so the
        // parent may hear it several times.
        Parent?.NotifyLayoutLoaded(this);
    }

    protected override void BuildRenderTree(RenderTreeBuilder builder)
    {
        // Cascading this instance makes it available to descendants as a cascading parameter; the
        // sequence numbers are Blazor diff positions and must remain unique and fixed.
        builder.OpenComponent<CascadingValue<PgQuestRewardSkillXpLayout1>>(0);
        builder.AddAttribute(1, "Value", this);
        builder.AddAttribute(2, "ChildContent", (RenderFragment)(layout =>
        {
            // Body renders first, ahead of the wrap panel.
            layout.AddContent(3, Body);
            layout.AddMarkupContent(4, "\r\n\r\n");
            layout.OpenComponent<WrapPanelElement>(5);
            layout.AddAttribute(6, "Id", 2735);
            layout.AddAttribute(7, "ChildContent", (RenderFragment)(panel =>
            {
                panel.OpenComponent<WrapPanelContent>(8);
                panel.AddAttribute(9, "ChildContent", (RenderFragment)(cell =>
                {
                    cell.OpenComponent<TextBlock>(10);
                    cell.AddAttribute(11, "TextBinding", "{Binding Path=Xp}");
                    cell.AddAttribute(12, "TextWrap", true);
                    cell.AddAttribute(13, "Id", 2736);
                    // The margin of 0,0,5,0 puts five units of space on the right, between this
                    // cell and the label.
                    cell.AddAttribute(14, "Margin", "0,0,5,0");
                    cell.CloseComponent();
                }));
                panel.CloseComponent();
                panel.AddMarkupContent(15, "\r\n    ");
                panel.OpenComponent<WrapPanelContent>(16);
                panel.AddAttribute(17, "ChildContent", (RenderFragment)(cell =>
                {
                    cell.OpenComponent<TextBlock>(18);
                    cell.AddAttribute(19, "Text", "XP in");
                    cell.AddAttribute(20, "TextWrap", true);
                    cell.AddAttribute(21, "Id", 2737);
                    cell.AddAttribute(22, "Margin", "0,0,5,0");
                    cell.CloseComponent();
                }));
                panel.CloseComponent();
                panel.AddMarkupContent(23, "\r\n    ");
                panel.OpenComponent<WrapPanelContent>(24);
                panel.AddAttribute(25, "ChildContent", (RenderFragment)(cell =>
                {
                    cell.OpenComponent<Hyperlink>(26);
                    cell.AddAttribute(27, "Command", "NavigateLinkCommand");
                    // Both bindings read Skill_Key with SkillObjects as converter parameter; the
                    // first converter's result becomes the parameter of NavigateLinkCommand, the
                    // second supplies the one-way link text.
                    cell.AddAttribute(28, "CommandParameterBinding", "{Binding Path=Skill_Key, Converter=convKeyToObject, ConverterParameter=SkillObjects}");
                    cell.AddAttribute(29, "TextBinding", "{Binding Path=Skill_Key, Converter=convKeyToObjectName, ConverterParameter=SkillObjects, Mode=OneWay}");
                    cell.AddAttribute(30, "NavigateUri", "unused");
                    cell.AddAttribute(31, "TextWrap", true);
                    cell.AddAttribute(32, "Id", 2738);
                    cell.CloseComponent();
                }));
                panel.CloseComponent();
            }));
            layout.CloseComponent();
        }));
        builder.CloseComponent();
    }
}
