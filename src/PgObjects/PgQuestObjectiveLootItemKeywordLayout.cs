/*
 * Defines a layout component that renders a quest objective needing loot by item keyword, as one
 * wrapping row. The row holds a bullet and the Description, an "(x Number)" group whose visibility
 * is bound to RawNumber, then the Keyword shown as a popup button between literal parentheses. The
 * tree is a static fragment rendered after Body, inside a cascading value that carries this
 * instance. AddChild records the root element and NotifyChildLoaded reports back to Parent.
 */
#nullable disable
namespace PgObjects
{
    using System;

    using Microsoft.AspNetCore.Components;
    using Microsoft.AspNetCore.Components.Rendering;
    using Microsoft.AspNetCore.Components.Web;
    using Microsoft.AspNetCore.Components.WebAssembly;

    using Microsoft.JSInterop;
    using System.Net.Http.Json;
    using System.Text.Json;
    using System.Windows;
    using System.Windows.Controls;
    using System.Windows.Shapes;
    using System.Windows.Threading;
    using CustomControls;
    using WpfLayout.Blazor;
    using static global::PgObjects.LayoutFragment;


    public class PgQuestObjectiveLootItemKeywordLayout : LayoutComponentBase, IDataTemplateHost, IFrameworkElementParent
    {
        public FrameworkElement Root { get; private set; }

        /// <summary>
        /// Lookup by name is not supported here; for any name the out value is null and the result
        /// is false.
        /// </summary>
        public bool FindChildByName(string name, out FrameworkElement child)
        {
            child = null;
            return false;
        }

        /// <summary>
        /// Each call replaces Root, so only the last child added is kept.
        /// </summary>
        public void AddChild(FrameworkElement child)
            => Root = child;

        public void NotifyChildVisibilityChanged(FrameworkElement child, bool force) { }

        /// <summary>
        /// Does nothing when Parent is null; otherwise it passes this layout, not the child, to
        /// Parent's NotifyTemplateLoaded.
        /// </summary>
        public void NotifyChildLoaded(FrameworkElement child)
            => Parent?.NotifyTemplateLoaded(this);

        [Parameter]
        public IDataTemplateParent Parent { get; set; }

        [Parameter]
        public object DataContext { get; set; }

        [Parameter]
        public object HostReference { get; set; }

        /// <summary>
        /// Defaults to -1 when no value is supplied.
        /// </summary>
        [Parameter]
        public int HostIndex { get; set; } = -1;

        /// <summary>
        /// Static and built once, so every instance shares it; data reaches it only through the
        /// binding strings passed as attributes. The popup button's header binds Keyword through
        /// convEnumToText with a text map parameter, its content binds the whole data context, and
        /// its popup uses the ObjectiveLootItemKeywordPopupTemplate key. ButtonPart and PopupPart
        /// are passed as the button's two child fragments, in that order.
        /// </summary>
        private static readonly RenderFragment LayoutContent =
            Element<WrapPanel>(Attributes(("Id", 1163)),
                Element<WrapPanelContent>(Attributes(("Padding", new Thickness(0, 0, 5, 0))),
                    Element<StackPanel>(Attributes(
                            ("Orientation", WpfLayout.Blazor.Orientation.Horizontal),
                            ("Id", 1164),
                            ("Margin", new Thickness(0, 0, 5, 0))),
                        Element<StackPanelContent>(Attributes(("Padding", new Thickness(0, 0, 2, 0))),
                            Element<TextBlock>(Attributes(
                                ("TextInit", "•"),
                                ("Id", 1165),
                                ("Margin", new Thickness(0, 0, 2, 0))))),
                        Element<StackPanelContent>(Attributes(),
                            Element<TextBlock>(Attributes(
                                ("TextBinding", "{Binding Path=Description}"),
                                ("Id", 1166)))))),
                Element<WrapPanelContent>(Attributes(("Padding", new Thickness(0, 0, 5, 0))),
                    Element<StackPanel>(Attributes(
                            ("Orientation", WpfLayout.Blazor.Orientation.Horizontal),
                            ("Id", 1167),
                            ("VisibilityBinding", "{Binding Path=RawNumber, Converter=convIntGreaterThanOne}"),
                            ("Margin", new Thickness(0, 0, 5, 0))),
                        Element<StackPanelContent>(Attributes(),
                            Element<TextBlock>(Attributes(
                                ("TextInit", "(x"),
                                ("Id", 1168)))),
                        Element<StackPanelContent>(Attributes(),
                            Element<TextBlock>(Attributes(
                                ("TextBinding", "{Binding Path=Number}"),
                                ("TextWrap", true),
                                ("Id", 1169)))),
                        Element<StackPanelContent>(Attributes(),
                            Element<TextBlock>(Attributes(
                                ("TextInit", ")"),
                                ("Id", 1170)))))),
                Element<WrapPanelContent>(Attributes(),
                    Element<TextBlock>(Attributes(
                        ("TextInit", "("),
                        ("Id", 1171)))),
                Element<WrapPanelContent>(Attributes(),
                    Element<PopupButton>(Attributes(
                            ("HeaderBinding", "{Binding Path=Keyword, Converter=convEnumToText, ConverterParameter={x:Static PgObjects.PgObjects;TextMaps.ItemKeywordTextMap}}"),
                            ("ContentBinding", "{Binding}"),
                            ("ContentTemplateKey", "ObjectiveLootItemKeywordPopupTemplate"),
                            ("ButtonAlignment", "Right"),
                            ("Id", 1172)),
                        Element<ButtonPart>(Attributes()),
                        Element<PopupPart>(Attributes()))),
                Element<WrapPanelContent>(Attributes(),
                    Element<TextBlock>(Attributes(
                        ("TextInit", ")"),
                        ("Id", 1173)))));

        /// <summary>
        /// Wrapping the content in CascadingValue with Value set to this lets descendant components
        /// receive this layout as a cascading parameter. Body is added at sequence 3, before
        /// LayoutContent at 4, so it renders first.
        /// </summary>
        protected override void BuildRenderTree(RenderTreeBuilder __builder)
        {
            __builder.OpenComponent<CascadingValue<PgQuestObjectiveLootItemKeywordLayout>>(0);
            __builder.AddAttribute(1, "Value", this);
            __builder.AddAttribute(2, "ChildContent", (RenderFragment)(content =>
            {
                content.AddContent(3, Body);
                content.AddContent(4, LayoutContent);
            }));
            __builder.CloseComponent();
        }
    }
}
