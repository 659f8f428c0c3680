/*
 * Shows a minimum-favor requirement as a row: a favor description, the words "or better with", and
 * a bound NPC item. The favor description is a grid holding two alternatives whose visibility both
 * hang on RawMinFavor: one shows FavorLevel as enum text, the other the raw MinFavor followed by
 * "Favor". The component gets its data context while initializing, registers with its parent after
 * the first render, and forwards child-load notices, with the whole tree wrapped in a cascading
 * value that carries this layout.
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
    
    
    public class PgQuestRequirementMinFavorLevelLayout0 : LayoutComponentBase, ILayout, IFrameworkElementParent
    {
        /// <summary>
        /// The out value from InitLayout is stored before base initialization, so DataContext is
        /// set by the time the first render runs.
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
            // The parent is told about this layout once, after the first render; if SetParent has
            // not been called, Parent is null and the call is skipped.
            if (firstRender)
            {
                Parent?.SetAttachedLayout(this);
            }
        }
        public ILayoutParent Parent { get; private set; }
        public object DataContext { get; private set; }
        public PanelElement RootPanel { get; private set; }
        /// <summary>
        /// Name lookup finds nothing: child is set to null and false is returned for every name,
        /// even though the tree below holds several elements.
        /// </summary>
        public bool FindChildByName(string name, out FrameworkElement child)
        {
            child = null;
            return false;
        }
        public void AddChild(FrameworkElement child)
        {
            // The as-cast keeps only a PanelElement; any other child type turns RootPanel into
            // null, and each call overwrites the previous one.
            RootPanel = child as PanelElement;
        }
        public void NotifyChildLoaded(FrameworkElement child)
        {
            // The child argument is unused: any child's load is passed up as the whole layout
            // loading, and nothing happens without a parent.
            Parent?.NotifyLayoutLoaded(this);
        }
        protected override void BuildRenderTree(Microsoft.AspNetCore.Components.Rendering.RenderTreeBuilder __builder)
        {
            // Components below can receive this layout as a cascading parameter. The literal
            // sequence numbers let the renderer's diff match frames between renders, so each
            // position keeps its own number.
            __Blazor.PgObjects.PgQuestRequirementMinFavorLevelLayout0.TypeInference.CreateCascadingValue_0(__builder, 0, 1, this, 2, (__builder2) =>
            {
                __builder2.AddContent(3, Body);
                __builder2.AddMarkupContent(4, "\r\n\r\n");
                // The outer panel holds three WrapPanelContent items in order: the favor grid, the
                // "or better with" text and the NPC content, with whitespace markup between them.
                __builder2.OpenComponent<global::System.Windows.Controls.WrapPanelElement>(5);
                __builder2.AddAttribute(6, "Id", Microsoft.AspNetCore.Components.CompilerServices.RuntimeHelpers.TypeCheck(2591));
                __builder2.AddAttribute(7, "ChildContent", (Microsoft.AspNetCore.Components.RenderFragment)((__builder3) => {
                    __builder3.OpenComponent<global::WpfLayout.Blazor.WrapPanelContent>(8);
                    __builder3.AddAttribute(9, "ChildContent", (Microsoft.AspNetCore.Components.RenderFragment)((__builder4) => {
                        __builder4.OpenComponent<global::System.Windows.Controls.GridElement>(10);
                        __builder4.AddAttribute(11, "Id", Microsoft.AspNetCore.Components.CompilerServices.RuntimeHelpers.TypeCheck(2592));
                        // In the left,top,right,bottom order of thickness strings, this margin
                        // leaves a 5-unit gap to the right of the favor description.
                        __builder4.AddAttribute(12, "Margin", "0,0,5,0");
                        __builder4.AddAttribute(13, "Content", (Microsoft.AspNetCore.Components.RenderFragment)((__builder5) => {
                            // Neither GridContent sets a row or column; the two cells differ only
                            // in content and in their visibility bindings.
                            __builder5.OpenComponent<global::WpfLayout.Blazor.GridContent>(14);
                            __builder5.AddAttribute(15, "ChildContent", (Microsoft.AspNetCore.Components.RenderFragment)((__builder6) => {
                                __builder6.OpenComponent<global::System.Windows.Controls.TextBlock>(16);
                                // FavorLevel becomes display text through convEnumToText with
                                // FavorTextMap as its parameter. The property and converter names
                                // live inside a string, so renaming them in code does not update
                                // this binding.
                                __builder6.AddAttribute(17, "TextBinding", "{Binding Path=FavorLevel, Converter=convEnumToText, ConverterParameter={x:Static PgObjects.PgObjects;TextMaps.FavorTextMap}}");
                                __builder6.AddAttribute(18, "Id", Microsoft.AspNetCore.Components.CompilerServices.RuntimeHelpers.TypeCheck(2593));
                                // This cell passes VisibleCollapsed and the alternative cell below
                                // passes CollapsedVisible, so the same RawMinFavor value gives the
                                // two cells the pair in opposite order.
                                __builder6.AddAttribute(19, "VisibilityBinding", "{Binding Path=RawMinFavor, Converter=convNullToObject, ConverterParameter={StaticResource VisibleCollapsed}}");
                                __builder6.CloseComponent();
                            }
                            ));
                            __builder5.CloseComponent();
                            __builder5.AddMarkupContent(20, "\r\n                ");
                            __builder5.OpenComponent<global::WpfLayout.Blazor.GridContent>(21);
                            __builder5.AddAttribute(22, "ChildContent", (Microsoft.AspNetCore.Components.RenderFragment)((__builder6) => {
                                __builder6.OpenComponent<global::System.Windows.Controls.WrapPanelElement>(23);
                                __builder6.AddAttribute(24, "Id", Microsoft.AspNetCore.Components.CompilerServices.RuntimeHelpers.TypeCheck(2594));
                                // Only RawMinFavor decides this panel's visibility, not MinFavor
                                // or FavorLevel, and the reversed parameter pairs it against the
                                // FavorLevel text above.
                                __builder6.AddAttribute(25, "VisibilityBinding", "{Binding Path=RawMinFavor, Converter=convNullToObject, ConverterParameter={StaticResource CollapsedVisible}}");
                                __builder6.AddAttribute(26, "ChildContent", (Microsoft.AspNetCore.Components.RenderFragment)((__builder7) => {
                                    __builder7.OpenComponent<global::WpfLayout.Blazor.WrapPanelContent>(27);
                                    __builder7.AddAttribute(28, "ChildContent", (Microsoft.AspNetCore.Components.RenderFragment)((__builder8) => {
                                        __builder8.OpenComponent<global::System.Windows.Controls.TextBlock>(29);
                                        // MinFavor is shown as bound, with no converter; the word
                                        // "Favor" follows it in a second wrap item.
                                        __builder8.AddAttribute(30, "TextBinding", "{Binding Path=MinFavor}");
                                        __builder8.AddAttribute(31, "TextWrap", Microsoft.AspNetCore.Components.CompilerServices.RuntimeHelpers.TypeCheck(true));
                                        __builder8.AddAttribute(32, "Id", Microsoft.AspNetCore.Components.CompilerServices.RuntimeHelpers.TypeCheck(2595));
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
                                        __builder8.AddAttribute(39, "Id", Microsoft.AspNetCore.Components.CompilerServices.RuntimeHelpers.TypeCheck(2596));
                                        // The 5-unit left margin separates the word from the
                                        // number, so a bound MinFavor of 1500 reads as "1500
                                        // Favor" rather than running together.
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
                        // The fixed connector text goes between the favor description and the NPC,
                        // and its 5-unit right margin spaces it from the NPC item.
                        __builder4.AddAttribute(45, "Text", "or better with");
                        __builder4.AddAttribute(46, "TextWrap", Microsoft.AspNetCore.Components.CompilerServices.RuntimeHelpers.TypeCheck(true));
                        __builder4.AddAttribute(47, "Id", Microsoft.AspNetCore.Components.CompilerServices.RuntimeHelpers.TypeCheck(2597));
                        __builder4.AddAttribute(48, "Margin", "0,0,5,0");
                        __builder4.CloseComponent();
                    }
                    ));
                    __builder3.CloseComponent();
                    __builder3.AddMarkupContent(49, "\r\n    ");
                    __builder3.OpenComponent<global::WpfLayout.Blazor.WrapPanelContent>(50);
                    __builder3.AddAttribute(51, "ChildContent", (Microsoft.AspNetCore.Components.RenderFragment)((__builder4) => {
                        __builder4.OpenComponent<global::System.Windows.Controls.ContentControl>(52);
                        // The NPC comes from FavorNpc as a content object, with no converter or
                        // template given here, so how it is drawn depends on that object.
                        __builder4.AddAttribute(53, "ContentBinding", "{Binding Path=FavorNpc}");
                        __builder4.AddAttribute(54, "Id", Microsoft.AspNetCore.Components.CompilerServices.RuntimeHelpers.TypeCheck(2598));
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
namespace __Blazor.PgObjects.PgQuestRequirementMinFavorLevelLayout0
{
    #line hidden
    internal static class TypeInference
    {
        /// <summary>
        /// TValue is inferred from the value argument, typing the CascadingValue as the layout's
        /// class; Value and ChildContent go between one open and its matching close.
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
