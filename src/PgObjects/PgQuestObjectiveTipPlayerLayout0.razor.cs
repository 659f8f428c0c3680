/*
 * Renders one wrapping line of quest-objective text as a Blazor layout component made of WpfLayout
 * panel and text elements, and attaches itself to a parent layout. OnInitialized gets a data
 * context from BindingTree before anything renders. The binding strings in BuildRenderTree name
 * property paths such as Description, Number, RawNumber and MinAmount. SetParent must be called
 * before the first render, because attachment happens only on that render. Load notifications from
 * the root panel are forwarded to the same parent.
 */
using System.Windows;
using WpfLayout.Blazor;
using System.Windows.Controls;
using Microsoft.AspNetCore.Components;
using Microsoft.AspNetCore.Components.Rendering;
namespace PgObjects
{
    /// <summary>
    /// Plays two roles. As ILayout it reports to an ILayoutParent, and as IFrameworkElementParent
    /// it receives its root panel and that panel's load notification.
    /// </summary>
    public class PgQuestObjectiveTipPlayerLayout0 : LayoutComponentBase, ILayout, IFrameworkElementParent
    {
        /// <summary>
        /// Calls BindingTree.InitLayout first, so DataContext is set before base.OnInitialized runs
        /// and before BuildRenderTree first executes. The out value is stored as given, so a null
        /// result leaves DataContext null.
        /// </summary>
        protected override void OnInitialized()
        {
            object constructedDc;
            BindingTree.InitLayout(this, out constructedDc);
            DataContext = constructedDc;
            base.OnInitialized();
        }
        /// <summary>
        /// Only stores the reference; nothing is sent to the parent here. It has to happen before
        /// the first render, because OnAfterRender hands this layout to the parent on that render
        /// alone, and a null Parent at that moment means the parent is never told.
        /// </summary>
        public void SetParent(ILayoutParent parent)
        {
            Parent = parent;
        }
        protected override void OnAfterRender(bool firstRender)
        {
            // The base call runs first. firstRender is true only on the initial render, so the
            // parent attachment is made once per instance and re-renders never repeat it.
            base.OnAfterRender(firstRender);
            if (firstRender)
            {
                Parent?.SetAttachedLayout(this);
            }
        }
        /// <summary>
        /// Assigned only through SetParent and may stay null, which the null-conditional calls in
        /// this class tolerate.
        /// </summary>
        public ILayoutParent Parent { get; private set; }
        public object DataContext { get; private set; }
        /// <summary>
        /// Stays null until AddChild receives a panel element.
        /// </summary>
        public PanelElement RootPanel { get; private set; }
        /// <summary>
        /// This layout supports no lookup by name: the out value is always null and the result
        /// always false, so callers must handle a not-found answer.
        /// </summary>
        public bool FindChildByName(string name, out FrameworkElement child)
        {
            child = default;
            return false;
        }
        /// <summary>
        /// Each call overwrites the previous value. The as-cast yields null for anything that is
        /// not a PanelElement, so the last child added decides RootPanel, even if that makes it
        /// null.
        /// </summary>
        public void AddChild(FrameworkElement child)
        { 
            RootPanel = child as PanelElement;
        }
        /// <summary>
        /// The child argument is ignored. Any child load is reported to the parent as this whole
        /// layout having loaded, and with no parent the notification is dropped.
        /// </summary>
        public void NotifyChildLoaded(FrameworkElement child)
        {
            Parent?.NotifyLayoutLoaded(this);
        }
        /// <summary>
        /// Wraps everything in a CascadingValue that carries this instance, so descendants with a
        /// cascading parameter of this type can reach the layout. Body, the content given to the
        /// layout, is emitted first, then one wrap panel. The sequence numbers are fixed literals
        /// that Blazor uses to diff renders, so edits must keep them constant and unique within
        /// this method.
        /// </summary>
        protected override void BuildRenderTree(RenderTreeBuilder builder)
        {
            builder.OpenComponent<CascadingValue<PgQuestObjectiveTipPlayerLayout0>>(0);
            builder.AddAttribute(1, "Value", this);
            builder.AddAttribute(2, "ChildContent", (RenderFragment)(root =>
            {
                root.AddContent(3, Body);
                root.AddMarkupContent(4, "\r\n\r\n");
                root.OpenComponent<WrapPanelElement>(5);
                root.AddAttribute(6, "Id", 2325);
                root.AddAttribute(7, "ChildContent", (RenderFragment)(wrap =>
                {
                    // Each WrapPanelContent holds one item of the panel. The whitespace strings
                    // between the items are emitted as literal markup content, not as elements.
                    wrap.OpenComponent<WrapPanelContent>(8);
                    wrap.AddAttribute(9, "ChildContent", (RenderFragment)(item =>
                    {
                        // First item is a horizontal stack: a bullet glyph with a right margin of
                        // 2 (margins read left, top, right, bottom), then the Description binding.
                        item.OpenComponent<StackPanelElement>(10);
                        item.AddAttribute(11, "Orientation", WpfLayout.Blazor.Orientation.Horizontal);
                        item.AddAttribute(12, "Id", 2326);
                        item.AddAttribute(13, "ChildContent", (RenderFragment)(stack =>
                        {
                            stack.OpenComponent<StackPanelContent>(14);
                            stack.AddAttribute(15, "ChildContent", (RenderFragment)(cell =>
                            {
                                cell.OpenComponent<TextBlock>(16);
                                cell.AddAttribute(17, "Text", "•");
                                cell.AddAttribute(18, "Id", 2327);
                                cell.AddAttribute(19, "Margin", "0,0,2,0");
                                cell.CloseComponent();
                            }));
                            stack.CloseComponent();
                            stack.AddMarkupContent(20, "\r\n            ");
                            stack.OpenComponent<StackPanelContent>(21);
                            stack.AddAttribute(22, "ChildContent", (RenderFragment)(cell =>
                            {
                                cell.OpenComponent<TextBlock>(23);
                                cell.AddAttribute(24, "TextBinding", "{Binding Path=Description}");
                                cell.AddAttribute(25, "Id", 2328);
                                cell.CloseComponent();
                            }));
                            stack.CloseComponent();
                        }));
                        item.CloseComponent();
                    }));
                    wrap.CloseComponent();
                    wrap.AddMarkupContent(26, "\r\n    ");
                    wrap.OpenComponent<WrapPanelContent>(27);
                    wrap.AddAttribute(28, "ChildContent", (RenderFragment)(item =>
                    {
                        // Second item shows a multiplier built from three text blocks; a Number of
                        // 3 reads as "(x3)". Its visibility is bound to RawNumber through the
                        // converter named convIntGreaterThanOne, while the displayed digits come
                        // from the separate Number path.
                        item.OpenComponent<StackPanelElement>(29);
                        item.AddAttribute(30, "Orientation", WpfLayout.Blazor.Orientation.Horizontal);
                        item.AddAttribute(31, "Id", 2329);
                        item.AddAttribute(32, "VisibilityBinding", "{Binding Path=RawNumber, Converter=convIntGreaterThanOne}");
                        // Adds 5 units of space on the left of the multiplier only.
                        item.AddAttribute(33, "Margin", "5,0,0,0");
                        item.AddAttribute(34, "ChildContent", (RenderFragment)(stack =>
                        {
                            stack.OpenComponent<StackPanelContent>(35);
                            stack.AddAttribute(36, "ChildContent", (RenderFragment)(cell =>
                            {
                                cell.OpenComponent<TextBlock>(37);
                                cell.AddAttribute(38, "Text", "(x");
                                cell.AddAttribute(39, "Id", 2330);
                                cell.CloseComponent();
                            }));
                            stack.CloseComponent();
                            stack.AddMarkupContent(40, "\r\n            ");
                            stack.OpenComponent<StackPanelContent>(41);
                            stack.AddAttribute(42, "ChildContent", (RenderFragment)(cell =>
                            {
                                cell.OpenComponent<TextBlock>(43);
                                cell.AddAttribute(44, "TextBinding", "{Binding Path=Number}");
                                cell.AddAttribute(45, "TextWrap", true);
                                cell.AddAttribute(46, "Id", 2331);
                                cell.CloseComponent();
                            }));
                            stack.CloseComponent();
                            stack.AddMarkupContent(47, "\r\n            ");
                            stack.OpenComponent<StackPanelContent>(48);
                            stack.AddAttribute(49, "ChildContent", (RenderFragment)(cell =>
                            {
                                cell.OpenComponent<TextBlock>(50);
                                cell.AddAttribute(51, "Text", ")");
                                cell.AddAttribute(52, "Id", 2332);
                                cell.CloseComponent();
                            }));
                            stack.CloseComponent();
                        }));
                        item.CloseComponent();
                    }));
                    wrap.CloseComponent();
                    wrap.AddMarkupContent(53, "\r\n    ");
                    wrap.OpenComponent<WrapPanelContent>(54);
                    wrap.AddAttribute(55, "ChildContent", (RenderFragment)(item =>
                    {
                        item.OpenComponent<TextBlock>(56);
                        item.AddAttribute(57, "Text", ", Min Amount:");
                        item.AddAttribute(58, "Id", 2333);
                        item.CloseComponent();
                    }));
                    wrap.CloseComponent();
                    wrap.AddMarkupContent(59, "\r\n    ");
                    wrap.OpenComponent<WrapPanelContent>(60);
                    wrap.AddAttribute(61, "ChildContent", (RenderFragment)(item =>
                    {
                        // The label before this item has no trailing space, so the 5-unit left and
                        // right margins separate the MinAmount value from its neighbours. A
                        // MinAmount of 2 therefore shows as ", Min Amount:", 2 and "council(s)"
                        // spaced apart on one line, or wrapped if space runs short.
                        item.OpenComponent<TextBlock>(62);
                        item.AddAttribute(63, "TextBinding", "{Binding Path=MinAmount}");
                        item.AddAttribute(64, "TextWrap", true);
                        item.AddAttribute(65, "Id", 2334);
                        item.AddAttribute(66, "Margin", "5,0,5,0");
                        item.CloseComponent();
                    }));
                    wrap.CloseComponent();
                    wrap.AddMarkupContent(67, "\r\n    ");
                    wrap.OpenComponent<WrapPanelContent>(68);
                    wrap.AddAttribute(69, "ChildContent", (RenderFragment)(item =>
                    {
                        item.OpenComponent<TextBlock>(70);
                        item.AddAttribute(71, "Text", "council(s)");
                        item.AddAttribute(72, "Id", 2335);
                        item.CloseComponent();
                    }));
                    wrap.CloseComponent();
                }));
                root.CloseComponent();
            }));
            builder.CloseComponent();
        }
    }
}
