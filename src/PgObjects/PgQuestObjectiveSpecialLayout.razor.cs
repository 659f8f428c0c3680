/*
 * Builds the Blazor render tree for a WPF-style layout showing one special quest objective, and
 * acts as the host that the generated elements report back to. BuildRenderTree cascades this
 * instance to descendants, then renders the inherited Body followed by a dock panel. The panel's
 * top row holds a bulleted description, an optional count group and an optional skill link. The
 * rest holds the objective's requirement. Layout elements hand their root to AddChild, and their
 * load notifications are forwarded to Parent through NotifyChildLoaded.
 */
using Microsoft.AspNetCore.Components;
using Microsoft.AspNetCore.Components.Rendering;
using System;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Documents;
using WpfLayout.Blazor;

namespace PgObjects {
    /// <summary>
    /// Binding strings such as "{Binding Path=Description}" are passed to the layout components as
    /// plain text; this class never resolves them itself.
    /// </summary>
    public class PgQuestObjectiveSpecialLayout : LayoutComponentBase, IDataTemplateHost, IFrameworkElementParent {
        [Parameter]
        public IDataTemplateParent Parent {
            get; set;
        }

        [Parameter]
        public object DataContext {
            get; set;
        }

        [Parameter]
        public object HostReference {
            get; set;
        }

        [Parameter]
        public int HostIndex {
            get; set;
        } = -1;

        /// <summary>
        /// Null until AddChild is first called; only AddChild can set it.
        /// </summary>
        public FrameworkElement Root {
            get; private set;
        }

        /// <summary>
        /// Always reports no match and sets child to null, whatever name is asked for.
        /// </summary>
        public bool FindChildByName(string name, out FrameworkElement child) {
            child = null; return false;
        }

        /// <summary>
        /// Keeps a single reference, so a second call replaces the first child rather than adding
        /// to it.
        /// </summary>
        public void AddChild(FrameworkElement child) {
            Root = child;
        }

        public void NotifyChildVisibilityChanged(FrameworkElement child, bool force) {            
        }

        /// <summary>
        /// Each call passes this component to Parent once; when Parent is null the call does
        /// nothing.
        /// </summary>
        public void NotifyChildLoaded(FrameworkElement child) {
            Parent?.NotifyTemplateLoaded(this);
        }

        /// <summary>
        /// Wrapping the layout in CascadingValue lets nested components receive this instance as a
        /// cascading parameter. The integer arguments are Blazor sequence numbers, which the
        /// diffing uses to match frames between renders. They must stay fixed literals tied to
        /// their source position and must not be computed.
        /// </summary>
        protected override void BuildRenderTree(RenderTreeBuilder builder) {
            builder.OpenComponent<CascadingValue<PgQuestObjectiveSpecialLayout>>(0);
            builder.AddAttribute(1, "Value", (object)this);
            builder.AddAttribute(2, "ChildContent", (RenderFragment)RenderLayout);
            builder.CloseComponent();
        }

        /// <summary>
        /// Body, from LayoutComponentBase, is emitted before the dock panel, so any page content
        /// appears ahead of the objective layout in the tree.
        /// </summary>
        private void RenderLayout(RenderTreeBuilder builder) {
            builder.AddContent(3, Body);
            builder.AddMarkupContent(4, "\r\n\r\n");
            builder.OpenComponent<DockPanel>(5);
            builder.AddAttribute(6, "Id", (object)1269);
            builder.AddAttribute(7, "ChildContent", (RenderFragment)RenderDockPanel);
            builder.CloseComponent();
        }

        /// <summary>
        /// Two dock children: the summary docked "Top", then the requirement with Dock "None". The
        /// jump from sequence 12 to 117 leaves room for the frames that the nested render methods
        /// number in between, which keeps numbers increasing in source order.
        /// </summary>
        private void RenderDockPanel(RenderTreeBuilder builder) {
            builder.OpenComponent<DockPanelContent>(8);
            builder.AddAttribute(9, "Dock", "Top");
            builder.AddAttribute(10, "ChildContent", (RenderFragment)(topBuilder => {
                topBuilder.OpenComponent<DockPanelContainer>(11);
                topBuilder.AddAttribute(12, "ChildContent", (RenderFragment)RenderSummary);
                topBuilder.CloseComponent();
            }));
            builder.CloseComponent();
            builder.AddMarkupContent(117, "\r\n        ");
            builder.OpenComponent<DockPanelContent>(118);
            builder.AddAttribute(119, "Dock", "None");
            builder.AddAttribute(120, "ChildContent", (RenderFragment)RenderRequirement);
            builder.CloseComponent();
        }

        /// <summary>
        /// Three wrap items, in order: description, count and skill. The 5-unit right padding on
        /// the first and left padding on the third keep the neighbouring groups apart; the middle
        /// item has no padding of its own.
        /// </summary>
        private void RenderSummary(RenderTreeBuilder builder) {
            builder.OpenComponent<WrapPanel>(13);
            builder.AddAttribute(14, "Id", (object)1270);
            builder.AddAttribute(15, "ChildContent", (RenderFragment)(wrapBuilder => {
                wrapBuilder.OpenComponent<WrapPanelContent>(16);
                wrapBuilder.AddAttribute(17, "Padding", (object)new Thickness(0d, 0d, 5d, 0d));
                wrapBuilder.AddAttribute(18, "ChildContent", (RenderFragment)RenderDescription);
                wrapBuilder.CloseComponent();
                wrapBuilder.AddMarkupContent(37, "\r\n                ");
                wrapBuilder.OpenComponent<WrapPanelContent>(38);
                wrapBuilder.AddAttribute(39, "ChildContent", (RenderFragment)RenderCount);
                wrapBuilder.CloseComponent();
                wrapBuilder.AddMarkupContent(85, "\r\n                ");
                wrapBuilder.OpenComponent<WrapPanelContent>(86);
                wrapBuilder.AddAttribute(87, "Padding", (object)new Thickness(5d, 0d, 0d, 0d));
                wrapBuilder.AddAttribute(88, "ChildContent", (RenderFragment)RenderAnatomySkill);
                wrapBuilder.CloseComponent();
            }));
            builder.CloseComponent();
        }

        private void RenderDescription(RenderTreeBuilder builder) {
            builder.OpenComponent<StackPanel>(19);
            // Orientation is fully qualified because System.Windows.Controls, which is also
            // imported, defines a type with the same name.
            builder.AddAttribute(20, "Orientation", (object)WpfLayout.Blazor.Orientation.Horizontal);
            builder.AddAttribute(21, "Id", (object)1271);
            builder.AddAttribute(22, "Margin", (object)new Thickness(0d, 0d, 5d, 0d));
            builder.AddAttribute(23, "ChildContent", (RenderFragment)(stackBuilder => {
                // The bullet is fixed text set through TextInit, while the next item uses
                // TextBinding and follows the data's Description. Its 2-unit padding plus the
                // 2-unit margin on the bullet separate the bullet from the text.
                stackBuilder.OpenComponent<StackPanelContent>(24);
                stackBuilder.AddAttribute(25, "Padding", (object)new Thickness(0d, 0d, 2d, 0d));
                stackBuilder.AddAttribute(26, "ChildContent", (RenderFragment)(itemBuilder => {
                    itemBuilder.OpenComponent<TextBlock>(27);
                    itemBuilder.AddAttribute(28, "TextInit", "•");
                    itemBuilder.AddAttribute(29, "Id", (object)1272);
                    itemBuilder.AddAttribute(30, "Margin", (object)new Thickness(0d, 0d, 2d, 0d));
                    itemBuilder.CloseComponent();
                }));
                stackBuilder.CloseComponent();
                stackBuilder.AddMarkupContent(31, "\r\n                        ");
                stackBuilder.OpenComponent<StackPanelContent>(32);
                stackBuilder.AddAttribute(33, "ChildContent", (RenderFragment)(itemBuilder => {
                    itemBuilder.OpenComponent<TextBlock>(34);
                    itemBuilder.AddAttribute(35, "TextBinding", "{Binding Path=Description}");
                    itemBuilder.AddAttribute(36, "Id", (object)1273);
                    itemBuilder.CloseComponent();
                }));
                stackBuilder.CloseComponent();
            }));
            builder.CloseComponent();
        }

        /// <summary>
        /// Visibility follows RawNumber through the converter named convIntGreaterThanOne, but the
        /// displayed value comes from Number, a different property. When the group and its nested
        /// max group both show, the pieces read in order "(x", Number, ", Max", MaxAmount, ")".
        /// With Number 3 and MaxAmount 10 that gives "(x3, Max 10)" apart from spacing. Without the
        /// max group it gives "(x3)".
        /// </summary>
        private void RenderCount(RenderTreeBuilder builder) {
            builder.OpenComponent<StackPanel>(40);
            builder.AddAttribute(41, "Orientation", (object)WpfLayout.Blazor.Orientation.Horizontal);
            builder.AddAttribute(42, "Id", (object)1274);
            builder.AddAttribute(43, "VisibilityBinding", "{Binding Path=RawNumber, Converter=convIntGreaterThanOne}");
            builder.AddAttribute(44, "ChildContent", (RenderFragment)(stackBuilder => {
                stackBuilder.OpenComponent<StackPanelContent>(45);
                stackBuilder.AddAttribute(46, "ChildContent", (RenderFragment)(itemBuilder => {
                    itemBuilder.OpenComponent<TextBlock>(47);
                    itemBuilder.AddAttribute(48, "TextInit", "(x");
                    itemBuilder.AddAttribute(49, "Id", (object)1275);
                    itemBuilder.CloseComponent();
                }));
                stackBuilder.CloseComponent();
                stackBuilder.AddMarkupContent(50, "\r\n                        ");
                stackBuilder.OpenComponent<StackPanelContent>(51);
                stackBuilder.AddAttribute(52, "ChildContent", (RenderFragment)(itemBuilder => {
                    itemBuilder.OpenComponent<TextBlock>(53);
                    itemBuilder.AddAttribute(54, "TextBinding", "{Binding Path=Number}");
                    itemBuilder.AddAttribute(55, "TextWrap", true);
                    itemBuilder.AddAttribute(56, "Id", (object)1276);
                    itemBuilder.CloseComponent();
                }));
                stackBuilder.CloseComponent();
                stackBuilder.AddMarkupContent(57, "\r\n                        ");
                stackBuilder.OpenComponent<StackPanelContent>(58);
                // The max-amount group sits inside the count group's stack panel, so it can only
                // appear while the count group itself is shown.
                stackBuilder.AddAttribute(59, "ChildContent", (RenderFragment)RenderMaxAmount);
                stackBuilder.CloseComponent();
                stackBuilder.AddMarkupContent(79, "\r\n                        ");
                stackBuilder.OpenComponent<StackPanelContent>(80);
                stackBuilder.AddAttribute(81, "ChildContent", (RenderFragment)(itemBuilder => {
                    itemBuilder.OpenComponent<TextBlock>(82);
                    itemBuilder.AddAttribute(83, "TextInit", ")");
                    itemBuilder.AddAttribute(84, "Id", (object)1280);
                    itemBuilder.CloseComponent();
                }));
                stackBuilder.CloseComponent();
            }));
            builder.CloseComponent();
        }

        /// <summary>
        /// Visibility is bound to RawMaxAmount while the text shows MaxAmount. Both the 5-unit
        /// container padding and the 5-unit text margin add space to the left of the value.
        /// </summary>
        private void RenderMaxAmount(RenderTreeBuilder builder) {
            builder.OpenComponent<StackPanel>(60);
            builder.AddAttribute(61, "Orientation", (object)WpfLayout.Blazor.Orientation.Horizontal);
            builder.AddAttribute(62, "Id", (object)1277);
            builder.AddAttribute(63, "VisibilityBinding", "{Binding Path=RawMaxAmount, Converter=convIntGreaterThanOne}");
            builder.AddAttribute(64, "ChildContent", (RenderFragment)(stackBuilder => {
                stackBuilder.OpenComponent<StackPanelContent>(65);
                stackBuilder.AddAttribute(66, "ChildContent", (RenderFragment)(itemBuilder => {
                    itemBuilder.OpenComponent<TextBlock>(67);
                    itemBuilder.AddAttribute(68, "TextInit", ", Max");
                    itemBuilder.AddAttribute(69, "Id", (object)1278);
                    itemBuilder.CloseComponent();
                }));
                stackBuilder.CloseComponent();
                stackBuilder.AddMarkupContent(70, "\r\n                                ");
                stackBuilder.OpenComponent<StackPanelContent>(71);
                stackBuilder.AddAttribute(72, "Padding", (object)new Thickness(5d, 0d, 0d, 0d));
                stackBuilder.AddAttribute(73, "ChildContent", (RenderFragment)(itemBuilder => {
                    itemBuilder.OpenComponent<TextBlock>(74);
                    itemBuilder.AddAttribute(75, "TextBinding", "{Binding Path=MaxAmount}");
                    itemBuilder.AddAttribute(76, "TextWrap", true);
                    itemBuilder.AddAttribute(77, "Id", (object)1279);
                    itemBuilder.AddAttribute(78, "Margin", (object)new Thickness(5d, 0d, 0d, 0d));
                    itemBuilder.CloseComponent();
                }));
                stackBuilder.CloseComponent();
            }));
            builder.CloseComponent();
        }

        /// <summary>
        /// Hidden or shown from AnatomySkill_Key through convNullToObject with the CollapsedVisible
        /// resource as the parameter. The 5-unit margin here adds to the padding of the wrap item
        /// that holds it.
        /// </summary>
        private void RenderAnatomySkill(RenderTreeBuilder builder) {
            builder.OpenComponent<StackPanel>(89);
            builder.AddAttribute(90, "Orientation", (object)WpfLayout.Blazor.Orientation.Horizontal);
            builder.AddAttribute(91, "Id", (object)1281);
            builder.AddAttribute(92, "VisibilityBinding", "{Binding Path=AnatomySkill_Key, Converter=convNullToObject, ConverterParameter={StaticResource CollapsedVisible}}");
            builder.AddAttribute(93, "Margin", (object)new Thickness(5d, 0d, 0d, 0d));
            builder.AddAttribute(94, "ChildContent", (RenderFragment)(stackBuilder => {
                stackBuilder.OpenComponent<StackPanelContent>(95);
                stackBuilder.AddAttribute(96, "ChildContent", (RenderFragment)(itemBuilder => {
                    itemBuilder.OpenComponent<TextBlock>(97);
                    itemBuilder.AddAttribute(98, "TextInit", "(with");
                    itemBuilder.AddAttribute(99, "Id", (object)1282);
                    itemBuilder.CloseComponent();
                }));
                stackBuilder.CloseComponent();
                stackBuilder.AddMarkupContent(100, "\r\n                        ");
                stackBuilder.OpenComponent<StackPanelContent>(101);
                stackBuilder.AddAttribute(102, "Padding", (object)new Thickness(5d, 0d, 0d, 0d));
                stackBuilder.AddAttribute(103, "ChildContent", (RenderFragment)(itemBuilder => {
                    // The link's command parameter and its text both convert AnatomySkill_Key
                    // against the same SkillObjects collection. The name shown therefore matches
                    // the object passed to NavigateLinkCommand. The text binding is OneWay, so
                    // edits never flow back to the key.
                    itemBuilder.OpenComponent<Hyperlink>(104);
                    itemBuilder.AddAttribute(105, "CommandKey", "NavigateLinkCommand");
                    itemBuilder.AddAttribute(106, "CommandParameterBinding", "{Binding Path=AnatomySkill_Key, Converter=convKeyToObject, ConverterParameter=SkillObjects}");
                    itemBuilder.AddAttribute(107, "TextBinding", "{Binding Path=AnatomySkill_Key, Converter=convKeyToObjectName, ConverterParameter=SkillObjects, Mode=OneWay}");
                    itemBuilder.AddAttribute(108, "TextWrap", true);
                    itemBuilder.AddAttribute(109, "Id", (object)1283);
                    itemBuilder.AddAttribute(110, "Margin", (object)new Thickness(5d, 0d, 0d, 0d));
                    itemBuilder.CloseComponent();
                }));
                stackBuilder.CloseComponent();
                stackBuilder.AddMarkupContent(111, "\r\n                        ");
                stackBuilder.OpenComponent<StackPanelContent>(112);
                stackBuilder.AddAttribute(113, "ChildContent", (RenderFragment)(itemBuilder => {
                    itemBuilder.OpenComponent<TextBlock>(114);
                    itemBuilder.AddAttribute(115, "TextInit", ")");
                    itemBuilder.AddAttribute(116, "Id", (object)1284);
                    itemBuilder.CloseComponent();
                }));
                stackBuilder.CloseComponent();
            }));
            builder.CloseComponent();
        }

        /// <summary>
        /// IsLast marks this container as the final child of the dock panel. The 10-unit container
        /// padding and the 10-unit margin on the ContentControl both indent the requirement.
        /// </summary>
        private void RenderRequirement(RenderTreeBuilder builder) {
            builder.OpenComponent<DockPanelContainer>(121);
            builder.AddAttribute(122, "IsLast", true);
            builder.AddAttribute(123, "Padding", (object)new Thickness(10d, 0d, 0d, 0d));
            builder.AddAttribute(124, "ChildContent", (RenderFragment)(containerBuilder => {
                containerBuilder.OpenComponent<ContentControl>(125);
                // The content is the bound QuestObjectiveRequirement object itself. Visibility
                // uses the same property with convNullToObject and CollapsedVisible, so this
                // area's visibility is tied to whether that property is null.
                containerBuilder.AddAttribute(126, "ContentBinding", "{Binding Path=QuestObjectiveRequirement}");
                containerBuilder.AddAttribute(127, "Id", (object)1285);
                containerBuilder.AddAttribute(128, "VisibilityBinding", "{Binding Path=QuestObjectiveRequirement, Converter=convNullToObject, ConverterParameter={StaticResource CollapsedVisible}}");
                containerBuilder.AddAttribute(129, "Margin", (object)new Thickness(10d, 0d, 0d, 0d));
                containerBuilder.CloseComponent();
            }));
            builder.CloseComponent();
        }
    }
}
