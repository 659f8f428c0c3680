/*
 * Shows a bordered, scrolling popup that lists the items a converter derives from the data
 * context's Keyword, with each entry drawn through a named item template. BuildRenderTree cascades
 * the component itself to its descendants, writes the layout Body, and then nests a Border, a
 * ScrollViewer and an ItemsControlElement. Through IFrameworkElementParent it keeps the last
 * element handed to AddChild as Root. It turns a child-loaded notice into a template-loaded call
 * on Parent.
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

    public class ObjectiveLootItemKeywordPopupTemplateLayout : LayoutComponentBase, IDataTemplateHost, IFrameworkElementParent
    {
        #pragma warning disable 1998
        protected override void BuildRenderTree(Microsoft.AspNetCore.Components.Rendering.RenderTreeBuilder __builder)
        {
            // Cascading this instance lets nested components reach their host layout without it
            // being passed down explicitly. The integer first arguments are sequence numbers that
            // Blazor matches between renders, so they stay fixed and ascending.
            __builder.OpenComponent<CascadingValue<ObjectiveLootItemKeywordPopupTemplateLayout>>(0);
            __builder.AddAttribute(1, "Value", this);
            __builder.AddAttribute(2, "ChildContent", (RenderFragment)((__builder2) => {
                // Body is written first, so any content supplied by the layout's page renders
                // ahead of the popup border and not inside it.
                __builder2.AddContent(3, Body);
                __builder2.AddMarkupContent(4, "\r\n\r\n");
                __builder2.OpenComponent<Border>(5);
                __builder2.AddAttribute(6, "BackgroundColor", "#FFFFFFFF");
                __builder2.AddAttribute(7, "BorderBrushColor", "#808080FF");
                __builder2.AddAttribute(8, "BorderThickness", new Thickness(1.0));
                __builder2.AddAttribute(9, "Id", 147);
                __builder2.AddAttribute(10, "ChildContent", (RenderFragment)((__builder3) => {
                    __builder3.OpenComponent<ScrollViewer>(11);
                    // Thickness(2,0,2,2) is read as left, top, right, bottom: 2 on three sides and
                    // nothing on top.
                    __builder3.AddAttribute(12, "Padding", new Thickness(2,0,2,2));
                    __builder3.AddAttribute(13, "Id", 148);
                    __builder3.AddAttribute(14, "Dimension", new Dimension(250,400));
                    __builder3.AddAttribute(15, "ChildContent", (RenderFragment)((__builder4) => {
                        __builder4.OpenComponent<ItemsControlElement<Object>>(16);
                        // The binding is handed over as plain text, so a wrong path or converter
                        // key is not caught at build time, only when the binding is resolved.
                        __builder4.AddAttribute(17, "ItemsSourceBinding", "{Binding Path=Keyword, Converter=convItemKeywordToItemCollection}");
                        __builder4.AddAttribute(18, "ItemTemplateKey", "ObjectivePopupItemTemplate");
                        __builder4.AddAttribute(19, "Id", 149);
                        __builder4.AddAttribute(20, "Margin", new Thickness(2,0,2,2));
                        __builder4.AddAttribute(21, "ChildContent", (RenderFragment)((__builder5) => {
                            // The list's only child is an empty ItemsControlContent; the entries
                            // themselves come from ItemsSourceBinding and ItemTemplateKey.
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
            /// Always reports no match and a null child, so name lookups through this host never
            /// find an element.
            /// </summary>
            public bool FindChildByName(string name, out FrameworkElement child)
            {
                child = null;
                return false;
            }
            /// <summary>
            /// Each call overwrites Root, so only the most recently added element is kept.
            /// </summary>
            public void AddChild(FrameworkElement child)
            {
                Root = child;
            }
            /// <summary>
            /// Left empty, so visibility changes of the child are ignored by this host.
            /// </summary>
            public void NotifyChildVisibilityChanged(FrameworkElement child, bool force)
            {
            }
            /// <summary>
            /// Reports this template rather than the child. If no Parent was set, the notice is
            /// dropped silently.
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
        /// Stays -1 when no HostIndex parameter is supplied.
        /// </summary>
        [global::Microsoft.AspNetCore.Components.ParameterAttribute()]
        public int HostIndex { get; set; } = -1;
    }
}
#pragma warning restore 1591
