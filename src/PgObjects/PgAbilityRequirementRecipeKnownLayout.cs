/*
 * Renders a "recipe known" requirement: the layout's Body, then a horizontal row with the fixed
 * text "Knows recipe" followed by a hyperlink for the required recipe. The link's text and its
 * command parameter both come from Recipe_Key. The text goes through convKeyToObjectName and the
 * parameter through convKeyToObject, each with RecipeObjects as the converter parameter, and a
 * click invokes the command keyed NavigateLinkCommand. The component cascades itself to
 * descendants. It keeps the element from AddChild as Root and tells Parent when a child has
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
    public class PgAbilityRequirementRecipeKnownLayout : LayoutComponentBase, IDataTemplateHost, IFrameworkElementParent
    {
        public FrameworkElement Root
        {
            get;
            private set;
        }
        /// <summary>
        /// Name lookups always fail here: child is null and false is returned.
        /// </summary>
        public bool FindChildByName(string name, out FrameworkElement child)
        {
            child = null;
            return false;
        }
        /// <summary>
        /// Root is simply overwritten, so it reflects the last child added.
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
            // With no Parent set the notice goes nowhere; otherwise the whole template is reported
            // as loaded.
            Parent?.NotifyTemplateLoaded(this);
        }
        protected override void BuildRenderTree(RenderTreeBuilder __builder)
        {
            // All content sits inside a CascadingValue carrying this instance. The integer first
            // argument of each builder call is a sequence number that must stay stable for each
            // call site so the renderer can diff correctly.
            __builder.OpenComponent<CascadingValue<PgAbilityRequirementRecipeKnownLayout>>(0);
            __builder.AddAttribute(1, "Value", this);
            __builder.AddAttribute(2, "ChildContent", (RenderFragment)(content =>
            {
                // Body from LayoutComponentBase is rendered ahead of the requirement row.
                content.AddContent(3, Body);
                content.AddMarkupContent(4, "\r\n\r\n");
                // Horizontal orientation keeps the label and the recipe link on one line.
                content.OpenComponent<StackPanel>(5);
                content.AddAttribute(6, "Orientation", WpfLayout.Blazor.Orientation.Horizontal);
                content.AddAttribute(7, "Id", 528);
                content.AddAttribute(8, "ChildContent", (RenderFragment)(panelContent =>
                {
                    panelContent.OpenComponent<StackPanelContent>(9);
                    panelContent.AddAttribute(10, "ChildContent", (RenderFragment)(cellContent =>
                    {
                        cellContent.OpenComponent<TextBlock>(11);
                        // Fixed label; it does not read from DataContext.
                        cellContent.AddAttribute(12, "TextInit", "Knows recipe");
                        cellContent.AddAttribute(13, "Id", 529);
                        cellContent.CloseComponent();
                    }));
                    panelContent.CloseComponent();
                    panelContent.AddMarkupContent(14, "\r\n    ");
                    panelContent.OpenComponent<StackPanelContent>(15);
                    // Thickness order is left, top, right, bottom, giving the link cell a left gap
                    // of 5; the hyperlink adds its own left margin of 5.
                    panelContent.AddAttribute(16, "Padding", new Thickness(5, 0, 0, 0));
                    panelContent.AddAttribute(17, "ChildContent", (RenderFragment)(cellContent =>
                    {
                        cellContent.OpenComponent<Hyperlink>(18);
                        // The command is referenced by its key string rather than by an object.
                        cellContent.AddAttribute(19, "CommandKey", "NavigateLinkCommand");
                        // The command parameter and the link text both read Recipe_Key, so the
                        // name shown and the object passed on click come from the same key.
                        cellContent.AddAttribute(20, "CommandParameterBinding", "{Binding Path=Recipe_Key, Converter=convKeyToObject, ConverterParameter=RecipeObjects}");
                        // OneWay mode means the text only follows the source and never writes back
                        // to Recipe_Key.
                        cellContent.AddAttribute(21, "TextBinding", "{Binding Path=Recipe_Key, Converter=convKeyToObjectName, ConverterParameter=RecipeObjects, Mode=OneWay}");
                        cellContent.AddAttribute(22, "TextWrap", true);
                        cellContent.AddAttribute(23, "Id", 530);
                        cellContent.AddAttribute(24, "Margin", new Thickness(5, 0, 0, 0));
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
        /// Starts at -1 until the host assigns an index.
        /// </summary>
        [Parameter]
        public int HostIndex { get; set ; } = -1;
        
        
    }
}
#pragma warning restore 1591
