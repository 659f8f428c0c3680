/*
 * Renders a quest pre-give effect as one wrapping row: the Description text, then "(", then the
 * item name as a link followed by a comma, then the quest group text, then ")". Each layout class
 * wraps its Body in a CascadingValue of itself and builds this panel tree under it. The layout
 * depends on an ILayoutParent handed in through SetParent. OnInitialized takes a data context from
 * InitLayout, the first render attaches the layout to its parent, and each child load is reported
 * back up to that parent. The two classes build the same tree and differ only in their element Id
 * values.
 */
using System;
using WpfLayout.Blazor;
using Microsoft.AspNetCore.Components;
using Microsoft.AspNetCore.Components.Rendering;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Documents;

namespace PgObjects 
{
    /// <summary>
    /// Parent, DataContext and RootPanel all start null and are filled in as the component
    /// lifecycle runs, so none of them can be relied on before initialization and first render.
    /// </summary>
    public class PgQuestPreGiveEffectItemLayout0 : LayoutComponentBase, ILayout, IFrameworkElementParent {
        /// <summary>
        /// InitLayout hands the context back through its out parameter, and DataContext is assigned
        /// before base.OnInitialized so anything the base step triggers already sees it.
        /// </summary>
        protected override void OnInitialized() {
            object context;
            this.InitLayout(out context);
            this.DataContext = context;
            base.OnInitialized();
        }
        /// <summary>
        /// Must be called before the first render completes, because OnAfterRender reads Parent
        /// only when firstRender is true; a parent set later never receives SetAttachedLayout for
        /// this layout.
        /// </summary>
        public void SetParent(ILayoutParent parent) {
            Parent = parent;
        }

        protected override void OnAfterRender(bool firstRender)
        {
            base.OnAfterRender(firstRender);
            // Attachment happens once per component instance, and later renders skip it; a null
            // Parent turns the call into a no-op because of the null-conditional operator.
            if (firstRender) {
                Parent?.SetAttachedLayout(this);
            }
        }

        #region ILayout
        /// <summary>
        /// The setters are private, so Parent changes only through SetParent, DataContext only in
        /// OnInitialized, and RootPanel only in AddChild.
        /// </summary>
        public ILayoutParent Parent { get; private set; } = null;
        public object DataContext { get; private set; } = null;
        public PanelElement RootPanel { get; private set; } = null;

        /// <summary>
        /// No lookup is performed: every name, including null, yields false with a null child.
        /// </summary>
        public bool FindChildByName(string name, out FrameworkElement child) {
            child = null;
            return false;
        }

        /// <summary>
        /// Each call replaces RootPanel, and the as cast gives null for a child that is not a
        /// PanelElement, which discards any panel stored by an earlier call.
        /// </summary>
        public void AddChild(FrameworkElement child) {
            RootPanel = child as PanelElement;
        }

        /// <summary>
        /// The child argument is never inspected, so the parent receives NotifyLayoutLoaded once
        /// for every loaded child rather than once per layout.
        /// </summary>
        public void NotifyChildLoaded(FrameworkElement child) {
            
            Parent?.NotifyLayoutLoaded(this);
        }
        #endregion

        /// <summary>
        /// The sequence numbers 0 to 55 are fixed literals so that Blazor's diffing can match each
        /// frame to the same source position across renders; each one must stay constant and unique
        /// within this method when elements are added or moved.
        /// </summary>
        protected override void BuildRenderTree(RenderTreeBuilder builder) {
            // The cascading value is typed to this exact class, so only descendants that declare a
            // cascading parameter of PgQuestPreGiveEffectItemLayout0 receive this instance.
            builder.OpenComponent<CascadingValue<PgQuestPreGiveEffectItemLayout0>>(0);
            builder.AddAttribute(1, "Value", this);
            builder.AddAttribute(2, "ChildContent", (RenderFragment)(root => {
                // Body, the content supplied through LayoutComponentBase, is emitted ahead of the
                // panel, so it appears before the effect row.
                root.AddContent(3, Body);
                root.AddMarkupContent(4, "\r\n\r\n");
                // Five WrapPanelContent cells follow in display order: description, "(", the
                // link-and-comma stack, the quest group text, and ")".
                root.OpenComponent<WrapPanelElement>(5);
                // Every element carries its own numeric Id; across the layouts in this document
                // the values run from 2491 to 2511 and none repeats.
                root.AddAttribute(6, "Id", 2491);
                root.AddAttribute(7, "ChildContent", (RenderFragment)(wrap => {
                    wrap.OpenComponent<WrapPanelContent>(8);
                    wrap.AddAttribute(9, "ChildContent", (RenderFragment)(cell => {
                        cell.OpenComponent<TextBlock>(10);
                        // The binding is passed as a string in WPF binding-markup form reading
                        // Description, and TextWrap lets a long description break over several
                        // lines.
                        cell.AddAttribute(11, "TextBinding", "{Binding Path=Description}");
                        cell.AddAttribute(12, "TextWrap", true);
                        cell.AddAttribute(13, "Id", 2492);
                        // Margin uses WPF Thickness order (left, top, right, bottom), so this adds
                        // 5 units on the right only. "(" carries no margin, so a description
                        // "Gives", item "Sword" and group text "X" render as "Gives (Sword, X)".
                        cell.AddAttribute(14, "Margin", "0,0,5,0");
                        cell.CloseComponent();
                    }));
                    wrap.CloseComponent();
                    wrap.AddMarkupContent(15, "\r\n    ");
                    wrap.OpenComponent<WrapPanelContent>(16);
                    wrap.AddAttribute(17, "ChildContent", (RenderFragment)(cell => {
                        cell.OpenComponent<TextBlock>(18);
                        cell.AddAttribute(19, "Text", "(");
                        cell.AddAttribute(20, "Id", 2493);
                        cell.CloseComponent();
                    }));
                    wrap.CloseComponent();
                    wrap.AddMarkupContent(21, "\r\n    ");
                    wrap.OpenComponent<WrapPanelContent>(22);
                    wrap.AddAttribute(23, "ChildContent", (RenderFragment)(cell => {
                        // The link and its comma share one horizontal stack, which makes them a
                        // single wrap cell so the comma stays right after the item name. The
                        // stack's right margin supplies the gap before the quest group text.
                        cell.OpenComponent<StackPanelElement>(24);
                        cell.AddAttribute(25, "Orientation", Orientation.Horizontal);
                        cell.AddAttribute(26, "Id", 2494);
                        cell.AddAttribute(27, "Margin", "0,0,5,0");
                        cell.AddAttribute(28, "ChildContent", (RenderFragment)(stack => {
                            stack.OpenComponent<StackPanelContent>(29);
                            stack.AddAttribute(30, "ChildContent", (RenderFragment)(item => {
                                item.OpenComponent<Hyperlink>(31);
                                item.AddAttribute(32, "Command", "NavigateLinkCommand");
                                // Both bindings read Item_Key against ItemObjects. The command
                                // parameter uses convKeyToObject, while the displayed text uses
                                // convKeyToObjectName with Mode=OneWay, so edits to the link text
                                // never flow back to the key.
                                item.AddAttribute(33, "CommandParameterBinding", "{Binding Path=Item_Key, Converter=convKeyToObject, ConverterParameter=ItemObjects}");
                                item.AddAttribute(34, "TextBinding", "{Binding Path=Item_Key, Converter=convKeyToObjectName, ConverterParameter=ItemObjects, Mode=OneWay}");
                                item.AddAttribute(35, "NavigateUri", "unused");
                                item.AddAttribute(36, "TextWrap", true);
                                item.AddAttribute(37, "Id", 2495);
                                item.CloseComponent();
                            }));
                            stack.CloseComponent();
                            // Whitespace markup between the link item and the comma item carries
                            // its own sequence number, like every other frame, so its position
                            // stays stable across renders.
                            stack.AddMarkupContent(38, "\r\n            ");
                            stack.OpenComponent<StackPanelContent>(39);
                            stack.AddAttribute(40, "ChildContent", (RenderFragment)(item => {
                                item.OpenComponent<TextBlock>(41);
                                item.AddAttribute(42, "Text", ",");
                                item.AddAttribute(43, "Id", 2496);
                                item.CloseComponent();
                            }));
                            stack.CloseComponent();
                        }));
                        cell.CloseComponent();
                    }));
                    wrap.CloseComponent();
                    wrap.AddMarkupContent(44, "\r\n    ");
                    wrap.OpenComponent<WrapPanelContent>(45);
                    wrap.AddAttribute(46, "ChildContent", (RenderFragment)(cell => {
                        cell.OpenComponent<TextBlock>(47);
                        // QuestGroup goes through convEnumToText with QuestGroupTextMap as the
                        // converter parameter; the x:Static reference is part of the binding
                        // string handed to the TextBlock.
                        cell.AddAttribute(48, "TextBinding", "{Binding Path=QuestGroup, Converter=convEnumToText, ConverterParameter={x:Static PgObjects.PgObjects;TextMaps.QuestGroupTextMap}}");
                        cell.AddAttribute(49, "Id", 2497);
                        cell.CloseComponent();
                    }));
                    wrap.CloseComponent();
                    wrap.AddMarkupContent(50, "\r\n    ");
                    wrap.OpenComponent<WrapPanelContent>(51);
                    wrap.AddAttribute(52, "ChildContent", (RenderFragment)(cell => {
                        cell.OpenComponent<TextBlock>(53);
                        cell.AddAttribute(54, "Text", ")");
                        cell.AddAttribute(55, "Id", 2498);
                        cell.CloseComponent();
                    }));
                    wrap.CloseComponent();
                }));
                root.CloseComponent();
            }));
            builder.CloseComponent();
        }
    }
    /// <summary>
    /// Same lifecycle and the same tree as PgQuestPreGiveEffectItemLayout0; only the element Ids
    /// differ, running from 2499 to 2506.
    /// </summary>
    public class PgQuestPreGiveEffectItemLayout1 : LayoutComponentBase, ILayout, IFrameworkElementParent {
        protected override void OnInitialized() {
            object context;
            this.InitLayout(out context);
            this.DataContext = context;
            base.OnInitialized();
        }
        public void SetParent(ILayoutParent parent) {
            Parent = parent;
        }

        protected override void OnAfterRender(bool firstRender)
        {
            base.OnAfterRender(firstRender);
            // As in the first layout, attachment depends on SetParent having been called before
            // the first render.
            if (firstRender) {
                Parent?.SetAttachedLayout(this);
            }
        }

        #region ILayout
        public ILayoutParent Parent { get; private set; } = null;
        public object DataContext { get; private set; } = null;
        public PanelElement RootPanel { get; private set; } = null;

        public bool FindChildByName(string name, out FrameworkElement child) {
            child = null;
            return false;
        }

        public void AddChild(FrameworkElement child) {
            // A non-panel child clears RootPanel here as well.
            RootPanel = child as PanelElement;
        }

        public void NotifyChildLoaded(FrameworkElement child) {
            
            // Fires for every loaded child, whichever child it is.
            Parent?.NotifyLayoutLoaded(this);
        }
        #endregion

        protected override void BuildRenderTree(RenderTreeBuilder builder) {
            // Typed to this class, so descendants asking for PgQuestPreGiveEffectItemLayout0 do
            // not receive this instance, and the reverse holds too.
            builder.OpenComponent<CascadingValue<PgQuestPreGiveEffectItemLayout1>>(0);
            builder.AddAttribute(1, "Value", this);
            builder.AddAttribute(2, "ChildContent", (RenderFragment)(root => {
                // Body again comes before the wrap panel.
                root.AddContent(3, Body);
                root.AddMarkupContent(4, "\r\n\r\n");
                root.OpenComponent<WrapPanelElement>(5);
                root.AddAttribute(6, "Id", 2499);
                root.AddAttribute(7, "ChildContent", (RenderFragment)(wrap => {
                    wrap.OpenComponent<WrapPanelContent>(8);
                    wrap.AddAttribute(9, "ChildContent", (RenderFragment)(cell => {
                        cell.OpenComponent<TextBlock>(10);
                        cell.AddAttribute(11, "TextBinding", "{Binding Path=Description}");
                        cell.AddAttribute(12, "TextWrap", true);
                        cell.AddAttribute(13, "Id", 2500);
                        cell.AddAttribute(14, "Margin", "0,0,5,0");
                        cell.CloseComponent();
                    }));
                    wrap.CloseComponent();
                    wrap.AddMarkupContent(15, "\r\n    ");
                    wrap.OpenComponent<WrapPanelContent>(16);
                    wrap.AddAttribute(17, "ChildContent", (RenderFragment)(cell => {
                        cell.OpenComponent<TextBlock>(18);
                        cell.AddAttribute(19, "Text", "(");
                        cell.AddAttribute(20, "Id", 2501);
                        cell.CloseComponent();
                    }));
                    wrap.CloseComponent();
                    wrap.AddMarkupContent(21, "\r\n    ");
                    wrap.OpenComponent<WrapPanelContent>(22);
                    wrap.AddAttribute(23, "ChildContent", (RenderFragment)(cell => {
                        // Identical link-and-comma stack to the first layout, with the same 5-unit
                        // right margin before the quest group text.
                        cell.OpenComponent<StackPanelElement>(24);
                        cell.AddAttribute(25, "Orientation", Orientation.Horizontal);
                        cell.AddAttribute(26, "Id", 2502);
                        cell.AddAttribute(27, "Margin", "0,0,5,0");
                        cell.AddAttribute(28, "ChildContent", (RenderFragment)(stack => {
                            stack.OpenComponent<StackPanelContent>(29);
                            stack.AddAttribute(30, "ChildContent", (RenderFragment)(item => {
                                item.OpenComponent<Hyperlink>(31);
                                item.AddAttribute(32, "Command", "NavigateLinkCommand");
                                item.AddAttribute(33, "CommandParameterBinding", "{Binding Path=Item_Key, Converter=convKeyToObject, ConverterParameter=ItemObjects}");
                                item.AddAttribute(34, "TextBinding", "{Binding Path=Item_Key, Converter=convKeyToObjectName, ConverterParameter=ItemObjects, Mode=OneWay}");
                                item.AddAttribute(35, "NavigateUri", "unused");
                                item.AddAttribute(36, "TextWrap", true);
                                item.AddAttribute(37, "Id", 2503);
                                item.CloseComponent();
                            }));
                            stack.CloseComponent();
                            stack.AddMarkupContent(38, "\r\n            ");
                            stack.OpenComponent<StackPanelContent>(39);
                            stack.AddAttribute(40, "ChildContent", (RenderFragment)(item => {
                                item.OpenComponent<TextBlock>(41);
                                item.AddAttribute(42, "Text", ",");
                                item.AddAttribute(43, "Id", 2504);
                                item.CloseComponent();
                            }));
                            stack.CloseComponent();
                        }));
                        cell.CloseComponent();
                    }));
                    wrap.CloseComponent();
                    wrap.AddMarkupContent(44, "\r\n    ");
                    wrap.OpenComponent<WrapPanelContent>(45);
                    wrap.AddAttribute(46, "ChildContent", (RenderFragment)(cell => {
                        cell.OpenComponent<TextBlock>(47);
                        cell.AddAttribute(48, "TextBinding", "{Binding Path=QuestGroup, Converter=convEnumToText, ConverterParameter={x:Static PgObjects.PgObjects;TextMaps.QuestGroupTextMap}}");
                        cell.AddAttribute(49, "Id", 2505);
                        cell.CloseComponent();
                    }));
                    wrap.CloseComponent();
                    wrap.AddMarkupContent(50, "\r\n    ");
                    wrap.OpenComponent<WrapPanelContent>(51);
                    wrap.AddAttribute(52, "ChildContent", (RenderFragment)(cell => {
                        cell.OpenComponent<TextBlock>(53);
                        cell.AddAttribute(54, "Text", ")");
                        cell.AddAttribute(55, "Id", 2506);
                        cell.CloseComponent();
                    }));
                    wrap.CloseComponent();
                }));
                root.CloseComponent();
            }));
            builder.CloseComponent();
        }
    }
}
