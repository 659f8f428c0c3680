/*
 * Defines small layout components that each describe one templated cell or list item as a tree of
 * WPF-style elements, built through the Blazor render tree. Every class follows the same flow:
 * OnInitialized gets a data context from WpfLayout.Blazor.BindingTree.InitLayout, BuildRenderTree
 * emits Body followed by the element tree, and the element tree reports back through AddChild and
 * NotifyChildLoaded. The layout passes those reports on to its ILayoutParent, and after the first
 * render it registers itself with that parent through SetAttachedLayout. The classes come in pairs
 * whose only difference is the Id numbers given to their elements, so each instance's elements can
 * be told apart.
 */
namespace PgSearch;

/// <summary>
/// Recipe item row: a horizontal stack holding a 32 by 32 icon and a wrapping hyperlink that shows
/// the item's name. The lifecycle methods below are copied unchanged into every class in this
/// namespace, so a change to one usually has to be made in all of them.
/// </summary>
public class RecipeItemTemplateLayout0 : Microsoft.AspNetCore.Components.LayoutComponentBase, WpfLayout.Blazor.ILayout, WpfLayout.Blazor.IFrameworkElementParent
{
    /// <summary>
    /// Blazor runs OnInitialized before the first BuildRenderTree, so DataContext is already set
    /// when the binding strings in the render tree are emitted.
    /// </summary>
    protected override void OnInitialized()
    {
        // InitLayout receives this layout and returns the data context through its out parameter;
        // DataContext keeps whatever it returns, including null.
        WpfLayout.Blazor.BindingTree.InitLayout(this, out object dataContext);
        // DataContext is assigned before the base hook runs, so nothing later in initialization
        // sees it unset.
        DataContext = dataContext;
        base.OnInitialized();
    }

    /// <summary>
    /// Parent stays null until this is called. Every use of Parent is null-conditional, so without
    /// a parent the attach and loaded notifications are dropped quietly, with no error.
    /// </summary>
    public void SetParent(WpfLayout.Blazor.ILayoutParent parent)
    {
        Parent = parent;
    }

    /// <summary>
    /// The base hook runs first. On later re-renders firstRender is false, so the parent is told
    /// about this layout once per component instance and never again.
    /// </summary>
    protected override void OnAfterRender(bool firstRender)
    {
        base.OnAfterRender(firstRender);
        // If SetParent has not been called by the time of the first render, the attach call is
        // skipped and is not retried on later renders.
        if (firstRender)
            Parent?.SetAttachedLayout(this);
    }

    /// <summary>
    /// This parent receives both SetAttachedLayout and NotifyLayoutLoaded, and it can only be set
    /// through SetParent.
    /// </summary>
    public WpfLayout.Blazor.ILayoutParent Parent { get; private set; }
    public object DataContext { get; private set; }
    /// <summary>
    /// This is the root element reported through AddChild. It is null until then, or when the
    /// reported element is not a PanelElement.
    /// </summary>
    public WpfLayout.Blazor.PanelElement RootPanel { get; private set; }

    /// <summary>
    /// Lookup by name always fails in this layout. child is set to null and false is returned
    /// whatever name is passed, including null.
    /// </summary>
    public bool FindChildByName(string name, out System.Windows.FrameworkElement child)
    {
        child = null;
        return false;
    }

    /// <summary>
    /// The as-cast never throws. A child that is not a PanelElement sets RootPanel to null, and
    /// each call replaces the previous value, so only the last reported child is kept.
    /// </summary>
    public void AddChild(System.Windows.FrameworkElement child)
    {
        RootPanel = (object)child as WpfLayout.Blazor.PanelElement;
    }

    /// <summary>
    /// The child argument is ignored. Each call forwards one NotifyLayoutLoaded to the parent, so a
    /// layout whose children report several times notifies the parent several times.
    /// </summary>
    public void NotifyChildLoaded(System.Windows.FrameworkElement child)
    {
        Parent?.NotifyLayoutLoaded(this);
    }

    /// <summary>
    /// The content is wrapped in CreateCascadingValue_0 with this layout passed in, so components
    /// inside the fragment can reach it. The integers given to each builder call are fixed sequence
    /// numbers that Blazor uses to match frames between renders, and they have to stay constant and
    /// in increasing order.
    /// </summary>
    protected override void BuildRenderTree(Microsoft.AspNetCore.Components.Rendering.RenderTreeBuilder __builder)
    {__Blazor.PgSearch.RecipeItemTemplateLayout0.TypeInference.CreateCascadingValue_0(__builder, 0, 1, this, 2, (Microsoft.AspNetCore.Components.RenderFragment)((__builder2) => {
// The layout's Body is emitted first, ahead of the layout's own elements.
__builder2.AddContent(3, Body);
// This is only whitespace markup between Body and the element tree. It carries no element.
__builder2.AddMarkupContent(4, "\r\n\r\n");
// The root is a horizontal stack, so the icon and the link sit side by side.
__builder2.OpenComponent<System.Windows.Controls.StackPanelElement>(5);
__builder2.AddAttribute(6, "Orientation", Microsoft.AspNetCore.Components.CompilerServices.RuntimeHelpers.TypeCheck<WpfLayout.Blazor.Orientation>(WpfLayout.Blazor.Orientation.Horizontal));
// Each element gets an Id: 297 for this stack, then 298 and 299 for its children. The twin class
// uses 300 to 302 in the same positions.
__builder2.AddAttribute(7, "Id", Microsoft.AspNetCore.Components.CompilerServices.RuntimeHelpers.TypeCheck<System.Int32>(297));
__builder2.AddAttribute(8, "ChildContent", (Microsoft.AspNetCore.Components.RenderFragment)((__builder3) => {
// Each StackPanelContent wraps one child of the stack. This first one holds the icon.
__builder3.OpenComponent<WpfLayout.Blazor.StackPanelContent>(9);
__builder3.AddAttribute(10, "ChildContent", (Microsoft.AspNetCore.Components.RenderFragment)((__builder4) => {
__builder4.OpenComponent<System.Windows.Controls.Image>(11);
// Uses WPF binding syntax: the item's ObjectIconId goes through the converter named
// convIdToImageSource to give the image source.
__builder4.AddAttribute(12, "SourceBinding", "{Binding Path=ObjectIconId, Converter=convIdToImageSource}");
__builder4.AddAttribute(13, "Id", Microsoft.AspNetCore.Components.CompilerServices.RuntimeHelpers.TypeCheck<System.Int32>(298));
// In WPF Thickness order (left, top, right, bottom) this leaves 5 units on the right only, which
// spaces the icon from the link.
__builder4.AddAttribute(14, "Margin", "0,0,5,0");
// Width and Height are both fixed at 32, so every icon takes the same square whatever the
// converted image's own size.
__builder4.AddAttribute(15, "Width", Microsoft.AspNetCore.Components.CompilerServices.RuntimeHelpers.TypeCheck<System.Double>(32.000000d));
__builder4.AddAttribute(16, "Height", Microsoft.AspNetCore.Components.CompilerServices.RuntimeHelpers.TypeCheck<System.Double>(32.000000d));
__builder4.CloseComponent();
}
));
__builder3.CloseComponent();
// This is whitespace markup between the two stack slots. It carries no element.
__builder3.AddMarkupContent(17, "\r\n    ");
// The second slot holds the hyperlink that shows and opens the item.
__builder3.OpenComponent<WpfLayout.Blazor.StackPanelContent>(18);
__builder3.AddAttribute(19, "ChildContent", (Microsoft.AspNetCore.Components.RenderFragment)((__builder4) => {
__builder4.OpenComponent<System.Windows.Documents.Hyperlink>(20);
// The command is given by name as a string, not as an object, so it is resolved somewhere outside
// this class.
__builder4.AddAttribute(21, "Command", "NavigateLinkCommand");
// A bare {Binding} passes the whole data-context item as the command parameter, not just one of
// its properties.
__builder4.AddAttribute(22, "CommandParameterBinding", "{Binding}");
// Mode=OneWay only reads ObjectName for display; the link never writes text back to the item.
__builder4.AddAttribute(23, "TextBinding", "{Binding Path=ObjectName, Mode=OneWay}");
__builder4.AddAttribute(24, "NavigateUri", "unused");
// TextWrap true lets long names break over several lines instead of being clipped.
__builder4.AddAttribute(25, "TextWrap", Microsoft.AspNetCore.Components.CompilerServices.RuntimeHelpers.TypeCheck<System.Boolean>(true));
__builder4.AddAttribute(26, "Id", Microsoft.AspNetCore.Components.CompilerServices.RuntimeHelpers.TypeCheck<System.Int32>(299));
// Vertical centering lines the link text up with the 32-unit-high icon next to it.
__builder4.AddAttribute(27, "VerticalAlignment", Microsoft.AspNetCore.Components.CompilerServices.RuntimeHelpers.TypeCheck<WpfLayout.Blazor.VerticalAlignment>(WpfLayout.Blazor.VerticalAlignment.Center));
__builder4.CloseComponent();
}
));
__builder3.CloseComponent();
}
));
__builder2.CloseComponent();
}
));
    }
}

/// <summary>
/// Same recipe item row as RecipeItemTemplateLayout0 with the same lifecycle methods; only the
/// element Ids differ, 300 to 302 here against 297 to 299 there.
/// </summary>
public class RecipeItemTemplateLayout1 : Microsoft.AspNetCore.Components.LayoutComponentBase, WpfLayout.Blazor.ILayout, WpfLayout.Blazor.IFrameworkElementParent
{
    protected override void OnInitialized()
    {
        // As in the twin class, the data context is fetched and stored before the base hook runs
        // and before the first render.
        WpfLayout.Blazor.BindingTree.InitLayout(this, out object dataContext);
        DataContext = dataContext;
        base.OnInitialized();
    }

    public void SetParent(WpfLayout.Blazor.ILayoutParent parent)
    {
        Parent = parent;
    }

    protected override void OnAfterRender(bool firstRender)
    {
        base.OnAfterRender(firstRender);
        // The attach happens on the first render only, and only if SetParent has already supplied
        // a parent.
        if (firstRender)
            Parent?.SetAttachedLayout(this);
    }

    public WpfLayout.Blazor.ILayoutParent Parent { get; private set; }
    public object DataContext { get; private set; }
    public WpfLayout.Blazor.PanelElement RootPanel { get; private set; }

    /// <summary>
    /// As in every class here, no child is found by name: the result is always false with a null
    /// child.
    /// </summary>
    public bool FindChildByName(string name, out System.Windows.FrameworkElement child)
    {
        child = null;
        return false;
    }

    public void AddChild(System.Windows.FrameworkElement child)
    {
        // The last child reported wins; a child that is not a PanelElement leaves RootPanel null.
        RootPanel = (object)child as WpfLayout.Blazor.PanelElement;
    }

    public void NotifyChildLoaded(System.Windows.FrameworkElement child)
    {
        // One loaded notification goes to the parent for each call, whichever child is passed.
        Parent?.NotifyLayoutLoaded(this);
    }

    protected override void BuildRenderTree(Microsoft.AspNetCore.Components.Rendering.RenderTreeBuilder __builder)
    {__Blazor.PgSearch.RecipeItemTemplateLayout1.TypeInference.CreateCascadingValue_0(__builder, 0, 1, this, 2, (Microsoft.AspNetCore.Components.RenderFragment)((__builder2) => {
__builder2.AddContent(3, Body);
__builder2.AddMarkupContent(4, "\r\n\r\n");
__builder2.OpenComponent<System.Windows.Controls.StackPanelElement>(5);
__builder2.AddAttribute(6, "Orientation", Microsoft.AspNetCore.Components.CompilerServices.RuntimeHelpers.TypeCheck<WpfLayout.Blazor.Orientation>(WpfLayout.Blazor.Orientation.Horizontal));
// This stack's Id is 300. Its icon and link take 301 and 302, so none of them clash with the
// twin's 297 to 299.
__builder2.AddAttribute(7, "Id", Microsoft.AspNetCore.Components.CompilerServices.RuntimeHelpers.TypeCheck<System.Int32>(300));
__builder2.AddAttribute(8, "ChildContent", (Microsoft.AspNetCore.Components.RenderFragment)((__builder3) => {
__builder3.OpenComponent<WpfLayout.Blazor.StackPanelContent>(9);
__builder3.AddAttribute(10, "ChildContent", (Microsoft.AspNetCore.Components.RenderFragment)((__builder4) => {
__builder4.OpenComponent<System.Windows.Controls.Image>(11);
// Same icon binding and converter as the twin layout.
__builder4.AddAttribute(12, "SourceBinding", "{Binding Path=ObjectIconId, Converter=convIdToImageSource}");
__builder4.AddAttribute(13, "Id", Microsoft.AspNetCore.Components.CompilerServices.RuntimeHelpers.TypeCheck<System.Int32>(301));
__builder4.AddAttribute(14, "Margin", "0,0,5,0");
__builder4.AddAttribute(15, "Width", Microsoft.AspNetCore.Components.CompilerServices.RuntimeHelpers.TypeCheck<System.Double>(32.000000d));
__builder4.AddAttribute(16, "Height", Microsoft.AspNetCore.Components.CompilerServices.RuntimeHelpers.TypeCheck<System.Double>(32.000000d));
__builder4.CloseComponent();
}
));
__builder3.CloseComponent();
__builder3.AddMarkupContent(17, "\r\n    ");
__builder3.OpenComponent<WpfLayout.Blazor.StackPanelContent>(18);
__builder3.AddAttribute(19, "ChildContent", (Microsoft.AspNetCore.Components.RenderFragment)((__builder4) => {
__builder4.OpenComponent<System.Windows.Documents.Hyperlink>(20);
__builder4.AddAttribute(21, "Command", "NavigateLinkCommand");
__builder4.AddAttribute(22, "CommandParameterBinding", "{Binding}");
// Same one-way name binding as the twin layout; only the Id on the next lines differs.
__builder4.AddAttribute(23, "TextBinding", "{Binding Path=ObjectName, Mode=OneWay}");
__builder4.AddAttribute(24, "NavigateUri", "unused");
__builder4.AddAttribute(25, "TextWrap", Microsoft.AspNetCore.Components.CompilerServices.RuntimeHelpers.TypeCheck<System.Boolean>(true));
__builder4.AddAttribute(26, "Id", Microsoft.AspNetCore.Components.CompilerServices.RuntimeHelpers.TypeCheck<System.Int32>(302));
__builder4.AddAttribute(27, "VerticalAlignment", Microsoft.AspNetCore.Components.CompilerServices.RuntimeHelpers.TypeCheck<WpfLayout.Blazor.VerticalAlignment>(WpfLayout.Blazor.VerticalAlignment.Center));
__builder4.CloseComponent();
}
));
__builder3.CloseComponent();
}
));
__builder2.CloseComponent();
}
));
    }
}

/// <summary>
/// Empty cell: after Body it emits a single TextBlock with no text and no binding, so the cell
/// shows nothing but still has an element in it.
/// </summary>
public class EmptyCellTemplateLayout0 : Microsoft.AspNetCore.Components.LayoutComponentBase, WpfLayout.Blazor.ILayout, WpfLayout.Blazor.IFrameworkElementParent
{
    protected override void OnInitialized()
    {
        // This runs the same InitLayout call as the other layouts, although nothing in this tree
        // binds to the data context.
        WpfLayout.Blazor.BindingTree.InitLayout(this, out object dataContext);
        DataContext = dataContext;
        base.OnInitialized();
    }

    public void SetParent(WpfLayout.Blazor.ILayoutParent parent)
    {
        Parent = parent;
    }

    protected override void OnAfterRender(bool firstRender)
    {
        base.OnAfterRender(firstRender);
        if (firstRender)
            Parent?.SetAttachedLayout(this);
    }

    public WpfLayout.Blazor.ILayoutParent Parent { get; private set; }
    public object DataContext { get; private set; }
    public WpfLayout.Blazor.PanelElement RootPanel { get; private set; }

    public bool FindChildByName(string name, out System.Windows.FrameworkElement child)
    {
        child = null;
        return false;
    }

    public void AddChild(System.Windows.FrameworkElement child)
    {
        RootPanel = (object)child as WpfLayout.Blazor.PanelElement;
    }

    public void NotifyChildLoaded(System.Windows.FrameworkElement child)
    {
        // The parent is notified even though the only child here is an empty TextBlock.
        Parent?.NotifyLayoutLoaded(this);
    }

    protected override void BuildRenderTree(Microsoft.AspNetCore.Components.Rendering.RenderTreeBuilder __builder)
    {__Blazor.PgSearch.EmptyCellTemplateLayout0.TypeInference.CreateCascadingValue_0(__builder, 0, 1, this, 2, (Microsoft.AspNetCore.Components.RenderFragment)((__builder2) => {
__builder2.AddContent(3, Body);
__builder2.AddMarkupContent(4, "\r\n\r\n");
// The TextBlock gets only an Id, 27; the twin class uses 28.
__builder2.OpenComponent<System.Windows.Controls.TextBlock>(5);
__builder2.AddAttribute(6, "Id", Microsoft.AspNetCore.Components.CompilerServices.RuntimeHelpers.TypeCheck<System.Int32>(27));
__builder2.CloseComponent();
}
));
    }
}

/// <summary>
/// Same empty cell as EmptyCellTemplateLayout0; only its TextBlock Id, 28, differs.
/// </summary>
public class EmptyCellTemplateLayout1 : Microsoft.AspNetCore.Components.LayoutComponentBase, WpfLayout.Blazor.ILayout, WpfLayout.Blazor.IFrameworkElementParent
{
    protected override void OnInitialized()
    {
        WpfLayout.Blazor.BindingTree.InitLayout(this, out object dataContext);
        DataContext = dataContext;
        base.OnInitialized();
    }

    public void SetParent(WpfLayout.Blazor.ILayoutParent parent)
    {
        Parent = parent;
    }

    protected override void OnAfterRender(bool firstRender)
    {
        base.OnAfterRender(firstRender);
        // The attach happens once, on the first render only, as in every layout here.
        if (firstRender)
            Parent?.SetAttachedLayout(this);
    }

    public WpfLayout.Blazor.ILayoutParent Parent { get; private set; }
    public object DataContext { get; private set; }
    public WpfLayout.Blazor.PanelElement RootPanel { get; private set; }

    public bool FindChildByName(string name, out System.Windows.FrameworkElement child)
    {
        child = null;
        return false;
    }

    public void AddChild(System.Windows.FrameworkElement child)
    {
        // RootPanel holds the reported child only if it is a PanelElement; otherwise it becomes
        // null.
        RootPanel = (object)child as WpfLayout.Blazor.PanelElement;
    }

    public void NotifyChildLoaded(System.Windows.FrameworkElement child)
    {
        Parent?.NotifyLayoutLoaded(this);
    }

    protected override void BuildRenderTree(Microsoft.AspNetCore.Components.Rendering.RenderTreeBuilder __builder)
    {__Blazor.PgSearch.EmptyCellTemplateLayout1.TypeInference.CreateCascadingValue_0(__builder, 0, 1, this, 2, (Microsoft.AspNetCore.Components.RenderFragment)((__builder2) => {
__builder2.AddContent(3, Body);
__builder2.AddMarkupContent(4, "\r\n\r\n");
__builder2.OpenComponent<System.Windows.Controls.TextBlock>(5);
// The Id here is 28, one more than the twin's 27.
__builder2.AddAttribute(6, "Id", Microsoft.AspNetCore.Components.CompilerServices.RuntimeHelpers.TypeCheck<System.Int32>(28));
__builder2.CloseComponent();
}
));
    }
}

/// <summary>
/// Level cell: after Body it emits one TextBlock showing the item's Level value, centered both
/// horizontally and vertically.
/// </summary>
public class LevelCellTemplateLayout0 : Microsoft.AspNetCore.Components.LayoutComponentBase, WpfLayout.Blazor.ILayout, WpfLayout.Blazor.IFrameworkElementParent
{
    protected override void OnInitialized()
    {
        WpfLayout.Blazor.BindingTree.InitLayout(this, out object dataContext);
        // The stored context is the object the Level binding below is expected to read from.
        DataContext = dataContext;
        base.OnInitialized();
    }

    public void SetParent(WpfLayout.Blazor.ILayoutParent parent)
    {
        Parent = parent;
    }

    protected override void OnAfterRender(bool firstRender)
    {
        base.OnAfterRender(firstRender);
        if (firstRender)
            Parent?.SetAttachedLayout(this);
    }

    public WpfLayout.Blazor.ILayoutParent Parent { get; private set; }
    public object DataContext { get; private set; }
    public WpfLayout.Blazor.PanelElement RootPanel { get; private set; }

    public bool FindChildByName(string name, out System.Windows.FrameworkElement child)
    {
        child = null;
        return false;
    }

    public void AddChild(System.Windows.FrameworkElement child)
    {
        // A child that is not a PanelElement leaves RootPanel null here as well.
        RootPanel = (object)child as WpfLayout.Blazor.PanelElement;
    }

    public void NotifyChildLoaded(System.Windows.FrameworkElement child)
    {
        Parent?.NotifyLayoutLoaded(this);
    }

    protected override void BuildRenderTree(Microsoft.AspNetCore.Components.Rendering.RenderTreeBuilder __builder)
    {__Blazor.PgSearch.LevelCellTemplateLayout0.TypeInference.CreateCascadingValue_0(__builder, 0, 1, this, 2, (Microsoft.AspNetCore.Components.RenderFragment)((__builder2) => {
__builder2.AddContent(3, Body);
__builder2.AddMarkupContent(4, "\r\n\r\n");
__builder2.OpenComponent<System.Windows.Controls.TextBlock>(5);
// The binding has no mode or converter, so Level is shown using the binding's default conversion
// to text.
__builder2.AddAttribute(6, "TextBinding", "{Binding Path=Level}");
// TextAlignment centers the text inside the TextBlock's width; the VerticalAlignment below centers
// the block itself in the cell.
__builder2.AddAttribute(7, "TextAlignment", Microsoft.AspNetCore.Components.CompilerServices.RuntimeHelpers.TypeCheck<WpfLayout.Blazor.TextAlignment>(WpfLayout.Blazor.TextAlignment.Center));
// The Id is 63 here and 64 in the twin class.
__builder2.AddAttribute(8, "Id", Microsoft.AspNetCore.Components.CompilerServices.RuntimeHelpers.TypeCheck<System.Int32>(63));
__builder2.AddAttribute(9, "VerticalAlignment", Microsoft.AspNetCore.Components.CompilerServices.RuntimeHelpers.TypeCheck<WpfLayout.Blazor.VerticalAlignment>(WpfLayout.Blazor.VerticalAlignment.Center));
__builder2.CloseComponent();
}
));
    }
}

/// <summary>
/// Same level cell as LevelCellTemplateLayout0; only its TextBlock Id, 64, differs.
/// </summary>
public class LevelCellTemplateLayout1 : Microsoft.AspNetCore.Components.LayoutComponentBase, WpfLayout.Blazor.ILayout, WpfLayout.Blazor.IFrameworkElementParent
{
    protected override void OnInitialized()
    {
        WpfLayout.Blazor.BindingTree.InitLayout(this, out object dataContext);
        DataContext = dataContext;
        base.OnInitialized();
    }

    public void SetParent(WpfLayout.Blazor.ILayoutParent parent)
    {
        Parent = parent;
    }

    protected override void OnAfterRender(bool firstRender)
    {
        base.OnAfterRender(firstRender);
        // The parent is registered on the first render only, and only if one was set beforehand.
        if (firstRender)
            Parent?.SetAttachedLayout(this);
    }

    public WpfLayout.Blazor.ILayoutParent Parent { get; private set; }
    public object DataContext { get; private set; }
    public WpfLayout.Blazor.PanelElement RootPanel { get; private set; }

    public bool FindChildByName(string name, out System.Windows.FrameworkElement child)
    {
        child = null;
        return false;
    }

    public void AddChild(System.Windows.FrameworkElement child)
    {
        RootPanel = (object)child as WpfLayout.Blazor.PanelElement;
    }

    public void NotifyChildLoaded(System.Windows.FrameworkElement child)
    {
        Parent?.NotifyLayoutLoaded(this);
    }

    protected override void BuildRenderTree(Microsoft.AspNetCore.Components.Rendering.RenderTreeBuilder __builder)
    {__Blazor.PgSearch.LevelCellTemplateLayout1.TypeInference.CreateCascadingValue_0(__builder, 0, 1, this, 2, (Microsoft.AspNetCore.Components.RenderFragment)((__builder2) => {
__builder2.AddContent(3, Body);
__builder2.AddMarkupContent(4, "\r\n\r\n");
__builder2.OpenComponent<System.Windows.Controls.TextBlock>(5);
// Same Level binding and centering as the twin layout.
__builder2.AddAttribute(6, "TextBinding", "{Binding Path=Level}");
__builder2.AddAttribute(7, "TextAlignment", Microsoft.AspNetCore.Components.CompilerServices.RuntimeHelpers.TypeCheck<WpfLayout.Blazor.TextAlignment>(WpfLayout.Blazor.TextAlignment.Center));
__builder2.AddAttribute(8, "Id", Microsoft.AspNetCore.Components.CompilerServices.RuntimeHelpers.TypeCheck<System.Int32>(64));
__builder2.AddAttribute(9, "VerticalAlignment", Microsoft.AspNetCore.Components.CompilerServices.RuntimeHelpers.TypeCheck<WpfLayout.Blazor.VerticalAlignment>(WpfLayout.Blazor.VerticalAlignment.Center));
__builder2.CloseComponent();
}
));
    }
}

/// <summary>
/// Skill key cell: a single hyperlink with no stack around it, whose text and command parameter
/// both come from converters that take the bound value and the SkillObjects parameter.
/// </summary>
public class SkillKeyTemplateLayout0 : Microsoft.AspNetCore.Components.LayoutComponentBase, WpfLayout.Blazor.ILayout, WpfLayout.Blazor.IFrameworkElementParent
{
    protected override void OnInitialized()
    {
        // The data context is set before render so that the converter bindings in the tree have a
        // source.
        WpfLayout.Blazor.BindingTree.InitLayout(this, out object dataContext);
        DataContext = dataContext;
        base.OnInitialized();
    }

    public void SetParent(WpfLayout.Blazor.ILayoutParent parent)
    {
        Parent = parent;
    }

    protected override void OnAfterRender(bool firstRender)
    {
        base.OnAfterRender(firstRender);
        if (firstRender)
            Parent?.SetAttachedLayout(this);
    }

    public WpfLayout.Blazor.ILayoutParent Parent { get; private set; }
    public object DataContext { get; private set; }
    public WpfLayout.Blazor.PanelElement RootPanel { get; private set; }

    public bool FindChildByName(string name, out System.Windows.FrameworkElement child)
    {
        child = null;
        return false;
    }

    public void AddChild(System.Windows.FrameworkElement child)
    {
        // The child reported here may be the hyperlink itself, not a panel. If it is not a
        // PanelElement, the as-cast leaves RootPanel null.
        RootPanel = (object)child as WpfLayout.Blazor.PanelElement;
    }

    public void NotifyChildLoaded(System.Windows.FrameworkElement child)
    {
        Parent?.NotifyLayoutLoaded(this);
    }

    protected override void BuildRenderTree(Microsoft.AspNetCore.Components.Rendering.RenderTreeBuilder __builder)
    {__Blazor.PgSearch.SkillKeyTemplateLayout0.TypeInference.CreateCascadingValue_0(__builder, 0, 1, this, 2, (Microsoft.AspNetCore.Components.RenderFragment)((__builder2) => {
// Body is emitted first, followed directly by the hyperlink with no panel in between.
__builder2.AddContent(3, Body);
__builder2.AddMarkupContent(4, "\r\n\r\n");
__builder2.OpenComponent<System.Windows.Documents.Hyperlink>(5);
__builder2.AddAttribute(6, "Command", "NavigateLinkCommand");
// The bare binding passes the cell's bound value through convKeyToObject with SkillObjects as the
// converter parameter. The command parameter is the converter's output, not the raw value.
__builder2.AddAttribute(7, "CommandParameterBinding", "{Binding Converter=convKeyToObject, ConverterParameter=SkillObjects}");
// The link text uses convKeyToObjectName with the same parameter, bound one way, so the shown name
// is never written back.
__builder2.AddAttribute(8, "TextBinding", "{Binding Converter=convKeyToObjectName, ConverterParameter=SkillObjects, Mode=OneWay}");
__builder2.AddAttribute(9, "NavigateUri", "unused");
// TextWrap true lets long skill names wrap instead of being cut off.
__builder2.AddAttribute(10, "TextWrap", Microsoft.AspNetCore.Components.CompilerServices.RuntimeHelpers.TypeCheck<System.Boolean>(true));
// The Id is 391 here and 392 in the twin class.
__builder2.AddAttribute(11, "Id", Microsoft.AspNetCore.Components.CompilerServices.RuntimeHelpers.TypeCheck<System.Int32>(391));
__builder2.CloseComponent();
}
));
    }
}

/// <summary>
/// Same skill key cell as SkillKeyTemplateLayout0; only the hyperlink Id, 392, differs.
/// </summary>
public class SkillKeyTemplateLayout1 : Microsoft.AspNetCore.Components.LayoutComponentBase, WpfLayout.Blazor.ILayout, WpfLayout.Blazor.IFrameworkElementParent
{
    protected override void OnInitialized()
    {
        // The data context is taken from InitLayout, exactly as in the twin class.
        WpfLayout.Blazor.BindingTree.InitLayout(this, out object dataContext);
        DataContext = dataContext;
        base.OnInitialized();
    }

    public void SetParent(WpfLayout.Blazor.ILayoutParent parent)
    {
        Parent = parent;
    }

    protected override void OnAfterRender(bool firstRender)
    {
        base.OnAfterRender(firstRender);
        // The attach happens once, on the first render, and only when a parent has been set.
        if (firstRender)
            Parent?.SetAttachedLayout(this);
    }

    public WpfLayout.Blazor.ILayoutParent Parent { get; private set; }
    public object DataContext { get; private set; }
    public WpfLayout.Blazor.PanelElement RootPanel { get; private set; }

    public bool FindChildByName(string name, out System.Windows.FrameworkElement child)
    {
        child = null;
        return false;
    }

    public void AddChild(System.Windows.FrameworkElement child)
    {
        RootPanel = (object)child as WpfLayout.Blazor.PanelElement;
    }

    public void NotifyChildLoaded(System.Windows.FrameworkElement child)
    {
        // One loaded notification goes to the parent per call, whatever child is passed in.
        Parent?.NotifyLayoutLoaded(this);
    }

    protected override void BuildRenderTree(Microsoft.AspNetCore.Components.Rendering.RenderTreeBuilder __builder)
    {__Blazor.PgSearch.SkillKeyTemplateLayout1.TypeInference.CreateCascadingValue_0(__builder, 0, 1, this, 2, (Microsoft.AspNetCore.Components.RenderFragment)((__builder2) => {
__builder2.AddContent(3, Body);
__builder2.AddMarkupContent(4, "\r\n\r\n");
__builder2.OpenComponent<System.Windows.Documents.Hyperlink>(5);
__builder2.AddAttribute(6, "Command", "NavigateLinkCommand");
// Same converter pair and SkillObjects parameter as the twin layout, so both classes resolve the
// same bound value to the same command parameter.
__builder2.AddAttribute(7, "CommandParameterBinding", "{Binding Converter=convKeyToObject, ConverterParameter=SkillObjects}");
__builder2.AddAttribute(8, "TextBinding", "{Binding Converter=convKeyToObjectName, ConverterParameter=SkillObjects, Mode=OneWay}");
__builder2.AddAttribute(9, "NavigateUri", "unused");
__builder2.AddAttribute(10, "TextWrap", Microsoft.AspNetCore.Components.CompilerServices.RuntimeHelpers.TypeCheck<System.Boolean>(true));
// Apart from this Id of 392, the tree matches SkillKeyTemplateLayout0 exactly.
__builder2.AddAttribute(11, "Id", Microsoft.AspNetCore.Components.CompilerServices.RuntimeHelpers.TypeCheck<System.Int32>(392));
__builder2.CloseComponent();
}
));
    }
}
