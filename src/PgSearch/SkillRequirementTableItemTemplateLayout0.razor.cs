/*
 * Renders one horizontal row after the routed page Body: a hyperlink showing a name converted from
 * the data context's Key, a colon, and the bound Value. The layout gets its data context from
 * BindingTree at initialization and cascades itself to its elements. It attaches to the parent
 * layout once after the first render and passes child load notices up as its own. For an entry
 * whose Value is 50, the row reads the name converted from Key, then ":", then 50 after a 5-unit
 * gap.
 */
using Microsoft.AspNetCore.Components;
using Microsoft.AspNetCore.Components.Rendering;
using WpfLayout.Blazor;
using System.Windows.Controls;

namespace PgSearch;

public class SkillRequirementTableItemTemplateLayout0 : LayoutComponentBase, ILayout, IFrameworkElementParent {
    public ILayoutParent Parent { get; private set; }
    public object DataContext { get; private set; }
    public PanelElement RootPanel { get; private set; }

    protected override void OnInitialized() {
        // The data context is stored before base initialization, so bindings built in the first
        // render have a context to resolve against.
        BindingTree.InitLayout(this, out object dataContext);
        DataContext = dataContext;
        base.OnInitialized();
    }

    public void SetParent(ILayoutParent parent) {
        Parent = parent;
    }

    protected override void OnAfterRender(bool firstRender) {
        base.OnAfterRender(firstRender);
        // Attachment happens only on the first render. A null Parent at that time means the parent
        // is never attached.
        if (firstRender) {
            Parent?.SetAttachedLayout(this);
        }
    }

    public bool FindChildByName(string name, out System.Windows.FrameworkElement child) {
        // Every lookup misses, returning a null child and false.
        child = null;
        return false;
    }

    public void AddChild(System.Windows.FrameworkElement child) {
        // A child that is not a PanelElement leaves RootPanel null. Later calls overwrite earlier
        // ones.
        RootPanel = child as PanelElement;
    }

    public void NotifyChildLoaded(System.Windows.FrameworkElement child) {
        // Any child finishing its load is reported upward as this layout having loaded.
        Parent?.NotifyLayoutLoaded(this);
    }

    protected override void BuildRenderTree(RenderTreeBuilder builder) {
        builder.OpenComponent<CascadingValue<SkillRequirementTableItemTemplateLayout0>>(0);
        builder.AddAttribute(1, "Value", this);
        builder.AddAttribute(2, "ChildContent", (RenderFragment)(content => {
            content.AddContent(3, Body);
            content.AddMarkupContent(4, "\r\n\r\n");
            content.OpenComponent<StackPanelElement>(5);
            // The horizontal orientation lays the three StackPanelContent items out left to right
            // in the order they are opened: link, colon, value.
            content.AddAttribute(6, "Orientation", WpfLayout.Blazor.Orientation.Horizontal);
            content.AddAttribute(7, "Id", 393);
            content.AddAttribute(8, "ChildContent", (RenderFragment)(items => {
                items.OpenComponent<StackPanelContent>(9);
                items.AddAttribute(10, "ChildContent", (RenderFragment)(item => {
                    item.OpenComponent<System.Windows.Documents.Hyperlink>(11);
                    // The command is named by a string. Its parameter is the object that
                    // convKeyToObject resolves from Key with SkillObjects as the converter
                    // parameter, while the link text uses convKeyToObjectName on the same Key. The
                    // shown name and the value a click passes therefore both follow one key.
                    item.AddAttribute(12, "Command", "NavigateLinkCommand");
                    item.AddAttribute(13, "CommandParameterBinding", "{Binding Path=Key, Converter=convKeyToObject, ConverterParameter=SkillObjects}");
                    // OneWay mode lets the displayed name follow changes in the source, with
                    // nothing written back.
                    item.AddAttribute(14, "TextBinding", "{Binding Path=Key, Converter=convKeyToObjectName, ConverterParameter=SkillObjects, Mode=OneWay}");
                    item.AddAttribute(15, "NavigateUri", "unused");
                    item.AddAttribute(16, "TextAlignment", WpfLayout.Blazor.TextAlignment.Right);
                    item.AddAttribute(17, "Id", 394);
                    item.CloseComponent();
                }));
                items.CloseComponent();
                items.AddMarkupContent(18, "\r\n    ");
                items.OpenComponent<StackPanelContent>(19);
                items.AddAttribute(20, "ChildContent", (RenderFragment)(item => {
                    item.OpenComponent<TextBlock>(21);
                    item.AddAttribute(22, "Text", ":");
                    item.AddAttribute(23, "Id", 395);
                    item.CloseComponent();
                }));
                items.CloseComponent();
                items.AddMarkupContent(24, "\r\n    ");
                items.OpenComponent<StackPanelContent>(25);
                items.AddAttribute(26, "ChildContent", (RenderFragment)(item => {
                    item.OpenComponent<TextBlock>(27);
                    // Value is bound with no converter, so it appears as the entry holds it. The
                    // 5-unit left margin separates it from the colon.
                    item.AddAttribute(28, "TextBinding", "{Binding Path=Value}");
                    item.AddAttribute(29, "Id", 396);
                    item.AddAttribute(30, "Margin", "5,0,0,0");
                    item.CloseComponent();
                }));
                items.CloseComponent();
            }));
            content.CloseComponent();
        }));
        builder.CloseComponent();
    }
}
