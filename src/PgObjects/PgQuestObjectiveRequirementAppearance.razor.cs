/*
 * Renders a Blazor layout for an appearance requirement: the fixed label "Required Appearance:"
 * and, next to it, the Appearance value converted to text by convEnumToText with AppearanceTextMap
 * as the parameter. BuildRenderTree puts Body first and then the WrapPanel, all inside a
 * CascadingValue of this instance, so inner components can receive the layout by type. AddChild
 * keeps the element it is given as Root, and NotifyChildLoaded reports this host's template as
 * loaded to Parent. FindChildByName always fails, and visibility notices have no effect.
 */
using System;
using System.Dynamic;
using System.Linq;
using Microsoft.AspNetCore.Components;
using Microsoft.AspNetCore.Components.Rendering;
using WpfLayout.Blazor;

namespace PgObjects
{
    public class PgQuestObjectiveRequirementAppearanceLayout : LayoutComponentBase, IDataTemplateHost, IFrameworkElementParent
    {
        // DataContext property
            [Parameter]
            public object? DataContext { get; set; } // DataContext property
        
        // DataTemplateHost Properties
            [Parameter]
            public object? HostReference { get; set; } // HostReference property
    
        /// <summary>
        /// The value -1 applies whenever the rendering component sets no HostIndex.
        /// </summary>
        [Parameter]
        public int HostIndex { get; set; } = -1; // HostIndex property
    
        // IDataTemplateHost Implementation
            [Parameter]
            public IDataTemplateParent? Parent { get; set; }
            
        /// <summary>
        /// Stays null until AddChild is called, and holds only the most recent child.
        /// </summary>
        public System.Windows.FrameworkElement? Root { get; private set; }
        
        /// <summary>
        /// No lookup happens: child is null and false is returned for any name.
        /// </summary>
        public bool FindChildByName(string name, out System.Windows.FrameworkElement? child)
        {
            child = null;
            return false;
        }
        
        // Passes IFrameworkElementParent methods from the Root Element to the Layout's Parent;
        public void AddChild(System.Windows.FrameworkElement child)
        {
            Root = child;
        }
        
        public void NotifyChildVisibilityChanged(System.Windows.FrameworkElement child, bool force)
        {
        }

        public void NotifyChildLoaded(System.Windows.FrameworkElement child) 
        {
            // The call does nothing when Parent is null, and the loaded child is not passed along.
            Parent?.NotifyTemplateLoaded(this);
        }

        protected override void BuildRenderTree(RenderTreeBuilder builder)
        {
            // Keep the literal sequence numbers 0 to 20 unique and unchanged, because Blazor's
            // render diff matches frames by them.
            builder.OpenComponent<CascadingValue<PgQuestObjectiveRequirementAppearanceLayout>>(0);
            builder.AddAttribute(1, "Value", this);
            builder.AddAttribute(2, "ChildContent", (RenderFragment)(content =>
            {
                content.AddContent(3, Body);
                content.AddMarkupContent(4, "\r\n\r\n");
                content.OpenComponent<System.Windows.Controls.WrapPanel>(5);
                content.AddAttribute(6, "Id", 1191);
                content.AddAttribute(7, "ChildContent", (RenderFragment)(wrap =>
                {
                    wrap.OpenComponent<WrapPanelContent>(8);
                    // Both this padding and the label's margin are Thickness(0,0,5,0), which adds
                    // 5 units only on the right, between label and value.
                    wrap.AddAttribute(9, "Padding", new System.Windows.Thickness(0, 0, 5, 0));
                    wrap.AddAttribute(10, "ChildContent", (RenderFragment)(wrapItem =>
                    {
                        wrapItem.OpenComponent<System.Windows.Controls.TextBlock>(11);
                        wrapItem.AddAttribute(12, "TextInit", "Required Appearance:");
                        wrapItem.AddAttribute(13, "Id", 1192);
                        wrapItem.AddAttribute(14, "Margin", new System.Windows.Thickness(0, 0, 5, 0));
                        wrapItem.CloseComponent();
                    }));
                    wrap.CloseComponent();
                    wrap.AddMarkupContent(15, "\r\n    ");
                    wrap.OpenComponent<WrapPanelContent>(16);
                    wrap.AddAttribute(17, "ChildContent", (RenderFragment)(wrapItem =>
                    {
                        wrapItem.OpenComponent<System.Windows.Controls.TextBlock>(18);
                        // The bound text is Appearance mapped through convEnumToText, with
                        // AppearanceTextMap passed as a static converter parameter.
                        wrapItem.AddAttribute(19, "TextBinding", "{Binding Path=Appearance, Converter=convEnumToText, ConverterParameter={x:Static PgObjects.PgObjects;TextMaps.AppearanceTextMap}}");
                        wrapItem.AddAttribute(20, "Id", 1193);
                        wrapItem.CloseComponent();
                    }));
                    wrap.CloseComponent();
                }));
                content.CloseComponent();
            }));
            builder.CloseComponent();
        }
    }
}
