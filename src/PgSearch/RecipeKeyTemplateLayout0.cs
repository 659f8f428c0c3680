/*
 * Renders one wrapping hyperlink for a data item that is a key. With ConverterParameter
 * RecipeObjects, the key is turned into the command parameter by convKeyToObject and into the text
 * by convKeyToObjectName. BindingTree.InitLayout sets DataContext in OnInitialized, and after the
 * first render the layout attaches to the parent set through SetParent, when one exists.
 */
using Microsoft.AspNetCore.Components;
using Microsoft.AspNetCore.Components.Rendering;
using WpfLayout.Blazor;
namespace PgSearch
{
    public class RecipeKeyTemplateLayout0 : LayoutComponentBase, ILayout, IFrameworkElementParent
    {
        protected override void OnInitialized()
        {
            // Set before BuildRenderTree runs, since Blazor calls OnInitialized first, so the
            // converter bindings have a context from the start.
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
            // The attach happens on the first render only; a null Parent at that moment skips it
            // for good.
            if (firstRender)
                Parent?.SetAttachedLayout(this);
        }

        public bool FindChildByName(string name, out System.Windows.FrameworkElement child)
        {
            child = null;
            return false;
        }

        /// <summary>
        /// RootPanel keeps the last child handed in, or null when it is not a PanelElement.
        /// </summary>
        public void AddChild(System.Windows.FrameworkElement child) => RootPanel = child as PanelElement;
        public void NotifyChildLoaded(System.Windows.FrameworkElement child) => Parent?.NotifyLayoutLoaded(this);

        protected override void BuildRenderTree(RenderTreeBuilder __builder)
        {
            // <CascadingValue TValue="PgSearch.RecipeKeyTemplateLayout0" Value="this">
            __builder.OpenComponent<CascadingValue<RecipeKeyTemplateLayout0>>(0);
            __builder.AddAttribute(1, nameof(CascadingValue<RecipeKeyTemplateLayout0>.Value), this);
            __builder.AddAttribute(2, nameof(CascadingValue<RecipeKeyTemplateLayout0>.ChildContent), (RenderFragment)((__builder2) =>
            {
                __builder2.AddContent(3, Body);
                __builder2.AddMarkupContent(4, "\r\n\r\n");

                // <System.Windows.Documents.Hyperlink Command="NavigateLinkCommand" CommandParameterBinding="{Binding Converter=convKeyToObject, ConverterParameter=RecipeObjects}" TextBinding="{Binding Converter=convKeyToObjectName, ConverterParameter=RecipeObjects, Mode=OneWay}" NavigateUri="unused" TextWrap="true" Id="303" />
                __builder2.OpenComponent<System.Windows.Documents.Hyperlink>(5);
                __builder2.AddAttribute(6, "Command", "NavigateLinkCommand");
                // No Path is given, so the key itself goes to convKeyToObject with RecipeObjects;
                // the command receives the converted object rather than the key.
                __builder2.AddAttribute(7, "CommandParameterBinding", @"{Binding Converter=convKeyToObject, ConverterParameter=RecipeObjects}");
                // The text uses convKeyToObjectName on the same key and parameter, one way, and
                // wraps because TextWrap is true.
                __builder2.AddAttribute(8, "TextBinding", @"{Binding Converter=convKeyToObjectName, ConverterParameter=RecipeObjects, Mode=OneWay}");
                __builder2.AddAttribute(9, "NavigateUri", "unused");
                __builder2.AddAttribute(10, "TextWrap", (bool)(true));
                __builder2.AddAttribute(11, "Id", (int)(303));
                __builder2.CloseComponent();
            }
            ));
            __builder.CloseComponent();
        }
    }
}
