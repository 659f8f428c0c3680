/*
 * Renders a recipe-item layout as a tree of WPF-style layout components and connects that tree to
 * a parent layout. Before the first render, OnInitialized takes its DataContext from
 * BindingTree.InitLayout. BuildRenderTree wraps everything in a CascadingValue of this instance,
 * so nested components can reach the layout. The chain of private Build* helpers nests a dock
 * panel, stack panels and grids, each handing the next level down as a RenderFragment. After the
 * first render the layout announces itself to its parent through SetAttachedLayout. Later,
 * child-loaded notifications are forwarded upward as NotifyLayoutLoaded.
 */
using Microsoft.AspNetCore.Components;
using Microsoft.AspNetCore.Components.Rendering;
using Microsoft.AspNetCore.Components.Web;
using Microsoft.AspNetCore.Components.Forms;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Controls.Primitives;
using WpfLayout.Blazor;
namespace PgObjects
{
    /// <summary>
    /// Holds three pieces of state that outside code reads: the parent link set through SetParent,
    /// the data context taken at initialization, and the root panel recorded by AddChild.
    /// </summary>
    public class PgRecipeItemLayout1 : LayoutComponentBase, ILayout, IFrameworkElementParent
    {
        /// <summary>
        /// DataContext is assigned before base.OnInitialized, so it is already set when the base
        /// class runs and when the first render happens.
        /// </summary>
        protected override void OnInitialized()
        {
            // The data context comes back through the out parameter; nothing here checks it, so a
            // null result is stored as-is.
            BindingTree.InitLayout(this, out object dataContext);
            DataContext = dataContext;
            base.OnInitialized();
        }
        /// <summary>
        /// Call this before the first render finishes, because OnAfterRender contacts the parent
        /// only on that first pass.
        /// </summary>
        public void SetParent(ILayoutParent parent) { Parent = parent; }
        protected override void OnAfterRender(bool firstRender)
        {
            base.OnAfterRender(firstRender);
            // Guarded by firstRender, so the layout attaches once; later re-renders never call
            // SetAttachedLayout again.
            if (firstRender)
            {
                // If no parent has been set by now, the null-conditional skips the call, and no
                // later pass retries it.
                Parent?.SetAttachedLayout(this);
            }
        }
        public ILayoutParent Parent { get; private set; }
        public object DataContext { get; private set; }
        /// <summary>
        /// Set only through AddChild, so it stays null until a child arrives and also after a child
        /// that is not a PanelElement.
        /// </summary>
        public PanelElement RootPanel { get; private set; }
        /// <summary>
        /// Ignores name and always reports no match, with a null child, whatever this layout
        /// contains.
        /// </summary>
        public bool FindChildByName(string name, out FrameworkElement child)
        {
            child = null;
            return false;
        }
        /// <summary>
        /// The as-cast yields null for any child that is not a PanelElement. Every call overwrites
        /// RootPanel, so the last child added wins, even if that clears an earlier panel.
        /// </summary>
        public void AddChild(FrameworkElement child)
        {
            RootPanel = child as PanelElement;
        }
        /// <summary>
        /// Forwards every child-loaded event to the parent with this layout as the argument. Which
        /// child loaded is not passed on, so repeated calls notify repeatedly.
        /// </summary>
        public void NotifyChildLoaded(FrameworkElement child)
        {
            Parent?.NotifyLayoutLoaded(this);
        }

        /// <summary>
        /// Blazor matches frames across renders by sequence number, so each number must stay fixed
        /// for its call site. Across the file the numbers are unique and rise in source order,
        /// leaving gaps where a helper's range fits in.
        /// </summary>
        protected override void BuildRenderTree(RenderTreeBuilder builder)
        {
            // Components below this one, including Body, that declare a cascading parameter of
            // type PgRecipeItemLayout1 receive this instance.
            builder.OpenComponent<CascadingValue<PgRecipeItemLayout1>>(0);
            builder.AddAttribute(1, "Value", this);
            // A method group cast to RenderFragment, which is a delegate taking a
            // RenderTreeBuilder; the same pattern links every helper below.
            builder.AddAttribute(2, "ChildContent", (RenderFragment)BuildLayoutContent);
            builder.CloseComponent();
        }

        private void BuildLayoutContent(RenderTreeBuilder builder)
        {
            // Page content from Body comes before the dock panel, so it renders ahead of the
            // recipe item inside the same cascading scope.
            builder.AddContent(3, Body);
            // Markup frames like this one carry only line breaks and spaces between sibling
            // components.
            builder.AddMarkupContent(4, "\r\n\r\n");
            builder.OpenComponent<DockPanelElement>(5);
            // Passed as a boxed bool. How the panel treats its last child is up to
            // DockPanelElement.
            builder.AddAttribute(6, "LastChildFill", false);
            builder.AddAttribute(7, "Id", 2932);
            builder.AddAttribute(8, "ChildContent", (RenderFragment)BuildDockContent);
            builder.CloseComponent();
        }

        /// <summary>
        /// Adds a single DockPanelContent with Dock set to Top; every other part of the layout sits
        /// inside it.
        /// </summary>
        private void BuildDockContent(RenderTreeBuilder builder)
        {
            builder.OpenComponent<DockPanelContent>(9);
            builder.AddAttribute(10, "Dock", "Top");
            builder.AddAttribute(11, "ChildContent", (RenderFragment)BuildDockContainers);
            builder.CloseComponent();
        }

        /// <summary>
        /// Builds two sibling containers. The first holds a nested dock panel with the item row;
        /// the second, flagged IsLast, holds the crafter-attunement text.
        /// </summary>
        private void BuildDockContainers(RenderTreeBuilder builder)
        {
            // This first container sets no IsLast attribute, unlike the container at 193.
            builder.OpenComponent<DockPanelContainer>(12);
            builder.AddAttribute(13, "ChildContent", (RenderFragment)(innerDock =>
            {
                innerDock.OpenComponent<DockPanelElement>(14);
                innerDock.AddAttribute(15, "Id", 2933);
                innerDock.AddAttribute(16, "ChildContent", (RenderFragment)(dockContent =>
                {
                    dockContent.OpenComponent<DockPanelContent>(17);
                    // Dock is the string None here and Top at the outer level; both are passed as
                    // strings, not enums.
                    dockContent.AddAttribute(18, "Dock", "None");
                    dockContent.AddAttribute(19, "ChildContent", (RenderFragment)(container =>
                    {
                        container.OpenComponent<DockPanelContainer>(20);
                        // The only container in the inner dock panel, so it is flagged IsLast.
                        container.AddAttribute(21, "IsLast", true);
                        container.AddAttribute(22, "ChildContent", (RenderFragment)BuildItemRow);
                        container.CloseComponent();
                    }));
                    dockContent.CloseComponent();
                }));
                innerDock.CloseComponent();
            }));
            builder.CloseComponent();
            // The numbers jump from 22 to 192 because BuildItemRow, BuildItemGrid and
            // BuildItemChances together use 23 to 191.
            builder.AddMarkupContent(192, "\r\n        ");
            builder.OpenComponent<DockPanelContainer>(193);
            builder.AddAttribute(194, "IsLast", true);
            builder.AddAttribute(195, "ChildContent", (RenderFragment)(attune =>
            {
                attune.OpenComponent<TextBlock>(196);
                attune.AddAttribute(197, "Text", "Attuned to crafter");
                attune.AddAttribute(198, "FontWeight", "Bold");
                attune.AddAttribute(199, "TextWrap", true);
                attune.AddAttribute(200, "Id", 2958);
                // The binding is passed as a string; its visibility rests on RawAttuneToCrafter
                // going through convNullToObject with the CollapsedVisible resource.
                attune.AddAttribute(201, "VisibilityBinding", "{Binding Path=RawAttuneToCrafter, Converter=convNullToObject, ConverterParameter={StaticResource CollapsedVisible}}");
                attune.AddAttribute(202, "Margin", "7,0,0,0");
                attune.CloseComponent();
            }));
            builder.CloseComponent();
        }

        /// <summary>
        /// Lays out a horizontal row with a bullet glyph first, then a grid holding the item
        /// details and the chance lines.
        /// </summary>
        private void BuildItemRow(RenderTreeBuilder builder)
        {
            builder.OpenComponent<StackPanelElement>(23);
            // Fully qualified because System.Windows.Controls, also imported, declares its own
            // Orientation, and the short name would be ambiguous.
            builder.AddAttribute(24, "Orientation", WpfLayout.Blazor.Orientation.Horizontal);
            builder.AddAttribute(25, "Id", 2934);
            builder.AddAttribute(26, "ChildContent", (RenderFragment)(row =>
            {
                row.OpenComponent<StackPanelContent>(27);
                row.AddAttribute(28, "ChildContent", (RenderFragment)(bullet =>
                {
                    bullet.OpenComponent<TextBlock>(29);
                    bullet.AddAttribute(30, "Text", "•");
                    bullet.AddAttribute(31, "Id", 2935);
                    bullet.AddAttribute(32, "Margin", "0,0,2,0");
                    bullet.CloseComponent();
                }));
                row.CloseComponent();
                row.AddMarkupContent(33, "\r\n                            ");
                row.OpenComponent<StackPanelContent>(34);
                row.AddAttribute(35, "ChildContent", (RenderFragment)(grid =>
                {
                    grid.OpenComponent<GridElement>(36);
                    grid.AddAttribute(37, "Id", 2936);
                    // GridElement takes its children through a parameter named Content, not
                    // ChildContent as the panels do.
                    grid.AddAttribute(38, "Content", (RenderFragment)BuildItemGrid);
                    grid.CloseComponent();
                }));
                row.CloseComponent();
            }));
            builder.CloseComponent();
        }

        /// <summary>
        /// Fills the grid with two GridContent cells: the details stack, then the chance lines.
        /// Neither sets a row or column, so where they land depends on GridContent defaults.
        /// </summary>
        private void BuildItemGrid(RenderTreeBuilder builder)
        {
            builder.OpenComponent<GridContent>(39);
            builder.AddAttribute(40, "ChildContent", (RenderFragment)(details =>
            {
                details.OpenComponent<StackPanelElement>(41);
                details.AddAttribute(42, "Orientation", WpfLayout.Blazor.Orientation.Horizontal);
                details.AddAttribute(43, "Id", 2937);
                details.AddAttribute(44, "ChildContent", (RenderFragment)BuildItemDetails);
                details.CloseComponent();
            }));
            builder.CloseComponent();
            // The numbers jump from 44 to 119 because BuildItemDetails, BuildItemDescription and
            // BuildStackSize use 45 to 118.
            builder.AddMarkupContent(119, "\r\n                                        ");
            builder.OpenComponent<GridContent>(120);
            builder.AddAttribute(121, "ChildContent", (RenderFragment)(chances =>
            {
                chances.OpenComponent<GridElement>(122);
                chances.AddAttribute(123, "Id", 2947);
                // The second cell is pushed in and down by this margin string, which is passed
                // unparsed.
                chances.AddAttribute(124, "Margin", "35,16,0,0");
                chances.AddAttribute(125, "Content", (RenderFragment)BuildItemChances);
                chances.CloseComponent();
            }));
            builder.CloseComponent();
        }

        /// <summary>
        /// Builds three horizontal slots in order: the keyed item view, the description block and
        /// the stack-size suffix.
        /// </summary>
        private void BuildItemDetails(RenderTreeBuilder builder)
        {
            builder.OpenComponent<StackPanelContent>(45);
            builder.AddAttribute(46, "ChildContent", (RenderFragment)(item =>
            {
                item.OpenComponent<ContentControl>(47);
                // Item_Key is resolved through convKeyToObject, with ItemObjects as the parameter,
                // and the result is shown with RecipeItemTemplate.
                item.AddAttribute(48, "ContentBinding", "{Binding Path=Item_Key, Converter=convKeyToObject, ConverterParameter=ItemObjects}");
                item.AddAttribute(49, "ContentTemplate", "RecipeItemTemplate");
                item.AddAttribute(50, "Id", 2938);
                // This slot and the description stack at 189 bind the same path with the same
                // converter and differ only in the parameter, CollapsedVisible versus
                // VisibleCollapsed. Which one shows for a given Item_Key rests entirely on that
                // converter.
                item.AddAttribute(51, "VisibilityBinding", "{Binding Path=Item_Key, Converter=convNullToObject, ConverterParameter={StaticResource CollapsedVisible}}");
                item.CloseComponent();
            }));
            builder.CloseComponent();
            builder.AddMarkupContent(52, "\r\n                                                ");
            builder.OpenComponent<StackPanelContent>(53);
            builder.AddAttribute(54, "ChildContent", (RenderFragment)(description =>
            {
                description.OpenComponent<StackPanelElement>(55);
                description.AddAttribute(56, "Orientation", WpfLayout.Blazor.Orientation.Horizontal);
                description.AddAttribute(57, "Id", 2939);
                description.AddAttribute(58, "VisibilityBinding", "{Binding Path=Item_Key, Converter=convNullToObject, ConverterParameter={StaticResource VisibleCollapsed}}");
                description.AddAttribute(59, "ChildContent", (RenderFragment)BuildItemDescription);
                description.CloseComponent();
            }));
            builder.CloseComponent();
            builder.AddMarkupContent(91, "\r\n                                                ");
            builder.OpenComponent<StackPanelContent>(92);
            builder.AddAttribute(93, "ChildContent", (RenderFragment)(stack =>
            {
                stack.OpenComponent<StackPanelElement>(94);
                stack.AddAttribute(95, "Orientation", WpfLayout.Blazor.Orientation.Horizontal);
                stack.AddAttribute(96, "Id", 2943);
                // Uses no ConverterParameter; visibility depends only on convIntGreaterThanOne
                // applied to RawStackSize.
                stack.AddAttribute(97, "VisibilityBinding", "{Binding Path=RawStackSize, Converter=convIntGreaterThanOne}");
                // Fully qualified for the same reason as Orientation, since System.Windows also
                // declares VerticalAlignment.
                stack.AddAttribute(98, "VerticalAlignment", WpfLayout.Blazor.VerticalAlignment.Center);
                stack.AddAttribute(99, "Margin", "5,0,0,0");
                stack.AddAttribute(100, "ChildContent", (RenderFragment)BuildStackSize);
                stack.CloseComponent();
            }));
            builder.CloseComponent();
        }

        /// <summary>
        /// Builds an icon, then a popup button and a plain text block. The button and the text
        /// block are mutually gated on ItemKeyList.
        /// </summary>
        private void BuildItemDescription(RenderTreeBuilder builder)
        {
            builder.OpenComponent<StackPanelContent>(60);
            builder.AddAttribute(61, "ChildContent", (RenderFragment)(icon =>
            {
                icon.OpenComponent<Image>(62);
                // A Binding with no Path passes the whole data item to convExtractIcon.
                icon.AddAttribute(63, "SourceBinding", "{Binding Converter=convExtractIcon}");
                icon.AddAttribute(64, "Id", 2940);
                icon.AddAttribute(65, "Margin", "0,0,5,0");
                // The d suffix boxes these as doubles. Blazor assigns attribute values by cast, so
                // an int literal would not fit a double parameter.
                icon.AddAttribute(66, "Width", 32d);
                icon.AddAttribute(67, "Height", 32d);
                icon.CloseComponent();
            }));
            builder.CloseComponent();
            builder.AddMarkupContent(68, "\r\n                                                        ");
            builder.OpenComponent<StackPanelContent>(69);
            builder.AddAttribute(70, "ChildContent", (RenderFragment)(popup =>
            {
                // Its header binds to Description, the same path as the fallback text at 251.
                // Content is given as a plain string under the name Content, not ContentBinding.
                popup.OpenComponent<CustomControls.PopupButton>(71);
                popup.AddAttribute(72, "HeaderBinding", "{Binding Path=Description}");
                popup.AddAttribute(73, "Content", "{Binding}");
                popup.AddAttribute(74, "ContentTemplate", "ItemKeyPopupTemplate");
                popup.AddAttribute(75, "ButtonAlignment", "Right");
                popup.AddAttribute(76, "Id", 2941);
                // Paired with the text block at 254: same path and converter, with swapped
                // parameters, so the popup and the plain description act as alternatives decided
                // by convItemKeyListToObject.
                popup.AddAttribute(77, "VisibilityBinding", "{Binding Path=ItemKeyList, Converter=convItemKeyListToObject, ConverterParameter={StaticResource CollapsedVisible}}");
                popup.AddAttribute(78, "ChildContent", (RenderFragment)(parts =>
                {
                    // ButtonPart and PopupPart are opened with no attributes and serve as the two
                    // child slots of the PopupButton.
                    parts.OpenComponent<ButtonPart>(79);
                    parts.CloseComponent();
                    parts.AddMarkupContent(80, "\r\n                                                                ");
                    parts.OpenComponent<PopupPart>(81);
                    parts.CloseComponent();
                }));
                popup.CloseComponent();
            }));
            builder.CloseComponent();
            builder.AddMarkupContent(82, "\r\n                                                        ");
            builder.OpenComponent<StackPanelContent>(83);
            builder.AddAttribute(84, "ChildContent", (RenderFragment)(text =>
            {
                text.OpenComponent<TextBlock>(85);
                text.AddAttribute(86, "TextBinding", "{Binding Path=Description}");
                text.AddAttribute(87, "TextWrap", true);
                text.AddAttribute(88, "Id", 2942);
                text.AddAttribute(89, "VisibilityBinding", "{Binding Path=ItemKeyList, Converter=convItemKeyListToObject, ConverterParameter={StaticResource VisibleCollapsed}}");
                text.AddAttribute(90, "Margin", "5,0,0,0");
                text.CloseComponent();
            }));
            builder.CloseComponent();
        }

        /// <summary>
        /// Three text blocks sit side by side. For a StackSize of 5 the pieces are "(x", "5" and
        /// ")", so the count reads inside brackets after an x.
        /// </summary>
        private void BuildStackSize(RenderTreeBuilder builder)
        {
            builder.OpenComponent<StackPanelContent>(101);
            builder.AddAttribute(102, "ChildContent", (RenderFragment)(open =>
            {
                open.OpenComponent<TextBlock>(103);
                open.AddAttribute(104, "Text", "(x");
                open.AddAttribute(105, "Id", 2944);
                open.CloseComponent();
            }));
            builder.CloseComponent();
            builder.AddMarkupContent(106, "\r\n                                                        ");
            builder.OpenComponent<StackPanelContent>(107);
            builder.AddAttribute(108, "ChildContent", (RenderFragment)(size =>
            {
                size.OpenComponent<TextBlock>(109);
                // This shows StackSize, while the parent's visibility tests RawStackSize.
                size.AddAttribute(110, "TextBinding", "{Binding Path=StackSize}");
                size.AddAttribute(111, "TextWrap", true);
                size.AddAttribute(112, "Id", 2945);
                size.CloseComponent();
            }));
            builder.CloseComponent();
            builder.AddMarkupContent(113, "\r\n                                                        ");
            builder.OpenComponent<StackPanelContent>(114);
            builder.AddAttribute(115, "ChildContent", (RenderFragment)(close =>
            {
                close.OpenComponent<TextBlock>(116);
                close.AddAttribute(117, "Text", ")");
                close.AddAttribute(118, "Id", 2946);
                close.CloseComponent();
            }));
            builder.CloseComponent();
        }

        /// <summary>
        /// Builds three grid cells: chance to obtain, chance to consume and durability consumed.
        /// Each cell hides on its own, based on a Raw* path.
        /// </summary>
        private void BuildItemChances(RenderTreeBuilder builder)
        {
            builder.OpenComponent<GridContent>(126);
            builder.AddAttribute(127, "ChildContent", (RenderFragment)(obtain =>
            {
                obtain.OpenComponent<StackPanelElement>(128);
                obtain.AddAttribute(129, "Orientation", WpfLayout.Blazor.Orientation.Horizontal);
                obtain.AddAttribute(130, "Id", 2948);
                // As in each line here, visibility tests the Raw path while the text binds to the
                // matching path without Raw.
                obtain.AddAttribute(131, "VisibilityBinding", "{Binding Path=RawPercentChance, Converter=convNullToObject, ConverterParameter={StaticResource CollapsedVisible}}");
                obtain.AddAttribute(132, "ChildContent", (RenderFragment)(line =>
                {
                    line.OpenComponent<StackPanelContent>(133);
                    line.AddAttribute(134, "ChildContent", (RenderFragment)(value =>
                    {
                        value.OpenComponent<TextBlock>(135);
                        value.AddAttribute(136, "TextBinding", "{Binding Path=PercentChance}");
                        value.AddAttribute(137, "TextWrap", true);
                        value.AddAttribute(138, "Id", 2949);
                        value.CloseComponent();
                    }));
                    line.CloseComponent();
                    // Whitespace markup again separates the value and its label; spacing between
                    // them comes from the text and margins, not from this frame.
                    line.AddMarkupContent(139, "\r\n                                                            ");
                    line.OpenComponent<StackPanelContent>(140);
                    line.AddAttribute(141, "ChildContent", (RenderFragment)(label =>
                    {
                        label.OpenComponent<TextBlock>(142);
                        label.AddAttribute(143, "Text", "% chance to obtain");
                        label.AddAttribute(144, "Id", 2950);
                        label.CloseComponent();
                    }));
                    line.CloseComponent();
                }));
                obtain.CloseComponent();
            }));
            builder.CloseComponent();
            builder.AddMarkupContent(145, "\r\n                                                    ");
            builder.OpenComponent<GridContent>(146);
            builder.AddAttribute(147, "ChildContent", (RenderFragment)(consume =>
            {
                consume.OpenComponent<StackPanelElement>(148);
                consume.AddAttribute(149, "Orientation", WpfLayout.Blazor.Orientation.Horizontal);
                consume.AddAttribute(150, "Id", 2951);
                consume.AddAttribute(151, "VisibilityBinding", "{Binding Path=RawChanceToConsume, Converter=convNullToObject, ConverterParameter={StaticResource CollapsedVisible}}");
                consume.AddAttribute(152, "ChildContent", (RenderFragment)(line =>
                {
                    line.OpenComponent<StackPanelContent>(153);
                    line.AddAttribute(154, "ChildContent", (RenderFragment)(value =>
                    {
                        value.OpenComponent<TextBlock>(155);
                        value.AddAttribute(156, "TextBinding", "{Binding Path=ChanceToConsume}");
                        value.AddAttribute(157, "TextWrap", true);
                        value.AddAttribute(158, "Id", 2952);
                        value.CloseComponent();
                    }));
                    line.CloseComponent();
                    line.AddMarkupContent(159, "\r\n                                                            ");
                    line.OpenComponent<StackPanelContent>(160);
                    line.AddAttribute(161, "ChildContent", (RenderFragment)(label =>
                    {
                        label.OpenComponent<TextBlock>(162);
                        label.AddAttribute(163, "Text", "% chance to consume");
                        label.AddAttribute(164, "Id", 2953);
                        label.CloseComponent();
                    }));
                    line.CloseComponent();
                }));
                consume.CloseComponent();
            }));
            builder.CloseComponent();
            builder.AddMarkupContent(165, "\r\n                                                    ");
            builder.OpenComponent<GridContent>(166);
            builder.AddAttribute(167, "ChildContent", (RenderFragment)(durability =>
            {
                durability.OpenComponent<StackPanelElement>(168);
                durability.AddAttribute(169, "Orientation", WpfLayout.Blazor.Orientation.Horizontal);
                durability.AddAttribute(170, "Id", 2954);
                // Unlike the two lines above, this one has three parts: a prefix word, the value
                // and a suffix.
                durability.AddAttribute(171, "VisibilityBinding", "{Binding Path=RawDurabilityConsumed, Converter=convNullToObject, ConverterParameter={StaticResource CollapsedVisible}}");
                durability.AddAttribute(172, "ChildContent", (RenderFragment)(line =>
                {
                    line.OpenComponent<StackPanelContent>(173);
                    line.AddAttribute(174, "ChildContent", (RenderFragment)(prefix =>
                    {
                        prefix.OpenComponent<TextBlock>(175);
                        prefix.AddAttribute(176, "Text", "Consumes");
                        prefix.AddAttribute(177, "Id", 2955);
                        prefix.CloseComponent();
                    }));
                    line.CloseComponent();
                    line.AddMarkupContent(178, "\r\n                                                            ");
                    line.OpenComponent<StackPanelContent>(179);
                    line.AddAttribute(180, "ChildContent", (RenderFragment)(value =>
                    {
                        value.OpenComponent<TextBlock>(181);
                        value.AddAttribute(182, "TextBinding", "{Binding Path=DurabilityConsumed}");
                        value.AddAttribute(183, "TextWrap", true);
                        value.AddAttribute(184, "Id", 2956);
                        // Only the value has a margin, which separates it from the "Consumes"
                        // prefix. The suffix follows with no margin of its own.
                        value.AddAttribute(185, "Margin", "5,0,0,0");
                        value.CloseComponent();
                    }));
                    line.CloseComponent();
                    line.AddMarkupContent(186, "\r\n                                                            ");
                    line.OpenComponent<StackPanelContent>(187);
                    line.AddAttribute(188, "ChildContent", (RenderFragment)(suffix =>
                    {
                        suffix.OpenComponent<TextBlock>(189);
                        suffix.AddAttribute(190, "Text", "% Durability");
                        suffix.AddAttribute(191, "Id", 2957);
                        suffix.CloseComponent();
                    }));
                    line.CloseComponent();
                }));
                durability.CloseComponent();
            }));
            builder.CloseComponent();
        }
    }
}
