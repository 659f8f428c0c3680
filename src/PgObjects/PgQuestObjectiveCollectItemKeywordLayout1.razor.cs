/*
 * Produces a layout's frames for the Blazor renderer. A cascading value carries this component to
 * everything nested inside it. Body is rendered first, followed by a WrapPanelElement holding five
 * WrapPanelContent slots: a bullet with bound Description, a count group, "(", a keyword popup
 * button, and ")". Text is either literal or bound through binding strings, which the WpfLayout
 * elements resolve against the data context obtained in OnInitialized.
 */
namespace PgObjects
{
    #pragma warning disable 1591

    public partial class PgQuestObjectiveCollectItemKeywordLayout1 : global::Microsoft.AspNetCore.Components.LayoutComponentBase
    {
        #pragma warning disable 1998
        /// <summary>
        /// Sequence numbers form a single increasing series across this method, including inside
        /// the nested lambdas. Blazor compares frames by these numbers on re-render, so a
        /// renumbering or a duplicate would make it mismatch elements.
        /// </summary>
        protected override void BuildRenderTree(global::Microsoft.AspNetCore.Components.Rendering.RenderTreeBuilder __builder)
        {
            // The helper is given sequence numbers 0, 1 and 2 and this component as the cascaded
            // value. Its ChildContent is the lambda holding all the remaining frames.
            __Blazor.PgObjects.PgQuestObjectiveCollectItemKeywordLayout1.TypeInference.CreateCascadingValue_0<PgQuestObjectiveCollectItemKeywordLayout1>(__builder, 0, 1, this, 2, (__builder2) => {
                // Content supplied through LayoutComponentBase.Body comes before the wrap panel.
                __builder2.AddContent(3, Body);
                // This whitespace is markup text only.
                __builder2.AddMarkupContent(4, "\r\n\r\n");
                __builder2.OpenComponent<global::System.Windows.Controls.WrapPanelElement>(5);
                __builder2.AddAttribute(6, "Id", 1750);
                __builder2.AddAttribute(7, "ChildContent", (global::Microsoft.AspNetCore.Components.RenderFragment)((__builder3) => {
                    __builder3.OpenComponent<global::WpfLayout.Blazor.WrapPanelContent>(8);
                    __builder3.AddAttribute(9, "ChildContent", (global::Microsoft.AspNetCore.Components.RenderFragment)((__builder4) => {
                        // The first slot's horizontal stack keeps the "•" glyph and the
                        // Description text on one row.
                        __builder4.OpenComponent<global::System.Windows.Controls.StackPanelElement>(10);
                        __builder4.AddAttribute(11, "Orientation", global::WpfLayout.Blazor.Orientation.Horizontal);
                        __builder4.AddAttribute(12, "Id", 1751);
                        __builder4.AddAttribute(13, "Margin", "0,0,5,0");
                        __builder4.AddAttribute(14, "ChildContent", (global::Microsoft.AspNetCore.Components.RenderFragment)((__builder5) => {
                            __builder5.OpenComponent<global::WpfLayout.Blazor.StackPanelContent>(15);
                            __builder5.AddAttribute(16, "ChildContent", (global::Microsoft.AspNetCore.Components.RenderFragment)((__builder6) => {
                                __builder6.OpenComponent<global::System.Windows.Controls.TextBlock>(17);
                                __builder6.AddAttribute(18, "Text", "•");
                                __builder6.AddAttribute(19, "Id", 1752);
                                __builder6.AddAttribute(20, "Margin", "0,0,2,0");
                                __builder6.CloseComponent();
                            }
                            ));
                            __builder5.CloseComponent();
                            __builder5.AddMarkupContent(21, "\r\n            ");
                            __builder5.OpenComponent<global::WpfLayout.Blazor.StackPanelContent>(22);
                            __builder5.AddAttribute(23, "ChildContent", (global::Microsoft.AspNetCore.Components.RenderFragment)((__builder6) => {
                                __builder6.OpenComponent<global::System.Windows.Controls.TextBlock>(24);
                                // Only a binding string is stored here; the Description value
                                // comes from the data context at run time.
                                __builder6.AddAttribute(25, "TextBinding", "{Binding Path=Description}");
                                __builder6.AddAttribute(26, "Id", 1753);
                                __builder6.CloseComponent();
                            }
                            ));
                            __builder5.CloseComponent();
                        }
                        ));
                        __builder4.CloseComponent();
                    }
                    ));
                    __builder3.CloseComponent();
                    __builder3.AddMarkupContent(27, "\r\n    ");
                    __builder3.OpenComponent<global::WpfLayout.Blazor.WrapPanelContent>(28);
                    __builder3.AddAttribute(29, "ChildContent", (global::Microsoft.AspNetCore.Components.RenderFragment)((__builder4) => {
                        // The count group's visibility follows RawNumber through the
                        // convIntGreaterThanOne converter. The digits it displays come from
                        // Number. With Number 12, the three blocks render "(x", "12", ")", which
                        // reads "(x12)".
                        __builder4.OpenComponent<global::System.Windows.Controls.StackPanelElement>(30);
                        __builder4.AddAttribute(31, "Orientation", global::WpfLayout.Blazor.Orientation.Horizontal);
                        __builder4.AddAttribute(32, "Id", 1754);
                        __builder4.AddAttribute(33, "VisibilityBinding", "{Binding Path=RawNumber, Converter=convIntGreaterThanOne}");
                        __builder4.AddAttribute(34, "Margin", "0,0,5,0");
                        __builder4.AddAttribute(35, "ChildContent", (global::Microsoft.AspNetCore.Components.RenderFragment)((__builder5) => {
                            __builder5.OpenComponent<global::WpfLayout.Blazor.StackPanelContent>(36);
                            __builder5.AddAttribute(37, "ChildContent", (global::Microsoft.AspNetCore.Components.RenderFragment)((__builder6) => {
                                __builder6.OpenComponent<global::System.Windows.Controls.TextBlock>(38);
                                __builder6.AddAttribute(39, "Text", "(x");
                                __builder6.AddAttribute(40, "Id", 1755);
                                __builder6.CloseComponent();
                            }
                            ));
                            __builder5.CloseComponent();
                            __builder5.AddMarkupContent(41, "\r\n            ");
                            __builder5.OpenComponent<global::WpfLayout.Blazor.StackPanelContent>(42);
                            __builder5.AddAttribute(43, "ChildContent", (global::Microsoft.AspNetCore.Components.RenderFragment)((__builder6) => {
                                __builder6.OpenComponent<global::System.Windows.Controls.TextBlock>(44);
                                __builder6.AddAttribute(45, "TextBinding", "{Binding Path=Number}");
                                // This is the only TextBlock in the layout given TextWrap.
                                __builder6.AddAttribute(46, "TextWrap", true);
                                __builder6.AddAttribute(47, "Id", 1756);
                                __builder6.CloseComponent();
                            }
                            ));
                            __builder5.CloseComponent();
                            __builder5.AddMarkupContent(48, "\r\n            ");
                            __builder5.OpenComponent<global::WpfLayout.Blazor.StackPanelContent>(49);
                            __builder5.AddAttribute(50, "ChildContent", (global::Microsoft.AspNetCore.Components.RenderFragment)((__builder6) => {
                                __builder6.OpenComponent<global::System.Windows.Controls.TextBlock>(51);
                                __builder6.AddAttribute(52, "Text", ")");
                                __builder6.AddAttribute(53, "Id", 1757);
                                __builder6.CloseComponent();
                            }
                            ));
                            __builder5.CloseComponent();
                        }
                        ));
                        __builder4.CloseComponent();
                    }
                    ));
                    __builder3.CloseComponent();
                    __builder3.AddMarkupContent(54, "\r\n    ");
                    // A lone "(" in its own slot opens the parentheses around the keyword button.
                    __builder3.OpenComponent<global::WpfLayout.Blazor.WrapPanelContent>(55);
                    __builder3.AddAttribute(56, "ChildContent", (global::Microsoft.AspNetCore.Components.RenderFragment)((__builder4) => {
                        __builder4.OpenComponent<global::System.Windows.Controls.TextBlock>(57);
                        __builder4.AddAttribute(58, "Text", "(");
                        __builder4.AddAttribute(59, "Id", 1758);
                        __builder4.CloseComponent();
                    }
                    ));
                    __builder3.CloseComponent();
                    __builder3.AddMarkupContent(60, "\r\n    ");
                    __builder3.OpenComponent<global::WpfLayout.Blazor.WrapPanelContent>(61);
                    __builder3.AddAttribute(62, "ChildContent", (global::Microsoft.AspNetCore.Components.RenderFragment)((__builder4) => {
                        // The header binding converts the Keyword enum with convEnumToText, using
                        // ItemKeywordTextMap as the parameter. "{Binding}" hands the entire data
                        // context to the popup as content.
                        // ObjectiveCollectItemKeywordPopupTemplate is looked up by name as the
                        // content template.
                        __builder4.OpenComponent<global::CustomControls.PopupButton>(63);
                        __builder4.AddAttribute(64, "HeaderBinding", "{Binding Path=Keyword, Converter=convEnumToText, ConverterParameter={x:Static PgObjects.PgObjects;TextMaps.ItemKeywordTextMap}}");
                        __builder4.AddAttribute(65, "Content", "{Binding}");
                        __builder4.AddAttribute(66, "ContentTemplate", "ObjectiveCollectItemKeywordPopupTemplate");
                        __builder4.AddAttribute(67, "ButtonAlignment", "Right");
                        __builder4.AddAttribute(68, "Id", 1759);
                        __builder4.AddAttribute(69, "ChildContent", (global::Microsoft.AspNetCore.Components.RenderFragment)((__builder5) => {
                            // ButtonPart and PopupPart are declared as bare child parts, in that
                            // order.
                            __builder5.OpenComponent<global::WpfLayout.Blazor.ButtonPart>(70);
                            __builder5.CloseComponent();
                            __builder5.AddMarkupContent(71, "\r\n            ");
                            __builder5.OpenComponent<global::WpfLayout.Blazor.PopupPart>(72);
                            __builder5.CloseComponent();
                        }
                        ));
                        __builder4.CloseComponent();
                    }
                    ));
                    __builder3.CloseComponent();
                    __builder3.AddMarkupContent(73, "\r\n    ");
                    // The closing ")" slot pairs with the "(" slot that comes before the button.
                    __builder3.OpenComponent<global::WpfLayout.Blazor.WrapPanelContent>(74);
                    __builder3.AddAttribute(75, "ChildContent", (global::Microsoft.AspNetCore.Components.RenderFragment)((__builder4) => {
                        __builder4.OpenComponent<global::System.Windows.Controls.TextBlock>(76);
                        __builder4.AddAttribute(77, "Text", ")");
                        __builder4.AddAttribute(78, "Id", 1760);
                        __builder4.CloseComponent();
                    }
                    ));
                    __builder3.CloseComponent();
                }
                ));
                // This closes the WrapPanelElement opened at sequence number 5. The cascading
                // value frame itself is closed by the helper.
                __builder2.CloseComponent();
            }
            );
        }
        #pragma warning restore 1998
    }
}
#pragma warning restore 1591
