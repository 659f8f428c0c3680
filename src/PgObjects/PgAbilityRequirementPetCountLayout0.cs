/*
 * Builds a row showing the word "No" followed by a pet type read from the data context. This
 * layout is cascaded to everything beneath it, and Body renders first. A horizontal
 * StackPanelElement follows with two StackPanelContent slots: one holds a fixed TextBlock and the
 * other a bound one.
 */
using System.Windows;
using System.Windows.Controls;
using Microsoft.AspNetCore.Components;
using WpfLayout.Blazor;

namespace PgObjects {

public partial class PgAbilityRequirementPetCountLayout0 {
    protected override void BuildRenderTree(Microsoft.AspNetCore.Components.Rendering.RenderTreeBuilder __builder)
        {
        // CascadingValue lets descendant components receive this layout instance. The integer
        // arguments are render-tree sequence numbers used to match frames between renders, so keep
        // each one constant and unique within this method when editing.
        __builder.OpenComponent<Microsoft.AspNetCore.Components.CascadingValue<PgAbilityRequirementPetCountLayout0>>(0);
        __builder.AddAttribute(1, "Value", this);
        __builder.AddAttribute(2, "ChildContent", (RenderFragment)((__builder2) => {
            __builder2.AddContent(3, Body);
            __builder2.AddMarkupContent(4, "\r\n\r\n");
            __builder2.OpenComponent<StackPanelElement>(5);
            __builder2.AddAttribute(6, "Orientation", Orientation.Horizontal);
            __builder2.AddAttribute(7, "Id", 909);
            __builder2.AddAttribute(8, "ChildContent", (RenderFragment)((__builder3) => {
                __builder3.OpenComponent<StackPanelContent>(9);
                __builder3.AddAttribute(10, "ChildContent", (RenderFragment)((__builder4) => {
                    __builder4.OpenComponent<TextBlock>(11);
                    __builder4.AddAttribute(12, "Text", "No");
                    __builder4.AddAttribute(13, "Id", 910);
                    __builder4.CloseComponent();
                }));
                __builder3.CloseComponent();
                __builder3.AddMarkupContent(14, "\r\n    ");
                __builder3.OpenComponent<StackPanelContent>(15);
                __builder3.AddAttribute(16, "ChildContent", (RenderFragment)((__builder4) => {
                    __builder4.OpenComponent<TextBlock>(17);
                    // The text comes from the PetTypeTag path through the convEnumToText
                    // converter, with RecipeKeywordTextMap passed as the converter parameter.
                    __builder4.AddAttribute(18, "TextBinding", "{Binding Path=PetTypeTag, Converter=convEnumToText, ConverterParameter={x:Static PgObjects.PgObjects;TextMaps.RecipeKeywordTextMap}}");
                    __builder4.AddAttribute(19, "TextWrap", true);
                    __builder4.AddAttribute(20, "Id", 911);
                    // A left margin of 5 separates this text from the "No" beside it in the
                    // horizontal row.
                    __builder4.AddAttribute(21, "Margin", "5,0,0,0");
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
