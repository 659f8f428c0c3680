/*
 * Renders a constant label for the monster-spawning recipe result, with no bound values. After the
 * layout's Body, a Grid with one padded cell holds a TextBlock initialised to fixed text. The
 * layout passes itself down as a cascading value. It stores the element given to AddChild as Root
 * and forwards child-loaded notices to Parent.
 */
using Microsoft.AspNetCore.Components;
using WpfLayout.Blazor;
using System.Windows;
using WpfLayout.Blazor.Extensions;
using System.Windows.Controls;
using PgObjects.Extensions;

namespace PgObjects
{
    public class PgRecipeResultSpawnMonsterLayout : LayoutComponentBase, IDataTemplateHost, IFrameworkElementParent
    {
        #region OVERRIDES
        protected override void BuildRenderTree(Microsoft.AspNetCore.Components.Rendering.RenderTreeBuilder __builder)
        {
            // Sequence numbers are fixed literals because Blazor's diff pairs frames by them
            // across renders. Keep each number bound to its call when editing.
            __builder.OpenComponent(0, typeof(CascadingValue<PgRecipeResultSpawnMonsterLayout>));
            __builder.AddAttribute(1, "Value", this);
            __builder.AddAttribute(2, "ChildContent", (RenderFragment)((__builder2) =>
            {
                // Body is placed ahead of the grid, so wrapped content appears first.
                __builder2.AddContent(3, Body);
                __builder2.AddMarkupContent(4, "\r\n\r\n");
                __builder2.OpenComponent(5, typeof(Grid));
                __builder2.AddAttribute(6, "Id", 1679);
                __builder2.AddAttribute(7, "Content", (RenderFragment)((__builder3) =>
                {
                    __builder3.OpenComponent(8, typeof(GridContent));
                    __builder3.AddAttribute(9, "Padding", new Thickness(0D, 0D, 5D, 0D));
                    __builder3.AddAttribute(10, "ChildContent", (RenderFragment)((__builder4) =>
                    {
                        __builder4.OpenComponent(11, typeof(TextBlock));
                        // Because the text is set once through TextInit, DataContext has no effect
                        // on what this block shows.
                        __builder4.AddAttribute(12, "TextInit", "Spawn Povus Paleomonster");
                        __builder4.AddAttribute(13, "TextWrap", true);
                        __builder4.AddAttribute(14, "Id", 1680);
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
        /// Only the latest AddChild argument is kept; an earlier element is replaced, not
        /// collected.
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
            // Nothing is sent when Parent is null, because the call is null-conditional.
            Parent?.NotifyTemplateLoaded(this);
        }
        #endregion
    }
}
