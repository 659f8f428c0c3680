/*
 * Builds a Blazor render tree for a WPF-style layout of one quest objective line: a bullet with a
 * description, a "(x N)" count, and a "(Receive <item link> from <NPC>)" run. The component
 * cascades itself to its descendants, renders Body, then a WrapPanel with three padded cells.
 * Private static helpers emit the stack panels, text blocks, hyperlink and content control,
 * passing binding expressions as plain string attributes. Root holds the element given to
 * AddChild, and Parent hears about child loads.
 */
using Microsoft.AspNetCore.Components;
using Microsoft.AspNetCore.Components.Rendering;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Documents;
using WpfLayout.Blazor;
using Orientation = WpfLayout.Blazor.Orientation;

namespace PgObjects;

    public class PgQuestObjectiveScriptedReceiveItemLayout : LayoutComponentBase, IDataTemplateHost, IFrameworkElementParent
    {
        [Parameter] public IDataTemplateParent Parent { get; set; }

        public FrameworkElement Root { get; private set; }

        [Parameter] public object DataContext { get; set; }

        [Parameter] public object HostReference { get; set; }

        [Parameter] public int HostIndex { get; set; } = -1;

        /// <summary>
        /// Name lookup always fails: child is set to null and false is returned for any name.
        /// </summary>
        public bool FindChildByName(string name, out FrameworkElement child)
        {
            child = null;
            return false;
        }

        public void AddChild(FrameworkElement child)
        {
            // Each call overwrites Root, so only the most recently added element is kept.
            Root = child;
        }

        /// <summary>
        /// Visibility changes reported by children are ignored.
        /// </summary>
        public void NotifyChildVisibilityChanged(FrameworkElement child, bool force)
        {
        }

        public void NotifyChildLoaded(FrameworkElement child)
        {
            // Reports this component, not the child, to Parent; nothing happens when Parent is
            // null.
            Parent?.NotifyTemplateLoaded(this);
        }

        protected override void BuildRenderTree(RenderTreeBuilder __builder)
        {
            // Cascading this instance lets descendant components receive this layout as their host
            // through a cascading parameter.
            __builder.OpenComponent<CascadingValue<PgQuestObjectiveScriptedReceiveItemLayout>>(0);
            __builder.AddAttribute(1, "Value", this);
            __builder.AddAttribute(2, "ChildContent", (RenderFragment)(body =>
            {
                body.AddContent(3, Body);
                body.AddMarkupContent(4, "\r\n\r\n");
                body.OpenComponent<WrapPanel>(5);
                // The ids run from 1255 to 1268 in document order through the tree.
                body.AddAttribute(6, "Id", 1255);
                body.AddAttribute(7, "ChildContent", (RenderFragment)(wrap =>
                {
                    // Cell sequences step by four (0, 4, 8) because AddPanelContent uses sequence,
                    // sequence+1 and sequence+2; the markup between cells takes 3 and 7.
                    AddPanelContent<WrapPanelContent>(wrap, 0, new Thickness(0, 0, 5, 0), BuildBulletDescription);
                    wrap.AddMarkupContent(3, "\r\n    ");
                    AddPanelContent<WrapPanelContent>(wrap, 4, new Thickness(0, 0, 5, 0), BuildNumber);
                    wrap.AddMarkupContent(7, "\r\n    ");
                    // The last cell gets no padding, so no Padding attribute is emitted for it.
                    AddPanelContent<WrapPanelContent>(wrap, 8, null, BuildReceiveFrom);
                }));
                body.CloseComponent();
            }));
            __builder.CloseComponent();
        }

        private static void BuildBulletDescription(RenderTreeBuilder builder)
        {
            AddStackPanel(builder, 0, 1256, null, new Thickness(0, 0, 5, 0), content =>
            {
                // The bullet's margin and its cell padding are both 2 on the right, so the gap
                // before the description adds up from both.
                AddPanelContent<StackPanelContent>(content, 0, new Thickness(0, 0, 2, 0), TextBlockFragment("TextInit", "•", 1257, new Thickness(0, 0, 2, 0)));
                content.AddMarkupContent(3, "\r\n            ");
                AddPanelContent<StackPanelContent>(content, 4, null, TextBlockFragment("TextBinding", "{Binding Path=Description}", 1258));
            });
        }

        private static void BuildNumber(RenderTreeBuilder builder)
        {
            // The visibility of the whole "(x N)" group is bound to RawNumber through the named
            // converter, while the text inside shows Number.
            AddStackPanel(builder, 0, 1259, "{Binding Path=RawNumber, Converter=convIntGreaterThanOne}", new Thickness(0, 0, 5, 0), content =>
            {
                AddPanelContent<StackPanelContent>(content, 0, null, TextBlockFragment("TextInit", "(x", 1260));
                content.AddMarkupContent(3, "\r\n            ");
                // Only the number text wraps; the "(x" and ")" pieces stay fixed.
                AddPanelContent<StackPanelContent>(content, 4, null, TextBlockFragment("TextBinding", "{Binding Path=Number}", 1261, textWrap: true));
                content.AddMarkupContent(7, "\r\n            ");
                AddPanelContent<StackPanelContent>(content, 8, null, TextBlockFragment("TextInit", ")", 1262));
            });
        }

        private static void BuildReceiveFrom(RenderTreeBuilder builder)
        {
            AddStackPanel(builder, 0, 1263, null, null, content =>
            {
                AddPanelContent<StackPanelContent>(content, 0, null, TextBlockFragment("TextInit", "(Receive", 1264));
                content.AddMarkupContent(3, "\r\n            ");
                // Method groups such as BuildItemLink convert directly to RenderFragment, so the
                // cell renders the hyperlink in place.
                AddPanelContent<StackPanelContent>(content, 4, new Thickness(5, 0, 5, 0), BuildItemLink);
                content.AddMarkupContent(7, "\r\n            ");
                AddPanelContent<StackPanelContent>(content, 8, null, TextBlockFragment("TextInit", "from", 1266));
                content.AddMarkupContent(11, "\r\n            ");
                AddPanelContent<StackPanelContent>(content, 12, new Thickness(5, 0, 0, 0), BuildDeliverNpc);
                content.AddMarkupContent(15, "\r\n            ");
                AddPanelContent<StackPanelContent>(content, 16, null, TextBlockFragment("TextInit", ")", 1268));
            });
        }

        private static void BuildItemLink(RenderTreeBuilder builder)
        {
            builder.OpenComponent<Hyperlink>(0);
            builder.AddAttribute(1, "CommandKey", "NavigateLinkCommand");
            // The command parameter and the displayed text both start from Item_Key with
            // ItemObjects as converter parameter; only the text binding is marked OneWay.
            builder.AddAttribute(2, "CommandParameterBinding", "{Binding Path=Item_Key, Converter=convKeyToObject, ConverterParameter=ItemObjects}");
            builder.AddAttribute(3, "TextBinding", "{Binding Path=Item_Key, Converter=convKeyToObjectName, ConverterParameter=ItemObjects, Mode=OneWay}");
            builder.AddAttribute(4, "TextWrap", (object)true);
            builder.AddAttribute(5, "Id", 1265);
            builder.AddAttribute(6, "Margin", new Thickness(5, 0, 5, 0));
            builder.CloseComponent();
        }

        private static void BuildDeliverNpc(RenderTreeBuilder builder)
        {
            builder.OpenComponent<ContentControl>(0);
            // The NPC is shown by whatever content DeliverNpc resolves to, not by a text block.
            builder.AddAttribute(1, "ContentBinding", "{Binding Path=DeliverNpc}");
            builder.AddAttribute(2, "Id", 1267);
            builder.AddAttribute(3, "Margin", new Thickness(5, 0, 0, 0));
            builder.CloseComponent();
        }

        /// <summary>
        /// Reserves three sequence numbers per call, and the Padding slot stays reserved even when
        /// padding is null. This keeps sequence numbers stable between renders, so callers must
        /// space calls at least three apart.
        /// </summary>
        private static void AddPanelContent<TContent>(RenderTreeBuilder builder, int sequence, Thickness? padding, RenderFragment childContent)
            where TContent : IComponent
        {
            builder.OpenComponent<TContent>(sequence);
            if (padding.HasValue)
                builder.AddAttribute(sequence + 1, "Padding", padding.Value);
            builder.AddAttribute(sequence + 2, "ChildContent", childContent);
            builder.CloseComponent();
        }

        /// <summary>
        /// Reserves sequence through sequence+5; VisibilityBinding and Margin are emitted only when
        /// given, but their slots stay fixed. Orientation is always horizontal.
        /// </summary>
        private static void AddStackPanel(RenderTreeBuilder builder, int sequence, int id, string visibilityBinding, Thickness? margin, RenderFragment childContent)
        {
            builder.OpenComponent<StackPanel>(sequence);
            builder.AddAttribute(sequence + 1, "Orientation", Orientation.Horizontal);
            builder.AddAttribute(sequence + 2, "Id", id);
            if (visibilityBinding != null)
                builder.AddAttribute(sequence + 3, "VisibilityBinding", visibilityBinding);
            if (margin.HasValue)
                builder.AddAttribute(sequence + 4, "Margin", margin.Value);
            builder.AddAttribute(sequence + 5, "ChildContent", childContent);
            builder.CloseComponent();
        }

        /// <summary>
        /// Returns a closure over its arguments, so each call yields an independent fragment. In
        /// this file callers pass TextInit for fixed strings and TextBinding for binding
        /// expressions.
        /// </summary>
        private static RenderFragment TextBlockFragment(string textAttribute, string textValue, int id, Thickness? margin = null, bool textWrap = false)
        {
            return builder =>
            {
                builder.OpenComponent<TextBlock>(0);
                builder.AddAttribute(1, textAttribute, textValue);
                // TextWrap and Margin are optional, yet sequences 2 and 4 stay reserved, so Id is
                // always at 3.
                if (textWrap)
                    builder.AddAttribute(2, "TextWrap", (object)true);
                builder.AddAttribute(3, "Id", id);
                if (margin.HasValue)
                    builder.AddAttribute(4, "Margin", margin.Value);
                builder.CloseComponent();
            };
        }
    }
