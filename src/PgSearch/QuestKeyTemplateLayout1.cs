/*
 * Shows a single wrapping hyperlink for a key used as the data item. The command parameter comes
 * from convKeyToObject and the text from convKeyToObjectName, each given QuestObjects as converter
 * parameter. The data context is taken from BindingTree.InitLayout in OnInitialized. The layout
 * attaches to its parent once, after the first render, and only if SetParent has been called.
 */
using Microsoft.AspNetCore.Components;
using Microsoft.AspNetCore.Components.Rendering;
using WpfLayout.Blazor;
namespace PgSearch
{
    public class QuestKeyTemplateLayout1 : LayoutComponentBase, ILayout, IFrameworkElementParent
    {
        protected override void OnInitialized()
        {
            // Because Blazor calls OnInitialized before BuildRenderTree, DataContext is ready when
            // the hyperlink bindings are built.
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
            // Only the first render attaches; a parent supplied later never gets SetAttachedLayout
            // from this instance.
            if (firstRender)
                Parent?.SetAttachedLayout(this);
        }

        public bool FindChildByName(string name, out System.Windows.FrameworkElement child)
        {
            child = null;
            return false;
        }

        /// <summary>
        /// Holds the latest child only, and null when that child is not a PanelElement.
        /// </summary>
        public void AddChild(System.Windows.FrameworkElement child) => RootPanel = child as PanelElement;
        public void NotifyChildLoaded(System.Windows.FrameworkElement child) => Parent?.NotifyLayoutLoaded(this);

        protected override void BuildRenderTree(RenderTreeBuilder __builder)
        {
            // <CascadingValue TValue="PgSearch.QuestKeyTemplateLayout1" Value="this">
            __builder.OpenComponent<CascadingValue<QuestKeyTemplateLayout1>>(0);
            __builder.AddAttribute(1, nameof(CascadingValue<QuestKeyTemplateLayout1>.Value), this);
            __builder.AddAttribute(2, nameof(CascadingValue<QuestKeyTemplateLayout1>.ChildContent), (RenderFragment)((__builder2) =>
            {
                __builder2.AddContent(3, Body);
                __builder2.AddMarkupContent(4, "\r\n\r\n");

                // <System.Windows.Documents.Hyperlink Command="NavigateLinkCommand" CommandParameterBinding="{Binding Converter=convKeyToObject, ConverterParameter=QuestObjects}" TextBinding="{Binding Converter=convKeyToObjectName, ConverterParameter=QuestObjects, Mode=OneWay}" NavigateUri="unused" TextWrap="true" Id="290" />
                __builder2.OpenComponent<System.Windows.Documents.Hyperlink>(5);
                __builder2.AddAttribute(6, "Command", "NavigateLinkCommand");
                // The binding has no Path, so the key itself reaches convKeyToObject along with
                // QuestObjects; NavigateLinkCommand gets the converted result.
                __builder2.AddAttribute(7, "CommandParameterBinding", @"{Binding Converter=convKeyToObject, ConverterParameter=QuestObjects}");
                // The same key goes through convKeyToObjectName for the displayed text, read one
                // way and never written back.
                __builder2.AddAttribute(8, "TextBinding", @"{Binding Converter=convKeyToObjectName, ConverterParameter=QuestObjects, Mode=OneWay}");
                __builder2.AddAttribute(9, "NavigateUri", "unused");
                __builder2.AddAttribute(10, "TextWrap", (bool)(true));
                __builder2.AddAttribute(11, "Id", (int)(290));
                __builder2.CloseComponent();
            }
            ));
            __builder.CloseComponent();
        }
    }
}
