/*
 * Renders a minimum-favor requirement as a row of a favor description, the text "or better with",
 * and the NPC bound from FavorNpc. The description is a grid of two alternatives, the FavorLevel
 * enum text or MinFavor followed by "Favor", whose visibility both come from RawMinFavor with
 * swapped converter parameters. The data context is fetched during initialization, the parent is
 * told of the layout after the first render, and child notices are forwarded up, all under a
 * cascading value that carries this layout.
 */
namespace PgObjects
{
    using Microsoft.AspNetCore.Components;
    using System;
    using System.IO;
    using System.Net.Http;
    using System.Windows;
    using System.Windows.Controls;
    using System.Windows.Controls.Primitives;
    using System.Windows.Shapes;
    using WpfLayout.Blazor;
    
    
    public class PgQuestRequirementMinFavorLevelLayout1 : LayoutComponentBase, ILayout, IFrameworkElementParent
    {
        /// <summary>
        /// DataContext is assigned from InitLayout before base initialization, so it exists before
        /// any render.
        /// </summary>
        protected override void OnInitialized()
        {
            object _dataContext;
            BindingTree.InitLayout(this, out _dataContext);
            DataContext = _dataContext;
            base.OnInitialized();
        }
        public void SetParent(ILayoutParent parent)
        {
            Parent = parent;
        }
        protected override void OnAfterRender(bool firstRender)
        {
            base.OnAfterRender(firstRender);
            // Parent registration runs on the first render only; re-renders skip it, and a null
            // Parent skips it too.
            if (firstRender)
            {
                Parent?.SetAttachedLayout(this);
            }
        }
        public ILayoutParent Parent { get; private set; }
        public object DataContext { get; private set; }
        public PanelElement RootPanel { get; private set; }
        /// <summary>
        /// Every name lookup fails: the out child is null and the return is false.
        /// </summary>
        public bool FindChildByName(string name, out FrameworkElement child)
        {
            child = null;
            return false;
        }
        public void AddChild(FrameworkElement child)
        {
            // A child that is not a PanelElement leaves RootPanel null through the as-cast, and
            // every call replaces the earlier value.
            RootPanel = child as PanelElement;
        }
        public void NotifyChildLoaded(FrameworkElement child)
        {
            // Loads are forwarded without regard to which child loaded, and are dropped when no
            // parent is set.
            Parent?.NotifyLayoutLoaded(this);
        }
        protected override void BuildRenderTree(Microsoft.AspNetCore.Components.Rendering.RenderTreeBuilder __builder)
        {
            // The cascading value lets descendants receive this layout. Sequence numbers are
            // literal per position so diffs can pair frames across renders.
            __Blazor.PgObjects.PgQuestRequirementMinFavorLevelLayout1.TypeInference.CreateCascadingValue_0(__builder, 0, 1, this, 2, (__builder2) =>
            {
                __builder2.AddContent(3, Body);
                __builder2.AddMarkupContent(4, "\r\n\r\n");
                // Three wrap items follow in order: the favor grid, the "or better with" text and
                // the NPC content, separated by whitespace markup.
                __builder2.OpenComponent<global::System.Windows.Controls.WrapPanelElement>(5);
                __builder2.AddAttribute(6, "Id", Microsoft.AspNetCore.Components.CompilerServices.RuntimeHelpers.TypeCheck(2599));
                __builder2.AddAttribute(7, "ChildContent", (Microsoft.AspNetCore.Components.RenderFragment)((__builder3) => {
                    __builder3.OpenComponent<global::WpfLayout.Blazor.WrapPanelContent>(8);
                    __builder3.AddAttribute(9, "ChildContent", (Microsoft.AspNetCore.Components.RenderFragment)((__builder4) => {
                        __builder4.OpenComponent<global::System.Windows.Controls.GridElement>(10);
                        __builder4.AddAttribute(11, "Id", Microsoft.AspNetCore.Components.CompilerServices.RuntimeHelpers.TypeCheck(2600));
                        // This margin string puts 5 units on the right side, in
                        // left,top,right,bottom order, spacing the favor description from the
                        // connector text.
                        __builder4.AddAttribute(12, "Margin", "0,0,5,0");
                        __builder4.AddAttribute(13, "Content", (Microsoft.AspNetCore.Components.RenderFragment)((__builder5) => {
                            // No row or column is set on either GridContent, so the cells are told
                            // apart only by content and visibility.
                            __builder5.OpenComponent<global::WpfLayout.Blazor.GridContent>(14);
                            __builder5.AddAttribute(15, "ChildContent", (Microsoft.AspNetCore.Components.RenderFragment)((__builder6) => {
                                __builder6.OpenComponent<global::System.Windows.Controls.TextBlock>(16);
                                // convEnumToText maps FavorLevel to text using FavorTextMap.
                                // Because the binding is a string, renaming FavorLevel or the
                                // converter in code leaves this text stale.
                                __builder6.AddAttribute(17, "TextBinding", "{Binding Path=FavorLevel, Converter=convEnumToText, ConverterParameter={x:Static PgObjects.PgObjects;TextMaps.FavorTextMap}}");
                                __builder6.AddAttribute(18, "Id", Microsoft.AspNetCore.Components.CompilerServices.RuntimeHelpers.TypeCheck(2601));
                                // VisibleCollapsed here and CollapsedVisible on the alternative
                                // below give the two cells the same pair in opposite order for any
                                // one RawMinFavor value.
                                __builder6.AddAttribute(19, "VisibilityBinding", "{Binding Path=RawMinFavor, Converter=convNullToObject, ConverterParameter={StaticResource VisibleCollapsed}}");
                                __builder6.CloseComponent();
                            }
                            ));
                            __builder5.CloseComponent();
                            __builder5.AddMarkupContent(20, "\r\n                ");
                            __builder5.OpenComponent<global::WpfLayout.Blazor.GridContent>(21);
                            __builder5.AddAttribute(22, "ChildContent", (Microsoft.AspNetCore.Components.RenderFragment)((__builder6) => {
                                __builder6.OpenComponent<global::System.Windows.Controls.WrapPanelElement>(23);
                                __builder6.AddAttribute(24, "Id", Microsoft.AspNetCore.Components.CompilerServices.RuntimeHelpers.TypeCheck(2602));
                                // This panel's visibility depends only on RawMinFavor, through the
                                // reversed parameter that pairs it with the FavorLevel text.
                                __builder6.AddAttribute(25, "VisibilityBinding", "{Binding Path=RawMinFavor, Converter=convNullToObject, ConverterParameter={StaticResource CollapsedVisible}}");
                                __builder6.AddAttribute(26, "ChildContent", (Microsoft.AspNetCore.Components.RenderFragment)((__builder7) => {
                                    __builder7.OpenComponent<global::WpfLayout.Blazor.WrapPanelContent>(27);
                                    __builder7.AddAttribute(28, "ChildContent", (Microsoft.AspNetCore.Components.RenderFragment)((__builder8) => {
                                        __builder8.OpenComponent<global::System.Windows.Controls.TextBlock>(29);
                                        // The bound MinFavor value is shown without a converter,
                                        // and the word "Favor" comes from the next wrap item.
                                        __builder8.AddAttribute(30, "TextBinding", "{Binding Path=MinFavor}");
                                        __builder8.AddAttribute(31, "TextWrap", Microsoft.AspNetCore.Components.CompilerServices.RuntimeHelpers.TypeCheck(true));
                                        __builder8.AddAttribute(32, "Id", Microsoft.AspNetCore.Components.CompilerServices.RuntimeHelpers.TypeCheck(2603));
                                        __builder8.CloseComponent();
                                    }
                                    ));
                                    __builder7.CloseComponent();
                                    __builder7.AddMarkupContent(33, "\r\n                        ");
                                    __builder7.OpenComponent<global::WpfLayout.Blazor.WrapPanelContent>(34);
                                    __builder7.AddAttribute(35, "ChildContent", (Microsoft.AspNetCore.Components.RenderFragment)((__builder8) => {
                                        __builder8.OpenComponent<global::System.Windows.Controls.TextBlock>(36);
                                        __builder8.AddAttribute(37, "Text", "Favor");
                                        __builder8.AddAttribute(38, "TextWrap", Microsoft.AspNetCore.Components.CompilerServices.RuntimeHelpers.TypeCheck(true));
                                        __builder8.AddAttribute(39, "Id", Microsoft.AspNetCore.Components.CompilerServices.RuntimeHelpers.TypeCheck(2604));
                                        // A 5-unit left margin keeps the word apart from the
                                        // value, so a MinFavor of 1500 displays as "1500 Favor".
                                        __builder8.AddAttribute(40, "Margin", "5,0,0,0");
                                        __builder8.CloseComponent();
                                    }
                                    ));
                                    __builder7.CloseComponent();
                                }
                                ));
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
                    __builder3.AddMarkupContent(41, "\r\n    ");
                    __builder3.OpenComponent<global::WpfLayout.Blazor.WrapPanelContent>(42);
                    __builder3.AddAttribute(43, "ChildContent", (Microsoft.AspNetCore.Components.RenderFragment)((__builder4) => {
                        __builder4.OpenComponent<global::System.Windows.Controls.TextBlock>(44);
                        // This connector sits between the favor description and the NPC, and its
                        // right margin adds 5 units before the NPC item.
                        __builder4.AddAttribute(45, "Text", "or better with");
                        __builder4.AddAttribute(46, "TextWrap", Microsoft.AspNetCore.Components.CompilerServices.RuntimeHelpers.TypeCheck(true));
                        __builder4.AddAttribute(47, "Id", Microsoft.AspNetCore.Components.CompilerServices.RuntimeHelpers.TypeCheck(2605));
                        __builder4.AddAttribute(48, "Margin", "0,0,5,0");
                        __builder4.CloseComponent();
                    }
                    ));
                    __builder3.CloseComponent();
                    __builder3.AddMarkupContent(49, "\r\n    ");
                    __builder3.OpenComponent<global::WpfLayout.Blazor.WrapPanelContent>(50);
                    __builder3.AddAttribute(51, "ChildContent", (Microsoft.AspNetCore.Components.RenderFragment)((__builder4) => {
                        __builder4.OpenComponent<global::System.Windows.Controls.ContentControl>(52);
                        // FavorNpc is placed as content with no converter or template here, so its
                        // appearance depends on the bound object.
                        __builder4.AddAttribute(53, "ContentBinding", "{Binding Path=FavorNpc}");
                        __builder4.AddAttribute(54, "Id", Microsoft.AspNetCore.Components.CompilerServices.RuntimeHelpers.TypeCheck(2606));
                        __builder4.CloseComponent();
                    }
                    ));
                    __builder3.CloseComponent();
                }
                ));
                __builder2.CloseComponent();
            }
            );
        }
    }
}
namespace __Blazor.PgObjects.PgQuestRequirementMinFavorLevelLayout1
{
    #line hidden
    internal static class TypeInference
    {
        /// <summary>
        /// The value argument fixes TValue, so the CascadingValue takes the layout's class. Value
        /// and ChildContent sit between a balanced open and close.
        /// </summary>
        public static void CreateCascadingValue_0<TValue>(global::Microsoft.AspNetCore.Components.Rendering.RenderTreeBuilder __builder, int seq, int __seq0, TValue __arg0, int __seq1, global::Microsoft.AspNetCore.Components.RenderFragment __arg1)
        {
        __builder.OpenComponent<global::Microsoft.AspNetCore.Components.CascadingValue<TValue>>(seq);
        __builder.AddAttribute(__seq0, "Value", __arg0);
        __builder.AddAttribute(__seq1, "ChildContent", __arg1);
        __builder.CloseComponent();
        }
    }
}
