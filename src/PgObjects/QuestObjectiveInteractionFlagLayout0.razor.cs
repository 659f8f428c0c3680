/*
 * Renders a quest objective tied to an interaction flag as one wrapped row: a bullet with the
 * description, a parenthesized count, and a popup button whose content is the whole data context
 * shown through a named template. BindingTree supplies the data context in OnInitialized, before
 * the first render. The layout then cascades itself to descendants, and after its first render it
 * attaches to the parent set through SetParent. AddChild keeps the latest panel child as
 * RootPanel, and NotifyChildLoaded reports the layout itself, not the child, as loaded.
 */
using System.Windows;
using System.Windows.Controls;
using CustomControls;
using Microsoft.AspNetCore.Components;
using Microsoft.AspNetCore.Components.Rendering;
using WpfLayout.Blazor;
using Orientation = WpfLayout.Blazor.Orientation;

namespace PgObjects
{
    /// <summary>
    /// Acts as a layout toward its parent and as the parent of the elements its render tree
    /// creates.
    /// </summary>
    public class PgQuestObjectiveInteractionFlagLayout0 : LayoutComponentBase, ILayout, IFrameworkElementParent
    {
        /// <summary>
        /// Assigning DataContext here means it is set before BuildRenderTree first emits the
        /// binding strings below.
        /// </summary>
        protected override void OnInitialized()
        {
            BindingTree.InitLayout(this, out object dataContext);
            DataContext = dataContext;
            base.OnInitialized();
        }

        /// <summary>
        /// Parent remains null until this runs; both parent calls in this class use ?. and are
        /// skipped in that case.
        /// </summary>
        public void SetParent(ILayoutParent parent)
        {
            Parent = parent;
        }

        /// <summary>
        /// Attachment is attempted only when firstRender is true. If no parent has been set by
        /// then, this instance never calls SetAttachedLayout.
        /// </summary>
        protected override void OnAfterRender(bool firstRender)
        {
            base.OnAfterRender(firstRender);

            if (firstRender)
            {
                Parent?.SetAttachedLayout(this);
            }
        }
        
        public ILayoutParent Parent { get; private set; } = default!;

        public object DataContext { get; private set; } = default!;

        /// <summary>
        /// Null until AddChild receives a PanelElement.
        /// </summary>
        public PanelElement RootPanel { get; private set; } = default!;

        /// <summary>
        /// Always reports no match and hands back a null child, whatever name is asked for.
        /// </summary>
        public bool FindChildByName(string name, out FrameworkElement child)
        {
            child = default!;

            return false;
        }

        /// <summary>
        /// The last call wins, and a child that is not a PanelElement resets RootPanel to null
        /// through the as cast and ??.
        /// </summary>
        public void AddChild(FrameworkElement child)
        {
            RootPanel = child as PanelElement ?? default!;
        }

        /// <summary>
        /// The loaded signal is sent once per call, whichever child triggered it.
        /// </summary>
        public void NotifyChildLoaded(FrameworkElement child)
        {
            Parent?.NotifyLayoutLoaded(this);
        }

        /// <summary>
        /// Sequence numbers must stay fixed per source position and increase in source order for
        /// Blazor's diff to line up frames, so insertions take new numbers. Cascading this instance
        /// as Value exposes the layout to every descendant component.
        /// </summary>
        protected override void BuildRenderTree(RenderTreeBuilder builder)
        {
            builder.OpenComponent<CascadingValue<PgQuestObjectiveInteractionFlagLayout0>>(0);
            builder.AddAttribute(1, "Value", this);
            builder.AddAttribute(2, "ChildContent", (RenderFragment)(layoutContent =>
            {
                // Body is emitted before the wrap panel; the whitespace markup between elements
                // keeps its own sequence numbers.
                layoutContent.AddContent(3, Body);
                layoutContent.AddMarkupContent(4, "\r\n\r\n");
                layoutContent.OpenComponent<WrapPanelElement>(5);
                // Ids in this layout run from 2019 to 2027, each used once.
                layoutContent.AddAttribute(6, "Id", 2019);
                layoutContent.AddAttribute(7, "ChildContent", (RenderFragment)(wrapContent =>
                {
                    // Bullet and description.
                    wrapContent.OpenComponent<WrapPanelContent>(8);
                    wrapContent.AddAttribute(9, "ChildContent", (RenderFragment)(wrapItem =>
                    {
                        wrapItem.OpenComponent<StackPanelElement>(10);
                        wrapItem.AddAttribute(11, "Orientation", Orientation.Horizontal);
                        wrapItem.AddAttribute(12, "Id", 2020);
                        wrapItem.AddAttribute(13, "Margin", "0,0,5,0");
                        wrapItem.AddAttribute(14, "ChildContent", (RenderFragment)(stackContent =>
                        {
                            stackContent.OpenComponent<StackPanelContent>(15);
                            stackContent.AddAttribute(16, "ChildContent", (RenderFragment)(stackItem =>
                            {
                                stackItem.OpenComponent<TextBlock>(17);
                                stackItem.AddAttribute(18, "Text", "•");
                                stackItem.AddAttribute(19, "Id", 2021);
                                stackItem.AddAttribute(20, "Margin", "0,0,2,0");
                                stackItem.CloseComponent();
                            }));
                            stackContent.CloseComponent();
                            stackContent.AddMarkupContent(21, "\r\n            ");
                            stackContent.OpenComponent<StackPanelContent>(22);
                            stackContent.AddAttribute(23, "ChildContent", (RenderFragment)(stackItem =>
                            {
                                stackItem.OpenComponent<TextBlock>(24);
                                stackItem.AddAttribute(25, "TextBinding", "{Binding Path=Description}");
                                stackItem.AddAttribute(26, "Id", 2022);
                                stackItem.CloseComponent();
                            }));
                            stackContent.CloseComponent();
                        }));
                        wrapItem.CloseComponent();
                    }));
                    wrapContent.CloseComponent();
                    wrapContent.AddMarkupContent(27, "\r\n    ");

                    // Count, shown only when greater than one.
                    wrapContent.OpenComponent<WrapPanelContent>(28);
                    wrapContent.AddAttribute(29, "ChildContent", (RenderFragment)(wrapItem =>
                    {
                        wrapItem.OpenComponent<StackPanelElement>(30);
                        wrapItem.AddAttribute(31, "Orientation", Orientation.Horizontal);
                        wrapItem.AddAttribute(32, "Id", 2023);
                        // This stack panel sets no Margin of its own, unlike the bullet group.
                        // Because the visibility binding sits on it, the "(x", Number and ")"
                        // pieces are shown or hidden together.
                        wrapItem.AddAttribute(33, "VisibilityBinding", "{Binding Path=RawNumber, Converter=convIntGreaterThanOne}");
                        wrapItem.AddAttribute(34, "ChildContent", (RenderFragment)(stackContent =>
                        {
                            stackContent.OpenComponent<StackPanelContent>(35);
                            stackContent.AddAttribute(36, "ChildContent", (RenderFragment)(stackItem =>
                            {
                                stackItem.OpenComponent<TextBlock>(37);
                                stackItem.AddAttribute(38, "Text", "(x");
                                stackItem.AddAttribute(39, "Id", 2024);
                                stackItem.CloseComponent();
                            }));
                            stackContent.CloseComponent();
                            stackContent.AddMarkupContent(40, "\r\n            ");
                            stackContent.OpenComponent<StackPanelContent>(41);
                            stackContent.AddAttribute(42, "ChildContent", (RenderFragment)(stackItem =>
                            {
                                stackItem.OpenComponent<TextBlock>(43);
                                stackItem.AddAttribute(44, "TextBinding", "{Binding Path=Number}");
                                stackItem.AddAttribute(45, "TextWrap", true);
                                stackItem.AddAttribute(46, "Id", 2025);
                                stackItem.CloseComponent();
                            }));
                            stackContent.CloseComponent();
                            stackContent.AddMarkupContent(47, "\r\n            ");
                            stackContent.OpenComponent<StackPanelContent>(48);
                            stackContent.AddAttribute(49, "ChildContent", (RenderFragment)(stackItem =>
                            {
                                stackItem.OpenComponent<TextBlock>(50);
                                stackItem.AddAttribute(51, "Text", ")");
                                stackItem.AddAttribute(52, "Id", 2026);
                                stackItem.CloseComponent();
                            }));
                            stackContent.CloseComponent();
                        }));
                        wrapItem.CloseComponent();
                    }));
                    wrapContent.CloseComponent();
                    wrapContent.AddMarkupContent(53, "\r\n    ");

                    // Popup with the interaction flag details.
                    wrapContent.OpenComponent<WrapPanelContent>(54);
                    wrapContent.AddAttribute(55, "ChildContent", (RenderFragment)(wrapItem =>
                    {
                        wrapItem.OpenComponent<PopupButton>(56);
                        // "{Binding}" passes the entire data context as the popup's content rather
                        // than one property, and ContentTemplate names the template by key.
                        wrapItem.AddAttribute(57, "Content", "{Binding}");
                        wrapItem.AddAttribute(58, "ContentTemplate", "ObjectiveInteractionFlagPopupTemplate");
                        wrapItem.AddAttribute(59, "ButtonAlignment", "Right");
                        wrapItem.AddAttribute(60, "Id", 2027);
                        // Visibility follows InteractionFlag passed through the
                        // convInteractionFlagToObject converter, with the CollapsedVisible static
                        // resource as its converter parameter.
                        wrapItem.AddAttribute(61, "VisibilityBinding", "{Binding Path=InteractionFlag, Converter=convInteractionFlagToObject, ConverterParameter={StaticResource CollapsedVisible}}");
                        wrapItem.AddAttribute(62, "ChildContent", (RenderFragment)(popupContent =>
                        {
                            // ButtonPart and PopupPart are added with no attributes or content,
                            // button part first, each with its own sequence number inside the
                            // popup button's child content.
                            popupContent.OpenComponent<ButtonPart>(63);
                            popupContent.CloseComponent();
                            popupContent.AddMarkupContent(64, "\r\n            ");
                            popupContent.OpenComponent<PopupPart>(65);
                            popupContent.CloseComponent();
                        }));
                        wrapItem.CloseComponent();
                    }));
                    wrapContent.CloseComponent();
                }));
                layoutContent.CloseComponent();
            }));
            builder.CloseComponent();
        }
    }
}
