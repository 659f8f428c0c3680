/*
 * Builds a Blazor layout that shows one wrapping line of quest-objective text from WpfLayout wrap
 * panels, stack panels and text blocks, and connects it to a parent layout. Before the first
 * render, OnInitialized asks BindingTree for a data context and keeps it in DataContext. The
 * render tree binds text to Description, Number and MinAmount, and binds one item's visibility to
 * RawNumber. The parent set through SetParent receives the layout on its first render and later
 * learns when the root panel has loaded.
 */
using System.Windows;
using WpfLayout.Blazor;
using System.Windows.Controls;
using Microsoft.AspNetCore.Components;
using Microsoft.AspNetCore.Components.Rendering;
namespace PgObjects
{
    /// <summary>
    /// As ILayout it answers to an ILayoutParent; as IFrameworkElementParent it is the container
    /// its root panel registers with and reports loading to.
    /// </summary>
    public class PgQuestObjectiveTipPlayerLayout1 : LayoutComponentBase, ILayout, IFrameworkElementParent
    {
        /// <summary>
        /// The data context comes from BindingTree.InitLayout and is assigned before
        /// base.OnInitialized and before the first BuildRenderTree call. Whatever the out parameter
        /// holds, including null, becomes DataContext.
        /// </summary>
        protected override void OnInitialized()
        {
            object constructedDc;
            BindingTree.InitLayout(this, out constructedDc);
            DataContext = constructedDc;
            base.OnInitialized();
        }
        /// <summary>
        /// Stores the reference and does nothing else. If this has not run by the first render,
        /// SetAttachedLayout is never called for this instance, because OnAfterRender attaches only
        /// when firstRender is true.
        /// </summary>
        public void SetParent(ILayoutParent parent)
        {
            Parent = parent;
        }
        protected override void OnAfterRender(bool firstRender)
        {
            // Runs the base logic before attaching. Blazor passes true for firstRender only once
            // per component, so the parent sees this layout exactly once, however often it
            // re-renders.
            base.OnAfterRender(firstRender);
            if (firstRender)
            {
                Parent?.SetAttachedLayout(this);
            }
        }
        /// <summary>
        /// Written only by SetParent; the null-conditional calls below let it stay null without
        /// failing.
        /// </summary>
        public ILayoutParent Parent { get; private set; }
        public object DataContext { get; private set; }
        /// <summary>
        /// Null until AddChild is given a PanelElement.
        /// </summary>
        public PanelElement RootPanel { get; private set; }
        /// <summary>
        /// Every lookup fails: child is set to null and false is returned, whatever the name.
        /// </summary>
        public bool FindChildByName(string name, out FrameworkElement child)
        {
            child = default;
            return false;
        }
        /// <summary>
        /// Keeps only the latest child. A child that is not a PanelElement turns the cast into
        /// null, and a later call replaces any earlier panel.
        /// </summary>
        public void AddChild(FrameworkElement child)
        { 
            RootPanel = child as PanelElement;
        }
        /// <summary>
        /// Which child loaded is not checked; the parent is told that this layout loaded, and
        /// nothing happens when Parent is null.
        /// </summary>
        public void NotifyChildLoaded(FrameworkElement child)
        {
            Parent?.NotifyLayoutLoaded(this);
        }
        /// <summary>
        /// The outermost CascadingValue passes this instance to descendants that declare a
        /// cascading parameter of this type. Inside it, Body comes before the single wrap panel.
        /// Blazor diffs by the fixed sequence literals, so any change to the tree must leave them
        /// unique and unchanged for unchanged frames.
        /// </summary>
        protected override void BuildRenderTree(RenderTreeBuilder builder)
        {
            builder.OpenComponent<CascadingValue<PgQuestObjectiveTipPlayerLayout1>>(0);
            builder.AddAttribute(1, "Value", this);
            builder.AddAttribute(2, "ChildContent", (RenderFragment)(root =>
            {
                root.AddContent(3, Body);
                root.AddMarkupContent(4, "\r\n\r\n");
                root.OpenComponent<WrapPanelElement>(5);
                root.AddAttribute(6, "Id", 2336);
                root.AddAttribute(7, "ChildContent", (RenderFragment)(wrap =>
                {
                    // Each WrapPanelContent wraps one item; the whitespace strings between items
                    // are plain markup content, not panel children.
                    wrap.OpenComponent<WrapPanelContent>(8);
                    wrap.AddAttribute(9, "ChildContent", (RenderFragment)(item =>
                    {
                        // The bullet and the Description text sit side by side; the bullet's
                        // margin of 0,0,2,0 leaves 2 units on its right only.
                        item.OpenComponent<StackPanelElement>(10);
                        item.AddAttribute(11, "Orientation", WpfLayout.Blazor.Orientation.Horizontal);
                        item.AddAttribute(12, "Id", 2337);
                        item.AddAttribute(13, "ChildContent", (RenderFragment)(stack =>
                        {
                            stack.OpenComponent<StackPanelContent>(14);
                            stack.AddAttribute(15, "ChildContent", (RenderFragment)(cell =>
                            {
                                cell.OpenComponent<TextBlock>(16);
                                cell.AddAttribute(17, "Text", "•");
                                cell.AddAttribute(18, "Id", 2338);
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
                                cell.AddAttribute(25, "Id", 2339);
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
                        // Three text blocks form a multiplier: with Number equal to 4 they read
                        // "(x4)". Visibility goes through RawNumber and the converter named
                        // convIntGreaterThanOne, while the digits come from the Number path, so
                        // the two paths are read independently.
                        item.OpenComponent<StackPanelElement>(29);
                        item.AddAttribute(30, "Orientation", WpfLayout.Blazor.Orientation.Horizontal);
                        item.AddAttribute(31, "Id", 2340);
                        item.AddAttribute(32, "VisibilityBinding", "{Binding Path=RawNumber, Converter=convIntGreaterThanOne}");
                        // A left margin of 5 sets the multiplier apart from the description.
                        item.AddAttribute(33, "Margin", "5,0,0,0");
                        item.AddAttribute(34, "ChildContent", (RenderFragment)(stack =>
                        {
                            stack.OpenComponent<StackPanelContent>(35);
                            stack.AddAttribute(36, "ChildContent", (RenderFragment)(cell =>
                            {
                                cell.OpenComponent<TextBlock>(37);
                                cell.AddAttribute(38, "Text", "(x");
                                cell.AddAttribute(39, "Id", 2341);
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
                                cell.AddAttribute(46, "Id", 2342);
                                cell.CloseComponent();
                            }));
                            stack.CloseComponent();
                            stack.AddMarkupContent(47, "\r\n            ");
                            stack.OpenComponent<StackPanelContent>(48);
                            stack.AddAttribute(49, "ChildContent", (RenderFragment)(cell =>
                            {
                                cell.OpenComponent<TextBlock>(50);
                                cell.AddAttribute(51, "Text", ")");
                                cell.AddAttribute(52, "Id", 2343);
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
                        item.AddAttribute(58, "Id", 2344);
                        item.CloseComponent();
                    }));
                    wrap.CloseComponent();
                    wrap.AddMarkupContent(59, "\r\n    ");
                    wrap.OpenComponent<WrapPanelContent>(60);
                    wrap.AddAttribute(61, "ChildContent", (RenderFragment)(item =>
                    {
                        // The MinAmount value is padded by 5 on the left and right. The static
                        // texts on either side carry no spaces of their own, so a MinAmount of 1
                        // appears as ", Min Amount:", 1 and "council(s)" separated only by that
                        // padding.
                        item.OpenComponent<TextBlock>(62);
                        item.AddAttribute(63, "TextBinding", "{Binding Path=MinAmount}");
                        item.AddAttribute(64, "TextWrap", true);
                        item.AddAttribute(65, "Id", 2345);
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
                        item.AddAttribute(72, "Id", 2346);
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
