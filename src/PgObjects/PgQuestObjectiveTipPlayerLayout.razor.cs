/*
 * Two Blazor layout components render a quest-objective line as a tree of WPF-style layout
 * components (WrapPanel, StackPanel, TextBlock) from WpfLayout.Blazor. Each one wraps its Body and
 * the panel tree in a CascadingValue that carries the component itself, so descendants can receive
 * it as a cascading parameter. Children report back through the IFrameworkElementParent members:
 * AddChild records the root element, and NotifyChildLoaded forwards to the Parent's
 * NotifyTemplateLoaded. Text is either fixed through TextInit or taken from the data through
 * binding strings such as Description and Number. Both components show a bullet, the description
 * and a count group whose visibility is bound to RawNumber; only the first adds a minimum-amount
 * clause.
 */
using Blazored.LocalStorage;
using Microsoft.AspNetCore.Components.WebAssembly.Services;
using Microsoft.AspNetCore.Components;
using Microsoft.AspNetCore.Components.Rendering;
using WpfLayout.Blazor;
using System.Windows;
using System.Windows.Controls;

namespace PgObjects
{
    /// <summary>
    /// Renders a bullet and Description, then a parenthesised Number group, then ", Min Amount:",
    /// MinAmount and "council(s)", all inside one WrapPanel so the pieces can flow onto further
    /// lines.
    /// </summary>
    public class PgQuestObjectiveTipPlayerLayout : LayoutComponentBase, IDataTemplateHost, IFrameworkElementParent
    {
        /// <summary>
        /// Parent is the only receiver of the loaded notification; when it is null,
        /// NotifyChildLoaded does nothing.
        /// </summary>
        [Microsoft.AspNetCore.Components.Parameter] public IDataTemplateParent Parent { get; set; }
        [Microsoft.AspNetCore.Components.Parameter] public object DataContext { get; set; }
        [Microsoft.AspNetCore.Components.Parameter] public object HostReference { get; set; }
        /// <summary>
        /// -1 is the value HostIndex keeps when the consumer passes no index.
        /// </summary>
        [Microsoft.AspNetCore.Components.Parameter] public int HostIndex { get; set; } = -1;

        /// <summary>
        /// Root is null until a child calls AddChild, and only AddChild can set it because the
        /// setter is private.
        /// </summary>
        public FrameworkElement Root { get; private set; }
        /// <summary>
        /// Name lookups through this host always fail: the out value is null and the result is
        /// false, whatever name is passed.
        /// </summary>
        public bool FindChildByName(string name, out FrameworkElement child)
        {
            child = null;
            return false;
        }
        /// <summary>
        /// Each call overwrites Root rather than adding to a list, so after several calls only the
        /// most recent element is kept.
        /// </summary>
        public void AddChild(FrameworkElement child)
        {
            this.Root = child;
        }
        /// <summary>
        /// Child visibility changes, forced or not, are ignored here and are not passed on to
        /// Parent.
        /// </summary>
        public void NotifyChildVisibilityChanged(FrameworkElement child, bool force)
        {
        }
        /// <summary>
        /// A loaded child is reported upward as the whole template being loaded, with this host as
        /// the argument.
        /// </summary>
        public void NotifyChildLoaded(FrameworkElement child)
        {
            this.Parent?.NotifyTemplateLoaded(this);
        }

        /// <summary>
        /// Sequence numbers are fixed literals that keep rising through the nested fragments (0 to
        /// 75); Blazor's diffing matches frames by these numbers, so each call site must keep a
        /// constant number when the tree is edited.
        /// </summary>
        protected override void BuildRenderTree(RenderTreeBuilder builder)
        {
            // Cascading this instance lets any descendant that declares a cascading parameter of
            // this type reach it.
            builder.OpenComponent<CascadingValue<PgQuestObjectiveTipPlayerLayout>>(0);
            builder.AddAttribute(1, "Value", this);
            builder.AddAttribute(2, "ChildContent", (RenderFragment)(content =>
            {
                // Body, the content supplied by whatever uses this layout, is placed ahead of the
                // panel tree.
                content.AddContent(3, this.Body);
                // Literal line breaks are emitted as markup between Body and the WrapPanel.
                content.AddMarkupContent(4, "\r\n\r\n");
                content.OpenComponent<WrapPanel>(5);
                // Ids 1286 to 1296 number the elements of this template consecutively and do not
                // overlap the 1297 to 1304 used by the second component.
                content.AddAttribute(6, "Id", 1286);
                content.AddAttribute(7, "ChildContent", (RenderFragment)(panel =>
                {
                    panel.OpenComponent<WrapPanelContent>(8);
                    panel.AddAttribute(9, "ChildContent", (RenderFragment)(slot =>
                    {
                        slot.OpenComponent<StackPanel>(10);
                        // Horizontal orientation places the bullet and the description side by
                        // side.
                        slot.AddAttribute(11, "Orientation", WpfLayout.Blazor.Orientation.Horizontal);
                        slot.AddAttribute(12, "Id", 1287);
                        slot.AddAttribute(13, "ChildContent", (RenderFragment)(stack =>
                        {
                            stack.OpenComponent<StackPanelContent>(14);
                            stack.AddAttribute(15, "Padding", new Thickness(0d, 0d, 2d, 0d));
                            stack.AddAttribute(16, "ChildContent", (RenderFragment)(cell =>
                            {
                                cell.OpenComponent<TextBlock>(17);
                                // TextInit sets fixed text, unlike TextBinding, which takes its
                                // value from the data.
                                cell.AddAttribute(18, "TextInit", "•");
                                cell.AddAttribute(19, "Id", 1288);
                                cell.AddAttribute(20, "Margin", new Thickness(0d, 0d, 2d, 0d));
                                cell.CloseComponent();
                            }));
                            stack.CloseComponent();
                            stack.AddMarkupContent(21, "\r\n            ");
                            stack.OpenComponent<StackPanelContent>(22);
                            stack.AddAttribute(23, "ChildContent", (RenderFragment)(cell =>
                            {
                                cell.OpenComponent<TextBlock>(24);
                                // Description is read from the bound data, so the text follows the
                                // object the template is shown for.
                                cell.AddAttribute(25, "TextBinding", "{Binding Path=Description}");
                                cell.AddAttribute(26, "Id", 1289);
                                cell.CloseComponent();
                            }));
                            stack.CloseComponent();
                        }));
                        slot.CloseComponent();
                    }));
                    panel.CloseComponent();
                    panel.AddMarkupContent(27, "\r\n    ");
                    panel.OpenComponent<WrapPanelContent>(28);
                    panel.AddAttribute(29, "Padding", new Thickness(5d, 0d, 0d, 0d));
                    panel.AddAttribute(30, "ChildContent", (RenderFragment)(slot =>
                    {
                        slot.OpenComponent<StackPanel>(31);
                        slot.AddAttribute(32, "Orientation", WpfLayout.Blazor.Orientation.Horizontal);
                        slot.AddAttribute(33, "Id", 1290);
                        // Visibility comes from RawNumber through convIntGreaterThanOne, while the
                        // digits shown come from Number, so the "(x", number and ")" blocks appear
                        // or vanish together.
                        slot.AddAttribute(34, "VisibilityBinding", "{Binding Path=RawNumber, Converter=convIntGreaterThanOne}");
                        slot.AddAttribute(35, "Margin", new Thickness(5d, 0d, 0d, 0d));
                        slot.AddAttribute(36, "ChildContent", (RenderFragment)(stack =>
                        {
                            stack.OpenComponent<StackPanelContent>(37);
                            stack.AddAttribute(38, "ChildContent", (RenderFragment)(cell =>
                            {
                                cell.OpenComponent<TextBlock>(39);
                                cell.AddAttribute(40, "TextInit", "(x");
                                cell.AddAttribute(41, "Id", 1291);
                                cell.CloseComponent();
                            }));
                            stack.CloseComponent();
                            stack.AddMarkupContent(42, "\r\n            ");
                            stack.OpenComponent<StackPanelContent>(43);
                            stack.AddAttribute(44, "ChildContent", (RenderFragment)(cell =>
                            {
                                cell.OpenComponent<TextBlock>(45);
                                cell.AddAttribute(46, "TextBinding", "{Binding Path=Number}");
                                // Only the bound Number sets TextWrap; the fixed parenthesis
                                // blocks do not.
                                cell.AddAttribute(47, "TextWrap", true);
                                cell.AddAttribute(48, "Id", 1292);
                                cell.CloseComponent();
                            }));
                            stack.CloseComponent();
                            stack.AddMarkupContent(49, "\r\n            ");
                            stack.OpenComponent<StackPanelContent>(50);
                            stack.AddAttribute(51, "ChildContent", (RenderFragment)(cell =>
                            {
                                cell.OpenComponent<TextBlock>(52);
                                cell.AddAttribute(53, "TextInit", ")");
                                cell.AddAttribute(54, "Id", 1293);
                                cell.CloseComponent();
                            }));
                            stack.CloseComponent();
                        }));
                        slot.CloseComponent();
                    }));
                    panel.CloseComponent();
                    panel.AddMarkupContent(55, "\r\n    ");
                    panel.OpenComponent<WrapPanelContent>(56);
                    panel.AddAttribute(57, "ChildContent", (RenderFragment)(slot =>
                    {
                        slot.OpenComponent<TextBlock>(58);
                        // This fixed label sits in its own wrap slot, so it can move to a new line
                        // apart from the count group.
                        slot.AddAttribute(59, "TextInit", ", Min Amount:");
                        slot.AddAttribute(60, "Id", 1294);
                        slot.CloseComponent();
                    }));
                    panel.CloseComponent();
                    panel.AddMarkupContent(61, "\r\n    ");
                    panel.OpenComponent<WrapPanelContent>(62);
                    panel.AddAttribute(63, "Padding", new Thickness(5d, 0d, 5d, 0d));
                    panel.AddAttribute(64, "ChildContent", (RenderFragment)(slot =>
                    {
                        slot.OpenComponent<TextBlock>(65);
                        // MinAmount is bound like Description and Number and is shown whatever its
                        // value, since no visibility binding is set here.
                        slot.AddAttribute(66, "TextBinding", "{Binding Path=MinAmount}");
                        slot.AddAttribute(67, "TextWrap", true);
                        slot.AddAttribute(68, "Id", 1295);
                        slot.AddAttribute(69, "Margin", new Thickness(5d, 0d, 5d, 0d));
                        slot.CloseComponent();
                    }));
                    panel.CloseComponent();
                    panel.AddMarkupContent(70, "\r\n    ");
                    panel.OpenComponent<WrapPanelContent>(71);
                    panel.AddAttribute(72, "ChildContent", (RenderFragment)(slot =>
                    {
                        slot.OpenComponent<TextBlock>(73);
                        // "council(s)" is the last fixed piece and ends the line after the amount.
                        slot.AddAttribute(74, "TextInit", "council(s)");
                        slot.AddAttribute(75, "Id", 1296);
                        slot.CloseComponent();
                    }));
                    panel.CloseComponent();
                }));
                content.CloseComponent();
            }));
            builder.CloseComponent();
        }
    }

    /// <summary>
    /// Uses the same host members as the first component but renders only the bullet, Description
    /// and count group, with Ids 1297 to 1304.
    /// </summary>
    public class PgQuestObjectiveUniqueSpecialLayout : LayoutComponentBase, IDataTemplateHost, IFrameworkElementParent
    {
        [Microsoft.AspNetCore.Components.Parameter] public IDataTemplateParent Parent { get; set; }
        [Microsoft.AspNetCore.Components.Parameter] public object DataContext { get; set; }
        [Microsoft.AspNetCore.Components.Parameter] public object HostReference { get; set; }
        [Microsoft.AspNetCore.Components.Parameter] public int HostIndex { get; set; } = -1;

        public FrameworkElement Root { get; private set; }
        /// <summary>
        /// As in the first component, lookups by name never find a child.
        /// </summary>
        public bool FindChildByName(string name, out FrameworkElement child)
        {
            child = null;
            return false;
        }
        public void AddChild(FrameworkElement child)
        {
            // Root again holds only the last element that was added.
            this.Root = child;
        }
        public void NotifyChildVisibilityChanged(FrameworkElement child, bool force)
        {
        }
        /// <summary>
        /// The loaded notification goes to Parent when it is set and is skipped otherwise.
        /// </summary>
        public void NotifyChildLoaded(FrameworkElement child)
        {
            this.Parent?.NotifyTemplateLoaded(this);
        }

        protected override void BuildRenderTree(RenderTreeBuilder builder)
        {
            // The cascading type is this class, so descendants looking for the first component's
            // type do not receive this instance.
            builder.OpenComponent<CascadingValue<PgQuestObjectiveUniqueSpecialLayout>>(0);
            builder.AddAttribute(1, "Value", this);
            builder.AddAttribute(2, "ChildContent", (RenderFragment)(content =>
            {
                content.AddContent(3, this.Body);
                content.AddMarkupContent(4, "\r\n\r\n");
                content.OpenComponent<WrapPanel>(5);
                content.AddAttribute(6, "Id", 1297);
                content.AddAttribute(7, "ChildContent", (RenderFragment)(panel =>
                {
                    panel.OpenComponent<WrapPanelContent>(8);
                    panel.AddAttribute(9, "Padding", new Thickness(0d, 0d, 5d, 0d));
                    panel.AddAttribute(10, "ChildContent", (RenderFragment)(slot =>
                    {
                        slot.OpenComponent<StackPanel>(11);
                        slot.AddAttribute(12, "Orientation", WpfLayout.Blazor.Orientation.Horizontal);
                        slot.AddAttribute(13, "Id", 1298);
                        slot.AddAttribute(14, "Margin", new Thickness(0d, 0d, 5d, 0d));
                        slot.AddAttribute(15, "ChildContent", (RenderFragment)(stack =>
                        {
                            stack.OpenComponent<StackPanelContent>(16);
                            // The bullet spacing matches the first component: 2 units of right
                            // padding plus a 2-unit right margin, giving 4 in all.
                            stack.AddAttribute(17, "Padding", new Thickness(0d, 0d, 2d, 0d));
                            stack.AddAttribute(18, "ChildContent", (RenderFragment)(cell =>
                            {
                                cell.OpenComponent<TextBlock>(19);
                                cell.AddAttribute(20, "TextInit", "•");
                                cell.AddAttribute(21, "Id", 1299);
                                cell.AddAttribute(22, "Margin", new Thickness(0d, 0d, 2d, 0d));
                                cell.CloseComponent();
                            }));
                            stack.CloseComponent();
                            stack.AddMarkupContent(23, "\r\n            ");
                            stack.OpenComponent<StackPanelContent>(24);
                            stack.AddAttribute(25, "ChildContent", (RenderFragment)(cell =>
                            {
                                cell.OpenComponent<TextBlock>(26);
                                cell.AddAttribute(27, "TextBinding", "{Binding Path=Description}");
                                cell.AddAttribute(28, "Id", 1300);
                                cell.CloseComponent();
                            }));
                            stack.CloseComponent();
                        }));
                        slot.CloseComponent();
                    }));
                    panel.CloseComponent();
                    panel.AddMarkupContent(29, "\r\n    ");
                    panel.OpenComponent<WrapPanelContent>(30);
                    panel.AddAttribute(31, "ChildContent", (RenderFragment)(slot =>
                    {
                        slot.OpenComponent<StackPanel>(32);
                        slot.AddAttribute(33, "Orientation", WpfLayout.Blazor.Orientation.Horizontal);
                        slot.AddAttribute(34, "Id", 1301);
                        // The visibility binding matches the first component, but this StackPanel
                        // has no left margin, because the spacing is already set on the
                        // description's side.
                        slot.AddAttribute(35, "VisibilityBinding", "{Binding Path=RawNumber, Converter=convIntGreaterThanOne}");
                        slot.AddAttribute(36, "ChildContent", (RenderFragment)(stack =>
                        {
                            stack.OpenComponent<StackPanelContent>(37);
                            stack.AddAttribute(38, "ChildContent", (RenderFragment)(cell =>
                            {
                                cell.OpenComponent<TextBlock>(39);
                                cell.AddAttribute(40, "TextInit", "(x");
                                cell.AddAttribute(41, "Id", 1302);
                                cell.CloseComponent();
                            }));
                            stack.CloseComponent();
                            stack.AddMarkupContent(42, "\r\n            ");
                            stack.OpenComponent<StackPanelContent>(43);
                            stack.AddAttribute(44, "ChildContent", (RenderFragment)(cell =>
                            {
                                cell.OpenComponent<TextBlock>(45);
                                cell.AddAttribute(46, "TextBinding", "{Binding Path=Number}");
                                // TextWrap is set only on the bound Number, as in the first
                                // component.
                                cell.AddAttribute(47, "TextWrap", true);
                                cell.AddAttribute(48, "Id", 1303);
                                cell.CloseComponent();
                            }));
                            stack.CloseComponent();
                            stack.AddMarkupContent(49, "\r\n            ");
                            stack.OpenComponent<StackPanelContent>(50);
                            stack.AddAttribute(51, "ChildContent", (RenderFragment)(cell =>
                            {
                                cell.OpenComponent<TextBlock>(52);
                                // The closing ")" ends the tree; no minimum-amount or council text
                                // follows in this layout.
                                cell.AddAttribute(53, "TextInit", ")");
                                cell.AddAttribute(54, "Id", 1304);
                                cell.CloseComponent();
                            }));
                            stack.CloseComponent();
                        }));
                        slot.CloseComponent();
                    }));
                    panel.CloseComponent();
                }));
                content.CloseComponent();
            }));
            builder.CloseComponent();
        }
    }
}
