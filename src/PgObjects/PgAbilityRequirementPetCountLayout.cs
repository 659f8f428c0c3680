/*
 * Renders a pet-count requirement: the layout's Body, then a horizontal row of the fixed word "No"
 * and the PetTypeTag value shown through the convEnumToText converter with the recipe-keyword text
 * map. The component publishes itself as a cascading value so nested components can reach it.
 * AddChild records the given element as Root. NotifyChildLoaded passes a template-loaded notice to
 * Parent when one is set. Host-supplied parameters carry the data context, a host reference and an
 * index that defaults to -1.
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
    using WpfLayout.Blazor;
    public class PgAbilityRequirementPetCountLayout : LayoutComponentBase, IDataTemplateHost, IFrameworkElementParent
    {
        public FrameworkElement Root
        {
            get;
            private set;
        }
        /// <summary>
        /// Never finds a child: the name is ignored, child is null and the result false.
        /// </summary>
        public bool FindChildByName(string name, out FrameworkElement child)
        {
            child = null;
            return false;
        }
        /// <summary>
        /// Root holds only the most recent child; earlier ones are replaced.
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
            // Reports this template, not the individual child, to Parent; nothing happens when
            // Parent is null.
            Parent?.NotifyTemplateLoaded(this);
        }
        protected override void BuildRenderTree(RenderTreeBuilder __builder)
        {
            // The cascading value wraps all content, so any descendant asking for this layout type
            // gets this instance. Sequence numbers passed to each call must not change between
            // renders at the same code position.
            __builder.OpenComponent<CascadingValue<PgAbilityRequirementPetCountLayout>>(0);
            __builder.AddAttribute(1, "Value", this);
            __builder.AddAttribute(2, "ChildContent", (RenderFragment)(content =>
            {
                // The wrapped Body comes first, followed by a whitespace markup run, and then the
                // requirement row.
                content.AddContent(3, Body);
                content.AddMarkupContent(4, "\r\n\r\n");
                // A horizontal panel puts the label and the pet type on one line.
                content.OpenComponent<StackPanel>(5);
                content.AddAttribute(6, "Orientation", WpfLayout.Blazor.Orientation.Horizontal);
                content.AddAttribute(7, "Id", 525);
                content.AddAttribute(8, "ChildContent", (RenderFragment)(panelContent =>
                {
                    panelContent.OpenComponent<StackPanelContent>(9);
                    panelContent.AddAttribute(10, "ChildContent", (RenderFragment)(cellContent =>
                    {
                        cellContent.OpenComponent<TextBlock>(11);
                        // Fixed label text, independent of the data context.
                        cellContent.AddAttribute(12, "TextInit", "No");
                        cellContent.AddAttribute(13, "Id", 526);
                        cellContent.CloseComponent();
                    }));
                    panelContent.CloseComponent();
                    panelContent.AddMarkupContent(14, "\r\n    ");
                    panelContent.OpenComponent<StackPanelContent>(15);
                    // Left padding of 5 (Thickness is left, top, right, bottom) separates the pet
                    // type from the "No" label; the text block inside also has a left margin of 5.
                    panelContent.AddAttribute(16, "Padding", new Thickness(5, 0, 0, 0));
                    panelContent.AddAttribute(17, "ChildContent", (RenderFragment)(cellContent =>
                    {
                        cellContent.OpenComponent<TextBlock>(18);
                        // PetTypeTag is bound through convEnumToText, with RecipeKeywordTextMap as
                        // the parameter that the converter receives.
                        cellContent.AddAttribute(19, "TextBinding", "{Binding Path=PetTypeTag, Converter=convEnumToText, ConverterParameter={x:Static PgObjects.PgObjects;TextMaps.RecipeKeywordTextMap}}");
                        cellContent.AddAttribute(20, "TextWrap", true);
                        cellContent.AddAttribute(21, "Id", 527);
                        cellContent.AddAttribute(22, "Margin", new Thickness(5, 0, 0, 0));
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
        /// -1 until a host assigns an index.
        /// </summary>
        [Parameter]
        public int HostIndex { get; set ; } = -1;
        
        
    }
}
#pragma warning restore 1591
