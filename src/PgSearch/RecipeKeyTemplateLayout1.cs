/*
 * Shows a single wrapping hyperlink where the data item is a key. The key is converted with
 * ConverterParameter RecipeObjects: convKeyToObject yields what NavigateLinkCommand receives, and
 * convKeyToObjectName yields the text. OnInitialized takes the data context from
 * BindingTree.InitLayout. Once the first render is done, the layout attaches to its parent if
 * SetParent has run.
 */
using Microsoft.AspNetCore.Components;
using Microsoft.AspNetCore.Components.Rendering;
using WpfLayout.Blazor;
namespace PgSearch
{
    public class RecipeKeyTemplateLayout1 : LayoutComponentBase, ILayout, IFrameworkElementParent
    {
        protected override void OnInitialized()
        {
            // OnInitialized precedes BuildRenderTree in Blazor's lifecycle, so the context is in
            // place before the bindings below are created.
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
            // Runs once, on the first render; without a parent at that time the layout is never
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
        /// Each call overwrites RootPanel, and the as cast gives null for a child that is not a
        /// PanelElement.
        /// </summary>
        public void AddChild(System.Windows.FrameworkElement child) => RootPanel = child as PanelElement;
        public void NotifyChildLoaded(System.Windows.FrameworkElement child) => Parent?.NotifyLayoutLoaded(this);

        protected override void BuildRenderTree(RenderTreeBuilder __builder)
        {
            // <CascadingValue TValue="PgSearch.RecipeKeyTemplateLayout1" Value="this">
            __builder.OpenComponent<CascadingValue<RecipeKeyTemplateLayout1>>(0);
            __builder.AddAttribute(1, nameof(CascadingValue<RecipeKeyTemplateLayout1>.Value), this);
            __builder.AddAttribute(2, nameof(CascadingValue<RecipeKeyTemplateLayout1>.ChildContent), (RenderFragment)((__builder2) =>
            {
                __builder2.AddContent(3, Body);
                __builder2.AddMarkupContent(4, "\r\n\r\n");

                // <System.Windows.Documents.Hyperlink Command="NavigateLinkCommand" CommandParameterBinding="{Binding Converter=convKeyToObject, ConverterParameter=RecipeObjects}" TextBinding="{Binding Converter=convKeyToObjectName, ConverterParameter=RecipeObjects, Mode=OneWay}" NavigateUri="unused" TextWrap="true" Id="304" />
                __builder2.OpenComponent<System.Windows.Documents.Hyperlink>(5);
                __builder2.AddAttribute(6, "Command", "NavigateLinkCommand");
                // With no Path, convKeyToObject receives the key itself plus RecipeObjects, and
                // the converted object, not the key, becomes the command parameter.
                __builder2.AddAttribute(7, "CommandParameterBinding", @"{Binding Converter=convKeyToObject, ConverterParameter=RecipeObjects}");
                // A second converter, convKeyToObjectName, maps the same key to the displayed
                // text, read one way only.
                __builder2.AddAttribute(8, "TextBinding", @"{Binding Converter=convKeyToObjectName, ConverterParameter=RecipeObjects, Mode=OneWay}");
                __builder2.AddAttribute(9, "NavigateUri", "unused");
                __builder2.AddAttribute(10, "TextWrap", (bool)(true));
                __builder2.AddAttribute(11, "Id", (int)(304));
                __builder2.CloseComponent();
            }
            ));
            __builder.CloseComponent();
        }
    }
}
