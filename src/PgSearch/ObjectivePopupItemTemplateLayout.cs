/*
 * Renders one popup row: a small icon beside a hyperlink naming the object, both bound to the
 * current data item. BuildRenderTree cascades the component, writes the layout Body, and then
 * nests a Grid, a GridContent, a horizontal StackPanel and two StackPanelContent slots. The first
 * slot holds the Image and the second holds the Hyperlink. Clicking the link runs the command
 * found under NavigateLinkCommand, with the whole data item as its parameter. As
 * IFrameworkElementParent it keeps the last element passed to AddChild as Root. It turns a
 * child-loaded notice into a template-loaded call on Parent.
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

    public class ObjectivePopupItemTemplateLayout : LayoutComponentBase, IDataTemplateHost, IFrameworkElementParent
    {
        #pragma warning disable 1998
        protected override void BuildRenderTree(Microsoft.AspNetCore.Components.Rendering.RenderTreeBuilder __builder)
        {
            // Cascading this instance lets nested components find their host layout. The integer
            // first arguments are Blazor sequence numbers, kept constant and ascending so renders
            // can be matched.
            __builder.OpenComponent<CascadingValue<ObjectivePopupItemTemplateLayout>>(0);
            __builder.AddAttribute(1, "Value", this);
            __builder.AddAttribute(2, "ChildContent", (RenderFragment)((__builder2) => {
                // Body is emitted ahead of the Grid, so page content appears before the row and
                // not inside it.
                __builder2.AddContent(3, Body);
                __builder2.AddMarkupContent(4, "\r\n\r\n");
                __builder2.OpenComponent<Grid>(5);
                __builder2.AddAttribute(6, "Id", 116);
                // The Grid takes its single GridContent through a Content attribute rather than
                // ChildContent.
                __builder2.AddAttribute(7, "Content", (RenderFragment)((__builder3) => {
                    __builder3.OpenComponent<GridContent>(8);
                    // Thickness(0,2,0,0) puts 2 above the row and nothing on the other sides.
                    __builder3.AddAttribute(9, "Padding", new Thickness(0,2,0,0));
                    __builder3.AddAttribute(10, "ChildContent", (RenderFragment)((__builder4) => {
                        __builder4.OpenComponent<StackPanel>(11);
                        // Horizontal orientation places the icon slot and the link slot side by
                        // side, in that order.
                        __builder4.AddAttribute(12, "Orientation", Orientation.Horizontal);
                        __builder4.AddAttribute(13, "Id", 117);
                        __builder4.AddAttribute(14, "Margin", new Thickness(0,2,0,0));
                        __builder4.AddAttribute(15, "ChildContent", (RenderFragment)((__builder5) => {
                            __builder5.OpenComponent<StackPanelContent>(16);
                            // Padding (0,0,5,0) on the icon slot and the image's own Margin
                            // (0,0,5,0) both add space only on the right, between the icon and the
                            // link.
                            __builder5.AddAttribute(17, "Padding", new Thickness(0,0,5,0));
                            __builder5.AddAttribute(18, "ChildContent", (RenderFragment)((__builder6) => {
                                __builder6.OpenComponent<Image>(19);
                                // The icon is found by passing ObjectIconId through the converter
                                // registered as convIdToImageSource; the string form means a wrong
                                // key surfaces only when the binding is resolved.
                                __builder6.AddAttribute(20, "SourceBinding", "{Binding Path=ObjectIconId, Converter=convIdToImageSource}");
                                __builder6.AddAttribute(21, "Id", 118);
                                __builder6.AddAttribute(22, "Alignment", new Alignment(HorizontalAlignment.Right, VerticalAlignment.Center));
                                __builder6.AddAttribute(23, "Margin", new Thickness(0,0,5,0));
                                // Fixes the icon at 16 by 16. Its alignment pins it to the right
                                // and centres it vertically within its slot.
                                __builder6.AddAttribute(24, "Dimension", new Dimension(16,16));
                                __builder6.CloseComponent();
                            }
                            ));
                            __builder5.CloseComponent();
                            __builder5.AddMarkupContent(25, "\r\n                ");
                            __builder5.OpenComponent<StackPanelContent>(26);
                            __builder5.AddAttribute(27, "ChildContent", (RenderFragment)((__builder6) => {
                                __builder6.OpenComponent<System.Windows.Documents.Hyperlink>(28);
                                // The link holds only the command key; the command it names is
                                // looked up by that string.
                                __builder6.AddAttribute(29, "CommandKey", "NavigateLinkCommand");
                                // A binding with no path hands the whole data item to the command,
                                // not just its name.
                                __builder6.AddAttribute(30, "CommandParameterBinding", "{Binding}");
                                // OneWay makes the link text follow ObjectName without ever
                                // writing back to the data item.
                                __builder6.AddAttribute(31, "TextBinding", "{Binding Path=ObjectName, Mode=OneWay}");
                                __builder6.AddAttribute(32, "Id", 119);
                                __builder6.CloseComponent();
                            }
                            ));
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
            /// Always returns false with a null child, so name lookups through this host find
            /// nothing.
            /// </summary>
            public bool FindChildByName(string name, out FrameworkElement child)
            {
                child = null;
                return false;
            }
            /// <summary>
            /// Replaces Root on each call, so only the last added element is kept.
            /// </summary>
            public void AddChild(FrameworkElement child)
            {
                Root = child;
            }
            /// <summary>
            /// Empty, so this host does not react when the child's visibility changes.
            /// </summary>
            public void NotifyChildVisibilityChanged(FrameworkElement child, bool force)
            {
            }
            /// <summary>
            /// Reports this template instead of the child. With Parent unset, nothing is notified.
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
        /// Remains -1 if no HostIndex parameter is given.
        /// </summary>
        [global::Microsoft.AspNetCore.Components.ParameterAttribute()]
        public int HostIndex { get; set; } = -1;
    }
}
#pragma warning restore 1591
