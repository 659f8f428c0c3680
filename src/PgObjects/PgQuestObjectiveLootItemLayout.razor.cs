/*
 * Builds a Blazor render tree of WPF-style layout components for one loot-item quest objective. It
 * produces a wrap panel of three cells: a bulleted description, an "(xN)" count whose visibility
 * is bound to RawNumber through convIntGreaterThanOne, and a parenthesized hyperlink to the item.
 * The component cascades itself to its descendants and emits Body ahead of the panel. The static
 * helpers return or build RenderFragments that each open one component, so the element tree comes
 * from nesting calls to them. As a template host it keeps only the last added child as Root and
 * passes a child's load notice on to Parent.
 */
using System;
using System.Windows.Documents;
using System.Windows;
using System.Windows.Controls;
using Microsoft.AspNetCore.Components;
using Microsoft.AspNetCore.Components.Rendering;
using WpfLayout.Blazor;

namespace PgObjects
{
    public class PgQuestObjectiveLootItemLayout : LayoutComponentBase, IDataTemplateHost, IFrameworkElementParent
    {
        #region IDataTemplateHost
        public FrameworkElement Root { get; private set; }

        /// <summary>
        /// Named lookup is not supported: child is set to null and false is returned for any name.
        /// </summary>
        public bool FindChildByName(string name, out FrameworkElement child)
        {
            //blank child by default
            child = null;

            return false;
        }

        // Adding item is only used to extend classes that can only host a single child
        public void AddChild(FrameworkElement child)
        {
            // Each call overwrites Root, so only the most recently added child is kept.
            Root = child;
        }

        // Notify whenever child visibility changes (except if force == true which indicates that method was not invoked by event)
        public void NotifyChildVisibilityChanged(FrameworkElement child, bool force)
        {
        }

        // Notify whenever child is fully loaded
        public void NotifyChildLoaded(FrameworkElement child)
        {
            // With no Parent set, the notice is dropped. The host itself is passed on, not the
            // child that loaded.
            Parent?.NotifyTemplateLoaded(this);
        }
        #endregion

        [Parameter] public IDataTemplateParent Parent { get; set; }
        [Parameter] public object DataContext { get; set; }
        [Parameter] public object HostReference { get; set; }
        [Parameter] public int HostIndex { get; set; } = -1;

        #region Layout
        protected override void BuildRenderTree(RenderTreeBuilder builder)
        {
            // Cascading this instance lets any descendant request a CascadingValue of exactly this
            // layout type. Sequence numbers are fixed per call site, as Blazor diffing expects.
            builder.OpenComponent<CascadingValue<PgQuestObjectiveLootItemLayout>>(0);
            builder.AddAttribute(1, "Value", this);
            builder.AddAttribute(2, "ChildContent", (RenderFragment)(content =>
            {
                // Body sits inside the cascade before the wrap panel, so it can also receive the
                // cascaded value.
                content.AddContent(3, Body);
                content.OpenComponent<WrapPanel>(4);
                // Each element in this layout gets its own Id, from 1151 to 1162.
                content.AddAttribute(5, "Id", 1151);
                content.AddAttribute(6, "ChildContent", (RenderFragment)BuildObjectiveParts);
                content.CloseComponent();
            }));
            builder.CloseComponent();
        }

        /// <summary>
        /// Emits three WrapPanelContent cells in order (description, count, link). Each cell wraps
        /// a horizontal StackPanel built by HorizontalPanel.
        /// </summary>
        private static void BuildObjectiveParts(RenderTreeBuilder builder)
        {
            // Bullet and description
            AddItem<WrapPanelContent>(builder, new Thickness(0, 0, 5, 0),
                HorizontalPanel(1152, new Thickness(0, 0, 5, 0), null, panel =>
                {
                    AddItem<StackPanelContent>(panel, new Thickness(0, 0, 2, 0), Label("•", 1153, new Thickness(0, 0, 2, 0)));
                    // With wrap false, the description gets no TextWrap attribute; only the count
                    // number sets it.
                    AddItem<StackPanelContent>(panel, null, BoundText("{Binding Path=Description}", 1154, false));
                }));

            // Count, shown only when more than one item is needed
            AddItem<WrapPanelContent>(builder, new Thickness(0, 0, 5, 0),
                HorizontalPanel(1155, new Thickness(0, 0, 5, 0), "{Binding Path=RawNumber, Converter=convIntGreaterThanOne}", panel =>
                {
                    AddItem<StackPanelContent>(panel, null, Label("(x", 1156, null));
                    AddItem<StackPanelContent>(panel, null, BoundText("{Binding Path=Number}", 1157, true));
                    AddItem<StackPanelContent>(panel, null, Label(")", 1158, null));
                }));

            // Link to the item
            AddItem<WrapPanelContent>(builder, null,
                HorizontalPanel(1159, null, null, panel =>
                {
                    AddItem<StackPanelContent>(panel, null, Label("(", 1160, null));
                    // ItemLink is passed as a method group, which converts to RenderFragment
                    // because it matches the delegate signature.
                    AddItem<StackPanelContent>(panel, null, ItemLink);
                    AddItem<StackPanelContent>(panel, null, Label(")", 1162, null));
                }));
        }

        /// <summary>
        /// Both bindings read Item_Key with ConverterParameter ItemObjects. One converts the key to
        /// the object sent as the command parameter, the other to the name shown as link text. The
        /// command is named by the key NavigateLinkCommand.
        /// </summary>
        private static void ItemLink(RenderTreeBuilder builder)
        {
            builder.OpenComponent<Hyperlink>(0);
            builder.AddAttribute(1, "CommandKey", "NavigateLinkCommand");
            builder.AddAttribute(2, "CommandParameterBinding", "{Binding Path=Item_Key, Converter=convKeyToObject, ConverterParameter=ItemObjects}");
            builder.AddAttribute(3, "TextBinding", "{Binding Path=Item_Key, Converter=convKeyToObjectName, ConverterParameter=ItemObjects, Mode=OneWay}");
            builder.AddAttribute(4, "TextWrap", true);
            builder.AddAttribute(5, "Id", 1161);
            builder.CloseComponent();
        }

        /// <summary>
        /// A null padding omits the Padding attribute entirely. For example, the link cell passes
        /// null, so only sequence numbers 2 and 0 are used. Skipping sequence 1 is fine because the
        /// numbers stay constant per call site.
        /// </summary>
        private static void AddItem<TContent>(RenderTreeBuilder builder, Thickness? padding, RenderFragment childContent)
            where TContent : IComponent
        {
            builder.OpenComponent<TContent>(0);
            if (padding.HasValue)
                builder.AddAttribute(1, "Padding", padding.Value);
            builder.AddAttribute(2, "ChildContent", childContent);
            builder.CloseComponent();
        }

        /// <summary>
        /// Nothing renders when this is called; the returned fragment runs later inside the
        /// parent's builder. The link panel 1159 passes null for both margin and visibilityBinding,
        /// so it gets neither attribute.
        /// </summary>
        private static RenderFragment HorizontalPanel(int id, Thickness? margin, string visibilityBinding, RenderFragment childContent)
        {
            return builder =>
            {
                builder.OpenComponent<StackPanel>(0);
                builder.AddAttribute(1, "Orientation", WpfLayout.Blazor.Orientation.Horizontal);
                builder.AddAttribute(2, "Id", id);
                if (visibilityBinding != null)
                    builder.AddAttribute(3, "VisibilityBinding", visibilityBinding);
                if (margin.HasValue)
                    builder.AddAttribute(4, "Margin", margin.Value);
                builder.AddAttribute(5, "ChildContent", childContent);
                builder.CloseComponent();
            };
        }

        /// <summary>
        /// Static text goes through TextInit, unlike BoundText, which passes a binding string as
        /// TextBinding.
        /// </summary>
        private static RenderFragment Label(string text, int id, Thickness? margin)
        {
            return builder =>
            {
                builder.OpenComponent<TextBlock>(0);
                builder.AddAttribute(1, "TextInit", text);
                builder.AddAttribute(2, "Id", id);
                if (margin.HasValue)
                    builder.AddAttribute(3, "Margin", margin.Value);
                builder.CloseComponent();
            };
        }

        private static RenderFragment BoundText(string textBinding, int id, bool wrap)
        {
            return builder =>
            {
                builder.OpenComponent<TextBlock>(0);
                builder.AddAttribute(1, "TextBinding", textBinding);
                if (wrap)
                    builder.AddAttribute(2, "TextWrap", true);
                builder.AddAttribute(3, "Id", id);
                builder.CloseComponent();
            };
        }
        #endregion
    }
}
