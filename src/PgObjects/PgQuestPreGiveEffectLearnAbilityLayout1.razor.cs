/*
 * Renders a wrapping row with a bound description followed by a parenthesised link to an ability,
 * wrapped in a cascading value that exposes this layout to its descendants. OnInitialized gets the
 * data context from BindingTree before anything renders. The parent has to be set through
 * SetParent before the first render finishes, or OnAfterRender has nothing to attach the layout
 * to. Child elements report back through AddChild, which keeps the root panel, and
 * NotifyChildLoaded, which passes a loaded notice up to the parent.
 */
using Microsoft.AspNetCore.Components;
using Microsoft.AspNetCore.Components.Rendering;
using WpfLayout.Blazor;

namespace PgObjects
{
    public class PgQuestPreGiveEffectLearnAbilityLayout1 : LayoutComponentBase, ILayout, IFrameworkElementParent
    {
        protected override void OnInitialized()
        {
            object dContext;
            // The data context comes back through an out parameter and is stored before
            // base.OnInitialized runs, so it is already set when the base initialization executes.
            BindingTree.InitLayout(this, out dContext);
            DataContext = dContext;
            base.OnInitialized();
        }
        public void SetParent(ILayoutParent parent)
        {
            Parent = parent;
        }
        protected override void OnAfterRender(bool firstRender)
        {
            base.OnAfterRender(firstRender);
            // Only the first render attaches this layout, so later re-renders never attach it
            // twice. If no parent has been set, the null-conditional skips the call.
            if (firstRender) Parent?.SetAttachedLayout(this);
        }
        /// <summary>
        /// Assigned only by SetParent and null until then.
        /// </summary>
        public ILayoutParent Parent { get; private set; }
        public object DataContext { get; private set; }
        /// <summary>
        /// Holds the child from the latest AddChild call when that child is a PanelElement, and is
        /// null otherwise.
        /// </summary>
        public PanelElement RootPanel { get; private set; }
        public bool FindChildByName(string name, out System.Windows.FrameworkElement child)
        {
            // No lookup by name happens here: for every name the child comes back null and the
            // result is false.
            child = null;
            return false;
        }
        public void AddChild(System.Windows.FrameworkElement child)
        {
            // The as cast turns a child of any other type into null instead of throwing, and each
            // call replaces the previous root.
            RootPanel = child as PanelElement;
        }
        public void NotifyChildLoaded(System.Windows.FrameworkElement child)
        {
            // The loaded child itself is not passed on. The parent is told that this whole layout
            // loaded, once for each child that reports.
            Parent?.NotifyLayoutLoaded(this);
        }
        protected override void BuildRenderTree(RenderTreeBuilder builder)
        {
            // The sequence numbers in these builder calls are fixed literals so that Blazor's diff
            // can match frames from one render to the next.
            builder.OpenComponent<CascadingValue<PgQuestPreGiveEffectLearnAbilityLayout1>>(0);
            // Passing this as the cascading Value lets descendant components receive this layout
            // as a cascading parameter of its exact type.
            builder.AddAttribute(1, "Value", this);
            builder.AddAttribute(2, "ChildContent", (RenderFragment)(content =>
            {
                // Body, the content supplied to this layout, renders ahead of the panel.
                content.AddContent(3, Body);
                content.AddMarkupContent(4, "\r\n\r\n");
                // The panel holds four items in this order: the description, "(", the ability link
                // and ")". A row reads like "Some description ( Name )" and wraps when the space
                // runs out.
                content.OpenComponent<System.Windows.Controls.WrapPanelElement>(5);
                content.AddAttribute(6, "Id", 2512);
                content.AddAttribute(7, "ChildContent", (RenderFragment)(panel =>
                {
                    panel.OpenComponent<WrapPanelContent>(8);
                    panel.AddAttribute(9, "ChildContent", (RenderFragment)(item =>
                    {
                        item.OpenComponent<System.Windows.Controls.TextBlock>(10);
                        item.AddAttribute(11, "TextBinding", "{Binding Path=Description}");
                        item.AddAttribute(12, "TextWrap", true);
                        item.AddAttribute(13, "Id", 2513);
                        // Margin lists left, top, right, bottom, so the only gap is five units
                        // after the description.
                        item.AddAttribute(14, "Margin", "0,0,5,0");
                        item.CloseComponent();
                    }));
                    panel.CloseComponent();
                    panel.AddMarkupContent(15, "\r\n    ");
                    panel.OpenComponent<WrapPanelContent>(16);
                    panel.AddAttribute(17, "ChildContent", (RenderFragment)(item =>
                    {
                        item.OpenComponent<System.Windows.Controls.TextBlock>(18);
                        item.AddAttribute(19, "Text", "(");
                        item.AddAttribute(20, "Id", 2514);
                        item.CloseComponent();
                    }));
                    panel.CloseComponent();
                    panel.AddMarkupContent(21, "\r\n    ");
                    panel.OpenComponent<WrapPanelContent>(22);
                    panel.AddAttribute(23, "ChildContent", (RenderFragment)(item =>
                    {
                        item.OpenComponent<System.Windows.Documents.Hyperlink>(24);
                        item.AddAttribute(25, "Command", "NavigateLinkCommand");
                        // The command parameter and the link text both start from Ability_Key with
                        // AbilityObjects as the converter parameter. One converter yields the
                        // object handed to NavigateLinkCommand, and the other yields only its
                        // name, which is shown through a one-way binding.
                        item.AddAttribute(26, "CommandParameterBinding", "{Binding Path=Ability_Key, Converter=convKeyToObject, ConverterParameter=AbilityObjects}");
                        item.AddAttribute(27, "TextBinding", "{Binding Path=Ability_Key, Converter=convKeyToObjectName, ConverterParameter=AbilityObjects, Mode=OneWay}");
                        item.AddAttribute(28, "NavigateUri", "unused");
                        item.AddAttribute(29, "TextWrap", true);
                        item.AddAttribute(30, "Id", 2515);
                        item.CloseComponent();
                    }));
                    panel.CloseComponent();
                    panel.AddMarkupContent(31, "\r\n    ");
                    panel.OpenComponent<WrapPanelContent>(32);
                    panel.AddAttribute(33, "ChildContent", (RenderFragment)(item =>
                    {
                        item.OpenComponent<System.Windows.Controls.TextBlock>(34);
                        item.AddAttribute(35, "Text", ")");
                        item.AddAttribute(36, "Id", 2516);
                        item.CloseComponent();
                    }));
                    panel.CloseComponent();
                }));
                content.CloseComponent();
            }));
            builder.CloseComponent();
        }
    }
}
