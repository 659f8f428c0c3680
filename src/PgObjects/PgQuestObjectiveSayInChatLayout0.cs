/*
 * Renders a quest objective for saying something in chat as one wrap-panel row. The first cell
 * shows a bullet followed by the bound Description. The second cell shows a count in parentheses;
 * its visibility binds to RawNumber through convIntGreaterThanOne. Around that tree, the component
 * behaves like the other layouts. It cascades itself to descendants and takes its data context
 * from BindingTree.InitLayout. After SetParent, the first render attaches it to the parent, and
 * child loads are forwarded to that parent.
 */
namespace PgObjects
{
    using Microsoft.AspNetCore.Components;
    using Microsoft.AspNetCore.Components.Rendering;
    using WpfLayout.Blazor;

    public class PgQuestObjectiveSayInChatLayout0 : LayoutComponentBase, ILayout, IFrameworkElementParent
    {
        public PgQuestObjectiveSayInChatLayout0()
        {
        }

        /// <summary>
        /// Null until SetParent is called; every parent call below is null-conditional, so nothing
        /// is sent while it is unset.
        /// </summary>
        public ILayoutParent Parent { get; private set; }
        public object DataContext { get; private set; }
        public PanelElement RootPanel { get; private set; }

        protected override void OnInitialized()
        {
            // The out value from BindingTree.InitLayout becomes DataContext before
            // base.OnInitialized runs.
            BindingTree.InitLayout(this, out object dataContext);
            DataContext = dataContext;
            base.OnInitialized();
        }

        public void SetParent(ILayoutParent parent)
        {
            Parent = parent;
        }

        protected override void OnAfterRender(bool firstRender)
        {
            base.OnAfterRender(firstRender);

            // Limited to the first render so SetAttachedLayout is called once per component
            // instance; a parent assigned afterwards is not attached by this method.
            if (firstRender)
                Parent?.SetAttachedLayout(this);
        }

        public bool FindChildByName(string name, out System.Windows.FrameworkElement child)
        {
            // Name lookup never finds a child: the out value is null and the result false for
            // every name.
            child = null;
            return false;
        }

        /// <summary>
        /// Each added child replaces the last; the as-cast sets RootPanel to null when the child is
        /// not a PanelElement.
        /// </summary>
        public void AddChild(System.Windows.FrameworkElement child)
        {
            RootPanel = child as PanelElement;
        }

        /// <summary>
        /// Ignores which child loaded and reports the whole layout as loaded to the parent on every
        /// call.
        /// </summary>
        public void NotifyChildLoaded(System.Windows.FrameworkElement child)
        {
            Parent?.NotifyLayoutLoaded(this);
        }

        protected override void BuildRenderTree(RenderTreeBuilder builder)
        {
            // Sequence numbers passed to the builder rise in source order and must stay constant
            // per call site for render diffing to match frames between renders.
            builder.OpenComponent<CascadingValue<PgQuestObjectiveSayInChatLayout0>>(0);
            builder.AddAttribute(1, "Value", this);
            builder.AddAttribute(2, "ChildContent", (RenderFragment)(layout =>
            {
                // Body comes first, ahead of the objective row.
                layout.AddContent(3, Body);
                // Whitespace-only markup between elements, with nothing visible.
                layout.AddMarkupContent(4, "\r\n\r\n");
                layout.OpenComponent<System.Windows.Controls.WrapPanelElement>(5);
                layout.AddAttribute(6, "Id", 2209);
                layout.AddAttribute(7, "ChildContent", (RenderFragment)(panel =>
                {
                    panel.OpenComponent<WrapPanelContent>(8);
                    panel.AddAttribute(9, "ChildContent", (RenderFragment)(cell =>
                    {
                        // A horizontal stack keeps the bullet and description side by side inside
                        // a single wrap cell, so the wrap panel cannot separate them.
                        cell.OpenComponent<System.Windows.Controls.StackPanelElement>(10);
                        cell.AddAttribute(11, "Orientation", WpfLayout.Blazor.Orientation.Horizontal);
                        cell.AddAttribute(12, "Id", 2210);
                        cell.AddAttribute(13, "Margin", "0,0,5,0");
                        cell.AddAttribute(14, "ChildContent", (RenderFragment)(stack =>
                        {
                            stack.OpenComponent<StackPanelContent>(15);
                            stack.AddAttribute(16, "ChildContent", (RenderFragment)(item =>
                            {
                                item.OpenComponent<System.Windows.Controls.TextBlock>(17);
                                // A literal bullet glyph that sits just before the description.
                                item.AddAttribute(18, "Text", "•");
                                item.AddAttribute(19, "Id", 2211);
                                item.AddAttribute(20, "Margin", "0,0,2,0");
                                item.CloseComponent();
                            }));
                            stack.CloseComponent();
                            stack.AddMarkupContent(21, "\r\n            ");
                            stack.OpenComponent<StackPanelContent>(22);
                            stack.AddAttribute(23, "ChildContent", (RenderFragment)(item =>
                            {
                                item.OpenComponent<System.Windows.Controls.TextBlock>(24);
                                // Description is taken from the current data item.
                                item.AddAttribute(25, "TextBinding", "{Binding Path=Description}");
                                item.AddAttribute(26, "Id", 2212);
                                item.CloseComponent();
                            }));
                            stack.CloseComponent();
                        }));
                        cell.CloseComponent();
                    }));
                    panel.CloseComponent();
                    panel.AddMarkupContent(27, "\r\n    ");
                    panel.OpenComponent<WrapPanelContent>(28);
                    panel.AddAttribute(29, "ChildContent", (RenderFragment)(cell =>
                    {
                        // The count group is a separate wrap cell, so the wrap panel can move it
                        // to the next line on its own when space runs out.
                        cell.OpenComponent<System.Windows.Controls.StackPanelElement>(30);
                        cell.AddAttribute(31, "Orientation", WpfLayout.Blazor.Orientation.Horizontal);
                        cell.AddAttribute(32, "Id", 2213);
                        // Visibility is driven by RawNumber, while the text below shows Number;
                        // the converter alone decides whether the group appears.
                        cell.AddAttribute(33, "VisibilityBinding", "{Binding Path=RawNumber, Converter=convIntGreaterThanOne}");
                        cell.AddAttribute(34, "ChildContent", (RenderFragment)(stack =>
                        {
                            stack.OpenComponent<StackPanelContent>(35);
                            stack.AddAttribute(36, "ChildContent", (RenderFragment)(item =>
                            {
                                item.OpenComponent<System.Windows.Controls.TextBlock>(37);
                                // Opening text of the count; with Number shown as 3, the three
                                // text blocks read "(x3)".
                                item.AddAttribute(38, "Text", "(x");
                                item.AddAttribute(39, "Id", 2214);
                                item.CloseComponent();
                            }));
                            stack.CloseComponent();
                            stack.AddMarkupContent(40, "\r\n            ");
                            stack.OpenComponent<StackPanelContent>(41);
                            stack.AddAttribute(42, "ChildContent", (RenderFragment)(item =>
                            {
                                item.OpenComponent<System.Windows.Controls.TextBlock>(43);
                                // Number is shown as bound, between the literal "(x" and ")"
                                // blocks.
                                item.AddAttribute(44, "TextBinding", "{Binding Path=Number}");
                                item.AddAttribute(45, "TextWrap", true);
                                item.AddAttribute(46, "Id", 2215);
                                item.CloseComponent();
                            }));
                            stack.CloseComponent();
                            stack.AddMarkupContent(47, "\r\n            ");
                            stack.OpenComponent<StackPanelContent>(48);
                            stack.AddAttribute(49, "ChildContent", (RenderFragment)(item =>
                            {
                                item.OpenComponent<System.Windows.Controls.TextBlock>(50);
                                // Closing parenthesis, in its own text block so the bound number
                                // sits between the two literals.
                                item.AddAttribute(51, "Text", ")");
                                item.AddAttribute(52, "Id", 2216);
                                item.CloseComponent();
                            }));
                            stack.CloseComponent();
                        }));
                        cell.CloseComponent();
                    }));
                    panel.CloseComponent();
                }));
                layout.CloseComponent();
            }));
            builder.CloseComponent();
        }
    }
}
