/*
 * Renders a single wrapping hyperlink for a data item: the text is read one way from ObjectName,
 * and the whole item is passed to NavigateLinkCommand. BindingTree.InitLayout supplies the data
 * context in OnInitialized, before the tree is built. After the first render the layout attaches
 * to its parent, if SetParent has supplied one.
 */
using Microsoft.AspNetCore.Components;
using Microsoft.AspNetCore.Components.Rendering;
using WpfLayout.Blazor;
namespace PgSearch
{
    public class PreGiveRecipeTemplateLayout1 : LayoutComponentBase, ILayout, IFrameworkElementParent
    {
        protected override void OnInitialized()
        {
            // OnInitialized runs before BuildRenderTree, so DataContext is set before the
            // hyperlink's bindings are created.
            BindingTree.InitLayout(this, out object dataContext);
            DataContext = dataContext;
            base.OnInitialized();
        }

        public ILayoutParent? Parent { get; private set; }
        public object DataContext { get; private set; } = null!;
        public PanelElement? RootPanel { get; private set; }
        public void SetParent(ILayoutParent parent) => Parent = parent;

        protected override void OnAfterRender(bool firstRender)
        {
            base.OnAfterRender(firstRender);
            // Runs on the first render only; a null Parent at that point means the layout is never
            // attached.
            if (firstRender)
                Parent?.SetAttachedLayout(this);
        }

        public bool FindChildByName(string name, out System.Windows.FrameworkElement child)
        {
            child = null;
            return false;
        }

        /// <summary>
        /// Each call replaces RootPanel; a child that is not a PanelElement leaves it null.
        /// </summary>
        public void AddChild(System.Windows.FrameworkElement child) => RootPanel = child as PanelElement;
        public void NotifyChildLoaded(System.Windows.FrameworkElement child) => Parent?.NotifyLayoutLoaded(this);

        protected override void BuildRenderTree(RenderTreeBuilder __builder)
        {
            // <CascadingValue TValue="PgSearch.PreGiveRecipeTemplateLayout1" Value="this">
            __builder.OpenComponent<CascadingValue<PreGiveRecipeTemplateLayout1>>(0);
            __builder.AddAttribute(1, nameof(CascadingValue<PreGiveRecipeTemplateLayout1>.Value), this);
            __builder.AddAttribute(2, nameof(CascadingValue<PreGiveRecipeTemplateLayout1>.ChildContent), (RenderFragment)((__builder2) =>
            {
                __builder2.AddContent(3, Body);
                __builder2.AddMarkupContent(4, "\r\n\r\n");

                // <System.Windows.Documents.Hyperlink Command="NavigateLinkCommand" CommandParameterBinding="{Binding}" TextBinding="{Binding Path=ObjectName, Mode=OneWay}" NavigateUri="unused" TextWrap="true" Id="286" />
                __builder2.OpenComponent<System.Windows.Documents.Hyperlink>(5);
                __builder2.AddAttribute(6, "Command", "NavigateLinkCommand");
                // {Binding} with no path passes the whole data item as the command parameter, not
                // just its ObjectName.
                __builder2.AddAttribute(7, "CommandParameterBinding", @"{Binding}");
                __builder2.AddAttribute(8, "TextBinding", @"{Binding Path=ObjectName, Mode=OneWay}");
                __builder2.AddAttribute(9, "NavigateUri", "unused");
                // TextWrap is true, so long names may wrap instead of staying on one line.
                __builder2.AddAttribute(10, "TextWrap", (bool)(true));
                __builder2.AddAttribute(11, "Id", (int)(286));
                __builder2.CloseComponent();
            }
            ));
            __builder.CloseComponent();
        }
    }
}
