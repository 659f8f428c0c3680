/*
 * Shows a kill objective as a row built through a Blazor render tree: a bullet with the
 * description, then an optional "(x count)" group. BuildRenderTree cascades the component itself
 * to what it renders, so elements can register through AddChild, whose last call sets Root, and
 * report loading through NotifyChildLoaded, which passes it on to Parent. The values come from
 * binding strings, and DataContext, Parent, HostReference and HostIndex are component parameters
 * set by whatever renders the layout.
 */
#pragma warning disable 1591

namespace PgObjects
{
    #line 1 "PgQuestObjectiveDruidKillLayout.blazor.cs"
    using System;
    using Microsoft.AspNetCore.Components;
    using Microsoft.AspNetCore.Components.Rendering;
    using WpfLayout.Blazor;
    using System.Windows;
    using System.Windows.Controls;

    #line default
    #line hidden
    #nullable restore
    using __Microsoft_AspNetCore_Components_Web = global::Microsoft.AspNetCore.Components.Web;

    #line default
    #line hidden
    #nullable disable
    #nullable restore
    public partial class PgQuestObjectiveDruidKillLayout : LayoutComponentBase, IDataTemplateHost, IFrameworkElementParent
    {
        #pragma warning restore 1591
        /// <summary>
        /// Set by AddChild; null until some element registers, and each new registration overwrites
        /// the previous one.
        /// </summary>
        public System.Windows.FrameworkElement Root { get; private set; }
        /// <summary>
        /// Always reports no match: child comes back null and the result is false for any name.
        /// </summary>
        public bool FindChildByName(string name, out System.Windows.FrameworkElement child)
        {

            child = null;
            return false;
        }

        public void AddChild(System.Windows.FrameworkElement child)
        {
            Root = child;
        }

        /// <summary>
        /// Nothing is tracked here, so reported visibility changes, forced or not, have no effect.
        /// </summary>
        public void NotifyChildVisibilityChanged(System.Windows.FrameworkElement child, bool force)
        {
        }

        public void NotifyChildLoaded(System.Windows.FrameworkElement child)
        {
            // Forwards the load to the template parent with this layout as host; with Parent null
            // the call is skipped.
            Parent?.NotifyTemplateLoaded(this);
        }
        #pragma warning disable 1591

        /// <summary>
        /// Sequence numbers run 0 to 56 as fixed literals so Blazor can line up frames between
        /// renders; changing them alters how the diff matches elements.
        /// </summary>
        protected override void BuildRenderTree(RenderTreeBuilder __builder)
        {
            // Cascading this instance lets descendants receive the layout as a cascading parameter
            // and call back into it.
            __builder.OpenComponent<CascadingValue<PgQuestObjectiveDruidKillLayout>>(0);
            __builder.AddAttribute(1, "Value", this);
            __builder.AddAttribute(2, "ChildContent", (RenderFragment)(__builder2 =>
            {
                // Wrapped Body content comes before the row.
                __builder2.AddContent(3, Body);
                __builder2.AddMarkupContent(4, "\r\n\r\n");
                __builder2.OpenComponent<WrapPanel>(5);
                // Ids here run 1012 to 1019, after the 1000 to 1011 used by the deliver layout, so
                // the two never share an Id.
                __builder2.AddAttribute(6, "Id", 1012);
                __builder2.AddAttribute(7, "ChildContent", (RenderFragment)(__builder3 =>
                {
                    __builder3.OpenComponent<WrapPanelContent>(8);
                    // Right padding of 5 only, since Thickness reads left, top, right, bottom.
                    __builder3.AddAttribute(9, "Padding", new Thickness(0, 0, 5, 0));
                    __builder3.AddAttribute(10, "ChildContent", (RenderFragment)(__builder4 =>
                    {
                        __builder4.OpenComponent<StackPanel>(11);
                        __builder4.AddAttribute(12, "Orientation", WpfLayout.Blazor.Orientation.Horizontal);
                        __builder4.AddAttribute(13, "Id", 1013);
                        __builder4.AddAttribute(14, "Margin", new Thickness(0, 0, 5, 0));
                        __builder4.AddAttribute(15, "ChildContent", (RenderFragment)(__builder5 =>
                        {
                            __builder5.OpenComponent<StackPanelContent>(16);
                            __builder5.AddAttribute(17, "Padding", new Thickness(0, 0, 2, 0));
                            __builder5.AddAttribute(18, "ChildContent", (RenderFragment)(__builder6 =>
                            {
                                __builder6.OpenComponent<TextBlock>(19);
                                // Fixed bullet with 2 units of right margin before the
                                // description.
                                __builder6.AddAttribute(20, "TextInit", "•");
                                __builder6.AddAttribute(21, "Id", 1014);
                                __builder6.AddAttribute(22, "Margin", new Thickness(0, 0, 2, 0));
                                __builder6.CloseComponent();
                            }));
                            __builder5.CloseComponent();
                            __builder5.AddMarkupContent(23, "\r\n            ");
                            __builder5.OpenComponent<StackPanelContent>(24);
                            __builder5.AddAttribute(25, "ChildContent", (RenderFragment)(__builder6 =>
                            {
                                __builder6.OpenComponent<TextBlock>(26);
                                // Text tracks the Description property of the bound object.
                                __builder6.AddAttribute(27, "TextBinding", "{Binding Path=Description}");
                                __builder6.AddAttribute(28, "Id", 1015);
                                __builder6.CloseComponent();
                            }));
                            __builder5.CloseComponent();
                        }));
                        __builder4.CloseComponent();
                    }));
                    __builder3.CloseComponent();
                    __builder3.AddMarkupContent(29, "\r\n    ");
                    __builder3.OpenComponent<WrapPanelContent>(30);
                    __builder3.AddAttribute(31, "Padding", new Thickness(0, 0, 5, 0));
                    __builder3.AddAttribute(32, "ChildContent", (RenderFragment)(__builder4 =>
                    {
                        __builder4.OpenComponent<StackPanel>(33);
                        __builder4.AddAttribute(34, "Orientation", WpfLayout.Blazor.Orientation.Horizontal);
                        __builder4.AddAttribute(35, "Id", 1016);
                        // Visibility of the count group depends on RawNumber through
                        // convIntGreaterThanOne, yet the digits come from Number, so the two paths
                        // are edited separately.
                        __builder4.AddAttribute(36, "VisibilityBinding", "{Binding Path=RawNumber, Converter=convIntGreaterThanOne}");
                        __builder4.AddAttribute(37, "Margin", new Thickness(0, 0, 5, 0));
                        __builder4.AddAttribute(38, "ChildContent", (RenderFragment)(__builder5 =>
                        {
                            __builder5.OpenComponent<StackPanelContent>(39);
                            __builder5.AddAttribute(40, "ChildContent", (RenderFragment)(__builder6 =>
                            {
                                __builder6.OpenComponent<TextBlock>(41);
                                // The three blocks here join as "(x", the count and ")" with no
                                // gaps, for example "(x5)" for a count of 5.
                                __builder6.AddAttribute(42, "TextInit", "(x");
                                __builder6.AddAttribute(43, "Id", 1017);
                                __builder6.CloseComponent();
                            }));
                            __builder5.CloseComponent();
                            __builder5.AddMarkupContent(44, "\r\n            ");
                            __builder5.OpenComponent<StackPanelContent>(45);
                            __builder5.AddAttribute(46, "ChildContent", (RenderFragment)(__builder6 =>
                            {
                                __builder6.OpenComponent<TextBlock>(47);
                                __builder6.AddAttribute(48, "TextBinding", "{Binding Path=Number}");
                                __builder6.AddAttribute(49, "TextWrap", true);
                                __builder6.AddAttribute(50, "Id", 1018);
                                __builder6.CloseComponent();
                            }));
                            __builder5.CloseComponent();
                            __builder5.AddMarkupContent(51, "\r\n            ");
                            __builder5.OpenComponent<StackPanelContent>(52);
                            __builder5.AddAttribute(53, "ChildContent", (RenderFragment)(__builder6 =>
                            {
                                __builder6.OpenComponent<TextBlock>(54);
                                __builder6.AddAttribute(55, "TextInit", ")");
                                __builder6.AddAttribute(56, "Id", 1019);
                                __builder6.CloseComponent();
                            }));
                            __builder5.CloseComponent();
                        }));
                        __builder4.CloseComponent();
                    }));
                    __builder3.CloseComponent();
                }));
                __builder2.CloseComponent();
            }));
            __builder.CloseComponent();
        }

        #line 85 "PgQuestObjectiveDruidKillLayout.blazor.cs"
                /// <summary>
                /// Host-supplied; a null value just makes NotifyChildLoaded skip its report.
                /// </summary>
                [Parameter]
        public WpfLayout.Blazor.IDataTemplateParent Parent { get; set; }
        
        #line default
        #line hidden
        #nullable disable
        #nullable restore
        /// <summary>
        /// Bound object whose Description, RawNumber and Number properties the binding paths above
        /// read.
        /// </summary>
        [Parameter]
        public object DataContext { get; set; }
        #nullable disable

        #line default
        #line hidden
        #nullable restore
        [Parameter]
        public object HostReference { get; set; }
        /// <summary>
        /// Stays -1 unless the host passes an index.
        /// </summary>
        [Parameter]
        public int HostIndex { get; set; } = -1;
        #nullable disable

        #line 7 "PgQuestObjectiveDruidKillLayout.blazor.cs"
    }
}
#pragma warning restore 1591
