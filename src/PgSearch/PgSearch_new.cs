/*
 * Four Blazor layout components each render a small template for one data item, drawing on its Key
 * and Value through binding strings. Three show a hyperlink built from Key next to the item's
 * Value: one in a single horizontal row with a colon between them, and two, identical apart from
 * their Id numbers, in a two-column grid that puts "at level" before the value. The fourth shows a
 * 16 by 16 icon, a hyperlink and a converted text for the whole item. Every layout takes its data
 * context from BindingTree.InitLayout when initialized, attaches itself to a parent set beforehand
 * through SetParent after its first render, keeps its root panel through AddChild and forwards
 * child loads to that parent. Rendering wraps Body and the element tree in a cascading value that
 * carries the layout itself.
 */
#pragma warning disable CS0108,CS0114,CS0219,CS0649,CS1570,CS1591,CS1701,0169,IDE0020,IDE0029,IDE0060,IDE1006,BL0005

#region [File: ControlTemplates.cs]
using Microsoft.AspNetCore.Components;
using Microsoft.AspNetCore.Components.Rendering;
using System.Windows;
using WpfLayout.Blazor;

namespace PgSearch
{

/// <summary>
/// Renders one horizontal row of three parts: a hyperlink whose text and command parameter both
/// come from the item's Key, a fixed colon, and the item's Value. Its lifecycle members work the
/// same way as those of the other layouts in this file.
/// </summary>
public class SkillRequirementTableItemTemplateLayout1 : LayoutComponentBase, ILayout, IFrameworkElementParent
{
    /// <summary>
    /// The data context comes back through the out parameter and is stored before the base call.
    /// Blazor renders only after initialization, so DataContext is already set when BuildRenderTree
    /// runs.
    /// </summary>
    protected override void OnInitialized()
    {
        BindingTree.InitLayout(this, out object dataContext);
        DataContext = dataContext;
        base.OnInitialized();
    }
    
    /// <summary>
    /// Call this before the first render. OnAfterRender tries the attach only when firstRender is
    /// true, so a parent set later is never sent SetAttachedLayout.
    /// </summary>
    public void SetParent(ILayoutParent parent) { Parent = parent; }
    
    /// <summary>
    /// The base method runs first. Then, on the first render only and only if a parent exists, the
    /// parent is handed this layout. Later renders add nothing here.
    /// </summary>
    protected override void OnAfterRender(bool firstRender)
    {
        base.OnAfterRender(firstRender);
        if (firstRender && Parent != null) Parent.SetAttachedLayout(this);
    }

    /// <summary>
    /// Stays null until SetParent runs. Every use of it below is guarded, so a layout without a
    /// parent renders but reports nothing.
    /// </summary>
    public ILayoutParent Parent { get; private set; }

    public object DataContext { get; private set; }

    public PanelElement RootPanel { get; private set; }

    /// <summary>
    /// Lookup by name is not supported by this layout. Every call sets child to null and returns
    /// false, whatever name is passed, so callers always see the element as not found.
    /// </summary>
    public bool FindChildByName(string name, out FrameworkElement child)
    {
        child = null;
        return false;
    }
    
    /// <summary>
    /// The as-cast stores null when the child is not a PanelElement. Each call replaces the earlier
    /// value rather than adding to a collection, so only the last added child is kept.
    /// </summary>
    public void AddChild(FrameworkElement child)
    {
        RootPanel = child as PanelElement;
    }
    
    /// <summary>
    /// Each child load is reported to the parent as a load of this whole layout, and the child
    /// argument is not passed on. With no parent set, the notice is dropped.
    /// </summary>
    public void NotifyChildLoaded(FrameworkElement child)
    {
        if (Parent != null) Parent.NotifyLayoutLoaded(this);
    }

    /// <summary>
    /// The first number in each builder call is a Blazor sequence number. The renderer matches
    /// frames between renders by these numbers, so they must stay fixed for each source position;
    /// renumbering or reordering changes how updates are diffed.
    /// </summary>
    protected override void BuildRenderTree(RenderTreeBuilder __builder)
    {
        // The helper gets this layout as the cascaded value and the lambda below as its content,
        // so components inside that content can receive the layout as a cascading parameter.
        __Blazor.PgSearch.SkillRequirementTableItemTemplateLayout1.TypeInference.CreateCascadingValue_0
        (__builder, 0, 1, 
        this, 2, (__builder2) => {
            // Body holds the content placed inside this layout and is written before the element
            // tree. The whitespace markup that follows only separates the two.
            __builder2.AddContent(3, this.Body);
            __builder2.AddMarkupContent(4, "\r\n\r\n");
            // With Horizontal orientation the three StackPanelContent children are laid out left
            // to right in the order they are opened: link, colon, value.
            __builder2.OpenComponent<System.Windows.Controls.StackPanelElement>(5);
            __builder2.AddAttribute(6, "Orientation", Microsoft.AspNetCore.Components.CompilerServices.RuntimeHelpers.TypeCheck<WpfLayout.Blazor.Orientation>(WpfLayout.Blazor.Orientation.Horizontal));
            __builder2.AddAttribute(7, "Id", Microsoft.AspNetCore.Components.CompilerServices.RuntimeHelpers.TypeCheck<int>(397));
            __builder2.AddAttribute(8, "ChildContent", (Microsoft.AspNetCore.Components.RenderFragment)((__builder3) => {
                __builder3.OpenComponent<WpfLayout.Blazor.StackPanelContent>(9);
                __builder3.AddAttribute(10, "ChildContent", (Microsoft.AspNetCore.Components.RenderFragment)((__builder4) => {
                    __builder4.OpenComponent<System.Windows.Documents.Hyperlink>(11);
                    __builder4.AddAttribute(12, "Command", "NavigateLinkCommand");
                    // Both the command parameter and the link text start from Key, each through
                    // its own converter with SkillObjects as the converter parameter. OneWay on
                    // the text means the shown name only follows the source and is never written
                    // back.
                    __builder4.AddAttribute(13, "CommandParameterBinding", "{Binding Path=Key, Converter=convKeyToObject, ConverterParameter=SkillObjects}");
                    __builder4.AddAttribute(14, "TextBinding", "{Binding Path=Key, Converter=convKeyToObjectName, ConverterParameter=SkillObjects, Mode=OneWay}");
                    __builder4.AddAttribute(15, "NavigateUri", "unused");
                    __builder4.AddAttribute(16, "TextAlignment", Microsoft.AspNetCore.Components.CompilerServices.RuntimeHelpers.TypeCheck<WpfLayout.Blazor.TextAlignment>(WpfLayout.Blazor.TextAlignment.Left));
                    __builder4.AddAttribute(17, "Id", Microsoft.AspNetCore.Components.CompilerServices.RuntimeHelpers.TypeCheck<int>(398));
                    __builder4.CloseComponent();
                }
                ));
                __builder3.CloseComponent();
                __builder3.AddMarkupContent(18, "\r\n    ");
                __builder3.OpenComponent<WpfLayout.Blazor.StackPanelContent>(19);
                __builder3.AddAttribute(20, "ChildContent", (Microsoft.AspNetCore.Components.RenderFragment)((__builder4) => {
                    __builder4.OpenComponent<System.Windows.Controls.TextBlock>(21);
                    // A literal colon with no binding, so it is the same for every data item.
                    __builder4.AddAttribute(22, "Text", ":");
                    __builder4.AddAttribute(23, "Id", Microsoft.AspNetCore.Components.CompilerServices.RuntimeHelpers.TypeCheck<int>(399));
                    __builder4.CloseComponent();
                }
                ));
                __builder3.CloseComponent();
                __builder3.AddMarkupContent(24, "\r\n    ");
                __builder3.OpenComponent<WpfLayout.Blazor.StackPanelContent>(25);
                __builder3.AddAttribute(26, "ChildContent", (Microsoft.AspNetCore.Components.RenderFragment)((__builder4) => {
                    __builder4.OpenComponent<System.Windows.Controls.TextBlock>(27);
                    // Bound directly to Value with no converter. The Margin string puts a small
                    // gap between it and the colon before it.
                    __builder4.AddAttribute(28, "TextBinding", "{Binding Path=Value}");
                    __builder4.AddAttribute(29, "Id", Microsoft.AspNetCore.Components.CompilerServices.RuntimeHelpers.TypeCheck<int>(400));
                    __builder4.AddAttribute(30, "Margin", "5,0,0,0");
                    __builder4.CloseComponent();
                }
                ));
                __builder3.CloseComponent();
            }
            ));
            __builder2.CloseComponent();
        }
        );
    }
    
}

/// <summary>
/// Renders a two-column grid row. Column 0 holds a wrapping hyperlink built from Key, and column 1
/// holds a nested horizontal stack with the words "at level" followed by Value.
/// </summary>
public class SkillTableItemTemplateLayout0 : LayoutComponentBase, ILayout, IFrameworkElementParent
{
    protected override void OnInitialized()
    {
        // The data context is stored before the base call, in the same order as in the other
        // layouts.
        BindingTree.InitLayout(this, out object dataContext);
        DataContext = dataContext;
        base.OnInitialized();
    }
    
    public void SetParent(ILayoutParent parent) { Parent = parent; }
    
    protected override void OnAfterRender(bool firstRender)
    {
        base.OnAfterRender(firstRender);
        // A parent must already be set here, because firstRender is true only once and the attach
        // is never retried.
        if (firstRender && Parent != null) Parent.SetAttachedLayout(this);
    }

    public ILayoutParent Parent { get; private set; }

    public object DataContext { get; private set; }

    public PanelElement RootPanel { get; private set; }

    public bool FindChildByName(string name, out FrameworkElement child)
    {
        child = null;
        return false;
    }
    
    public void AddChild(FrameworkElement child)
    {
        // A non-PanelElement child leaves RootPanel null, and a second call overwrites the first.
        RootPanel = child as PanelElement;
    }
    
    public void NotifyChildLoaded(FrameworkElement child)
    {
        if (Parent != null) Parent.NotifyLayoutLoaded(this);
    }

    protected override void BuildRenderTree(RenderTreeBuilder __builder)
    {
        // This layout is cascaded together with its own content, in the same way as the
        // requirement row above.
        __Blazor.PgSearch.SkillTableItemTemplateLayout0.TypeInference.CreateCascadingValue_0
        (__builder, 0, 1, 
        this, 2, (__builder2) => {
            __builder2.AddContent(3, this.Body);
            __builder2.AddMarkupContent(4, "\r\n\r\n");
            __builder2.OpenComponent<System.Windows.Controls.GridElement>(5);
            __builder2.AddAttribute(6, "Id", Microsoft.AspNetCore.Components.CompilerServices.RuntimeHelpers.TypeCheck<int>(401));
            // Column 0 gets the fixed width "150" and column 1 gets "1*", so in star sizing the
            // second column takes whatever width is left after the first.
            __builder2.AddAttribute(7, "ColumnDefinitions", (Microsoft.AspNetCore.Components.RenderFragment)((__builder3) => {
                __builder3.OpenComponent<WpfLayout.Blazor.ColumnDefinition>(8);
                __builder3.AddAttribute(9, "Width", "150");
                __builder3.CloseComponent();
                __builder3.AddMarkupContent(10, "\r\n        ");
                __builder3.OpenComponent<WpfLayout.Blazor.ColumnDefinition>(11);
                __builder3.AddAttribute(12, "Width", "1*");
                __builder3.CloseComponent();
            }
            ));
            // Each GridContent wrapper sets its child's column through the Column attribute. The
            // values 0 and 1 line up with the two column definitions above.
            __builder2.AddAttribute(13, "Content", (Microsoft.AspNetCore.Components.RenderFragment)((__builder3) => {
                __builder3.OpenComponent<WpfLayout.Blazor.GridContent>(14);
                __builder3.AddAttribute(15, "Column", Microsoft.AspNetCore.Components.CompilerServices.RuntimeHelpers.TypeCheck<int>(0));
                __builder3.AddAttribute(16, "ChildContent", (Microsoft.AspNetCore.Components.RenderFragment)((__builder4) => {
                    __builder4.OpenComponent<System.Windows.Documents.Hyperlink>(17);
                    __builder4.AddAttribute(18, "Command", "NavigateLinkCommand");
                    __builder4.AddAttribute(19, "CommandParameterBinding", "{Binding Path=Key, Converter=convKeyToObject, ConverterParameter=SkillObjects}");
                    __builder4.AddAttribute(20, "TextBinding", "{Binding Path=Key, Converter=convKeyToObjectName, ConverterParameter=SkillObjects, Mode=OneWay}");
                    __builder4.AddAttribute(21, "NavigateUri", "unused");
                    // TextWrap is on here but not on the requirement row's link, so a long name
                    // can break onto more lines inside the fixed first column.
                    __builder4.AddAttribute(22, "TextWrap", Microsoft.AspNetCore.Components.CompilerServices.RuntimeHelpers.TypeCheck<bool>(true));
                    __builder4.AddAttribute(23, "TextAlignment", Microsoft.AspNetCore.Components.CompilerServices.RuntimeHelpers.TypeCheck<WpfLayout.Blazor.TextAlignment>(WpfLayout.Blazor.TextAlignment.Left));
                    __builder4.AddAttribute(24, "Id", Microsoft.AspNetCore.Components.CompilerServices.RuntimeHelpers.TypeCheck<int>(402));
                    __builder4.CloseComponent();
                }
                ));
                __builder3.CloseComponent();
                __builder3.AddMarkupContent(25, "\r\n        ");
                __builder3.OpenComponent<WpfLayout.Blazor.GridContent>(26);
                __builder3.AddAttribute(27, "Column", Microsoft.AspNetCore.Components.CompilerServices.RuntimeHelpers.TypeCheck<int>(1));
                __builder3.AddAttribute(28, "ChildContent", (Microsoft.AspNetCore.Components.RenderFragment)((__builder4) => {
                    // The second column nests its own horizontal stack so that the label and the
                    // value sit side by side. The stack's Margin sets it apart from the link
                    // column.
                    __builder4.OpenComponent<System.Windows.Controls.StackPanelElement>(29);
                    __builder4.AddAttribute(30, "Orientation", Microsoft.AspNetCore.Components.CompilerServices.RuntimeHelpers.TypeCheck<WpfLayout.Blazor.Orientation>(WpfLayout.Blazor.Orientation.Horizontal));
                    __builder4.AddAttribute(31, "Id", Microsoft.AspNetCore.Components.CompilerServices.RuntimeHelpers.TypeCheck<int>(403));
                    __builder4.AddAttribute(32, "Margin", "5,0,0,0");
                    __builder4.AddAttribute(33, "ChildContent", (Microsoft.AspNetCore.Components.RenderFragment)((__builder5) => {
                        __builder5.OpenComponent<WpfLayout.Blazor.StackPanelContent>(34);
                        __builder5.AddAttribute(35, "ChildContent", (Microsoft.AspNetCore.Components.RenderFragment)((__builder6) => {
                            __builder6.OpenComponent<System.Windows.Controls.TextBlock>(36);
                            // A fixed label; only the TextBlock beside it is bound to the data
                            // item.
                            __builder6.AddAttribute(37, "Text", "at level");
                            __builder6.AddAttribute(38, "Id", Microsoft.AspNetCore.Components.CompilerServices.RuntimeHelpers.TypeCheck<int>(404));
                            __builder6.CloseComponent();
                        }
                        ));
                        __builder5.CloseComponent();
                        __builder5.AddMarkupContent(39, "\r\n                ");
                        __builder5.OpenComponent<WpfLayout.Blazor.StackPanelContent>(40);
                        __builder5.AddAttribute(41, "ChildContent", (Microsoft.AspNetCore.Components.RenderFragment)((__builder6) => {
                            __builder6.OpenComponent<System.Windows.Controls.TextBlock>(42);
                            // Value is shown as bound, with no converter, and its own Margin
                            // separates it from the label.
                            __builder6.AddAttribute(43, "TextBinding", "{Binding Path=Value}");
                            __builder6.AddAttribute(44, "Id", Microsoft.AspNetCore.Components.CompilerServices.RuntimeHelpers.TypeCheck<int>(405));
                            __builder6.AddAttribute(45, "Margin", "5,0,0,0");
                            __builder6.CloseComponent();
                        }
                        ));
                        __builder5.CloseComponent();
                    }
                    ));
                    __builder4.CloseComponent();
                }
                ));
                __builder3.CloseComponent();
            }
            ));
            __builder2.CloseComponent();
        }
        );
    }
    
}

/// <summary>
/// Has the same markup as SkillTableItemTemplateLayout0, differing only in its Id values. A change
/// to one of these templates has to be repeated in the other to keep them alike.
/// </summary>
public class SkillTableItemTemplateLayout1 : LayoutComponentBase, ILayout, IFrameworkElementParent
{
    protected override void OnInitialized()
    {
        // Initialization works as in the other layouts: the data context is stored before
        // base.OnInitialized runs.
        BindingTree.InitLayout(this, out object dataContext);
        DataContext = dataContext;
        base.OnInitialized();
    }
    
    public void SetParent(ILayoutParent parent) { Parent = parent; }
    
    protected override void OnAfterRender(bool firstRender)
    {
        base.OnAfterRender(firstRender);
        // Reports this layout to its parent once, after the first render, and only if SetParent
        // was called before it.
        if (firstRender && Parent != null) Parent.SetAttachedLayout(this);
    }

    public ILayoutParent Parent { get; private set; }

    public object DataContext { get; private set; }

    public PanelElement RootPanel { get; private set; }

    /// <summary>
    /// Always reports no match, so no named element can be found through this layout.
    /// </summary>
    public bool FindChildByName(string name, out FrameworkElement child)
    {
        child = null;
        return false;
    }
    
    public void AddChild(FrameworkElement child)
    {
        // Only a PanelElement is kept; any other child leaves the property null.
        RootPanel = child as PanelElement;
    }
    
    public void NotifyChildLoaded(FrameworkElement child)
    {
        // Load notices are passed up only while a parent is set.
        if (Parent != null) Parent.NotifyLayoutLoaded(this);
    }

    protected override void BuildRenderTree(RenderTreeBuilder __builder)
    {
        __Blazor.PgSearch.SkillTableItemTemplateLayout1.TypeInference.CreateCascadingValue_0
        (__builder, 0, 1, 
        this, 2, (__builder2) => {
            __builder2.AddContent(3, this.Body);
            __builder2.AddMarkupContent(4, "\r\n\r\n");
            __builder2.OpenComponent<System.Windows.Controls.GridElement>(5);
            // The Ids here run from 406 to 410, while the matching elements in
            // SkillTableItemTemplateLayout0 use 401 to 405. Each element in this file carries an
            // Id of its own.
            __builder2.AddAttribute(6, "Id", Microsoft.AspNetCore.Components.CompilerServices.RuntimeHelpers.TypeCheck<int>(406));
            __builder2.AddAttribute(7, "ColumnDefinitions", (Microsoft.AspNetCore.Components.RenderFragment)((__builder3) => {
                __builder3.OpenComponent<WpfLayout.Blazor.ColumnDefinition>(8);
                __builder3.AddAttribute(9, "Width", "150");
                __builder3.CloseComponent();
                __builder3.AddMarkupContent(10, "\r\n        ");
                __builder3.OpenComponent<WpfLayout.Blazor.ColumnDefinition>(11);
                __builder3.AddAttribute(12, "Width", "1*");
                __builder3.CloseComponent();
            }
            ));
            __builder2.AddAttribute(13, "Content", (Microsoft.AspNetCore.Components.RenderFragment)((__builder3) => {
                __builder3.OpenComponent<WpfLayout.Blazor.GridContent>(14);
                __builder3.AddAttribute(15, "Column", Microsoft.AspNetCore.Components.CompilerServices.RuntimeHelpers.TypeCheck<int>(0));
                __builder3.AddAttribute(16, "ChildContent", (Microsoft.AspNetCore.Components.RenderFragment)((__builder4) => {
                    __builder4.OpenComponent<System.Windows.Documents.Hyperlink>(17);
                    __builder4.AddAttribute(18, "Command", "NavigateLinkCommand");
                    // The link binding is the same as in the other skill row, with SkillObjects as
                    // the converter parameter.
                    __builder4.AddAttribute(19, "CommandParameterBinding", "{Binding Path=Key, Converter=convKeyToObject, ConverterParameter=SkillObjects}");
                    __builder4.AddAttribute(20, "TextBinding", "{Binding Path=Key, Converter=convKeyToObjectName, ConverterParameter=SkillObjects, Mode=OneWay}");
                    __builder4.AddAttribute(21, "NavigateUri", "unused");
                    __builder4.AddAttribute(22, "TextWrap", Microsoft.AspNetCore.Components.CompilerServices.RuntimeHelpers.TypeCheck<bool>(true));
                    __builder4.AddAttribute(23, "TextAlignment", Microsoft.AspNetCore.Components.CompilerServices.RuntimeHelpers.TypeCheck<WpfLayout.Blazor.TextAlignment>(WpfLayout.Blazor.TextAlignment.Left));
                    __builder4.AddAttribute(24, "Id", Microsoft.AspNetCore.Components.CompilerServices.RuntimeHelpers.TypeCheck<int>(407));
                    __builder4.CloseComponent();
                }
                ));
                __builder3.CloseComponent();
                __builder3.AddMarkupContent(25, "\r\n        ");
                __builder3.OpenComponent<WpfLayout.Blazor.GridContent>(26);
                __builder3.AddAttribute(27, "Column", Microsoft.AspNetCore.Components.CompilerServices.RuntimeHelpers.TypeCheck<int>(1));
                __builder3.AddAttribute(28, "ChildContent", (Microsoft.AspNetCore.Components.RenderFragment)((__builder4) => {
                    __builder4.OpenComponent<System.Windows.Controls.StackPanelElement>(29);
                    __builder4.AddAttribute(30, "Orientation", Microsoft.AspNetCore.Components.CompilerServices.RuntimeHelpers.TypeCheck<WpfLayout.Blazor.Orientation>(WpfLayout.Blazor.Orientation.Horizontal));
                    __builder4.AddAttribute(31, "Id", Microsoft.AspNetCore.Components.CompilerServices.RuntimeHelpers.TypeCheck<int>(408));
                    __builder4.AddAttribute(32, "Margin", "5,0,0,0");
                    __builder4.AddAttribute(33, "ChildContent", (Microsoft.AspNetCore.Components.RenderFragment)((__builder5) => {
                        __builder5.OpenComponent<WpfLayout.Blazor.StackPanelContent>(34);
                        __builder5.AddAttribute(35, "ChildContent", (Microsoft.AspNetCore.Components.RenderFragment)((__builder6) => {
                            __builder6.OpenComponent<System.Windows.Controls.TextBlock>(36);
                            // Literal label text that does not change with the item.
                            __builder6.AddAttribute(37, "Text", "at level");
                            __builder6.AddAttribute(38, "Id", Microsoft.AspNetCore.Components.CompilerServices.RuntimeHelpers.TypeCheck<int>(409));
                            __builder6.CloseComponent();
                        }
                        ));
                        __builder5.CloseComponent();
                        __builder5.AddMarkupContent(39, "\r\n                ");
                        __builder5.OpenComponent<WpfLayout.Blazor.StackPanelContent>(40);
                        __builder5.AddAttribute(41, "ChildContent", (Microsoft.AspNetCore.Components.RenderFragment)((__builder6) => {
                            __builder6.OpenComponent<System.Windows.Controls.TextBlock>(42);
                            __builder6.AddAttribute(43, "TextBinding", "{Binding Path=Value}");
                            __builder6.AddAttribute(44, "Id", Microsoft.AspNetCore.Components.CompilerServices.RuntimeHelpers.TypeCheck<int>(410));
                            __builder6.AddAttribute(45, "Margin", "5,0,0,0");
                            __builder6.CloseComponent();
                        }
                        ));
                        __builder5.CloseComponent();
                    }
                    ));
                    __builder4.CloseComponent();
                }
                ));
                __builder3.CloseComponent();
            }
            ));
            __builder2.CloseComponent();
        }
        );
    }
    
}

/// <summary>
/// Renders a horizontal cell with an icon, a wrapping hyperlink and a text. Unlike the skill
/// layouts, its link uses ItemObjects as the converter parameter, and its last text binds the whole
/// item instead of Value.
/// </summary>
public class BarterCellTemplateLayout0 : LayoutComponentBase, ILayout, IFrameworkElementParent
{
    protected override void OnInitialized()
    {
        // Stores the data context obtained from BindingTree.InitLayout before the base call.
        BindingTree.InitLayout(this, out object dataContext);
        DataContext = dataContext;
        base.OnInitialized();
    }
    
    public void SetParent(ILayoutParent parent) { Parent = parent; }
    
    protected override void OnAfterRender(bool firstRender)
    {
        base.OnAfterRender(firstRender);
        // Attaches to the parent only on the first render and only when a parent is set.
        if (firstRender && Parent != null) Parent.SetAttachedLayout(this);
    }

    public ILayoutParent Parent { get; private set; }

    public object DataContext { get; private set; }

    public PanelElement RootPanel { get; private set; }

    public bool FindChildByName(string name, out FrameworkElement child)
    {
        child = null;
        return false;
    }
    
    public void AddChild(FrameworkElement child)
    {
        // A child that is not a PanelElement leaves RootPanel null.
        RootPanel = child as PanelElement;
    }
    
    public void NotifyChildLoaded(FrameworkElement child)
    {
        // Reports the whole layout as loaded to the parent, if one is set.
        if (Parent != null) Parent.NotifyLayoutLoaded(this);
    }

    protected override void BuildRenderTree(RenderTreeBuilder __builder)
    {
        __Blazor.PgSearch.BarterCellTemplateLayout0.TypeInference.CreateCascadingValue_0
        (__builder, 0, 1, 
        this, 2, (__builder2) => {
            // Body comes first, ahead of the cell's stack panel.
            __builder2.AddContent(3, this.Body);
            __builder2.AddMarkupContent(4, "\r\n\r\n");
            __builder2.OpenComponent<System.Windows.Controls.StackPanelElement>(5);
            __builder2.AddAttribute(6, "Orientation", Microsoft.AspNetCore.Components.CompilerServices.RuntimeHelpers.TypeCheck<WpfLayout.Blazor.Orientation>(WpfLayout.Blazor.Orientation.Horizontal));
            // The Ids here start low, at 3 to 6, apart from the 397 to 410 range used by the skill
            // layouts.
            __builder2.AddAttribute(7, "Id", Microsoft.AspNetCore.Components.CompilerServices.RuntimeHelpers.TypeCheck<int>(3));
            __builder2.AddAttribute(8, "ChildContent", (Microsoft.AspNetCore.Components.RenderFragment)((__builder3) => {
                __builder3.OpenComponent<WpfLayout.Blazor.StackPanelContent>(9);
                __builder3.AddAttribute(10, "ChildContent", (Microsoft.AspNetCore.Components.RenderFragment)((__builder4) => {
                    __builder4.OpenComponent<System.Windows.Controls.Image>(11);
                    // The icon source comes from the nested path Key.ObjectIconId through
                    // convIdToImageSource. The image has a fixed size of 16 by 16 and is centred
                    // vertically in the row.
                    __builder4.AddAttribute(12, "SourceBinding", "{Binding Path=Key.ObjectIconId, Converter=convIdToImageSource}");
                    __builder4.AddAttribute(13, "Id", Microsoft.AspNetCore.Components.CompilerServices.RuntimeHelpers.TypeCheck<int>(4));
                    __builder4.AddAttribute(14, "VerticalAlignment", Microsoft.AspNetCore.Components.CompilerServices.RuntimeHelpers.TypeCheck<WpfLayout.Blazor.VerticalAlignment>(WpfLayout.Blazor.VerticalAlignment.Center));
                    __builder4.AddAttribute(15, "Margin", "0,0,5,0");
                    __builder4.AddAttribute(16, "Width", Microsoft.AspNetCore.Components.CompilerServices.RuntimeHelpers.TypeCheck<double>(16));
                    __builder4.AddAttribute(17, "Height", Microsoft.AspNetCore.Components.CompilerServices.RuntimeHelpers.TypeCheck<double>(16));
                    __builder4.CloseComponent();
                }
                ));
                __builder3.CloseComponent();
                __builder3.AddMarkupContent(18, "\r\n    ");
                __builder3.OpenComponent<WpfLayout.Blazor.StackPanelContent>(19);
                __builder3.AddAttribute(20, "ChildContent", (Microsoft.AspNetCore.Components.RenderFragment)((__builder4) => {
                    __builder4.OpenComponent<System.Windows.Documents.Hyperlink>(21);
                    __builder4.AddAttribute(22, "Command", "NavigateLinkCommand");
                    // Follows the same Key-based link pattern as the skill templates, but
                    // ItemObjects is the converter parameter for both the command parameter and
                    // the text.
                    __builder4.AddAttribute(23, "CommandParameterBinding", "{Binding Path=Key, Converter=convKeyToObject, ConverterParameter=ItemObjects}");
                    __builder4.AddAttribute(24, "TextBinding", "{Binding Path=Key, Converter=convKeyToObjectName, ConverterParameter=ItemObjects, Mode=OneWay}");
                    __builder4.AddAttribute(25, "NavigateUri", "unused");
                    __builder4.AddAttribute(26, "TextWrap", Microsoft.AspNetCore.Components.CompilerServices.RuntimeHelpers.TypeCheck<bool>(true));
                    __builder4.AddAttribute(27, "Id", Microsoft.AspNetCore.Components.CompilerServices.RuntimeHelpers.TypeCheck<int>(5));
                    __builder4.CloseComponent();
                }
                ));
                __builder3.CloseComponent();
                __builder3.AddMarkupContent(28, "\r\n    ");
                __builder3.OpenComponent<WpfLayout.Blazor.StackPanelContent>(29);
                __builder3.AddAttribute(30, "ChildContent", (Microsoft.AspNetCore.Components.RenderFragment)((__builder4) => {
                    __builder4.OpenComponent<System.Windows.Controls.TextBlock>(31);
                    // No Path is given, so the binding source is the data item itself, and
                    // convObjectToText turns that item into the shown text.
                    __builder4.AddAttribute(32, "TextBinding", "{Binding Converter=convObjectToText}");
                    __builder4.AddAttribute(33, "Id", Microsoft.AspNetCore.Components.CompilerServices.RuntimeHelpers.TypeCheck<int>(6));
                    __builder4.AddAttribute(34, "Margin", "5,0,0,0");
                    __builder4.CloseComponent();
                }
                ));
                __builder3.CloseComponent();
            }
            ));
            __builder2.CloseComponent();
        }
        );
    }
    
}
#pragma warning restore 1591
}
#endregion
