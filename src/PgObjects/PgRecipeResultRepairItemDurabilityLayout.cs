/*
 * Displays the bound data object itself as wrapped text. After the layout's Body, a single
 * TextBlock binds with no path, so the text comes from the whole data context through
 * convObjectToText. The instance cascades itself to descendants, keeps the element given to
 * AddChild as Root, and relays child-loaded notices to Parent when one is set.
 */
using Microsoft.AspNetCore.Components;
using WpfLayout.Blazor;
using System.Windows;
using WpfLayout.Blazor.Extensions;
using System.Windows.Controls;
using PgObjects.Extensions;

namespace PgObjects
{
    public class PgRecipeResultRepairItemDurabilityLayout : LayoutComponentBase, IDataTemplateHost, IFrameworkElementParent
    {
        #region OVERRIDES
        protected override void BuildRenderTree(Microsoft.AspNetCore.Components.Rendering.RenderTreeBuilder __builder)
        {
            __builder.OpenComponent(0, typeof(CascadingValue<PgRecipeResultRepairItemDurabilityLayout>));
            __builder.AddAttribute(1, "Value", this);
            __builder.AddAttribute(2, "ChildContent", (RenderFragment)((__builder2) =>
            {
                // Body renders first, so the text block always follows whatever content this
                // layout wraps.
                __builder2.AddContent(3, Body);
                __builder2.AddMarkupContent(4, "\r\n\r\n");
                __builder2.OpenComponent(5, typeof(TextBlock));
                // With no Path, the binding source is the data context object as a whole rather
                // than one of its properties. That whole object is what the converter receives.
                __builder2.AddAttribute(6, "TextBinding", "{Binding Converter=convObjectToText}");
                __builder2.AddAttribute(7, "TextWrap", true);
                __builder2.AddAttribute(8, "Id", 1676);
                __builder2.CloseComponent();
            }
            ));
            __builder.CloseComponent();
        }

        [Parameter]
        public IDataTemplateParent? Parent { get; set; }
        [Parameter]
        public object? DataContext { get; set; }
        [Parameter]
        public object? HostReference { get; set; }
        [Parameter]
        public int HostIndex { get; set; } = -1;
        #endregion

        #region RESULT PROPERTIES
        #endregion

        #region IFRAMELEMENTPARENT
        public FrameworkElement? Root { get; private set; }

        /// <summary>
        /// Reports no named children for any name: child comes back null and the result is false.
        /// </summary>
        public bool FindChildByName(string name, out FrameworkElement? child)
        {
            child = null;
            return false;
        }

        public void AddChild(FrameworkElement child)
        {
            this.Root = child;
        }

        public void NotifyChildVisibilityChanged(FrameworkElement child, bool force)
        {
        }

        public void NotifyChildLoaded(FrameworkElement child)
        {
            // Without a Parent the load notice goes nowhere, and nothing else reacts to it here.
            Parent?.NotifyTemplateLoaded(this);
        }
        #endregion
    }
}
