/*
 * Renders the page Body, then a grid whose cells are built from an Npc_Key value. A hyperlink
 * shows the name that NpcObjects holds for the key and sends the matching object as its command
 * parameter. A text block beside it shows the whole data object through convObjectToText. The data
 * context comes from BindingTree.InitLayout during initialization. Once SetParent has supplied a
 * parent, the layout attaches to it after its first render and relays child-load notices to it.
 * Without a parent, those null-conditional calls are skipped.
 */
namespace PgObjects;

using WpfLayout.Blazor;
using System.Windows;
using Microsoft.AspNetCore.Components;
using System;

public class PgNpcLocationLayout1 : LayoutComponentBase, WpfLayout.Blazor.ILayout, WpfLayout.Blazor.IFrameworkElementParent
{
    protected override void OnInitialized()
    {
        // The out parameter is the only source of DataContext, so the property holds its default
        // until this has run.
        BindingTree.InitLayout(this, out var context);
        DataContext = context;
        base.OnInitialized();
    }

    /// <summary>
    /// Null until SetParent runs; each use below is null-conditional.
    /// </summary>
    public ILayoutParent? Parent { get; private set; }

    public void SetParent(ILayoutParent parent)
    {
        Parent = parent;
    }
    protected override void OnAfterRender(bool firstRender)
    {
        base.OnAfterRender(firstRender);
        // Guarded by firstRender so the parent is told once, not on every re-render.
        if(firstRender)
        {
            Parent?.SetAttachedLayout(this);
        }
    }

    public object DataContext { get; private set; } = default!;

    public PanelElement? RootPanel { get; private set; }

    /// <summary>
    /// Returns false and sets child to null whatever name is given.
    /// </summary>
    public bool FindChildByName(string name, out FrameworkElement? child)
    {
        child = null;
        return false;
    }

    public void AddChild(FrameworkElement child)
    {
        // A child that is not a PanelElement turns into null through the as cast, and a later call
        // overwrites an earlier one.
        RootPanel = child as PanelElement;
    }

    public void NotifyChildLoaded(FrameworkElement child)
    {
        // Forwards a layout-loaded notice for this layout as a whole rather than for the child
        // that loaded.
        Parent?.NotifyLayoutLoaded(this);
    }

    protected override void BuildRenderTree(Microsoft.AspNetCore.Components.Rendering.RenderTreeBuilder __builder)
    {
        // Blazor diffs frames by sequence number, so 0 through 25 stay constant literals. Value 1
        // is this layout, and content 2 is the lambda below.
        __Blazor.PgObjects.PgNpcLocationLayout1.TypeInference.CreateCascadingValue_0<PgNpcLocationLayout1>(__builder, 0, 1, this, 2, 
        
        (__builder2) => {
            __builder2.AddContent(3, Body);
            __builder2.AddMarkupContent(4, "\r\n\r\n");
            __builder2.OpenComponent<global::System.Windows.Controls.GridElement>(5);
            __builder2.AddAttribute(6, "Id", 
            
            
            1392
            
            );
            __builder2.AddAttribute(7, "Content", ((global::Microsoft.AspNetCore.Components.RenderFragment)((__builder3) => {
                __builder3.OpenComponent<global::WpfLayout.Blazor.GridContent>(8);
                __builder3.AddAttribute(9, "ChildContent", ((global::Microsoft.AspNetCore.Components.RenderFragment)((__builder4) => {
                    __builder4.OpenComponent<global::System.Windows.Documents.Hyperlink>(10);
                    __builder4.AddAttribute(11, "Command", "NavigateLinkCommand");
                    // The same Npc_Key feeds both the command parameter and the one-way text. One
                    // binding resolves the object in NpcObjects and the other resolves its name.
                    __builder4.AddAttribute(12, "CommandParameterBinding", "{Binding Path=Npc_Key, Converter=convKeyToObject, ConverterParameter=NpcObjects}");
                    __builder4.AddAttribute(13, "TextBinding", "{Binding Path=Npc_Key, Converter=convKeyToObjectName, ConverterParameter=NpcObjects, Mode=OneWay}");
                    __builder4.AddAttribute(14, "NavigateUri", "unused");
                    __builder4.AddAttribute(15, "TextWrap", 
                    
                    
                    true
                    
                    );
                    __builder4.AddAttribute(16, "Id", 
                    
                    
                    1393
                    
                    );
                    // The text block's visibility uses the same path and converter but the
                    // resource VisibleCollapsed instead of CollapsedVisible. Keep the pair in
                    // step.
                    __builder4.AddAttribute(17, "VisibilityBinding", "{Binding Path=Npc_Key, Converter=convNullToObject, ConverterParameter={StaticResource CollapsedVisible}}");
                    __builder4.CloseComponent();
                })));
                __builder3.CloseComponent();
                __builder3.AddMarkupContent(18, "\r\n        ");
                __builder3.OpenComponent<global::WpfLayout.Blazor.GridContent>(19);
                __builder3.AddAttribute(20, "ChildContent", ((global::Microsoft.AspNetCore.Components.RenderFragment)((__builder4) => {
                    __builder4.OpenComponent<global::System.Windows.Controls.TextBlock>(21);
                    // No Path is given, so convObjectToText converts the entire data context.
                    __builder4.AddAttribute(22, "TextBinding", "{Binding Converter=convObjectToText}");
                    __builder4.AddAttribute(23, "TextWrap", 
                    
                    
                    true
                    
                    );
                    __builder4.AddAttribute(24, "Id", 
                    
                    
                    1394
                    
                    );
                    __builder4.AddAttribute(25, "VisibilityBinding", "{Binding Path=Npc_Key, Converter=convNullToObject, ConverterParameter={StaticResource VisibleCollapsed}}");
                    __builder4.CloseComponent();
                })));
                __builder3.CloseComponent();
            })));
            __builder2.CloseComponent();
        }
        
        
        );
    }
}
