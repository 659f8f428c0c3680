/*
 * Builds a row showing "Knows recipe" followed by a link for a recipe. This layout is cascaded to
 * everything beneath it, and Body renders first. A horizontal StackPanelElement follows with two
 * StackPanelContent slots: a fixed TextBlock and a Hyperlink. Both the link's text and its command
 * parameter are derived from Recipe_Key in the data context.
 */
using System.Windows;
using System.Windows.Controls;
using System.Windows.Documents;
using Microsoft.AspNetCore.Components;
using WpfLayout.Blazor;

namespace PgObjects {

public partial class PgAbilityRequirementRecipeKnownLayout0 {
    protected override void BuildRenderTree(Microsoft.AspNetCore.Components.Rendering.RenderTreeBuilder __builder)
        {
        // CascadingValue lets descendant components receive this layout instance. The integer
        // arguments are render-tree sequence numbers used to match frames between renders, so keep
        // each one constant and unique within this method when editing.
        __builder.OpenComponent<Microsoft.AspNetCore.Components.CascadingValue<PgAbilityRequirementRecipeKnownLayout0>>(0);
        __builder.AddAttribute(1, "Value", this);
        __builder.AddAttribute(2, "ChildContent", (RenderFragment)((__builder2) => {
            __builder2.AddContent(3, Body);
            __builder2.AddMarkupContent(4, "\r\n\r\n");
            __builder2.OpenComponent<StackPanelElement>(5);
            __builder2.AddAttribute(6, "Orientation", Orientation.Horizontal);
            __builder2.AddAttribute(7, "Id", 915);
            __builder2.AddAttribute(8, "ChildContent", (RenderFragment)((__builder3) => {
                __builder3.OpenComponent<StackPanelContent>(9);
                __builder3.AddAttribute(10, "ChildContent", (RenderFragment)((__builder4) => {
                    __builder4.OpenComponent<TextBlock>(11);
                    __builder4.AddAttribute(12, "Text", "Knows recipe");
                    __builder4.AddAttribute(13, "Id", 916);
                    __builder4.CloseComponent();
                }));
                __builder3.CloseComponent();
                __builder3.AddMarkupContent(14, "\r\n    ");
                __builder3.OpenComponent<StackPanelContent>(15);
                __builder3.AddAttribute(16, "ChildContent", (RenderFragment)((__builder4) => {
                    __builder4.OpenComponent<Hyperlink>(17);
                    // Activating the link runs NavigateLinkCommand. Its argument is Recipe_Key
                    // passed through the convKeyToObject converter with RecipeObjects as the
                    // parameter.
                    __builder4.AddAttribute(18, "Command", "NavigateLinkCommand");
                    __builder4.AddAttribute(19, "CommandParameterBinding", "{Binding Path=Recipe_Key, Converter=convKeyToObject, ConverterParameter=RecipeObjects}");
                    // The visible text is the same key passed through convKeyToObjectName with the
                    // same parameter. The binding is one way, so the text follows the source and
                    // is never written back.
                    __builder4.AddAttribute(20, "TextBinding", "{Binding Path=Recipe_Key, Converter=convKeyToObjectName, ConverterParameter=RecipeObjects, Mode=OneWay}");
                    __builder4.AddAttribute(21, "NavigateUri", "unused");
                    __builder4.AddAttribute(22, "TextWrap", true);
                    __builder4.AddAttribute(23, "Id", 917);
                    // A left margin of 5 separates the link from the fixed text beside it in the
                    // horizontal row.
                    __builder4.AddAttribute(24, "Margin", "5,0,0,0");
                    __builder4.CloseComponent();
                }));
                __builder3.CloseComponent();
            }));
            __builder2.CloseComponent();
        }));
        __builder.CloseComponent();
        }
    }
}
