/*
 * Lays out a quest-objective requirement row for using an ability. It has the same element tree as
 * the Layout0 variant but carries element Ids 2205 to 2208. The component is placed in a
 * CascadingValue so nested components can receive it. After SetParent, the first render attaches
 * it to its parent, and child loads are forwarded through NotifyLayoutLoaded. The initial data
 * context comes from BindingTree.InitLayout. AddChild keeps the root panel.
 */
namespace PgObjects
{
    using Microsoft.AspNetCore.Components;
    using Microsoft.AspNetCore.Components.Rendering;
    using WpfLayout.Blazor;

    public class PgQuestObjectiveRequirementUseAbilityLayout1 : LayoutComponentBase, ILayout, IFrameworkElementParent
    {
        public PgQuestObjectiveRequirementUseAbilityLayout1()
        {
        }

        /// <summary>
        /// Null until SetParent is called; the null-conditional calls below then skip the parent
        /// notifications.
        /// </summary>
        public ILayoutParent Parent { get; private set; }
        public object DataContext { get; private set; }
        public PanelElement RootPanel { get; private set; }

        protected override void OnInitialized()
        {
            // Runs before base.OnInitialized, so the data context is already set when base
            // initialization happens.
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

            // The parent is attached only on the first render; later renders do not call
            // SetAttachedLayout again.
            if (firstRender)
                Parent?.SetAttachedLayout(this);
        }

        public bool FindChildByName(string name, out System.Windows.FrameworkElement child)
        {
            // No child is ever found by name; the out value is null and the return is false
            // whatever the name.
            child = null;
            return false;
        }

        public void AddChild(System.Windows.FrameworkElement child)
        {
            // Overwritten on every call; a child that fails the PanelElement cast sets RootPanel
            // to null.
            RootPanel = child as PanelElement;
        }

        public void NotifyChildLoaded(System.Windows.FrameworkElement child)
        {
            // Whichever child loaded, the parent hears that this layout loaded, once per call.
            Parent?.NotifyLayoutLoaded(this);
        }

        protected override void BuildRenderTree(RenderTreeBuilder builder)
        {
            // The numeric arguments are sequence numbers for render-tree diffing; they must stay
            // stable and ascending per call site.
            builder.OpenComponent<CascadingValue<PgQuestObjectiveRequirementUseAbilityLayout1>>(0);
            builder.AddAttribute(1, "Value", this);
            builder.AddAttribute(2, "ChildContent", (RenderFragment)(layout =>
            {
                // The layout's Body is rendered before the wrap panel.
                layout.AddContent(3, Body);
                layout.AddMarkupContent(4, "\r\n\r\n");
                layout.OpenComponent<System.Windows.Controls.WrapPanelElement>(5);
                layout.AddAttribute(6, "Id", 2205);
                layout.AddAttribute(7, "ChildContent", (RenderFragment)(panel =>
                {
                    panel.OpenComponent<WrapPanelContent>(8);
                    panel.AddAttribute(9, "ChildContent", (RenderFragment)(cell =>
                    {
                        cell.OpenComponent<System.Windows.Controls.TextBlock>(10);
                        cell.AddAttribute(11, "Text", "Must Use Ability:");
                        cell.AddAttribute(12, "Id", 2206);
                        cell.AddAttribute(13, "Margin", "0,0,5,0");
                        cell.CloseComponent();
                    }));
                    panel.CloseComponent();
                    panel.AddMarkupContent(14, "\r\n    ");
                    panel.OpenComponent<WrapPanelContent>(15);
                    panel.AddAttribute(16, "ChildContent", (RenderFragment)(cell =>
                    {
                        cell.OpenComponent<CustomControls.PopupButton>(17);
                        // The binding string shows Keyword as text through convEnumToText and the
                        // ability keyword text map.
                        cell.AddAttribute(18, "HeaderBinding", "{Binding Path=Keyword, Converter=convEnumToText, ConverterParameter={x:Static PgObjects.PgObjects;TextMaps.AbilityKeywordTextMap}}");
                        // "{Binding}" passes the whole data item to the popup, shown with the
                        // named content template.
                        cell.AddAttribute(19, "Content", "{Binding}");
                        cell.AddAttribute(20, "ContentTemplate", "ObjectiveRequirementUseAbilityPopupTemplate");
                        cell.AddAttribute(21, "ButtonAlignment", "Right");
                        cell.AddAttribute(22, "Id", 2207);
                        // Paired with the text block's VisibilityBinding: same path and converter,
                        // swapped parameter resources, so the converter picks which element shows
                        // the keyword.
                        cell.AddAttribute(23, "VisibilityBinding", "{Binding Path=Keyword, Converter=convAbilityKeywordToObject, ConverterParameter={StaticResource CollapsedVisible}}");
                        cell.AddAttribute(24, "ChildContent", (RenderFragment)(part =>
                        {
                            // The button and popup parts are declared empty, with no attributes.
                            part.OpenComponent<ButtonPart>(25);
                            part.CloseComponent();
                            part.AddMarkupContent(26, "\r\n            ");
                            part.OpenComponent<PopupPart>(27);
                            part.CloseComponent();
                        }));
                        cell.CloseComponent();
                    }));
                    panel.CloseComponent();
                    panel.AddMarkupContent(28, "\r\n    ");
                    panel.OpenComponent<WrapPanelContent>(29);
                    panel.AddAttribute(30, "ChildContent", (RenderFragment)(cell =>
                    {
                        cell.OpenComponent<System.Windows.Controls.TextBlock>(31);
                        cell.AddAttribute(32, "TextBinding", "{Binding Path=Keyword, Converter=convEnumToText, ConverterParameter={x:Static PgObjects.PgObjects;TextMaps.AbilityKeywordTextMap}}");
                        cell.AddAttribute(33, "Id", 2208);
                        cell.AddAttribute(34, "VisibilityBinding", "{Binding Path=Keyword, Converter=convAbilityKeywordToObject, ConverterParameter={StaticResource VisibleCollapsed}}");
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
