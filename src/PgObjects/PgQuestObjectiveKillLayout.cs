/*
 * Defines a layout component that renders a quest kill objective. It shows a bullet and the
 * Description, then an "(x Number)" group whose visibility is bound to RawNumber. Below that sits
 * an items control bound to QuestObjectiveRequirementList. The tree is built once into a static
 * fragment and rendered after Body, inside a cascading value that carries this instance. The
 * component also acts as the element parent: AddChild records the root element and
 * NotifyChildLoaded reports back to Parent.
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
    using WpfLayout.Blazor;
    using static global::PgObjects.LayoutFragment;


    public class PgQuestObjectiveKillLayout : LayoutComponentBase, IDataTemplateHost, IFrameworkElementParent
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
        /// Static and built once, so every instance shares the same fragment; it reads no instance
        /// state, and data enters only through the binding strings given as attributes. The first
        /// DockPanelContent docks the text rows to the top. The second, marked IsLast, holds the
        /// items control, indented by 10 on the left by both padding and margin. Each Thickness(0,
        /// 0, 5, 0) adds 5 units of space on the right only.
        /// </summary>
        private static readonly RenderFragment LayoutContent =
            Element<DockPanel>(Attributes(("Id", 1133)),
                Element<DockPanelContent>(Attributes(("Dock", "Top")),
                    Element<DockPanelContainer>(Attributes(),
                        Element<WrapPanel>(Attributes(("Id", 1134)),
                            Element<WrapPanelContent>(Attributes(("Padding", new Thickness(0, 0, 5, 0))),
                                Element<StackPanel>(Attributes(
                                        ("Orientation", WpfLayout.Blazor.Orientation.Horizontal),
                                        ("Id", 1135),
                                        ("Margin", new Thickness(0, 0, 5, 0))),
                                    Element<StackPanelContent>(Attributes(("Padding", new Thickness(0, 0, 2, 0))),
                                        Element<TextBlock>(Attributes(
                                            ("TextInit", "•"),
                                            ("Id", 1136),
                                            ("Margin", new Thickness(0, 0, 2, 0))))),
                                    Element<StackPanelContent>(Attributes(),
                                        Element<TextBlock>(Attributes(
                                            ("TextBinding", "{Binding Path=Description}"),
                                            ("Id", 1137)))))),
                            Element<WrapPanelContent>(Attributes(),
                                Element<StackPanel>(Attributes(
                                        ("Orientation", WpfLayout.Blazor.Orientation.Horizontal),
                                        ("Id", 1138),
                                        ("VisibilityBinding", "{Binding Path=RawNumber, Converter=convIntGreaterThanOne}")),
                                    Element<StackPanelContent>(Attributes(),
                                        Element<TextBlock>(Attributes(
                                            ("TextInit", "(x"),
                                            ("Id", 1139)))),
                                    Element<StackPanelContent>(Attributes(),
                                        Element<TextBlock>(Attributes(
                                            ("TextBinding", "{Binding Path=Number}"),
                                            ("TextWrap", true),
                                            ("Id", 1140)))),
                                    Element<StackPanelContent>(Attributes(),
                                        Element<TextBlock>(Attributes(
                                            ("TextInit", ")"),
                                            ("Id", 1141))))))))),
                Element<DockPanelContent>(Attributes(("Dock", "None")),
                    Element<DockPanelContainer>(Attributes(("IsLast", true), ("Padding", new Thickness(10, 0, 0, 0))),
                        Element<ItemsControlElement<object>>(Attributes(
                                ("ItemsSourceBinding", "{Binding Path=QuestObjectiveRequirementList}"),
                                ("Id", 1142),
                                ("VisibilityBinding", "{Binding Path=QuestObjectiveRequirementList, Converter=convZeroToObject, ConverterParameter={StaticResource CollapsedVisible}}"),
                                ("Margin", new Thickness(10, 0, 0, 0))),
                            Element<ItemsControlContent<object>>(Attributes())))));

        /// <summary>
        /// Wrapping the content in CascadingValue with Value set to this lets descendant components
        /// receive this layout as a cascading parameter. Body is added at sequence 3, before
        /// LayoutContent at 4, so it renders first.
        /// </summary>
        protected override void BuildRenderTree(RenderTreeBuilder __builder)
        {
            __builder.OpenComponent<CascadingValue<PgQuestObjectiveKillLayout>>(0);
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
