/*
 * Renders the page Body, then a horizontal row with the fixed label "Automatic from skill" and a
 * hyperlink built from a Skill_Key value. The link's text is the key's name in SkillObjects, and
 * its command parameter is the object for that key. On initialization the layout takes its data
 * context from BindingTree.InitLayout. After the first render it attaches to its parent, and it
 * relays child-load notices as a layout-loaded notice. Each parent call is null-conditional, so
 * nothing reaches a parent before SetParent has run.
 */
namespace PgObjects;

using WpfLayout.Blazor;
using System.Windows;
using Microsoft.AspNetCore.Components;
using System;

public class PgSourceAutomaticFromSkillLayout0 : LayoutComponentBase, WpfLayout.Blazor.ILayout, WpfLayout.Blazor.IFrameworkElementParent
{
    protected override void OnInitialized()
    {
        // InitLayout hands back the context through its out parameter. This is the only place
        // DataContext is set, so it holds its default until OnInitialized runs.
        BindingTree.InitLayout(this, out var context);
        DataContext = context;
        base.OnInitialized();
    }

    public ILayoutParent? Parent { get; private set; }

    public void SetParent(ILayoutParent parent)
    {
        Parent = parent;
    }
    protected override void OnAfterRender(bool firstRender)
    {
        base.OnAfterRender(firstRender);
        // Attaching on the first render only means re-renders do not register the layout with its
        // parent again.
        if(firstRender)
        {
            Parent?.SetAttachedLayout(this);
        }
    }

    public object DataContext { get; private set; } = default!;

    public PanelElement? RootPanel { get; private set; }

    /// <summary>
    /// Returns false with a null child for every name.
    /// </summary>
    public bool FindChildByName(string name, out FrameworkElement? child)
    {
        child = null;
        return false;
    }

    public void AddChild(FrameworkElement child)
    {
        // The as cast stores the child only when it is a PanelElement; otherwise RootPanel becomes
        // null. Each call replaces the last value.
        RootPanel = child as PanelElement;
    }

    public void NotifyChildLoaded(FrameworkElement child)
    {
        Parent?.NotifyLayoutLoaded(this);
    }

    protected override void BuildRenderTree(Microsoft.AspNetCore.Components.Rendering.RenderTreeBuilder __builder)
    {
        // Sequence numbers 0 through 24 are constant literals that Blazor uses to match frames
        // across renders, so new attributes need fresh numbers. The helper receives this layout at
        // sequence 1 and the content lambda at sequence 2.
        __Blazor.PgObjects.PgSourceAutomaticFromSkillLayout0.TypeInference.CreateCascadingValue_0<PgSourceAutomaticFromSkillLayout0>(__builder, 0, 1, this, 2, 
        
        (__builder2) => {
            __builder2.AddContent(3, Body);
            __builder2.AddMarkupContent(4, "\r\n\r\n");
            __builder2.OpenComponent<global::System.Windows.Controls.StackPanelElement>(5);
            // Horizontal orientation puts the label and the link side by side in one row.
            __builder2.AddAttribute(6, "Orientation", 
            
            
            global::WpfLayout.Blazor.Orientation.Horizontal
            
            );
            __builder2.AddAttribute(7, "Id", 
            
            
            3215
            
            );
            __builder2.AddAttribute(8, "ChildContent", ((global::Microsoft.AspNetCore.Components.RenderFragment)((__builder3) => {
                __builder3.OpenComponent<global::WpfLayout.Blazor.StackPanelContent>(9);
                __builder3.AddAttribute(10, "ChildContent", ((global::Microsoft.AspNetCore.Components.RenderFragment)((__builder4) => {
                    __builder4.OpenComponent<global::System.Windows.Controls.TextBlock>(11);
                    __builder4.AddAttribute(12, "Text", "Automatic from skill");
                    __builder4.AddAttribute(13, "Id", 
                    
                    
                    3216
                    
                    );
                    __builder4.CloseComponent();
                })));
                __builder3.CloseComponent();
                __builder3.AddMarkupContent(14, "\r\n    ");
                __builder3.OpenComponent<global::WpfLayout.Blazor.StackPanelContent>(15);
                __builder3.AddAttribute(16, "ChildContent", ((global::Microsoft.AspNetCore.Components.RenderFragment)((__builder4) => {
                    __builder4.OpenComponent<global::System.Windows.Documents.Hyperlink>(17);
                    __builder4.AddAttribute(18, "Command", "NavigateLinkCommand");
                    // The command parameter resolves Skill_Key to its object in SkillObjects, and
                    // the text binding below resolves the same key to a name, one way only.
                    __builder4.AddAttribute(19, "CommandParameterBinding", "{Binding Path=Skill_Key, Converter=convKeyToObject, ConverterParameter=SkillObjects}");
                    __builder4.AddAttribute(20, "TextBinding", "{Binding Path=Skill_Key, Converter=convKeyToObjectName, ConverterParameter=SkillObjects, Mode=OneWay}");
                    __builder4.AddAttribute(21, "NavigateUri", "unused");
                    __builder4.AddAttribute(22, "TextWrap", 
                    
                    
                    true
                    
                    );
                    __builder4.AddAttribute(23, "Id", 
                    
                    
                    3217
                    
                    );
                    // The thickness reads left, top, right, bottom, so "5,0,0,0" puts 5 units of
                    // space only between the label and the link.
                    __builder4.AddAttribute(24, "Margin", "5,0,0,0");
                    __builder4.CloseComponent();
                })));
                __builder3.CloseComponent();
            })));
            __builder2.CloseComponent();
        }
        
        
        );
    }
}
