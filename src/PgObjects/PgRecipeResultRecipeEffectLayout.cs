/*
 * Shows one recipe effect as wrapped text and reports its own loading to an outer template.
 * BuildRenderTree first renders the layout's Body, then a Grid holding one TextBlock. That
 * TextBlock's text comes from the data context's Effect value, passed through convEnumToText with
 * a text map. The whole tree is wrapped in a CascadingValue carrying this instance. AddChild
 * records an element as Root, and a loaded child is relayed to Parent.
 */
using Microsoft.AspNetCore.Components;
using WpfLayout.Blazor;
using System.Windows;
using WpfLayout.Blazor.Extensions;
using System.Windows.Controls;
using PgObjects.Extensions;

namespace PgObjects
{
    public class PgRecipeResultRecipeEffectLayout : LayoutComponentBase, IDataTemplateHost, IFrameworkElementParent
    {
        #region OVERRIDES
        protected override void BuildRenderTree(Microsoft.AspNetCore.Components.Rendering.RenderTreeBuilder __builder)
        {
            // Blazor's diff matches frames by these literal sequence numbers. Each number must
            // stay tied to its place in this method, so new calls should get new numbers rather
            // than shifting the existing ones.
            __builder.OpenComponent(0, typeof(CascadingValue<PgRecipeResultRecipeEffectLayout>));
            __builder.AddAttribute(1, "Value", this);
            __builder.AddAttribute(2, "ChildContent", (RenderFragment)((__builder2) =>
            {
                // Body is the content this layout wraps, so it renders ahead of the grid and
                // outside it.
                __builder2.AddContent(3, Body);
                __builder2.AddMarkupContent(4, "\r\n\r\n");
                __builder2.OpenComponent(5, typeof(Grid));
                __builder2.AddAttribute(6, "Id", 1674);
                __builder2.AddAttribute(7, "Content", (RenderFragment)((__builder3) =>
                {
                    __builder3.OpenComponent(8, typeof(GridContent));
                    // Thickness takes left, top, right and bottom in that order, so this leaves 5
                    // units of space only on the right of the cell.
                    __builder3.AddAttribute(9, "Padding", new Thickness(0D, 0D, 5D, 0D));
                    __builder3.AddAttribute(10, "ChildContent", (RenderFragment)((__builder4) =>
                    {
                        __builder4.OpenComponent(11, typeof(TextBlock));
                        // Effect is read from the current data context, and convEnumToText turns
                        // it into display text using the given map.
                        __builder4.AddAttribute(12, "TextBinding", "{Binding Path=Effect, Converter=convEnumToText, ConverterParameter={x:Static PgObjects.PgObjects;TextMaps.RecipeEffectTextMap}}");
                        __builder4.AddAttribute(13, "TextWrap", true);
                        __builder4.AddAttribute(14, "Id", 1675);
                        __builder4.AddAttribute(15, "Margin", new Thickness(0D, 0D, 5D, 0D));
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
        /// <summary>
        /// Holds only the element from the most recent AddChild call, because each call replaces
        /// the previous one.
        /// </summary>
        public FrameworkElement? Root { get; private set; }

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
            // The null-conditional call drops the notice when no Parent was supplied.
            Parent?.NotifyTemplateLoaded(this);
        }
        #endregion
    }
}
