/*
 * Renders a "recipe used" requirement as one horizontal line: the layout's Body, then "Recipe", a
 * hyperlink naming the recipe, "used", and a nested group reading "(Max", the RawMaxTimesUsed
 * value and "times)". The hyperlink's text and its command parameter both come from Recipe_Key
 * through the converters named with RecipeObjects, and a click invokes the command keyed
 * NavigateLinkCommand. The nested group's visibility is bound to RawMaxTimesUsed through
 * convNullToObject with the CollapsedVisible resource. The component cascades itself to
 * descendants. It stores the element from AddChild as Root and tells Parent when a child has
 * loaded.
 */
#pragma warning disable 1591

namespace PgObjects
{
    using System;
    using Microsoft.AspNetCore.Components;
    using Microsoft.AspNetCore.Components.Forms;
    using Microsoft.AspNetCore.Components.Rendering;
    using Microsoft.AspNetCore.Components.Routing;
    using Microsoft.AspNetCore.Components.Web;
    using Microsoft.Extensions.DependencyInjection;
    using Microsoft.JSInterop;
    using System.Windows;
    using System.Windows.Controls;
    using System.Windows.Documents;
    using WpfLayout.Blazor;
    public class PgAbilityRequirementRecipeUsedLayout : LayoutComponentBase, IDataTemplateHost, IFrameworkElementParent
    {
        public FrameworkElement Root
        {
            get;
            private set;
        }
        /// <summary>
        /// No children are looked up by name: child is always null and the method always returns
        /// false.
        /// </summary>
        public bool FindChildByName(string name, out FrameworkElement child)
        {
            child = null;
            return false;
        }
        /// <summary>
        /// Only one Root is kept; each new child replaces the previous one.
        /// </summary>
        public void AddChild(FrameworkElement child)
        {
            Root = child;
        }
        public void NotifyChildVisibilityChanged(FrameworkElement child, bool force)
        {
            
        }
        public void NotifyChildLoaded(FrameworkElement child)
        {
            // The null-conditional call means a missing Parent leaves the notice unsent. A present
            // Parent receives this template, not the child that loaded.
            Parent?.NotifyTemplateLoaded(this);
        }
        protected override void BuildRenderTree(RenderTreeBuilder __builder)
        {
            // Everything is nested in a CascadingValue holding this instance, so descendants
            // asking for this type receive it. Each integer first argument is a render-tree
            // sequence number; these must remain the same for each call site across renders, and
            // they keep counting upward through the nested fragments (here up to 60) without
            // repeats.
            __builder.OpenComponent<CascadingValue<PgAbilityRequirementRecipeUsedLayout>>(0);
            __builder.AddAttribute(1, "Value", this);
            __builder.AddAttribute(2, "ChildContent", (RenderFragment)(content =>
            {
                // Body is emitted first, then whitespace markup, then the requirement row.
                content.AddContent(3, Body);
                content.AddMarkupContent(4, "\r\n\r\n");
                // The outer horizontal panel holds four cells in order: label, link, "used", and
                // the max-times group.
                content.OpenComponent<StackPanel>(5);
                content.AddAttribute(6, "Orientation", WpfLayout.Blazor.Orientation.Horizontal);
                content.AddAttribute(7, "Id", 531);
                content.AddAttribute(8, "ChildContent", (RenderFragment)(panelContent =>
                {
                    panelContent.OpenComponent<StackPanelContent>(9);
                    panelContent.AddAttribute(10, "ChildContent", (RenderFragment)(cellContent =>
                    {
                        cellContent.OpenComponent<TextBlock>(11);
                        // Fixed word that begins the line; it does not use DataContext.
                        cellContent.AddAttribute(12, "TextInit", "Recipe");
                        cellContent.AddAttribute(13, "Id", 532);
                        cellContent.CloseComponent();
                    }));
                    panelContent.CloseComponent();
                    panelContent.AddMarkupContent(14, "\r\n    ");
                    panelContent.OpenComponent<StackPanelContent>(15);
                    // Left and right padding of 5 (Thickness is left, top, right, bottom) spaces
                    // the link from both "Recipe" and "used"; the hyperlink adds an equal margin
                    // on both sides.
                    panelContent.AddAttribute(16, "Padding", new Thickness(5, 0, 5, 0));
                    panelContent.AddAttribute(17, "ChildContent", (RenderFragment)(cellContent =>
                    {
                        cellContent.OpenComponent<Hyperlink>(18);
                        cellContent.AddAttribute(19, "CommandKey", "NavigateLinkCommand");
                        // The command parameter and link text share Recipe_Key, so the name shown
                        // and the object sent on click derive from one key.
                        cellContent.AddAttribute(20, "CommandParameterBinding", "{Binding Path=Recipe_Key, Converter=convKeyToObject, ConverterParameter=RecipeObjects}");
                        // OneWay keeps the displayed name following Recipe_Key without writing
                        // back.
                        cellContent.AddAttribute(21, "TextBinding", "{Binding Path=Recipe_Key, Converter=convKeyToObjectName, ConverterParameter=RecipeObjects, Mode=OneWay}");
                        cellContent.AddAttribute(22, "TextWrap", true);
                        cellContent.AddAttribute(23, "Id", 533);
                        cellContent.AddAttribute(24, "Margin", new Thickness(5, 0, 5, 0));
                        cellContent.CloseComponent();
                    }));
                    panelContent.CloseComponent();
                    panelContent.AddMarkupContent(25, "\r\n    ");
                    panelContent.OpenComponent<StackPanelContent>(26);
                    panelContent.AddAttribute(27, "ChildContent", (RenderFragment)(cellContent =>
                    {
                        cellContent.OpenComponent<TextBlock>(28);
                        // Fixed word placed after the recipe link.
                        cellContent.AddAttribute(29, "TextInit", "used");
                        cellContent.AddAttribute(30, "Id", 534);
                        cellContent.CloseComponent();
                    }));
                    panelContent.CloseComponent();
                    panelContent.AddMarkupContent(31, "\r\n    ");
                    panelContent.OpenComponent<StackPanelContent>(32);
                    // Left padding of 5 only, separating "used" from the bracketed group.
                    panelContent.AddAttribute(33, "Padding", new Thickness(5, 0, 0, 0));
                    panelContent.AddAttribute(34, "ChildContent", (RenderFragment)(cellContent =>
                    {
                        // An inner horizontal panel keeps "(Max", the count and "times)" together
                        // as one group whose visibility can be switched as a whole.
                        cellContent.OpenComponent<StackPanel>(35);
                        cellContent.AddAttribute(36, "Orientation", WpfLayout.Blazor.Orientation.Horizontal);
                        cellContent.AddAttribute(37, "Id", 535);
                        // Visibility follows RawMaxTimesUsed through convNullToObject, with the
                        // CollapsedVisible resource as the converter parameter. The whole group
                        // therefore switches together, and the line can end after "used".
                        cellContent.AddAttribute(38, "VisibilityBinding", "{Binding Path=RawMaxTimesUsed, Converter=convNullToObject, ConverterParameter={StaticResource CollapsedVisible}}");
                        cellContent.AddAttribute(39, "Margin", new Thickness(5, 0, 0, 0));
                        cellContent.AddAttribute(40, "ChildContent", (RenderFragment)(innerPanelContent =>
                        {
                            innerPanelContent.OpenComponent<StackPanelContent>(41);
                            innerPanelContent.AddAttribute(42, "ChildContent", (RenderFragment)(innerCellContent =>
                            {
                                innerCellContent.OpenComponent<TextBlock>(43);
                                // Opening bracket and word are one fixed text block, so no gap
                                // appears between "(" and "Max".
                                innerCellContent.AddAttribute(44, "TextInit", "(Max");
                                innerCellContent.AddAttribute(45, "Id", 536);
                                innerCellContent.CloseComponent();
                            }));
                            innerPanelContent.CloseComponent();
                            innerPanelContent.AddMarkupContent(46, "\r\n            ");
                            innerPanelContent.OpenComponent<StackPanelContent>(47);
                            // Padding of 5 on left and right, plus the same margin on the text
                            // block, spaces the number from the words around it.
                            innerPanelContent.AddAttribute(48, "Padding", new Thickness(5, 0, 5, 0));
                            innerPanelContent.AddAttribute(49, "ChildContent", (RenderFragment)(innerCellContent =>
                            {
                                innerCellContent.OpenComponent<TextBlock>(50);
                                // The count is bound straight to RawMaxTimesUsed with no
                                // converter. With a value of 3 the full line reads "Recipe <recipe
                                // name> used (Max 3 times)".
                                innerCellContent.AddAttribute(51, "TextBinding", "{Binding Path=RawMaxTimesUsed}");
                                innerCellContent.AddAttribute(52, "TextWrap", true);
                                innerCellContent.AddAttribute(53, "Id", 537);
                                innerCellContent.AddAttribute(54, "Margin", new Thickness(5, 0, 5, 0));
                                innerCellContent.CloseComponent();
                            }));
                            innerPanelContent.CloseComponent();
                            innerPanelContent.AddMarkupContent(55, "\r\n            ");
                            innerPanelContent.OpenComponent<StackPanelContent>(56);
                            innerPanelContent.AddAttribute(57, "ChildContent", (RenderFragment)(innerCellContent =>
                            {
                                innerCellContent.OpenComponent<TextBlock>(58);
                                // Closing word and bracket share one block, so ")" follows "times"
                                // directly.
                                innerCellContent.AddAttribute(59, "TextInit", "times)");
                                innerCellContent.AddAttribute(60, "Id", 538);
                                innerCellContent.CloseComponent();
                            }));
                            innerPanelContent.CloseComponent();
                        }));
                        cellContent.CloseComponent();
                    }));
                    panelContent.CloseComponent();
                }));
                content.CloseComponent();
            }));
            __builder.CloseComponent();
        }
        [Parameter]
        public IDataTemplateParent Parent { get; set; }
        [Parameter]
        public object DataContext { get; set; }
        [Parameter]
        public object HostReference { get; set; }
        /// <summary>
        /// -1 is the value before any host index is given.
        /// </summary>
        [Parameter]
        public int HostIndex { get; set ; } = -1;
        
        
    }
}
#pragma warning restore 1591
