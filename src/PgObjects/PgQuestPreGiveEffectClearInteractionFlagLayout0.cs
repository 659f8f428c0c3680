/*
 * Shows the layout Body followed by one wrapping TextBlock whose text is InteractionFlag converted
 * by convEnumToText with InteractionFlagTextMap. OnInitialized takes DataContext from
 * BindingTree.InitLayout, the first render attaches the layout to Parent if SetParent was called,
 * and a loaded child is forwarded to Parent as NotifyLayoutLoaded.
 */
#pragma warning disable 1591

namespace PgObjects
{
    public class PgQuestPreGiveEffectClearInteractionFlagLayout0 : Microsoft.AspNetCore.Components.LayoutComponentBase, WpfLayout.Blazor.ILayout, WpfLayout.Blazor.IFrameworkElementParent
    {
        #pragma warning disable 1998
        protected override void OnInitialized()
        {
            object e;
            WpfLayout.Blazor.BindingTree.InitLayout(this, out e);
            DataContext = e;
            base.OnInitialized();
        }
        #pragma warning restore 1998
        public void SetParent(WpfLayout.Blazor.ILayoutParent parent)
        {
            Parent = parent;
        }

        protected override void OnAfterRender(bool firstRender)
        {
            base.OnAfterRender(firstRender);
            if (firstRender)
            {
                // Skipped for good when Parent is still null, since firstRender is true only once.
                Parent?.SetAttachedLayout(this);
            }
        }
        public WpfLayout.Blazor.ILayoutParent Parent { get; private set; }
        public object DataContext { get; private set; }
        public WpfLayout.Blazor.PanelElement RootPanel { get; private set; }

        public bool FindChildByName(string name, out System.Windows.FrameworkElement child)
        {
            child = null;
            // No lookup is done: any name yields false and a null child.
            return false;
        }
        public void AddChild(System.Windows.FrameworkElement child)
        {
            // Overwrites RootPanel on each call, and sets it to null when the child is not a
            // PanelElement.
            RootPanel = child as WpfLayout.Blazor.PanelElement;
        }
        public void NotifyChildLoaded(System.Windows.FrameworkElement child)
        {
            Parent?.NotifyLayoutLoaded(this);
        }
        protected override void BuildRenderTree(Microsoft.AspNetCore.Components.Rendering.RenderTreeBuilder __builder)
        {
            __Blazor.PgObjects.PgQuestPreGiveEffectClearInteractionFlagLayout0.TypeInference.CreateCascadingValue_0<PgQuestPreGiveEffectClearInteractionFlagLayout0>(__builder, 0, 1, this, 2, (Microsoft.AspNetCore.Components.RenderFragment)((__builder2) => {
                // Body is emitted before the TextBlock, so the flag text comes after any content
                // placed into the layout.
                __builder2.AddContent(3, Body);
                __builder2.AddMarkupContent(4, "\r\n\r\n");
                __builder2.OpenComponent<System.Windows.Controls.TextBlock>(5);
                // A binding expression string, not literal text; the shown text is InteractionFlag
                // mapped through InteractionFlagTextMap.
                __builder2.AddAttribute(6, "TextBinding", ("{Binding Path=InteractionFlag, Converter=convEnumToText, ConverterParameter={x:Static PgObjects.PgObjects;TextMaps.InteractionFlagTextMap}}"));
                __builder2.AddAttribute(7, "TextWrap", Microsoft.AspNetCore.Components.CompilerServices.RuntimeHelpers.TypeCheck<System.Boolean>((global::System.Boolean)(true)));
                __builder2.AddAttribute(8, "Id", (System.Int32)(2489));
                __builder2.CloseComponent();
            }
            ));
        }
    }
}
#pragma warning restore 1591
