/*
 * Shows one quest objective as a row built through a Blazor render tree: a bullet and the
 * description, an optional "(x count)" group, the item name as a link in parentheses, the text ")
 * to", and a content control for the deliver target. BuildRenderTree passes the component itself
 * down as a cascading value, so rendered elements can call back into AddChild and
 * NotifyChildLoaded. The last element registered through AddChild becomes Root, and a completed
 * load is reported on to Parent. The displayed values come from binding strings, and DataContext,
 * Parent, HostReference and HostIndex arrive as component parameters from whatever renders this
 * layout.
 */
#pragma warning disable 1591

namespace PgObjects
{
    #line 1 "PgQuestObjectiveDeliverLayout.blazor.cs"
    using System;
    using Microsoft.AspNetCore.Components;
    using Microsoft.AspNetCore.Components.Rendering;
    using WpfLayout.Blazor;
    using System.Windows;
    using System.Windows.Controls;
    using System.Windows.Documents;

    #line default
    #line hidden
    #nullable restore
    using __Microsoft_AspNetCore_Components_Web = global::Microsoft.AspNetCore.Components.Web;

    #line default
    #line hidden
    #nullable disable
    #nullable restore
    public partial class PgQuestObjectiveDeliverLayout : LayoutComponentBase, IDataTemplateHost, IFrameworkElementParent
    {
        #pragma warning restore 1591
        /// <summary>
        /// Holds the element passed to the most recent AddChild call; it stays null until a child
        /// registers, and a later registration replaces the earlier one rather than adding to it.
        /// </summary>
        public System.Windows.FrameworkElement Root { get; private set; }
        /// <summary>
        /// Lookup by name is not supported in this layout: every call, whatever the name, sets
        /// child to null and returns false, so callers get a miss as the normal result.
        /// </summary>
        public bool FindChildByName(string name, out System.Windows.FrameworkElement child)
        {

            child = null;
            return false;
        }

        /// <summary>
        /// Called by a rendered element to attach itself; only one element is kept, as described on
        /// Root.
        /// </summary>
        public void AddChild(System.Windows.FrameworkElement child)
        {
            Root = child;
        }

        /// <summary>
        /// The body is empty: visibility changes reported by children, forced or not, change no
        /// state here.
        /// </summary>
        public void NotifyChildVisibilityChanged(System.Windows.FrameworkElement child, bool force)
        {
        }

        public void NotifyChildLoaded(System.Windows.FrameworkElement child)
        {
            // Reports the load to the template parent, passing this layout as the host; when no
            // Parent was supplied the null-conditional call is skipped and no exception is thrown.
            Parent?.NotifyTemplateLoaded(this);
        }
        #pragma warning disable 1591

        /// <summary>
        /// Each sequence number, running 0 to 84, is a fixed literal so Blazor's diff can match
        /// frames between renders; reusing or reordering them would make the diff replace elements
        /// instead of updating them.
        /// </summary>
        protected override void BuildRenderTree(RenderTreeBuilder __builder)
        {
            // Wraps the whole tree in a cascading value of this instance, so descendants can take
            // the layout as a cascading parameter and reach its AddChild and NotifyChildLoaded.
            __builder.OpenComponent<CascadingValue<PgQuestObjectiveDeliverLayout>>(0);
            __builder.AddAttribute(1, "Value", this);
            __builder.AddAttribute(2, "ChildContent", (RenderFragment)(__builder2 =>
            {
                // Body, the content the layout wraps, is rendered first, ahead of the objective
                // row.
                __builder2.AddContent(3, Body);
                __builder2.AddMarkupContent(4, "\r\n\r\n");
                __builder2.OpenComponent<WrapPanel>(5);
                // Root panel of the row; the Ids in this layout run 1000 to 1011 and the other
                // layout shown uses 1012 to 1019, so no Id repeats between the two.
                __builder2.AddAttribute(6, "Id", 1000);
                __builder2.AddAttribute(7, "ChildContent", (RenderFragment)(__builder3 =>
                {
                    __builder3.OpenComponent<WrapPanelContent>(8);
                    // Thickness takes left, top, right, bottom, so (0, 0, 5, 0) leaves 5 units of
                    // space only on the right of this piece.
                    __builder3.AddAttribute(9, "Padding", new Thickness(0, 0, 5, 0));
                    __builder3.AddAttribute(10, "ChildContent", (RenderFragment)(__builder4 =>
                    {
                        __builder4.OpenComponent<StackPanel>(11);
                        __builder4.AddAttribute(12, "Orientation", WpfLayout.Blazor.Orientation.Horizontal);
                        __builder4.AddAttribute(13, "Id", 1001);
                        __builder4.AddAttribute(14, "Margin", new Thickness(0, 0, 5, 0));
                        __builder4.AddAttribute(15, "ChildContent", (RenderFragment)(__builder5 =>
                        {
                            __builder5.OpenComponent<StackPanelContent>(16);
                            __builder5.AddAttribute(17, "Padding", new Thickness(0, 0, 2, 0));
                            __builder5.AddAttribute(18, "ChildContent", (RenderFragment)(__builder6 =>
                            {
                                __builder6.OpenComponent<TextBlock>(19);
                                // Bullet set once as fixed text, with a right margin of 2
                                // separating it from the description.
                                __builder6.AddAttribute(20, "TextInit", "•");
                                __builder6.AddAttribute(21, "Id", 1002);
                                __builder6.AddAttribute(22, "Margin", new Thickness(0, 0, 2, 0));
                                __builder6.CloseComponent();
                            }));
                            __builder5.CloseComponent();
                            __builder5.AddMarkupContent(23, "\r\n            ");
                            __builder5.OpenComponent<StackPanelContent>(24);
                            __builder5.AddAttribute(25, "ChildContent", (RenderFragment)(__builder6 =>
                            {
                                __builder6.OpenComponent<TextBlock>(26);
                                // Unlike the bullet, this text follows the Description property of
                                // the bound object.
                                __builder6.AddAttribute(27, "TextBinding", "{Binding Path=Description}");
                                __builder6.AddAttribute(28, "Id", 1003);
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
                        __builder4.AddAttribute(35, "Id", 1004);
                        // The whole "(x count)" group has its visibility bound to RawNumToDeliver
                        // through convIntGreaterThanOne, while the number shown is read from
                        // NumToDeliver, a different property, so changing one path leaves the
                        // other as it is.
                        __builder4.AddAttribute(36, "VisibilityBinding", "{Binding Path=RawNumToDeliver, Converter=convIntGreaterThanOne}");
                        __builder4.AddAttribute(37, "Margin", new Thickness(0, 0, 5, 0));
                        __builder4.AddAttribute(38, "ChildContent", (RenderFragment)(__builder5 =>
                        {
                            __builder5.OpenComponent<StackPanelContent>(39);
                            __builder5.AddAttribute(40, "ChildContent", (RenderFragment)(__builder6 =>
                            {
                                __builder6.OpenComponent<TextBlock>(41);
                                // With the next two blocks this spells "(x", the count and ")"
                                // with no margins between them, so they sit flush, for example
                                // "(x3)" for a count of 3.
                                __builder6.AddAttribute(42, "TextInit", "(x");
                                __builder6.AddAttribute(43, "Id", 1005);
                                __builder6.CloseComponent();
                            }));
                            __builder5.CloseComponent();
                            __builder5.AddMarkupContent(44, "\r\n            ");
                            __builder5.OpenComponent<StackPanelContent>(45);
                            __builder5.AddAttribute(46, "ChildContent", (RenderFragment)(__builder6 =>
                            {
                                __builder6.OpenComponent<TextBlock>(47);
                                __builder6.AddAttribute(48, "TextBinding", "{Binding Path=NumToDeliver}");
                                __builder6.AddAttribute(49, "TextWrap", true);
                                __builder6.AddAttribute(50, "Id", 1006);
                                __builder6.CloseComponent();
                            }));
                            __builder5.CloseComponent();
                            __builder5.AddMarkupContent(51, "\r\n            ");
                            __builder5.OpenComponent<StackPanelContent>(52);
                            __builder5.AddAttribute(53, "ChildContent", (RenderFragment)(__builder6 =>
                            {
                                __builder6.OpenComponent<TextBlock>(54);
                                __builder6.AddAttribute(55, "TextInit", ")");
                                __builder6.AddAttribute(56, "Id", 1007);
                                __builder6.CloseComponent();
                            }));
                            __builder5.CloseComponent();
                        }));
                        __builder4.CloseComponent();
                    }));
                    __builder3.CloseComponent();
                    __builder3.AddMarkupContent(57, "\r\n    ");
                    __builder3.OpenComponent<WrapPanelContent>(58);
                    __builder3.AddAttribute(59, "ChildContent", (RenderFragment)(__builder4 =>
                    {
                        __builder4.OpenComponent<TextBlock>(60);
                        // Opening parenthesis before the item link; the matching closing one is at
                        // the start of the ") to" text further on.
                        __builder4.AddAttribute(61, "TextInit", "(");
                        __builder4.AddAttribute(62, "Id", 1008);
                        __builder4.CloseComponent();
                    }));
                    __builder3.CloseComponent();
                    __builder3.AddMarkupContent(63, "\r\n    ");
                    __builder3.OpenComponent<WrapPanelContent>(64);
                    __builder3.AddAttribute(65, "ChildContent", (RenderFragment)(__builder4 =>
                    {
                        __builder4.OpenComponent<Hyperlink>(66);
                        __builder4.AddAttribute(67, "CommandKey", "NavigateLinkCommand");
                        // Parameter and link text both start from Item_Key with
                        // ConverterParameter=ItemObjects: convKeyToObject gives the object handed
                        // to NavigateLinkCommand, and convKeyToObjectName gives the text shown,
                        // bound one way so the link never writes back to Item_Key.
                        __builder4.AddAttribute(68, "CommandParameterBinding", "{Binding Path=Item_Key, Converter=convKeyToObject, ConverterParameter=ItemObjects}");
                        __builder4.AddAttribute(69, "TextBinding", "{Binding Path=Item_Key, Converter=convKeyToObjectName, ConverterParameter=ItemObjects, Mode=OneWay}");
                        __builder4.AddAttribute(70, "Id", 1009);
                        __builder4.CloseComponent();
                    }));
                    __builder3.CloseComponent();
                    __builder3.AddMarkupContent(71, "\r\n    ");
                    __builder3.OpenComponent<WrapPanelContent>(72);
                    __builder3.AddAttribute(73, "Padding", new Thickness(0, 0, 5, 0));
                    __builder3.AddAttribute(74, "ChildContent", (RenderFragment)(__builder4 =>
                    {
                        __builder4.OpenComponent<TextBlock>(75);
                        // Closes the parenthesis around the item and adds "to", with a right
                        // margin of 5 before the deliver target.
                        __builder4.AddAttribute(76, "TextInit", ") to");
                        __builder4.AddAttribute(77, "Id", 1010);
                        __builder4.AddAttribute(78, "Margin", new Thickness(0, 0, 5, 0));
                        __builder4.CloseComponent();
                    }));
                    __builder3.CloseComponent();
                    __builder3.AddMarkupContent(79, "\r\n    ");
                    __builder3.OpenComponent<WrapPanelContent>(80);
                    __builder3.AddAttribute(81, "ChildContent", (RenderFragment)(__builder4 =>
                    {
                        __builder4.OpenComponent<ContentControl>(82);
                        // Shows whatever DeliverNpc holds, so the target's look comes from how
                        // that content is presented rather than from this layout.
                        __builder4.AddAttribute(83, "ContentBinding", "{Binding Path=DeliverNpc}");
                        __builder4.AddAttribute(84, "Id", 1011);
                        __builder4.CloseComponent();
                    }));
                    __builder3.CloseComponent();
                }));
                __builder2.CloseComponent();
            }));
            __builder.CloseComponent();
        }

        #line 119 "PgQuestObjectiveDeliverLayout.blazor.cs"
                /// <summary>
                /// Supplied by the host; NotifyChildLoaded reports to it and skips the call when it
                /// is null.
                /// </summary>
                [Parameter]
        public WpfLayout.Blazor.IDataTemplateParent Parent { get; set; }
        
        #line default
        #line hidden
        #nullable disable
        #nullable restore
        /// <summary>
        /// Object this layout displays; the binding paths above name properties such as
        /// Description, NumToDeliver, Item_Key and DeliverNpc.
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
        /// Defaults to -1 when the host passes no index, so -1 means no index was given.
        /// </summary>
        [Parameter]
        public int HostIndex { get; set; } = -1;
        #nullable disable

        #line 7 "PgQuestObjectiveDeliverLayout.blazor.cs"
    }
}
#pragma warning restore 1591
