/*
 * Builds the render tree for a harvest-by-keyword quest objective: a dock panel whose top part
 * holds a header and, below it, a requirements list. The header wrap panel shows a bullet with the
 * bound description, a "(x Number)" group whose visibility is bound to RawNumber, and a popup
 * button between "(" and ")" whose header is the Keyword turned into text. The requirements part
 * is an items control bound to QuestObjectiveRequirementList, with its visibility bound to the
 * same list through a converter. OnInitialized fetches the data context first, BuildRenderTree
 * cascades the component around Body and the dock panel, and after the first render the component
 * attaches itself to its parent.
 */
using Microsoft.AspNetCore.Components;
using Microsoft.AspNetCore.Components.Rendering;
using Microsoft.JSInterop;
using System;
using System.ComponentModel;
using System.Windows;
using System.Windows.Controls;
using WpfLayout.Blazor;
using WpfLayout.Blazor.DataAccess;

namespace PgObjects
{
    public class PgQuestObjectiveHarvestItemKeywordLayout0 : LayoutComponentBase, ILayout, IFrameworkElementParent
    {
        /// <summary>
        /// Set only by SetParent; while it is null, attaching and load notices are skipped through
        /// the null-conditional calls.
        /// </summary>
        public ILayoutParent Parent { get; private set; }
        public object DataContext { get; private set; }
        public PanelElement RootPanel { get; private set; }

        protected override void OnInitialized()
        {
            object dataContext;
            // Fetched before base.OnInitialized, so DataContext is ready before base
            // initialization and the first BuildRenderTree.
            BindingTree.InitLayout(this, out dataContext);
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
            // Guarded by firstRender so the parent is told about this layout only once, not on
            // every re-render.
            if (firstRender)
                Parent?.SetAttachedLayout(this);
        }

        public bool FindChildByName(string name, out FrameworkElement child)
        {
            // Always reports no match and yields null, whatever name is asked for.
            child = null;
            return false;
        }

        public void AddChild(FrameworkElement child)
        {
            // Keeps the child only if it is a PanelElement, otherwise null; each call replaces the
            // previous value.
            RootPanel = child as PanelElement;
        }

        public void NotifyChildLoaded(FrameworkElement child)
        {
            // Forwards any child's load as this layout being loaded, without checking which child
            // it was.
            Parent?.NotifyLayoutLoaded(this);
        }

        protected override void BuildRenderTree(RenderTreeBuilder builder)
        {
            // Cascades this instance so components inside Body and the dock panel can receive it
            // as a cascading parameter of this exact type.
            builder.OpenComponent<CascadingValue<PgQuestObjectiveHarvestItemKeywordLayout0>>(0);
            builder.AddAttribute(1, "Value", this);
            builder.AddAttribute(2, "ChildContent", (RenderFragment)(content =>
            {
                content.AddContent(0, Body);
                content.AddMarkupContent(1, "\r\n\r\n");
                content.OpenComponent<DockPanelElement>(2);
                content.AddAttribute(3, "Id", 1947);
                content.AddAttribute(4, "ChildContent", (RenderFragment)RenderDock);
                content.CloseComponent();
            }));
            builder.CloseComponent();
        }

        /// <summary>
        /// The dock panel has a single entry docked to the top; the header and requirements are
        /// nested inside that entry, not docked separately.
        /// </summary>
        private static void RenderDock(RenderTreeBuilder builder)
        {
            builder.OpenComponent<DockPanelContent>(0);
            builder.AddAttribute(1, "Dock", "Top");
            builder.AddAttribute(2, "ChildContent", (RenderFragment)RenderDockContent);
            builder.CloseComponent();
        }

        /// <summary>
        /// The header comes first, then an entry with Dock "None" holding the requirements; the
        /// markup uses sequence 2 between them, so the second entry starts at 3.
        /// </summary>
        private static void RenderDockContent(RenderTreeBuilder builder)
        {
            builder.OpenComponent<DockPanelContainer>(0);
            builder.AddAttribute(1, "ChildContent", (RenderFragment)RenderHeader);
            builder.CloseComponent();
            builder.AddMarkupContent(2, "\r\n        ");
            builder.OpenComponent<DockPanelContent>(3);
            builder.AddAttribute(4, "Dock", "None");
            builder.AddAttribute(5, "ChildContent", (RenderFragment)RenderRequirements);
            builder.CloseComponent();
        }

        private static void RenderHeader(RenderTreeBuilder builder)
        {
            builder.OpenComponent<WrapPanelElement>(0);
            builder.AddAttribute(1, "Id", 1948);
            builder.AddAttribute(2, "ChildContent", (RenderFragment)RenderHeaderItems);
            builder.CloseComponent();
        }

        private static void RenderHeaderItems(RenderTreeBuilder builder)
        {
            // Each wrap item takes sequence n and n + 1, and markup sits between items, so the
            // items use 0, 3, 6, 9 and 12 with markup at 2, 5, 8 and 11. A new item must keep that
            // stepping, so the numbers still increase.
            AddWrapPanelItem(builder, 0, panel => AddHorizontalPanel(panel, 1949, null, items =>
            {
                AddStackPanelItem(items, 0, RenderText("•", 1950, "0,0,2,0"));
                items.AddMarkupContent(2, "\r\n                        ");
                AddStackPanelItem(items, 3, text =>
                {
                    text.OpenComponent<TextBlock>(0);
                    text.AddAttribute(1, "TextBinding", "{Binding Path=Description}");
                    text.AddAttribute(2, "Id", 1951);
                    text.CloseComponent();
                });
            }));
            builder.AddMarkupContent(2, "\r\n                ");
            // Only this group has a visibility binding: it goes through RawNumber and the
            // converter named convIntGreaterThanOne, while the visible text binds Number.
            AddWrapPanelItem(builder, 3, panel => AddHorizontalPanel(panel, 1952, "{Binding Path=RawNumber, Converter=convIntGreaterThanOne}", items =>
            {
                AddStackPanelItem(items, 0, RenderText("(x", 1953));
                items.AddMarkupContent(2, "\r\n                        ");
                AddStackPanelItem(items, 3, text =>
                {
                    text.OpenComponent<TextBlock>(0);
                    text.AddAttribute(1, "TextBinding", "{Binding Path=Number}");
                    text.AddAttribute(2, "TextWrap", true);
                    text.AddAttribute(3, "Id", 1954);
                    text.CloseComponent();
                });
                items.AddMarkupContent(5, "\r\n                        ");
                AddStackPanelItem(items, 6, RenderText(")", 1955));
            }));
            builder.AddMarkupContent(5, "\r\n                ");
            // The literal "(" and ")" items wrap the keyword button, and each is a separate wrap
            // item, so a line wrap can split them from the button.
            AddWrapPanelItem(builder, 6, RenderText("(", 1956));
            builder.AddMarkupContent(8, "\r\n                ");
            AddWrapPanelItem(builder, 9, RenderKeywordButton);
            builder.AddMarkupContent(11, "\r\n                ");
            AddWrapPanelItem(builder, 12, RenderText(")", 1958));
        }

        private static void RenderKeywordButton(RenderTreeBuilder builder)
        {
            builder.OpenComponent<CustomControls.PopupButton>(0);
            // The header binds Keyword through convEnumToText, with ItemKeywordTextMap passed as
            // the converter parameter. The popup content is the whole data context ("{Binding}"),
            // shown with the named template.
            builder.AddAttribute(1, "HeaderBinding", "{Binding Path=Keyword, Converter=convEnumToText, ConverterParameter={x:Static PgObjects.PgObjects;TextMaps.ItemKeywordTextMap}}");
            builder.AddAttribute(2, "Content", "{Binding}");
            builder.AddAttribute(3, "ContentTemplate", "ObjectiveHarvestItemKeywordPopupTemplate");
            builder.AddAttribute(4, "ButtonAlignment", "Right");
            builder.AddAttribute(5, "Id", 1957);
            builder.AddAttribute(6, "ChildContent", (RenderFragment)(parts =>
            {
                // Adds the button part and the popup part as children; both need no attributes
                // here.
                parts.OpenComponent<ButtonPart>(0);
                parts.CloseComponent();
                parts.AddMarkupContent(1, "\r\n                        ");
                parts.OpenComponent<PopupPart>(2);
                parts.CloseComponent();
            }));
            builder.CloseComponent();
        }

        private static void RenderRequirements(RenderTreeBuilder builder)
        {
            builder.OpenComponent<DockPanelContainer>(0);
            // IsLast is set on this container and not on the header container, as it is the final
            // child of the dock content.
            builder.AddAttribute(1, "IsLast", true);
            builder.AddAttribute(2, "ChildContent", (RenderFragment)(container =>
            {
                container.OpenComponent<ItemsControlElement<object>>(0);
                container.AddAttribute(1, "ItemsSourceBinding", "{Binding Path=QuestObjectiveRequirementList}");
                container.AddAttribute(2, "Id", 1959);
                // Visibility is bound to the same list as the items, through convZeroToObject with
                // the CollapsedVisible resource as its parameter.
                container.AddAttribute(3, "VisibilityBinding", "{Binding Path=QuestObjectiveRequirementList, Converter=convZeroToObject, ConverterParameter={StaticResource CollapsedVisible}}");
                // A left margin of 10 indents the requirements under the header.
                container.AddAttribute(4, "Margin", "10,0,0,0");
                container.AddAttribute(5, "ChildContent", (RenderFragment)(list =>
                {
                    // A single ItemsControlContent child with no attributes; how each requirement
                    // is shown is left to the items control element.
                    list.OpenComponent<ItemsControlContent<object>>(0);
                    list.CloseComponent();
                }));
                container.CloseComponent();
            }));
            builder.CloseComponent();
        }

        /// <summary>
        /// Uses sequence and sequence + 1, which is why RenderHeaderItems steps its item sequences
        /// by three.
        /// </summary>
        private static void AddWrapPanelItem(RenderTreeBuilder builder, int sequence, RenderFragment content)
        {
            builder.OpenComponent<WrapPanelContent>(sequence);
            builder.AddAttribute(sequence + 1, "ChildContent", content);
            builder.CloseComponent();
        }

        private static void AddStackPanelItem(RenderTreeBuilder builder, int sequence, RenderFragment content)
        {
            builder.OpenComponent<StackPanelContent>(sequence);
            builder.AddAttribute(sequence + 1, "ChildContent", content);
            builder.CloseComponent();
        }

        /// <summary>
        /// The VisibilityBinding attribute appears only for a non-null binding. The gap this leaves
        /// at sequence 3 is fine, because sequence numbers only need to increase.
        /// </summary>
        private static void AddHorizontalPanel(RenderTreeBuilder builder, int id, string visibilityBinding, RenderFragment items)
        {
            builder.OpenComponent<StackPanelElement>(0);
            builder.AddAttribute(1, "Orientation", WpfLayout.Blazor.Orientation.Horizontal);
            builder.AddAttribute(2, "Id", id);
            if (visibilityBinding != null)
                builder.AddAttribute(3, "VisibilityBinding", visibilityBinding);
            builder.AddAttribute(4, "Margin", "0,0,5,0");
            builder.AddAttribute(5, "ChildContent", items);
            builder.CloseComponent();
        }

        /// <summary>
        /// The returned fragment captures text, id and margin and builds the TextBlock only when
        /// rendered. Margin is set only when passed, as for the bullet.
        /// </summary>
        private static RenderFragment RenderText(string text, int id, string margin = null) => builder =>
        {
            builder.OpenComponent<TextBlock>(0);
            builder.AddAttribute(1, "Text", text);
            builder.AddAttribute(2, "Id", id);
            if (margin != null)
                builder.AddAttribute(3, "Margin", margin);
            builder.CloseComponent();
        };
    }
}
