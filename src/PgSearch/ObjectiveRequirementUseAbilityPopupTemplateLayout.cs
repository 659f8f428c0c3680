/*
 * Shows a bordered, scrolling popup listing the abilities a converter derives from the data
 * context's Keyword, with each entry drawn through a named template. BuildRenderTree cascades the
 * component to its descendants, writes the layout Body, and then nests a Border, a ScrollViewer
 * and an ItemsControlElement. As IFrameworkElementParent it keeps the last element passed to
 * AddChild as Root. It reports a child-loaded notice to Parent as a template-loaded call.
 */
#pragma warning disable 1591

namespace PgSearch
{
    using System;
    using Microsoft.AspNetCore.Components;
    using Microsoft.AspNetCore.Components.Web;
    using System.Windows;
    using System.Windows.Controls;
    using WpfLayout.Blazor;
    using PgObjects;

    public class ObjectiveRequirementUseAbilityPopupTemplateLayout : LayoutComponentBase, IDataTemplateHost, IFrameworkElementParent
    {
        #pragma warning disable 1998
        protected override void BuildRenderTree(Microsoft.AspNetCore.Components.Rendering.RenderTreeBuilder __builder)
        {
            // Cascading this instance gives nested components their host layout. The integer first
            // arguments are Blazor sequence numbers, kept fixed and ascending so renders can be
            // diffed.
            __builder.OpenComponent<CascadingValue<ObjectiveRequirementUseAbilityPopupTemplateLayout>>(0);
            __builder.AddAttribute(1, "Value", this);
            __builder.AddAttribute(2, "ChildContent", (RenderFragment)((__builder2) => {
                // Body precedes the Border, so page content renders before the popup frame and
                // outside it.
                __builder2.AddContent(3, Body);
                __builder2.AddMarkupContent(4, "\r\n\r\n");
                __builder2.OpenComponent<Border>(5);
                __builder2.AddAttribute(6, "BackgroundColor", "#FFFFFFFF");
                __builder2.AddAttribute(7, "BorderBrushColor", "#808080FF");
                __builder2.AddAttribute(8, "BorderThickness", new Thickness(1.0));
                __builder2.AddAttribute(9, "Id", 129);
                __builder2.AddAttribute(10, "ChildContent", (RenderFragment)((__builder3) => {
                    __builder3.OpenComponent<ScrollViewer>(11);
                    // Thickness(2,0,2,2) means 2 on the left, right and bottom, and 0 on top.
                    __builder3.AddAttribute(12, "Padding", new Thickness(2,0,2,2));
                    __builder3.AddAttribute(13, "Id", 130);
                    __builder3.AddAttribute(14, "Dimension", new Dimension(250,400));
                    __builder3.AddAttribute(15, "ChildContent", (RenderFragment)((__builder4) => {
                        __builder4.OpenComponent<ItemsControlElement<Object>>(16);
                        // Both the path and the converter key are strings, so errors in them
                        // surface only when the binding is resolved.
                        __builder4.AddAttribute(17, "ItemsSourceBinding", "{Binding Path=Keyword, Converter=convAbilityKeywordToAbilityCollection}");
                        __builder4.AddAttribute(18, "ItemTemplateKey", "PopupAbilityTemplate");
                        __builder4.AddAttribute(19, "Id", 131);
                        __builder4.AddAttribute(20, "Margin", new Thickness(2,0,2,2));
                        __builder4.AddAttribute(21, "ChildContent", (RenderFragment)((__builder5) => {
                            // An empty ItemsControlContent is the list's sole child; entries come
                            // from ItemsSourceBinding and ItemTemplateKey.
                            __builder5.OpenComponent<ItemsControlContent<Object>>(22);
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
            ));
            __builder.CloseComponent();
        }
        #pragma warning restore 1998
        [global::Microsoft.AspNetCore.Components.ParameterAttribute()]
        public IDataTemplateParent Parent { get; set; }
        public FrameworkElement Root { get; private set; }
            /// <summary>
            /// Always answers false with a null child, so no element is ever found by name through
            /// this host.
            /// </summary>
            public bool FindChildByName(string name, out FrameworkElement child)
            {
                child = null;
                return false;
            }
            /// <summary>
            /// Overwrites Root on each call, so only the last child is kept.
            /// </summary>
            public void AddChild(FrameworkElement child)
            {
                Root = child;
            }
            /// <summary>
            /// Empty, so child visibility changes have no effect on this host.
            /// </summary>
            public void NotifyChildVisibilityChanged(FrameworkElement child, bool force)
            {
            }
            /// <summary>
            /// Reports this template rather than the child. Without a Parent, the notice is
            /// silently dropped.
            /// </summary>
            public void NotifyChildLoaded(FrameworkElement child)
            {
                Parent?.NotifyTemplateLoaded(this);
            }

        [global::Microsoft.AspNetCore.Components.ParameterAttribute()]
        public object DataContext { get; set; }
        [global::Microsoft.AspNetCore.Components.ParameterAttribute()]
        public object HostReference { get; set; }
        /// <summary>
        /// Is -1 whenever no HostIndex parameter is supplied.
        /// </summary>
        [global::Microsoft.AspNetCore.Components.ParameterAttribute()]
        public int HostIndex { get; set; } = -1;
    }
}
#pragma warning restore 1591
