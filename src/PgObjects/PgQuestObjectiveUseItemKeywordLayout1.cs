/*
 * Builds a Blazor layout component that renders one quest-objective entry as a tree of WPF-style
 * elements. The entry has a bullet and the bound Description, then a "(x Number)" group whose
 * visibility follows RawNumber, then the Keyword on a popup button between parentheses, and below
 * that a content control for QuestObjectiveRequirement. OnInitialized gets the DataContext from
 * BindingTree.InitLayout before the base class runs. BuildRenderTree then wraps the whole tree in
 * a cascading value holding this component, and AddChild records the root it receives as
 * RootPanel. On the first render the component attaches itself to its Parent, and later child
 * loads are passed up as NotifyLayoutLoaded. Both of these reach the parent only after SetParent
 * has been called.
 */
using Microsoft.AspNetCore.Components;
using Microsoft.AspNetCore.Components.Rendering;
using System;
using System.Text.Json;
using System.Text.Json.Serialization;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Controls.Primitives;
using CustomControls;
using WpfLayout.Blazor;

namespace PgObjects
{
    /// <summary>
    /// A layout component that is a Blazor layout, an ILayout, and a parent for framework elements
    /// all at once. Its state is small: the parent link, the data context and the root panel. Each
    /// of these has a private setter and is set by only one method.
    /// </summary>
    public class PgQuestObjectiveUseItemKeywordLayout1 : LayoutComponentBase, ILayout, IFrameworkElementParent
    {
        /// <summary>
        /// DataContext is assigned before base.OnInitialized, and Blazor runs the first
        /// BuildRenderTree only after initialization. So the context is already set when the
        /// binding strings below are first rendered. InitLayout fills it through an out parameter,
        /// and the component keeps whatever value comes back, null included.
        /// </summary>
        protected override void OnInitialized() { object __dc_val; WpfLayout.Blazor.BindingTree.InitLayout(this, out __dc_val); DataContext = __dc_val; base.OnInitialized(); }

        /// <summary>
        /// This is the only way to set Parent. Calling it again replaces the earlier parent, and
        /// later notifications go to the new one.
        /// </summary>
        public void SetParent(ILayoutParent parent) { Parent = parent; }
        /// <summary>
        /// The base call runs first, and registration happens only when firstRender is true. A
        /// re-render therefore never calls SetAttachedLayout a second time. If SetParent was not
        /// called before the first render, the null-conditional call does nothing, and that first
        /// chance to attach is not repeated.
        /// </summary>
        protected override void OnAfterRender(bool firstRender)
        {
            base.OnAfterRender(firstRender);
            if (firstRender)
                Parent?.SetAttachedLayout(this);
        }

        /// <summary>
        /// Stays null until SetParent is called. Both parent notifications in this class check for
        /// null before using it.
        /// </summary>
        public ILayoutParent Parent { get; private set; }
        /// <summary>
        /// Set once during initialization and never changed afterwards. The binding paths in the
        /// render tree, such as Description, Number and Keyword, name members of this object.
        /// </summary>
        public object DataContext { get; private set; }
        /// <summary>
        /// Null until AddChild receives a PanelElement.
        /// </summary>
        public PanelElement RootPanel { get; private set; }
        /// <summary>
        /// Returns false for every name, including null, and sets child to null. A caller looking
        /// for a named element in this layout never finds one and must handle the false result.
        /// </summary>
        public bool FindChildByName(string name, out FrameworkElement child)
        {
            child = null;
            return false;
        }

        /// <summary>
        /// The as cast makes RootPanel null when the child is not a PanelElement. Each call
        /// overwrites the earlier value, so the last child added wins, even a non-panel one that
        /// clears it.
        /// </summary>
        public void AddChild(FrameworkElement child) { this.RootPanel = child as PanelElement; }
        /// <summary>
        /// The child argument is not used. Every loaded child produces the same
        /// NotifyLayoutLoaded(this) call on the parent, or nothing when there is no parent.
        /// </summary>
        public void NotifyChildLoaded(FrameworkElement child) { Parent?.NotifyLayoutLoaded(this); }
        /// <summary>
        /// The integer passed as the first argument of each Open, Add and Markup call is a Blazor
        /// sequence number. Blazor uses these to match tree positions between renders, so each one
        /// must stay fixed for its position and rise in source order. Reorder or insert elements
        /// only with that in mind.
        /// </summary>
        protected override void BuildRenderTree(RenderTreeBuilder __builder)
        {
            // Descendants receive this component as a cascading value. The nested elements get
            // their ILayout and IFrameworkElementParent from here, so everything below must stay
            // inside this fragment.
            __Blazor.PgObjects.PgQuestObjectiveUseItemKeywordLayout1.TypeInference.CreateCascadingValue_0(__builder, 0, 1, this, 2, (RenderTreeBuilder __builder2) =>
            {
                // The Body supplied by the layout is rendered ahead of the dock panel, as a
                // sibling of it rather than inside it.
                __builder2.AddContent(3, Body);
                // These whitespace markup entries sit between sibling elements and carry no layout
                // meaning of their own.
                __builder2.AddMarkupContent(4, "\r\n\r\n");
                // The root panel has two DockPanelContent sections: a "Top" one holding the wrap
                // panel for the objective line, and a "None" one marked IsLast that holds the
                // requirement control.
                __builder2.OpenComponent<global::System.Windows.Controls.DockPanelElement>(5);
                // Each element gets its own integer Id. This file uses 2436 to 2448 in document
                // order, one per element, with none repeated.
                __builder2.AddAttribute(6, "Id", global::Microsoft.AspNetCore.Components.CompilerServices.RuntimeHelpers.TypeCheck<int>(2436));
                __builder2.AddAttribute(7, "ChildContent", (global::Microsoft.AspNetCore.Components.RenderFragment)((RenderTreeBuilder __builder3) =>
                {
                    __builder3.OpenComponent<WpfLayout.Blazor.DockPanelContent>(8);
                    __builder3.AddAttribute(9, "Dock", "Top");
                    __builder3.AddAttribute(10, "ChildContent", (global::Microsoft.AspNetCore.Components.RenderFragment)((RenderTreeBuilder __builder4) =>
                    {
                        __builder4.OpenComponent<WpfLayout.Blazor.DockPanelContainer>(11);
                        __builder4.AddAttribute(12, "ChildContent", (global::Microsoft.AspNetCore.Components.RenderFragment)((RenderTreeBuilder __builder5) =>
                        {
                            // The wrap panel holds five WrapPanelContent items in this order:
                            // bullet and description, count group, "(", keyword popup button, ")".
                            // Because each one is a separate item, the panel can break the line
                            // between any two of them.
                            __builder5.OpenComponent<global::System.Windows.Controls.WrapPanelElement>(13);
                            __builder5.AddAttribute(14, "Id", global::Microsoft.AspNetCore.Components.CompilerServices.RuntimeHelpers.TypeCheck<int>(2437));
                            __builder5.AddAttribute(15, "ChildContent", (global::Microsoft.AspNetCore.Components.RenderFragment)((RenderTreeBuilder __builder6) =>
                            {
                                __builder6.OpenComponent<WpfLayout.Blazor.WrapPanelContent>(16);
                                __builder6.AddAttribute(17, "ChildContent", (global::Microsoft.AspNetCore.Components.RenderFragment)((RenderTreeBuilder __builder7) =>
                                {
                                    // The margin string has four values, the last of which is 5.
                                    // Everything else in the string is zero.
                                    __builder7.OpenComponent<global::System.Windows.Controls.StackPanelElement>(18);
                                    __builder7.AddAttribute(19, "Orientation", global::Microsoft.AspNetCore.Components.CompilerServices.RuntimeHelpers.TypeCheck<global::WpfLayout.Blazor.Orientation>(global::WpfLayout.Blazor.Orientation.Horizontal));
                                    __builder7.AddAttribute(20, "Id", global::Microsoft.AspNetCore.Components.CompilerServices.RuntimeHelpers.TypeCheck<int>(2438));
                                    __builder7.AddAttribute(21, "Margin", "0,0,5,0");
                                    __builder7.AddAttribute(22, "ChildContent", (global::Microsoft.AspNetCore.Components.RenderFragment)((RenderTreeBuilder __builder8) =>
                                    {
                                        __builder8.OpenComponent<global::WpfLayout.Blazor.StackPanelContent>(23);
                                        __builder8.AddAttribute(24, "ChildContent", (global::Microsoft.AspNetCore.Components.RenderFragment)((RenderTreeBuilder __builder9) =>
                                        {
                                            __builder9.OpenComponent<global::System.Windows.Controls.TextBlock>(25);
                                            // A literal bullet with a small margin. It has no
                                            // binding, so it shows for every entry.
                                            __builder9.AddAttribute(26, "Text", "•");
                                            __builder9.AddAttribute(27, "Id", global::Microsoft.AspNetCore.Components.CompilerServices.RuntimeHelpers.TypeCheck<int>(2439));
                                            __builder9.AddAttribute(28, "Margin", "0,0,2,0");
                                            __builder9.CloseComponent();
                                        }
                                        ));
                                        __builder8.CloseComponent();
                                        __builder8.AddMarkupContent(29, "\r\n                        ");
                                        __builder8.OpenComponent<global::WpfLayout.Blazor.StackPanelContent>(30);
                                        __builder8.AddAttribute(31, "ChildContent", (global::Microsoft.AspNetCore.Components.RenderFragment)((RenderTreeBuilder __builder9) =>
                                        {
                                            __builder9.OpenComponent<global::System.Windows.Controls.TextBlock>(32);
                                            // The only element bound to Description. It has no
                                            // TextWrap attribute, unlike the number text further
                                            // on.
                                            __builder9.AddAttribute(33, "TextBinding", "{Binding Path=Description}");
                                            __builder9.AddAttribute(34, "Id", global::Microsoft.AspNetCore.Components.CompilerServices.RuntimeHelpers.TypeCheck<int>(2440));
                                            __builder9.CloseComponent();
                                        }
                                        ));
                                        __builder8.CloseComponent();
                                    }
                                    ));
                                    __builder7.CloseComponent();
                                }
                                ));
                                __builder6.CloseComponent();
                                __builder6.AddMarkupContent(35, "\r\n                ");
                                __builder6.OpenComponent<global::WpfLayout.Blazor.WrapPanelContent>(36);
                                __builder6.AddAttribute(37, "ChildContent", (global::Microsoft.AspNetCore.Components.RenderFragment)((RenderTreeBuilder __builder7) =>
                                {
                                    __builder7.OpenComponent<global::System.Windows.Controls.StackPanelElement>(38);
                                    __builder7.AddAttribute(39, "Orientation", global::Microsoft.AspNetCore.Components.CompilerServices.RuntimeHelpers.TypeCheck<global::WpfLayout.Blazor.Orientation>(global::WpfLayout.Blazor.Orientation.Horizontal));
                                    __builder7.AddAttribute(40, "Id", global::Microsoft.AspNetCore.Components.CompilerServices.RuntimeHelpers.TypeCheck<int>(2441));
                                    // Visibility is bound to RawNumber through the converter named
                                    // convIntGreaterThanOne, while the text in this group binds
                                    // Number. The group's visibility and its displayed value
                                    // therefore come from two different properties.
                                    __builder7.AddAttribute(41, "VisibilityBinding", "{Binding Path=RawNumber, Converter=convIntGreaterThanOne}");
                                    __builder7.AddAttribute(42, "Margin", "0,0,5,0");
                                    __builder7.AddAttribute(43, "ChildContent", (global::Microsoft.AspNetCore.Components.RenderFragment)((RenderTreeBuilder __builder8) =>
                                    {
                                        __builder8.OpenComponent<global::WpfLayout.Blazor.StackPanelContent>(44);
                                        __builder8.AddAttribute(45, "ChildContent", (global::Microsoft.AspNetCore.Components.RenderFragment)((RenderTreeBuilder __builder9) =>
                                        {
                                            __builder9.OpenComponent<global::System.Windows.Controls.TextBlock>(46);
                                            // Three text blocks with no margins between them make
                                            // up the count. For a Number of 3 they read "(x", "3"
                                            // and ")", which appear side by side as "(x3)".
                                            __builder9.AddAttribute(47, "Text", "(x");
                                            __builder9.AddAttribute(48, "Id", global::Microsoft.AspNetCore.Components.CompilerServices.RuntimeHelpers.TypeCheck<int>(2442));
                                            __builder9.CloseComponent();
                                        }
                                        ));
                                        __builder8.CloseComponent();
                                        __builder8.AddMarkupContent(49, "\r\n                        ");
                                        __builder8.OpenComponent<global::WpfLayout.Blazor.StackPanelContent>(50);
                                        __builder8.AddAttribute(51, "ChildContent", (global::Microsoft.AspNetCore.Components.RenderFragment)((RenderTreeBuilder __builder9) =>
                                        {
                                            __builder9.OpenComponent<global::System.Windows.Controls.TextBlock>(52);
                                            __builder9.AddAttribute(53, "TextBinding", "{Binding Path=Number}");
                                            // TextWrap is set only on this text block, so the
                                            // bound Number is the one text in the group that may
                                            // wrap.
                                            __builder9.AddAttribute(54, "TextWrap", global::Microsoft.AspNetCore.Components.CompilerServices.RuntimeHelpers.TypeCheck<bool>(true));
                                            __builder9.AddAttribute(55, "Id", global::Microsoft.AspNetCore.Components.CompilerServices.RuntimeHelpers.TypeCheck<int>(2443));
                                            __builder9.CloseComponent();
                                        }
                                        ));
                                        __builder8.CloseComponent();
                                        __builder8.AddMarkupContent(56, "\r\n                        ");
                                        __builder8.OpenComponent<global::WpfLayout.Blazor.StackPanelContent>(57);
                                        __builder8.AddAttribute(58, "ChildContent", (global::Microsoft.AspNetCore.Components.RenderFragment)((RenderTreeBuilder __builder9) =>
                                        {
                                            __builder9.OpenComponent<global::System.Windows.Controls.TextBlock>(59);
                                            __builder9.AddAttribute(60, "Text", ")");
                                            __builder9.AddAttribute(61, "Id", global::Microsoft.AspNetCore.Components.CompilerServices.RuntimeHelpers.TypeCheck<int>(2444));
                                            __builder9.CloseComponent();
                                        }
                                        ));
                                        __builder8.CloseComponent();
                                    }
                                    ));
                                    __builder7.CloseComponent();
                                }
                                ));
                                __builder6.CloseComponent();
                                __builder6.AddMarkupContent(62, "\r\n                ");
                                __builder6.OpenComponent<global::WpfLayout.Blazor.WrapPanelContent>(63);
                                __builder6.AddAttribute(64, "ChildContent", (global::Microsoft.AspNetCore.Components.RenderFragment)((RenderTreeBuilder __builder7) =>
                                {
                                    __builder7.OpenComponent<global::System.Windows.Controls.TextBlock>(65);
                                    // The opening parenthesis is its own wrap item, and the
                                    // closing one comes later as another. Either can end up on a
                                    // different line from the button they enclose.
                                    __builder7.AddAttribute(66, "Text", "(");
                                    __builder7.AddAttribute(67, "Id", global::Microsoft.AspNetCore.Components.CompilerServices.RuntimeHelpers.TypeCheck<int>(2445));
                                    __builder7.CloseComponent();
                                }
                                ));
                                __builder6.CloseComponent();
                                __builder6.AddMarkupContent(68, "\r\n                ");
                                __builder6.OpenComponent<global::WpfLayout.Blazor.WrapPanelContent>(69);
                                __builder6.AddAttribute(70, "ChildContent", (global::Microsoft.AspNetCore.Components.RenderFragment)((RenderTreeBuilder __builder7) =>
                                {
                                    __builder7.OpenComponent<global::CustomControls.PopupButton>(71);
                                    // The header shows Keyword converted by convEnumToText, with
                                    // ItemKeywordTextMap as the converter parameter, instead of
                                    // the raw value.
                                    __builder7.AddAttribute(72, "HeaderBinding", "{Binding Path=Keyword, Converter=convEnumToText, ConverterParameter={x:Static PgObjects.PgObjects;TextMaps.ItemKeywordTextMap}}");
                                    // "{Binding}" with no path passes the whole data context as
                                    // the popup's content. The template named
                                    // ObjectiveUseItemKeywordPopupTemplate then renders it.
                                    __builder7.AddAttribute(73, "Content", "{Binding}");
                                    __builder7.AddAttribute(74, "ContentTemplate", "ObjectiveUseItemKeywordPopupTemplate");
                                    __builder7.AddAttribute(75, "ButtonAlignment", "Right");
                                    __builder7.AddAttribute(76, "Id", global::Microsoft.AspNetCore.Components.CompilerServices.RuntimeHelpers.TypeCheck<int>(2446));
                                    __builder7.AddAttribute(77, "ChildContent", (global::Microsoft.AspNetCore.Components.RenderFragment)((RenderTreeBuilder __builder8) =>
                                    {
                                        // ButtonPart and PopupPart are child components with no
                                        // attributes, placed button first and popup second inside
                                        // the PopupButton.
                                        __builder8.OpenComponent<global::WpfLayout.Blazor.ButtonPart>(78);
                                        __builder8.CloseComponent();
                                        __builder8.AddMarkupContent(79, "\r\n                        ");
                                        __builder8.OpenComponent<global::WpfLayout.Blazor.PopupPart>(80);
                                        __builder8.CloseComponent();
                                    }
                                    ));
                                    __builder7.CloseComponent();
                                }
                                ));
                                __builder6.CloseComponent();
                                __builder6.AddMarkupContent(81, "\r\n                ");
                                __builder6.OpenComponent<global::WpfLayout.Blazor.WrapPanelContent>(82);
                                __builder6.AddAttribute(83, "ChildContent", (global::Microsoft.AspNetCore.Components.RenderFragment)((RenderTreeBuilder __builder7) =>
                                {
                                    __builder7.OpenComponent<global::System.Windows.Controls.TextBlock>(84);
                                    __builder7.AddAttribute(85, "Text", ")");
                                    __builder7.AddAttribute(86, "Id", global::Microsoft.AspNetCore.Components.CompilerServices.RuntimeHelpers.TypeCheck<int>(2447));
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
                        __builder4.AddMarkupContent(87, "\r\n        ");
                        // The second dock section uses Dock "None", unlike the "Top" section
                        // above.
                        __builder4.OpenComponent<WpfLayout.Blazor.DockPanelContent>(88);
                        __builder4.AddAttribute(89, "Dock", "None");
                        __builder4.AddAttribute(90, "ChildContent", (global::Microsoft.AspNetCore.Components.RenderFragment)((RenderTreeBuilder __builder5) =>
                        {
                            __builder5.OpenComponent<WpfLayout.Blazor.DockPanelContainer>(91);
                            // IsLast is set on this container only, marking it as the final one in
                            // the dock panel.
                            __builder5.AddAttribute(92, "IsLast", global::Microsoft.AspNetCore.Components.CompilerServices.RuntimeHelpers.TypeCheck<bool>(true));
                            __builder5.AddAttribute(93, "ChildContent", (global::Microsoft.AspNetCore.Components.RenderFragment)((RenderTreeBuilder __builder6) =>
                            {
                                __builder6.OpenComponent<global::System.Windows.Controls.ContentControl>(94);
                                // Content and visibility both bind QuestObjectiveRequirement.
                                // Visibility goes through convNullToObject with the
                                // CollapsedVisible resource as its parameter, so a change to that
                                // one property updates both. The "10,0,0,0" margin sets the
                                // control off by 10 on its first side from the line above.
                                __builder6.AddAttribute(95, "ContentBinding", "{Binding Path=QuestObjectiveRequirement}");
                                __builder6.AddAttribute(96, "Id", global::Microsoft.AspNetCore.Components.CompilerServices.RuntimeHelpers.TypeCheck<int>(2448));
                                __builder6.AddAttribute(97, "VisibilityBinding", "{Binding Path=QuestObjectiveRequirement, Converter=convNullToObject, ConverterParameter={StaticResource CollapsedVisible}}");
                                __builder6.AddAttribute(98, "Margin", "10,0,0,0");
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
            );
        }
    }
}
