/*
 * Builds the teleport result sentence out of four wrapped pieces: "Teleports you to", the
 * destination area, "at", and the bound Other value. Each piece is a TextBlock in its own
 * WrapPanelContent slot, so the sentence can break between pieces. Area is turned into text by
 * convEnumToText using the map-area name map. Other is bound with no converter. As in the sibling
 * layouts, Body renders first, and the instance cascades to descendants. AddChild sets Root, and
 * child-loaded notices go to Parent.
 */
using Microsoft.AspNetCore.Components;
using WpfLayout.Blazor;
using System.Windows;
using WpfLayout.Blazor.Extensions;
using System.Windows.Controls;
using PgObjects.Extensions;

namespace PgObjects
{
    public class PgRecipeResultTeleportLayout : LayoutComponentBase, IDataTemplateHost, IFrameworkElementParent
    {
        #region OVERRIDES
        protected override void BuildRenderTree(Microsoft.AspNetCore.Components.Rendering.RenderTreeBuilder __builder)
        {
            // Wrapping the tree in CascadingValue lets any nested component with a cascading
            // parameter of this type reach the layout.
            __builder.OpenComponent(0, typeof(CascadingValue<PgRecipeResultTeleportLayout>));
            __builder.AddAttribute(1, "Value", this);
            __builder.AddAttribute(2, "ChildContent", (RenderFragment)((__builder2) =>
            {
                // Body renders before the sentence panel.
                __builder2.AddContent(3, Body);
                __builder2.AddMarkupContent(4, "\r\n\r\n");
                // Blazor diffs by these literal sequence numbers, so each must stay attached to
                // its call when slots are added or removed.
                __builder2.OpenComponent(5, typeof(WrapPanel));
                __builder2.AddAttribute(6, "Id", 1685);
                __builder2.AddAttribute(7, "ChildContent", (RenderFragment)((__builder3) =>
                {
                    __builder3.OpenComponent(8, typeof(WrapPanelContent));
                    // The first three slots each get right-side padding of 5, which spaces the
                    // words apart.
                    __builder3.AddAttribute(9, "Padding", new Thickness(0D, 0D, 5D, 0D));
                    __builder3.AddAttribute(10, "ChildContent", (RenderFragment)((__builder4) =>
                    {
                        __builder4.OpenComponent(11, typeof(TextBlock));
                        __builder4.AddAttribute(12, "TextInit", "Teleports you to");
                        __builder4.AddAttribute(13, "TextWrap", true);
                        __builder4.AddAttribute(14, "Id", 1686);
                        __builder4.AddAttribute(15, "Margin", new Thickness(0D, 0D, 5D, 0D));
                        __builder4.CloseComponent();
                    }
                    ));
                    __builder3.CloseComponent();
                    __builder3.AddMarkupContent(16, "\r\n    ");
                    __builder3.OpenComponent(17, typeof(WrapPanelContent));
                    __builder3.AddAttribute(18, "Padding", new Thickness(0D, 0D, 5D, 0D));
                    __builder3.AddAttribute(19, "ChildContent", (RenderFragment)((__builder4) =>
                    {
                        __builder4.OpenComponent(20, typeof(TextBlock));
                        // Area is read from the data context and converted to a display name
                        // through the map-area text map.
                        __builder4.AddAttribute(21, "TextBinding", "{Binding Path=Area, Converter=convEnumToText, ConverterParameter={x:Static PgObjects.PgObjects;TextMaps.MapAreaNameTextMap}}");
                        __builder4.AddAttribute(22, "TextWrap", true);
                        __builder4.AddAttribute(23, "Id", 1687);
                        __builder4.AddAttribute(24, "Margin", new Thickness(0D, 0D, 5D, 0D));
                        __builder4.CloseComponent();
                    }
                    ));
                    __builder3.CloseComponent();
                    __builder3.AddMarkupContent(25, "\r\n    ");
                    __builder3.OpenComponent(26, typeof(WrapPanelContent));
                    __builder3.AddAttribute(27, "Padding", new Thickness(0D, 0D, 5D, 0D));
                    __builder3.AddAttribute(28, "ChildContent", (RenderFragment)((__builder4) =>
                    {
                        __builder4.OpenComponent(29, typeof(TextBlock));
                        // A fixed connector between the area and the Other value. For example, an
                        // area text "Town" and an Other value "the gate" would read "Teleports you
                        // to Town at the gate".
                        __builder4.AddAttribute(30, "TextInit", "at");
                        __builder4.AddAttribute(31, "TextWrap", true);
                        __builder4.AddAttribute(32, "Id", 1688);
                        __builder4.AddAttribute(33, "Margin", new Thickness(0D, 0D, 5D, 0D));
                        __builder4.CloseComponent();
                    }
                    ));
                    __builder3.CloseComponent();
                    __builder3.AddMarkupContent(34, "\r\n    ");
                    // This last slot has no padding, and its TextBlock has no margin, so nothing
                    // trails the sentence.
                    __builder3.OpenComponent(35, typeof(WrapPanelContent));
                    __builder3.AddAttribute(36, "ChildContent", (RenderFragment)((__builder4) =>
                    {
                        __builder4.OpenComponent(37, typeof(TextBlock));
                        // Other is shown as the binding formats it, because no converter is
                        // applied.
                        __builder4.AddAttribute(38, "TextBinding", "{Binding Path=Other}");
                        __builder4.AddAttribute(39, "TextWrap", true);
                        __builder4.AddAttribute(40, "Id", 1689);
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
        /// HostIndex stays -1 unless a value is passed in.
        /// </summary>
        [Parameter]
        public int HostIndex { get; set; } = -1;
        #endregion

        #region RESULT PROPERTIES
        #endregion

        #region IFRAMELEMENTPARENT
        public FrameworkElement? Root { get; private set; }

        /// <summary>
        /// Never finds a named child: the out value is null and the return is false for every name.
        /// </summary>
        public bool FindChildByName(string name, out FrameworkElement? child)
        {
            child = null;
            return false;
        }

        public void AddChild(FrameworkElement child)
        {
            // Each call replaces Root, so at most one element is held at a time.
            this.Root = child;
        }

        public void NotifyChildVisibilityChanged(FrameworkElement child, bool force)
        {
        }

        public void NotifyChildLoaded(FrameworkElement child)
        {
            // The notice reaches Parent only when one was supplied. The argument is this layout,
            // not the loaded child.
            Parent?.NotifyTemplateLoaded(this);
        }
        #endregion
    }
}
