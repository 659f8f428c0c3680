/*
 * Renders a use-ability quest objective as a wrapping row with several parts: a bullet with the
 * bound Description, then "(Use", then the Keyword shown as either a popup button or plain text,
 * then ")". Body is emitted first and the WrapPanel after it, all inside a CascadingValue that
 * carries this component to its descendants. As an IFrameworkElementParent, the component keeps
 * the last element passed to AddChild as Root, never finds children by name, and reports a child's
 * load to Parent as this template having loaded. The private build methods are passed as
 * RenderFragment delegates, so each one runs when its enclosing ChildContent is rendered.
 */
using Microsoft.AspNetCore.Components;
using Microsoft.AspNetCore.Components.Rendering;
using WpfLayout.Blazor;
using System.Windows;
using Controls = System.Windows.Controls;

namespace PgObjects
{
    /// <summary>
    /// Serves as a data-template host through its Parent, DataContext, HostReference and HostIndex
    /// parameters, and as the parent interface for elements rendered beneath it.
    /// </summary>
    public class PgQuestObjectiveUseAbilityLayout : LayoutComponentBase
        ,IDataTemplateHost
        ,IFrameworkElementParent
    {
        #region IFrameworkElementParent

        /// <summary>
        /// Null until the first AddChild call, and afterwards only the most recent child.
        /// </summary>
        public FrameworkElement Root { get; private set; } = null;

        /// <summary>
        /// Lookup by name is not supported: for any name, child is set to null and false is
        /// returned.
        /// </summary>
        public bool FindChildByName(string name, out FrameworkElement child)
        {
            child = null;
            return false;
        }

        /// <summary>
        /// Each call overwrites Root, so when several children are added only the last one is kept.
        /// </summary>
        public void AddChild(FrameworkElement child)
        {
            Root = child;
        }

        /// <summary>
        /// Visibility changes reported by the child are ignored.
        /// </summary>
        public void NotifyChildVisibilityChanged(FrameworkElement child, bool force)
        {
        }

        /// <summary>
        /// Turns a child load into a template-loaded notification on this host; if Parent is null,
        /// the notification is dropped.
        /// </summary>
        public void NotifyChildLoaded(FrameworkElement child)
        {
            Parent?.NotifyTemplateLoaded(this);
        }
        
        #endregion // IFrameworkElementParent
        
        #region Properties
        [Parameter]
        public IDataTemplateParent Parent { get; set; }

        [Parameter]
        public object DataContext { get; set; }

        [Parameter]
        public object HostReference { get; set; } = null;

        /// <summary>
        /// The defaults of -1 here and null for HostReference stay in place unless the parent
        /// passes these parameters.
        /// </summary>
        [Parameter]
        public int HostIndex { get; set; } = -1;
        #endregion // Properties

        #region Layout
        /// <summary>
        /// Sequence numbers are fixed literals, unique across every build method of this class, so
        /// Blazor's diff can match frames between renders; keep each number with its call instead
        /// of renumbering by position.
        /// </summary>
        protected override void BuildRenderTree(RenderTreeBuilder builder)
        {
            builder.OpenComponent<CascadingValue<PgQuestObjectiveUseAbilityLayout>>(0);
            builder.AddAttribute(1, "Value", this);
            builder.AddAttribute(2, "ChildContent", (RenderFragment)BuildLayoutContent);
            builder.CloseComponent();
        }

        private void BuildLayoutContent(RenderTreeBuilder builder)
        {
            // Body comes before the panel, so content supplied by the layout's consumer appears
            // ahead of the objective row.
            builder.AddContent(3, Body);
            builder.AddMarkupContent(4, "\r\n\r\n");
            // Element Ids 1305 through 1312 are each used once in this file.
            builder.OpenComponent<Controls.WrapPanel>(5);
            builder.AddAttribute(6, "Id", 1305);
            builder.AddAttribute(7, "ChildContent", (RenderFragment)BuildWrapPanelItems);
            builder.CloseComponent();
        }

        private void BuildWrapPanelItems(RenderTreeBuilder builder)
        {
            // Sequence numbers jump from 10 to 29 after this block because BuildDescriptionLine,
            // rendered inside it, uses 11 through 28.
            builder.OpenComponent<WrapPanelContent>(8);
            // Thickness takes left, top, right and bottom in that order, so this adds 5 units of
            // space on the right side only.
            builder.AddAttribute(9, "Padding", new Thickness(0, 0, 5, 0));
            builder.AddAttribute(10, "ChildContent", (RenderFragment)BuildDescriptionLine);
            builder.CloseComponent();

            builder.AddMarkupContent(29, "\r\n    ");
            builder.OpenComponent<WrapPanelContent>(30);
            builder.AddAttribute(31, "Padding", new Thickness(0, 0, 5, 0));
            builder.AddAttribute(32, "ChildContent", (RenderFragment)(item =>
            {
                item.OpenComponent<Controls.TextBlock>(33);
                // Fixed text; together with the ")" item at the end of the row, it wraps the
                // keyword, producing "(Use", the keyword, and ")".
                item.AddAttribute(34, "TextInit", "(Use");
                item.AddAttribute(35, "Id", 1309);
                item.AddAttribute(36, "Margin", new Thickness(0, 0, 5, 0));
                item.CloseComponent();
            }));
            builder.CloseComponent();

            builder.AddMarkupContent(37, "\r\n    ");
            builder.OpenComponent<WrapPanelContent>(38);
            builder.AddAttribute(39, "ChildContent", (RenderFragment)(item =>
            {
                item.OpenComponent<CustomControls.PopupButton>(40);
                // The header is Keyword mapped through convEnumToText with AbilityKeywordTextMap;
                // the popup shows the whole data context through ObjectiveUseAbilityPopupTemplate.
                item.AddAttribute(41, "HeaderBinding", "{Binding Path=Keyword, Converter=convEnumToText, ConverterParameter={x:Static PgObjects.PgObjects;TextMaps.AbilityKeywordTextMap}}");
                item.AddAttribute(42, "ContentBinding", "{Binding}");
                item.AddAttribute(43, "ContentTemplateKey", "ObjectiveUseAbilityPopupTemplate");
                item.AddAttribute(44, "ButtonAlignment", "Right");
                item.AddAttribute(45, "Id", 1310);
                // Uses CollapsedVisible; the plain TextBlock below binds the same Keyword through
                // the same converter but with VisibleCollapsed, so the resource names are swapped.
                item.AddAttribute(46, "VisibilityBinding", "{Binding Path=Keyword, Converter=convAbilityKeywordToObject, ConverterParameter={StaticResource CollapsedVisible}}");
                item.AddAttribute(47, "ChildContent", (RenderFragment)(parts =>
                {
                    // ButtonPart and PopupPart are emitted with no attributes or content of their
                    // own.
                    parts.OpenComponent<ButtonPart>(48);
                    parts.CloseComponent();
                    parts.AddMarkupContent(49, "\r\n            ");
                    parts.OpenComponent<PopupPart>(50);
                    parts.CloseComponent();
                }));
                item.CloseComponent();
            }));
            builder.CloseComponent();

            builder.AddMarkupContent(51, "\r\n    ");
            builder.OpenComponent<WrapPanelContent>(52);
            builder.AddAttribute(53, "ChildContent", (RenderFragment)(item =>
            {
                item.OpenComponent<Controls.TextBlock>(54);
                // The same keyword text as the popup header, shown here as plain text with no
                // popup.
                item.AddAttribute(55, "TextBinding", "{Binding Path=Keyword, Converter=convEnumToText, ConverterParameter={x:Static PgObjects.PgObjects;TextMaps.AbilityKeywordTextMap}}");
                item.AddAttribute(56, "Id", 1311);
                item.AddAttribute(57, "VisibilityBinding", "{Binding Path=Keyword, Converter=convAbilityKeywordToObject, ConverterParameter={StaticResource VisibleCollapsed}}");
                item.CloseComponent();
            }));
            builder.CloseComponent();

            builder.AddMarkupContent(58, "\r\n    ");
            builder.OpenComponent<WrapPanelContent>(59);
            builder.AddAttribute(60, "ChildContent", (RenderFragment)(item =>
            {
                item.OpenComponent<Controls.TextBlock>(61);
                item.AddAttribute(62, "TextInit", ")");
                item.AddAttribute(63, "Id", 1312);
                item.CloseComponent();
            }));
            builder.CloseComponent();
        }

        private void BuildDescriptionLine(RenderTreeBuilder builder)
        {
            // A horizontal StackPanel keeps the bullet and the description on one line as a single
            // wrap item.
            builder.OpenComponent<Controls.StackPanel>(11);
            builder.AddAttribute(12, "Orientation", Orientation.Horizontal);
            builder.AddAttribute(13, "Id", 1306);
            builder.AddAttribute(14, "Margin", new Thickness(0, 0, 5, 0));
            builder.AddAttribute(15, "ChildContent", (RenderFragment)(line =>
            {
                line.OpenComponent<StackPanelContent>(16);
                line.AddAttribute(17, "Padding", new Thickness(0, 0, 2, 0));
                line.AddAttribute(18, "ChildContent", (RenderFragment)(item =>
                {
                    item.OpenComponent<Controls.TextBlock>(19);
                    item.AddAttribute(20, "TextInit", "•");
                    item.AddAttribute(21, "Id", 1307);
                    item.AddAttribute(22, "Margin", new Thickness(0, 0, 2, 0));
                    item.CloseComponent();
                }));
                line.CloseComponent();

                line.AddMarkupContent(23, "\r\n            ");
                line.OpenComponent<StackPanelContent>(24);
                line.AddAttribute(25, "ChildContent", (RenderFragment)(item =>
                {
                    item.OpenComponent<Controls.TextBlock>(26);
                    // Bound to Description on the data context; the bullet before it is separated
                    // by its own 2-unit right margin plus 2 units of padding on its wrapper.
                    item.AddAttribute(27, "TextBinding", "{Binding Path=Description}");
                    item.AddAttribute(28, "Id", 1308);
                    item.CloseComponent();
                }));
                line.CloseComponent();
            }));
            builder.CloseComponent();
        }
        #endregion // Layout
    }
}
