#pragma warning disable 1591

namespace PgObjects
{
    using global::System;
    using global::Microsoft.AspNetCore.Components;

    public partial class PgLoreBookLayout1 : Microsoft.AspNetCore.Components.LayoutComponentBase
        , WpfLayout.Blazor.ILayout
    {
        #pragma warning disable 1998
        protected override void BuildRenderTree(Microsoft.AspNetCore.Components.Rendering.RenderTreeBuilder __builder)
        {
            global::__Blazor.PgObjects.PgLoreBookLayout1.TypeInference.CreateCascadingValue_0(__builder, 0, 1, this, 2, (__builder2) => {
                __builder2.AddContent(3, Body);
                __builder2.AddMarkupContent(4, "\r\n\r\n");
                __builder2.OpenComponent<global::System.Windows.Controls.DockPanelElement>(5);
                __builder2.AddAttribute(6, "Id", (global::System.Int32)(1295));
                __builder2.AddAttribute(7, "ChildContent", (RenderFragment)((__builder3) => {
                    __builder3.OpenComponent<global::WpfLayout.Blazor.DockPanelContent>(8);
                    __builder3.AddAttribute(9, "Dock", "Top");
                    __builder3.AddAttribute(10, "ChildContent", (RenderFragment)((__builder4) => {
                        __builder4.OpenComponent<global::WpfLayout.Blazor.DockPanelContainer>(11);
                        __builder4.AddAttribute(12, "ChildContent", (RenderFragment)((__builder5) => {
                            __builder5.OpenComponent<global::System.Windows.Controls.DockPanelElement>(13);
                            __builder5.AddAttribute(14, "Id", (global::System.Int32)(1296));
                            __builder5.AddAttribute(15, "HorizontalAlignment", (global::WpfLayout.Blazor.HorizontalAlignment)(global::WpfLayout.Blazor.HorizontalAlignment.Center));
                            __builder5.AddAttribute(16, "Margin", "0,10,0,0");
                            __builder5.AddAttribute(17, "ChildContent", (RenderFragment)((__builder6) => {
                                __builder6.OpenComponent<global::WpfLayout.Blazor.DockPanelContent>(18);
                                __builder6.AddAttribute(19, "Dock", "Left");
                                __builder6.AddAttribute(20, "ChildContent", (RenderFragment)((__builder7) => {
                                    __builder7.OpenComponent<global::WpfLayout.Blazor.DockPanelContainer>(21);
                                    __builder7.AddAttribute(22, "ChildContent", (RenderFragment)((__builder8) => {
                                        __builder8.OpenComponent<global::System.Windows.Controls.Image>(23);
                                        __builder8.AddAttribute(24, "SourceBinding", "{Binding Path=ObjectIconId, Converter=convIdToImageSource}");
                                        __builder8.AddAttribute(25, "Id", (global::System.Int32)(1297));
                                        __builder8.AddAttribute(26, "VerticalAlignment", (global::WpfLayout.Blazor.VerticalAlignment)(global::WpfLayout.Blazor.VerticalAlignment.Top));
                                        __builder8.AddAttribute(27, "Width", (global::System.Double)(64));
                                        __builder8.AddAttribute(28, "Height", (global::System.Double)(64));
                                        __builder8.CloseComponent();
                                    }
                                    ));
                                    __builder7.CloseComponent();
                                    __builder7.AddMarkupContent(29, "\r\n                    ");
                                    __builder7.OpenComponent<global::WpfLayout.Blazor.DockPanelContent>(30);
                                    __builder7.AddAttribute(31, "Dock", "None");
                                    __builder7.AddAttribute(32, "ChildContent", (RenderFragment)((__builder8) => {
                                        __builder8.OpenComponent<global::WpfLayout.Blazor.DockPanelContainer>(33);
                                        __builder8.AddAttribute(34, "IsLast", true);
                                        __builder8.AddAttribute(35, "ChildContent", (RenderFragment)((__builder9) => {
                                            __builder9.OpenComponent<global::System.Windows.Controls.DockPanelElement>(36);
                                            __builder9.AddAttribute(37, "Id", (global::System.Int32)(1298));
                                            __builder9.AddAttribute(38, "VerticalAlignment", (global::WpfLayout.Blazor.VerticalAlignment)(global::WpfLayout.Blazor.VerticalAlignment.Bottom));
                                            __builder9.AddAttribute(39, "ChildContent", (RenderFragment)((__builder10) => {
                                                __builder10.OpenComponent<global::WpfLayout.Blazor.DockPanelContent>(40);
                                                __builder10.AddAttribute(41, "Dock", "Left");
                                                __builder10.AddAttribute(42, "ChildContent", (RenderFragment)((__builder11) => {
                                                    __builder11.OpenComponent<global::WpfLayout.Blazor.DockPanelContainer>(43);
                                                    __builder11.AddAttribute(44, "ChildContent", (RenderFragment)((__builder12) => {
                                                        __builder12.OpenComponent<global::System.Windows.Controls.TextBlock>(45);
                                                        __builder12.AddAttribute(46, "Text", "Lore Book:");
                                                        __builder12.AddAttribute(47, "FontWeight", "Bold");
                                                        __builder12.AddAttribute(48, "FontSize", (global::System.Int32)(18));
                                                        __builder12.AddAttribute(49, "Id", (global::System.Int32)(1299));
                                                        __builder12.AddAttribute(50, "Margin", "10,0,0,0");
                                                        __builder12.CloseComponent();
                                                    }
                                                    ));
                                                    __builder11.CloseComponent();
                                                    __builder11.AddMarkupContent(51, "\r\n                                    ");
                                                    __builder11.OpenComponent<global::WpfLayout.Blazor.DockPanelContent>(52);
                                                    __builder11.AddAttribute(53, "Dock", "None");
                                                    __builder11.AddAttribute(54, "ChildContent", (RenderFragment)((__builder12) => {
                                                        __builder12.OpenComponent<global::WpfLayout.Blazor.DockPanelContainer>(55);
                                                        __builder12.AddAttribute(56, "IsLast", true);
                                                        __builder12.AddAttribute(57, "ChildContent", (RenderFragment)((__builder13) => {
                                                            __builder13.OpenComponent<global::System.Windows.Controls.TextBlock>(58);
                                                            __builder13.AddAttribute(59, "TextBinding", "{Binding Path=ObjectName}");
                                                            __builder13.AddAttribute(60, "FontWeight", "Bold");
                                                            __builder13.AddAttribute(61, "FontSize", (global::System.Int32)(18));
                                                            __builder13.AddAttribute(62, "TextWrap", true);
                                                            __builder13.AddAttribute(63, "Id", (global::System.Int32)(1300));
                                                            __builder13.AddAttribute(64, "Margin", "10,0,0,0");
                                                            __builder13.CloseComponent();
                                                        }
                                                        ));
                                                        __builder12.CloseComponent();
                                                    }
                                                    ));
                                                    __builder11.CloseComponent();
                                                }
                                                ));
                                                __builder10.CloseComponent();
                                            }
                                            ));
                                            __builder9.CloseComponent();
                                        }
                                        ));
                                        __builder8.CloseComponent();
                                    }
                                    ));
                                    __builder7.CloseComponent();
                                }
                                ));
                                __builder6.CloseComponent();
                            }
                            ));
                            __builder5.CloseComponent();
                        }
                        ));
                        __builder4.CloseComponent();
                        __builder4.AddMarkupContent(65, "\r\n        ");
                        __builder4.OpenComponent<global::WpfLayout.Blazor.DockPanelContent>(66);
                        __builder4.AddAttribute(67, "Dock", "None");
                        __builder4.AddAttribute(68, "ChildContent", (RenderFragment)((__builder5) => {
                            __builder5.OpenComponent<global::WpfLayout.Blazor.DockPanelContainer>(69);
                            __builder5.AddAttribute(70, "IsLast", true);
                            __builder5.AddAttribute(71, "ChildContent", (RenderFragment)((__builder6) => {
                                __builder6.OpenComponent<global::System.Windows.Controls.DockPanelElement>(72);
                                __builder6.AddAttribute(73, "Id", (global::System.Int32)(1301));
                                __builder6.AddAttribute(74, "ChildContent", (RenderFragment)((__builder7) => {
                                    __builder7.OpenComponent<global::WpfLayout.Blazor.DockPanelContent>(75);
                                    __builder7.AddAttribute(76, "Dock", "Top");
                                    __builder7.AddAttribute(77, "ChildContent", (RenderFragment)((__builder8) => {
                                        __builder8.OpenComponent<global::WpfLayout.Blazor.DockPanelContainer>(78);
                                        __builder8.AddAttribute(79, "ChildContent", (RenderFragment)((__builder9) => {
                                            __builder9.OpenComponent<global::System.Windows.Controls.GridElement>(80);
                                            __builder9.AddAttribute(81, "Id", (global::System.Int32)(1302));
                                            __builder9.AddAttribute(82, "Margin", "0,10,0,10");
                                            __builder9.AddAttribute(83, "ColumnDefinitions", (RenderFragment)((__builder10) => {
                                                __builder10.OpenComponent<global::WpfLayout.Blazor.ColumnDefinition>(84);
                                                __builder10.AddAttribute(85, "Width", "1*");
                                                __builder10.CloseComponent();
                                                __builder10.AddMarkupContent(86, "\r\n                                    ");
                                                __builder10.OpenComponent<global::WpfLayout.Blazor.ColumnDefinition>(87);
                                                __builder10.AddAttribute(88, "Width", "3*");
                                                __builder10.CloseComponent();
                                            }
                                            ));
                                            __builder9.AddAttribute(89, "RowDefinitions", (RenderFragment)((__builder10) => {
                                                __builder10.OpenComponent<global::WpfLayout.Blazor.RowDefinition>(90);
                                                __builder10.AddAttribute(91, "Height", "Auto");
                                                __builder10.CloseComponent();
                                                __builder10.AddMarkupContent(92, "\r\n                                    ");
                                                __builder10.OpenComponent<global::WpfLayout.Blazor.RowDefinition>(93);
                                                __builder10.AddAttribute(94, "Height", "Auto");
                                                __builder10.CloseComponent();
                                                __builder10.AddMarkupContent(95, "\r\n                                    ");
                                                __builder10.OpenComponent<global::WpfLayout.Blazor.RowDefinition>(96);
                                                __builder10.AddAttribute(97, "Height", "Auto");
                                                __builder10.CloseComponent();
                                                __builder10.AddMarkupContent(98, "\r\n                                    ");
                                                __builder10.OpenComponent<global::WpfLayout.Blazor.RowDefinition>(99);
                                                __builder10.AddAttribute(100, "Height", "Auto");
                                                __builder10.CloseComponent();
                                                __builder10.AddMarkupContent(101, "\r\n                                    ");
                                                __builder10.OpenComponent<global::WpfLayout.Blazor.RowDefinition>(102);
                                                __builder10.AddAttribute(103, "Height", "Auto");
                                                __builder10.CloseComponent();
                                                __builder10.AddMarkupContent(104, "\r\n                                    ");
                                                __builder10.OpenComponent<global::WpfLayout.Blazor.RowDefinition>(105);
                                                __builder10.AddAttribute(106, "Height", "Auto");
                                                __builder10.CloseComponent();
                                                __builder10.AddMarkupContent(107, "\r\n                                    ");
                                                __builder10.OpenComponent<global::WpfLayout.Blazor.RowDefinition>(108);
                                                __builder10.AddAttribute(109, "Height", "Auto");
                                                __builder10.CloseComponent();
                                                __builder10.AddMarkupContent(110, "\r\n                                    ");
                                                __builder10.OpenComponent<global::WpfLayout.Blazor.RowDefinition>(111);
                                                __builder10.AddAttribute(112, "Height", "Auto");
                                                __builder10.CloseComponent();
                                            }
                                            ));
                                            __builder9.AddAttribute(113, "Content", (RenderFragment)((__builder10) => {
                                                __builder10.OpenComponent<global::WpfLayout.Blazor.GridContent>(114);
                                                __builder10.AddAttribute(115, "Column", (global::System.Int32)(0));
                                                __builder10.AddAttribute(116, "Row", (global::System.Int32)(0));
                                                __builder10.AddAttribute(117, "ChildContent", (RenderFragment)((__builder11) => {
                                                    __builder11.OpenComponent<global::System.Windows.Controls.TextBlock>(118);
                                                    __builder11.AddAttribute(119, "Text", "Location Hint:");
                                                    __builder11.AddAttribute(120, "TextWrap", true);
                                                    __builder11.AddAttribute(121, "TextAlignment", (global::WpfLayout.Blazor.TextAlignment)(global::WpfLayout.Blazor.TextAlignment.Right));
                                                    __builder11.AddAttribute(122, "Id", (global::System.Int32)(1303));
                                                    __builder11.CloseComponent();
                                                }
                                                ));
                                                __builder10.CloseComponent();
                                                __builder10.AddMarkupContent(123, "\r\n                                    ");
                                                __builder10.OpenComponent<global::WpfLayout.Blazor.GridContent>(124);
                                                __builder10.AddAttribute(125, "Column", (global::System.Int32)(1));
                                                __builder10.AddAttribute(126, "Row", (global::System.Int32)(0));
                                                __builder10.AddAttribute(127, "ChildContent", (RenderFragment)((__builder11) => {
                                                    __builder11.OpenComponent<global::System.Windows.Controls.TextBlock>(128);
                                                    __builder11.AddAttribute(129, "TextBinding", "{Binding Path=LocationHint}");
                                                    __builder11.AddAttribute(130, "TextWrap", true);
                                                    __builder11.AddAttribute(131, "Id", (global::System.Int32)(1304));
                                                    __builder11.AddAttribute(132, "Margin", "5,0,0,0");
                                                    __builder11.CloseComponent();
                                                }
                                                ));
                                                __builder10.CloseComponent();
                                                __builder10.AddMarkupContent(133, "\r\n                                    ");
                                                __builder10.OpenComponent<global::WpfLayout.Blazor.GridContent>(134);
                                                __builder10.AddAttribute(135, "Column", (global::System.Int32)(0));
                                                __builder10.AddAttribute(136, "Row", (global::System.Int32)(1));
                                                __builder10.AddAttribute(137, "ChildContent", (RenderFragment)((__builder11) => {
                                                    __builder11.OpenComponent<global::System.Windows.Controls.TextBlock>(138);
                                                    __builder11.AddAttribute(139, "Text", "Category Title:");
                                                    __builder11.AddAttribute(140, "TextWrap", true);
                                                    __builder11.AddAttribute(141, "TextAlignment", (global::WpfLayout.Blazor.TextAlignment)(global::WpfLayout.Blazor.TextAlignment.Right));
                                                    __builder11.AddAttribute(142, "Id", (global::System.Int32)(1305));
                                                    __builder11.AddAttribute(143, "VisibilityBinding", "{Binding Path=Category, Converter=convNullToObject, ConverterParameter={St" +
                                    "aticResource CollapsedVisible}}");
                                                    __builder11.AddAttribute(144, "Margin", "0,10,0,0");
                                                    __builder11.CloseComponent();
                                                }
                                                ));
                                                __builder10.CloseComponent();
                                                __builder10.AddMarkupContent(145, "\r\n                                    ");
                                                __builder10.OpenComponent<global::WpfLayout.Blazor.GridContent>(146);
                                                __builder10.AddAttribute(147, "Column", (global::System.Int32)(1));
                                                __builder10.AddAttribute(148, "Row", (global::System.Int32)(1));
                                                __builder10.AddAttribute(149, "ChildContent", (RenderFragment)((__builder11) => {
                                                    __builder11.OpenComponent<global::System.Windows.Controls.TextBlock>(150);
                                                    __builder11.AddAttribute(151, "TextBinding", "{Binding Path=Category.Title}");
                                                    __builder11.AddAttribute(152, "TextWrap", true);
                                                    __builder11.AddAttribute(153, "Id", (global::System.Int32)(1306));
                                                    __builder11.AddAttribute(154, "VisibilityBinding", "{Binding Path=Category, Converter=convNullToObject, ConverterParameter={St" +
                                    "aticResource CollapsedVisible}}");
                                                    __builder11.AddAttribute(155, "Margin", "5,10,0,0");
                                                    __builder11.CloseComponent();
                                                }
                                                ));
                                                __builder10.CloseComponent();
                                                __builder10.AddMarkupContent(156, "\r\n                                    ");
                                                __builder10.OpenComponent<global::WpfLayout.Blazor.GridContent>(157);
                                                __builder10.AddAttribute(158, "Column", (global::System.Int32)(0));
                                                __builder10.AddAttribute(159, "Row", (global::System.Int32)(2));
                                                __builder10.AddAttribute(160, "ChildContent", (RenderFragment)((__builder11) => {
                                                    __builder11.OpenComponent<global::System.Windows.Controls.TextBlock>(161);
                                                    __builder11.AddAttribute(162, "Text", "Category SubTitle:");
                                                    __builder11.AddAttribute(163, "TextWrap", true);
                                                    __builder11.AddAttribute(164, "TextAlignment", (global::WpfLayout.Blazor.TextAlignment)(global::WpfLayout.Blazor.TextAlignment.Right));
                                                    __builder11.AddAttribute(165, "Id", (global::System.Int32)(1307));
                                                    __builder11.AddAttribute(166, "VisibilityBinding", "{Binding Path=Category, Converter=convNullToObject, ConverterParameter={St" +
                                    "aticResource CollapsedVisible}}");
                                                    __builder11.AddAttribute(167, "Margin", "0,10,0,0");
                                                    __builder11.CloseComponent();
                                                }
                                                ));
                                                __builder10.CloseComponent();
                                                __builder10.AddMarkupContent(168, "\r\n                                    ");
                                                __builder10.OpenComponent<global::WpfLayout.Blazor.GridContent>(169);
                                                __builder10.AddAttribute(170, "Column", (global::System.Int32)(1));
                                                __builder10.AddAttribute(171, "Row", (global::System.Int32)(2));
                                                __builder10.AddAttribute(172, "ChildContent", (RenderFragment)((__builder11) => {
                                                    __builder11.OpenComponent<global::System.Windows.Controls.TextBlock>(173);
                                                    __builder11.AddAttribute(174, "TextBinding", "{Binding Path=Category.SubTitle}");
                                                    __builder11.AddAttribute(175, "TextWrap", true);
                                                    __builder11.AddAttribute(176, "Id", (global::System.Int32)(1308));
                                                    __builder11.AddAttribute(177, "VisibilityBinding", "{Binding Path=Category, Converter=convNullToObject, ConverterParameter={St" +
                                    "aticResource CollapsedVisible}}");
                                                    __builder11.AddAttribute(178, "Margin", "5,10,0,0");
                                                    __builder11.CloseComponent();
                                                }
                                                ));
                                                __builder10.CloseComponent();
                                                __builder10.AddMarkupContent(179, "\r\n                                    ");
                                                __builder10.OpenComponent<global::WpfLayout.Blazor.GridContent>(180);
                                                __builder10.AddAttribute(181, "Column", (global::System.Int32)(0));
                                                __builder10.AddAttribute(182, "Row", (global::System.Int32)(3));
                                                __builder10.AddAttribute(183, "ChildContent", (RenderFragment)((__builder11) => {
                                                    __builder11.OpenComponent<global::System.Windows.Controls.TextBlock>(184);
                                                    __builder11.AddAttribute(185, "Text", "Category SortTitle:");
                                                    __builder11.AddAttribute(186, "TextWrap", true);
                                                    __builder11.AddAttribute(187, "TextAlignment", (global::WpfLayout.Blazor.TextAlignment)(global::WpfLayout.Blazor.TextAlignment.Right));
                                                    __builder11.AddAttribute(188, "Id", (global::System.Int32)(1309));
                                                    __builder11.AddAttribute(189, "VisibilityBinding", "{Binding Path=Category, Converter=convNullToObject, ConverterParameter={St" +
                                    "aticResource CollapsedVisible}}");
                                                    __builder11.AddAttribute(190, "Margin", "0,10,0,0");
                                                    __builder11.CloseComponent();
                                                }
                                                ));
                                                __builder10.CloseComponent();
                                                __builder10.AddMarkupContent(191, "\r\n                                    ");
                                                __builder10.OpenComponent<global::WpfLayout.Blazor.GridContent>(192);
                                                __builder10.AddAttribute(193, "Column", (global::System.Int32)(1));
                                                __builder10.AddAttribute(194, "Row", (global::System.Int32)(3));
                                                __builder10.AddAttribute(195, "ChildContent", (RenderFragment)((__builder11) => {
                                                    __builder11.OpenComponent<global::System.Windows.Controls.TextBlock>(196);
                                                    __builder11.AddAttribute(197, "TextBinding", "{Binding Path=Category.SortTitle}");
                                                    __builder11.AddAttribute(198, "TextWrap", true);
                                                    __builder11.AddAttribute(199, "Id", (global::System.Int32)(1310));
                                                    __builder11.AddAttribute(200, "VisibilityBinding", "{Binding Path=Category, Converter=convNullToObject, ConverterParameter={St" +
                                    "aticResource CollapsedVisible}}");
                                                    __builder11.AddAttribute(201, "Margin", "5,10,0,0");
                                                    __builder11.CloseComponent();
                                                }
                                                ));
                                                __builder10.CloseComponent();
                                                __builder10.AddMarkupContent(202, "\r\n                                    ");
                                                __builder10.OpenComponent<global::WpfLayout.Blazor.GridContent>(203);
                                                __builder10.AddAttribute(204, "Column", (global::System.Int32)(0));
                                                __builder10.AddAttribute(205, "Row", (global::System.Int32)(4));
                                                __builder10.AddAttribute(206, "ChildContent", (RenderFragment)((__builder11) => {
                                                    __builder11.OpenComponent<global::System.Windows.Controls.TextBlock>(207);
                                                    __builder11.AddAttribute(208, "Text", "Keywords:");
                                                    __builder11.AddAttribute(209, "TextWrap", true);
                                                    __builder11.AddAttribute(210, "TextAlignment", (global::WpfLayout.Blazor.TextAlignment)(global::WpfLayout.Blazor.TextAlignment.Right));
                                                    __builder11.AddAttribute(211, "Id", (global::System.Int32)(1311));
                                                    __builder11.AddAttribute(212, "VisibilityBinding", "{Binding Path=KeywordList, Converter=convZeroToObject, ConverterParameter={S" +
                                    "taticResource CollapsedVisible}}");
                                                    __builder11.AddAttribute(213, "Margin", "0,10,0,0");
                                                    __builder11.CloseComponent();
                                                }
                                                ));
                                                __builder10.CloseComponent();
                                                __builder10.AddMarkupContent(214, "\r\n                                    ");
                                                __builder10.OpenComponent<global::WpfLayout.Blazor.GridContent>(215);
                                                __builder10.AddAttribute(216, "Column", (global::System.Int32)(1));
                                                __builder10.AddAttribute(217, "Row", (global::System.Int32)(4));
                                                __builder10.AddAttribute(218, "ChildContent", (RenderFragment)((__builder11) => {
                                                    __builder11.OpenComponent<global::System.Windows.Controls.TextBlock>(219);
                                                    __builder11.AddAttribute(220, "TextBinding", "{Binding Path=KeywordList, Converter=convEnumToText, ConverterParameter={x:Stat" +
                                    "ic PgObjects.PgObjects;TextMaps.LoreBookKeywordTextMap}}");
                                                    __builder11.AddAttribute(221, "TextWrap", true);
                                                    __builder11.AddAttribute(222, "Id", (global::System.Int32)(1312));
                                                    __builder11.AddAttribute(223, "VisibilityBinding", "{Binding Path=KeywordList, Converter=convZeroToObject, ConverterParameter={S" +
                                    "taticResource CollapsedVisible}}");
                                                    __builder11.AddAttribute(224, "Margin", "5,10,0,0");
                                                    __builder11.CloseComponent();
                                                }
                                                ));
                                                __builder10.CloseComponent();
                                                __builder10.AddMarkupContent(225, "\r\n                                    ");
                                                __builder10.OpenComponent<global::WpfLayout.Blazor.GridContent>(226);
                                                __builder10.AddAttribute(227, "Column", (global::System.Int32)(0));
                                                __builder10.AddAttribute(228, "Row", (global::System.Int32)(5));
                                                __builder10.AddAttribute(229, "ChildContent", (RenderFragment)((__builder11) => {
                                                    __builder11.OpenComponent<global::System.Windows.Controls.TextBlock>(230);
                                                    __builder11.AddAttribute(231, "Text", "Is Client Local:");
                                                    __builder11.AddAttribute(232, "TextWrap", true);
                                                    __builder11.AddAttribute(233, "TextAlignment", (global::WpfLayout.Blazor.TextAlignment)(global::WpfLayout.Blazor.TextAlignment.Right));
                                                    __builder11.AddAttribute(234, "Id", (global::System.Int32)(1313));
                                                    __builder11.AddAttribute(235, "VisibilityBinding", "{Binding Path=RawIsClientLocal, Converter=convNullToObject, ConverterParamet" +
                                    "er={StaticResource CollapsedVisible}}");
                                                    __builder11.AddAttribute(236, "Margin", "0,10,0,0");
                                                    __builder11.CloseComponent();
                                                }
                                                ));
                                                __builder10.CloseComponent();
                                                __builder10.AddMarkupContent(237, "\r\n                                    ");
                                                __builder10.OpenComponent<global::WpfLayout.Blazor.GridContent>(238);
                                                __builder10.AddAttribute(239, "Column", (global::System.Int32)(1));
                                                __builder10.AddAttribute(240, "Row", (global::System.Int32)(5));
                                                __builder10.AddAttribute(241, "ChildContent", (RenderFragment)((__builder11) => {
                                                    __builder11.OpenComponent<global::System.Windows.Controls.TextBlock>(242);
                                                    __builder11.AddAttribute(243, "TextBinding", "{Binding Path=RawIsClientLocal, Converter=convBooleanToObject, ConverterParameter" +
                                    "={StaticResource NoYesNull}}");
                                                    __builder11.AddAttribute(244, "TextWrap", true);
                                                    __builder11.AddAttribute(245, "Id", (global::System.Int32)(1314));
                                                    __builder11.AddAttribute(246, "VisibilityBinding", "{Binding Path=RawIsClientLocal, Converter=convNullToObject, ConverterParamet" +
                                    "er={StaticResource CollapsedVisible}}");
                                                    __builder11.AddAttribute(247, "Margin", "5,10,0,0");
                                                    __builder11.CloseComponent();
                                                }
                                                ));
                                                __builder10.CloseComponent();
                                                __builder10.AddMarkupContent(248, "\r\n                                    ");
                                                __builder10.OpenComponent<global::WpfLayout.Blazor.GridContent>(249);
                                                __builder10.AddAttribute(250, "Column", (global::System.Int32)(0));
                                                __builder10.AddAttribute(251, "Row", (global::System.Int32)(6));
                                                __builder10.AddAttribute(252, "ChildContent", (RenderFragment)((__builder11) => {
                                                    __builder11.OpenComponent<global::System.Windows.Controls.TextBlock>(253);
                                                    __builder11.AddAttribute(254, "Text", "Visibility:");
                                                    __builder11.AddAttribute(255, "TextWrap", true);
                                                    __builder11.AddAttribute(256, "TextAlignment", (global::WpfLayout.Blazor.TextAlignment)(global::WpfLayout.Blazor.TextAlignment.Right));
                                                    __builder11.AddAttribute(257, "Id", (global::System.Int32)(1315));
                                                    __builder11.AddAttribute(258, "VisibilityBinding", "{Binding Path=Visibility, Converter=convZeroToObject, ConverterParameter={S" +
                                    "taticResource CollapsedVisible}}");
                                                    __builder11.AddAttribute(259, "Margin", "0,10,0,0");
                                                    __builder11.CloseComponent();
                                                }
                                                ));
                                                __builder10.CloseComponent();
                                                __builder10.AddMarkupContent(260, "\r\n                                    ");
                                                __builder10.OpenComponent<global::WpfLayout.Blazor.GridContent>(261);
                                                __builder10.AddAttribute(262, "Column", (global::System.Int32)(1));
                                                __builder10.AddAttribute(263, "Row", (global::System.Int32)(6));
                                                __builder10.AddAttribute(264, "ChildContent", (RenderFragment)((__builder11) => {
                                                    __builder11.OpenComponent<global::System.Windows.Controls.TextBlock>(265);
                                                    __builder11.AddAttribute(266, "TextBinding", "{Binding Path=Visibility, Converter=convEnumToText, ConverterParameter={x:Stat" +
                                    "ic PgObjects.PgObjects;TextMaps.LoreBookVisibilityTextMap}}");
                                                    __builder11.AddAttribute(267, "TextWrap", true);
                                                    __builder11.AddAttribute(268, "Id", (global::System.Int32)(1316));
                                                    __builder11.AddAttribute(269, "VisibilityBinding", "{Binding Path=Visibility, Converter=convZeroToObject, ConverterParameter={S" +
                                    "taticResource CollapsedVisible}}");
                                                    __builder11.AddAttribute(270, "Margin", "5,10,0,0");
                                                    __builder11.CloseComponent();
                                                }
                                                ));
                                                __builder10.CloseComponent();
                                                __builder10.AddMarkupContent(271, "\r\n                                    ");
                                                __builder10.OpenComponent<global::WpfLayout.Blazor.GridContent>(272);
                                                __builder10.AddAttribute(273, "Column", (global::System.Int32)(1));
                                                __builder10.AddAttribute(274, "Row", (global::System.Int32)(7));
                                                __builder10.AddAttribute(275, "ChildContent", (RenderFragment)((__builder11) => {
                                                    __builder11.OpenComponent<global::CustomControls.HtmlTextBlock>(276);
                                                    __builder11.AddAttribute(277, "TextBinding", "{Binding Path=Text}");
                                                    __builder11.AddAttribute(278, "TextWrap", true);
                                                    __builder11.AddAttribute(279, "Id", (global::System.Int32)(1317));
                                                    __builder11.AddAttribute(280, "VisibilityBinding", "{Binding Path=Text, Converter=convZeroToObject, ConverterParameter={Stati" +
                                    "cResource CollapsedVisible}}");
                                                    __builder11.AddAttribute(281, "Margin", "5,10,0,0");
                                                    __builder11.CloseComponent();
                                                }
                                                ));
                                                __builder10.CloseComponent();
                                            }
                                            ));
                                            __builder9.CloseComponent();
                                        }
                                        ));
                                        __builder8.CloseComponent();
                                        __builder8.AddMarkupContent(282, "\r\n                        ");
                                        __builder8.OpenComponent<global::WpfLayout.Blazor.DockPanelContent>(283);
                                        __builder8.AddAttribute(284, "Dock", "None");
                                        __builder8.AddAttribute(285, "ChildContent", (RenderFragment)((__builder9) => {
                                            __builder9.OpenComponent<global::WpfLayout.Blazor.DockPanelContainer>(286);
                                            __builder9.AddAttribute(287, "IsLast", true);
                                            __builder9.AddAttribute(288, "ChildContent", (RenderFragment)((__builder10) => {
                                                __builder10.OpenComponent<global::System.Windows.Controls.ContentControl>(289);
                                                __builder10.AddAttribute(290, "ContentBinding", "{Binding}");
                                                __builder10.AddAttribute(291, "ContentTemplate", "LinkListTemplate");
                                                __builder10.AddAttribute(292, "Id", (global::System.Int32)(1318));
                                                __builder10.CloseComponent();
                                            }
                                            ));
                                            __builder9.CloseComponent();
                                        }
                                        ));
                                        __builder8.CloseComponent();
                                    }
                                    ));
                                    __builder7.CloseComponent();
                                }
                                ));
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
                }
                ));
                __builder2.CloseComponent();
            }
            );
        }
        #pragma warning restore 1998
    }
}
namespace __Blazor.PgObjects.PgLoreBookLayout1
{
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.AspNetCore.Components.Razor.RazorCodeGenerator", "7.0.0")]
    internal static class TypeInference
    {
        public static void CreateCascadingValue_0<TValue>(global::Microsoft.AspNetCore.Components.Rendering.RenderTreeBuilder __builder, int seq, int __seq0, TValue __arg0, int __seq1, global::Microsoft.AspNetCore.Components.RenderFragment __arg1)
        {
            __builder.OpenComponent<global::Microsoft.AspNetCore.Components.CascadingValue<TValue>>(seq);
            __builder.AddAttribute(__seq0, "Value", __arg0);
            __builder.AddAttribute(__seq1, "ChildContent", __arg1);
            __builder.CloseComponent();
        }
    }
}
#pragma warning restore 1591
