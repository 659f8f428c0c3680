/*
 * Builds a short sentence for a premonition spawn: fixed text, then the bound Duration value, then
 * the word "seconds". The three TextBlocks sit in separate WrapPanelContent slots of a WrapPanel,
 * so the pieces can move to a new line when width runs out. The layout's Body renders before the
 * panel, and the whole tree is wrapped in a CascadingValue holding this instance. AddChild stores
 * the given element as Root, and a loaded child is reported to Parent.
 */
using Microsoft.AspNetCore.Components;
using WpfLayout.Blazor;
using System.Windows;
using WpfLayout.Blazor.Extensions;
using System.Windows.Controls;
using PgObjects.Extensions;

namespace PgObjects
{
    public class PgRecipeResultSpawnPremonitionLayout : LayoutComponentBase, IDataTemplateHost, IFrameworkElementParent
    {
        #region OVERRIDES
        protected override void BuildRenderTree(Microsoft.AspNetCore.Components.Rendering.RenderTreeBuilder __builder)
        {
            // Descendants declaring a cascading parameter of this type get this layout instance.
            __builder.OpenComponent(0, typeof(CascadingValue<PgRecipeResultSpawnPremonitionLayout>));
            __builder.AddAttribute(1, "Value", this);
            __builder.AddAttribute(2, "ChildContent", (RenderFragment)((__builder2) =>
            {
                // Wrapped content from Body comes first, ahead of the sentence panel.
                __builder2.AddContent(3, Body);
                __builder2.AddMarkupContent(4, "\r\n\r\n");
                __builder2.OpenComponent(5, typeof(WrapPanel));
                __builder2.AddAttribute(6, "Id", 1681);
                // Each WrapPanelContent wraps one TextBlock. The panel flows these blocks in
                // order, so their order here is the reading order of the sentence.
                __builder2.AddAttribute(7, "ChildContent", (RenderFragment)((__builder3) =>
                {
                    __builder3.OpenComponent(8, typeof(WrapPanelContent));
                    // A right-only padding of 5 separates this word group from the next slot.
                    __builder3.AddAttribute(9, "Padding", new Thickness(0D, 0D, 5D, 0D));
                    __builder3.AddAttribute(10, "ChildContent", (RenderFragment)((__builder4) =>
                    {
                        __builder4.OpenComponent(11, typeof(TextBlock));
                        __builder4.AddAttribute(12, "TextInit", "Spawn Premonition");
                        __builder4.AddAttribute(13, "TextWrap", true);
                        __builder4.AddAttribute(14, "Id", 1682);
                        __builder4.AddAttribute(15, "Margin", new Thickness(0D, 0D, 5D, 0D));
                        __builder4.CloseComponent();
                    }
                    ));
                    __builder3.CloseComponent();
                    // This whitespace markup takes its own sequence number, which keeps the
                    // numbers after it fixed.
                    __builder3.AddMarkupContent(16, "\r\n    ");
                    __builder3.OpenComponent(17, typeof(WrapPanelContent));
                    __builder3.AddAttribute(18, "Padding", new Thickness(0D, 0D, 5D, 0D));
                    __builder3.AddAttribute(19, "ChildContent", (RenderFragment)((__builder4) =>
                    {
                        __builder4.OpenComponent(20, typeof(TextBlock));
                        // For example, with a Duration of 30 the panel reads "Spawn Premonition 30
                        // seconds". The value is shown as the binding formats it, with no
                        // converter.
                        __builder4.AddAttribute(21, "TextBinding", "{Binding Path=Duration}");
                        __builder4.AddAttribute(22, "Id", 1683);
                        __builder4.AddAttribute(23, "Margin", new Thickness(0D, 0D, 5D, 0D));
                        __builder4.CloseComponent();
                    }
                    ));
                    __builder3.CloseComponent();
                    __builder3.AddMarkupContent(24, "\r\n    ");
                    // Unlike the two slots before it, this last slot has no padding, and its
                    // TextBlock has no margin.
                    __builder3.OpenComponent(25, typeof(WrapPanelContent));
                    __builder3.AddAttribute(26, "ChildContent", (RenderFragment)((__builder4) =>
                    {
                        __builder4.OpenComponent(27, typeof(TextBlock));
                        __builder4.AddAttribute(28, "TextInit", "seconds");
                        __builder4.AddAttribute(29, "TextWrap", true);
                        __builder4.AddAttribute(30, "Id", 1684);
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
        /// <summary>
        /// Defaults to -1 when no HostIndex is supplied.
        /// </summary>
        [Parameter]
        public int HostIndex { get; set; } = -1;
        #endregion

        #region RESULT PROPERTIES
        #endregion

        #region IFRAMELEMENTPARENT
        public FrameworkElement? Root { get; private set; }

        /// <summary>
        /// Whatever name is asked for, this yields a null child and false.
        /// </summary>
        public bool FindChildByName(string name, out FrameworkElement? child)
        {
            child = null;
            return false;
        }

        public void AddChild(FrameworkElement child)
        {
            // Root is overwritten on every call, so it holds only the last element added.
            this.Root = child;
        }

        public void NotifyChildVisibilityChanged(FrameworkElement child, bool force)
        {
        }

        public void NotifyChildLoaded(FrameworkElement child)
        {
            // Relays the load to Parent with this layout as the argument; if Parent is unset, the
            // notice is dropped.
            Parent?.NotifyTemplateLoaded(this);
        }
        #endregion
    }
}
