/*
 * Shows the layout Body followed by one wrapping TextBlock of InteractionFlag text mapped through
 * InteractionFlagTextMap. It behaves like PgQuestPreGiveEffectClearInteractionFlagLayout0,
 * differing only in the Id given to that TextBlock.
 */
#pragma warning disable 1591

namespace PgObjects
{
    public class PgQuestPreGiveEffectClearInteractionFlagLayout1 : Microsoft.AspNetCore.Components.LayoutComponentBase, WpfLayout.Blazor.ILayout, WpfLayout.Blazor.IFrameworkElementParent
    {
        #pragma warning disable 1998
        protected override void OnInitialized()
        {
            object e;
            WpfLayout.Blazor.BindingTree.InitLayout(this, out e);
            // Set once here from InitLayout's out value, null included, before the first
            // BuildRenderTree reads any binding.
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
                // Attaches only on the first render and only if SetParent already ran, since
                // Parent is null-conditional.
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
            RootPanel = child as WpfLayout.Blazor.PanelElement;
        }
        public void NotifyChildLoaded(System.Windows.FrameworkElement child)
        {
            // The child argument is ignored; each report becomes one layout-level notice to
            // Parent, if set.
            Parent?.NotifyLayoutLoaded(this);
        }
        protected override void BuildRenderTree(Microsoft.AspNetCore.Components.Rendering.RenderTreeBuilder __builder)
        {
            __Blazor.PgObjects.PgQuestPreGiveEffectClearInteractionFlagLayout1.TypeInference.CreateCascadingValue_0<PgQuestPreGiveEffectClearInteractionFlagLayout1>(__builder, 0, 1, this, 2, (Microsoft.AspNetCore.Components.RenderFragment)((__builder2) => {
                // Body is emitted first, then the bound TextBlock.
                __builder2.AddContent(3, Body);
                __builder2.AddMarkupContent(4, "\r\n\r\n");
                __builder2.OpenComponent<System.Windows.Controls.TextBlock>(5);
                __builder2.AddAttribute(6, "TextBinding", ("{Binding Path=InteractionFlag, Converter=convEnumToText, ConverterParameter={x:Static PgObjects.PgObjects;TextMaps.InteractionFlagTextMap}}"));
                // TextWrap true lets long mapped flag text wrap instead of extending the line.
                __builder2.AddAttribute(7, "TextWrap", Microsoft.AspNetCore.Components.CompilerServices.RuntimeHelpers.TypeCheck<System.Boolean>((global::System.Boolean)(true)));
                __builder2.AddAttribute(8, "Id", (System.Int32)(2490));
                __builder2.CloseComponent();
            }
            ));
        }
    }
}
#pragma warning restore 1591
