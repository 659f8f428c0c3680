/*
 * Renders one wrapping hyperlink whose data item is a key rather than an object. The key is
 * converted twice with ConverterParameter QuestObjects: convKeyToObject gives the command
 * parameter, and convKeyToObjectName gives the text. BindingTree.InitLayout fills DataContext in
 * OnInitialized; after the first render the layout attaches to the parent set through SetParent,
 * if any.
 */
using Microsoft.AspNetCore.Components;
using Microsoft.AspNetCore.Components.Rendering;
using WpfLayout.Blazor;
namespace PgSearch
{
    public class QuestKeyTemplateLayout0 : LayoutComponentBase, ILayout, IFrameworkElementParent
    {
        protected override void OnInitialized()
        {
            // Stored before BuildRenderTree runs, so the converter bindings below have a context
            // on the first build.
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
            // firstRender holds once, so the attach is not repeated; without a parent by then it
            // never happens.
            if (firstRender)
                Parent?.SetAttachedLayout(this);
        }

        public bool FindChildByName(string name, out System.Windows.FrameworkElement child)
        {
            child = null;
            return false;
        }

        /// <summary>
        /// The as cast makes RootPanel null for any child that is not a PanelElement.
        /// </summary>
        public void AddChild(System.Windows.FrameworkElement child) => RootPanel = child as PanelElement;
        public void NotifyChildLoaded(System.Windows.FrameworkElement child) => Parent?.NotifyLayoutLoaded(this);

        protected override void BuildRenderTree(RenderTreeBuilder __builder)
        {
            // <CascadingValue TValue="PgSearch.QuestKeyTemplateLayout0" Value="this">
            __builder.OpenComponent<CascadingValue<QuestKeyTemplateLayout0>>(0);
            __builder.AddAttribute(1, nameof(CascadingValue<QuestKeyTemplateLayout0>.Value), this);
            __builder.AddAttribute(2, nameof(CascadingValue<QuestKeyTemplateLayout0>.ChildContent), (RenderFragment)((__builder2) =>
            {
                __builder2.AddContent(3, Body);
                __builder2.AddMarkupContent(4, "\r\n\r\n");

                // <System.Windows.Documents.Hyperlink Command="NavigateLinkCommand" CommandParameterBinding="{Binding Converter=convKeyToObject, ConverterParameter=QuestObjects}" TextBinding="{Binding Converter=convKeyToObjectName, ConverterParameter=QuestObjects, Mode=OneWay}" NavigateUri="unused" TextWrap="true" Id="289" />
                __builder2.OpenComponent<System.Windows.Documents.Hyperlink>(5);
                __builder2.AddAttribute(6, "Command", "NavigateLinkCommand");
                // With no Path, the bound value is the key itself; convKeyToObject receives it
                // together with QuestObjects, and the command gets the converted object, not the
                // raw key.
                __builder2.AddAttribute(7, "CommandParameterBinding", @"{Binding Converter=convKeyToObject, ConverterParameter=QuestObjects}");
                // The text comes from a second converter on the same key and parameter, one way
                // only.
                __builder2.AddAttribute(8, "TextBinding", @"{Binding Converter=convKeyToObjectName, ConverterParameter=QuestObjects, Mode=OneWay}");
                __builder2.AddAttribute(9, "NavigateUri", "unused");
                __builder2.AddAttribute(10, "TextWrap", (bool)(true));
                __builder2.AddAttribute(11, "Id", (int)(289));
                __builder2.CloseComponent();
            }
            ));
            __builder.CloseComponent();
        }
    }
}
