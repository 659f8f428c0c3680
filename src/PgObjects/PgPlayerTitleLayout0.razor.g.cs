#pragma warning disable 1591

namespace PgObjects
{
    #line hidden
    using global::System;
    using global::System.Collections.Generic;
    using global::System.Linq;
    using global::System.Threading.Tasks;
    using global::Microsoft.AspNetCore.Components;
#nullable restore
#line 1 "C:\Users\devuser\source\repos\PgSearch\PgObjects\PgPlayerTitleLayout0.razor"
using global::PgObjects;

#line default
#line hidden
#nullable disable
#nullable restore
#line 2 "C:\Users\devuser\source\repos\PgSearch\PgObjects\PgPlayerTitleLayout0.razor"
using WpfLayout.Blazor;

#line default
#line hidden
#nullable disable
#nullable restore
#line 3 "C:\Users\devuser\source\repos\PgSearch\PgObjects\PgPlayerTitleLayout0.razor"
using System.Windows.Controls;

#line default
#line hidden
#nullable disable
    public class PgPlayerTitleLayout0 : global::Microsoft.AspNetCore.Components.LayoutComponentBase, global::WpfLayout.Blazor.ILayout, global::WpfLayout.Blazor.IFrameworkElementParent
    {
        #pragma warning disable 1998
        protected override void OnInitialized()
        {
            object @dataContext; BindingTree.InitLayout(this, out @dataContext);
            DataContext = @dataContext;
            base.OnInitialized();
        }

        public void SetParent(ILayoutParent parent)
        {
            Parent = parent;
        }

        protected override void OnAfterRender(bool firstRender)
        {
            base.OnAfterRender(firstRender);
            if (firstRender)
            {
                Parent?.SetAttachedLayout(this);
            }
        }

        public ILayoutParent Parent { get; private set; }

        public object DataContext { get; private set; }

        public PanelElement RootPanel { get; private set; }

        public bool FindChildByName(string name, out System.Windows.FrameworkElement child)
        {
            child = null;
            return false;
        }

        public void AddChild(System.Windows.FrameworkElement child)
        {
            RootPanel = child as PanelElement;
        }

        public void NotifyChildLoaded(System.Windows.FrameworkElement child)
        {
            Parent?.NotifyLayoutLoaded(this);
        }

        protected override void BuildRenderTree(global::Microsoft.AspNetCore.Components.Rendering.RenderTreeBuilder __builder)
        {
            __builder.OpenComponent<global::Microsoft.AspNetCore.Components.CascadingValue<global::PgObjects.PgPlayerTitleLayout0>>(0);
            __builder.AddAttribute(1, "Value", this);
            __builder.AddAttribute(2, "ChildContent", (global::Microsoft.AspNetCore.Components.RenderFragment)((__builder2) => {
                __builder2.AddContent(3, Body);
                __builder2.AddMarkupContent(4, "\r\n\r\n");
                __builder2.OpenComponent<System.Windows.Controls.DockPanelElement>(5);
                __builder2.AddAttribute(6, "Id", 
#nullable restore
#line 7 "C:\Users\devuser\source\repos\PgSearch\PgObjects\PgPlayerTitleLayout0.razor"
                              1413

#line default
#line hidden
#nullable disable
                );
                __builder2.AddAttribute(7, "ChildContent", (global::Microsoft.AspNetCore.Components.RenderFragment)((__builder3) => {
                    __builder3.OpenComponent<WpfLayout.Blazor.DockPanelContent>(8);
                    __builder3.AddAttribute(9, "Dock", "Top");
                    __builder3.AddAttribute(10, "ChildContent", (global::Microsoft.AspNetCore.Components.RenderFragment)((__builder4) => {
                        __builder4.OpenComponent<WpfLayout.Blazor.DockPanelContainer>(11);
                        __builder4.AddAttribute(12, "ChildContent", (global::Microsoft.AspNetCore.Components.RenderFragment)((__builder5) => {
                            __builder5.OpenComponent<System.Windows.Controls.DockPanelElement>(13);
                            __builder5.AddAttribute(14, "Id", 
#nullable restore
#line 8 "C:\Users\devuser\source\repos\PgSearch\PgObjects\PgPlayerTitleLayout0.razor"
                                               1414

#line default
#line hidden
#nullable disable
                            );
                            __builder5.AddAttribute(15, "HorizontalAlignment", 
#nullable restore
#line 8 "C:\Users\devuser\source\repos\PgSearch\PgObjects\PgPlayerTitleLayout0.razor"
                                                                                        WpfLayout.Blazor.HorizontalAlignment.Stretch

#line default
#line hidden
#nullable disable
                            );
                            __builder5.AddAttribute(16, "Margin", "0,10,0,0");
                            __builder5.AddAttribute(17, "ChildContent", (global::Microsoft.AspNetCore.Components.RenderFragment)((__builder6) => {
                                __builder6.OpenComponent<WpfLayout.Blazor.DockPanelContent>(18);
                                __builder6.AddAttribute(19, "Dock", "Left");
                                __builder6.AddAttribute(20, "ChildContent", (global::Microsoft.AspNetCore.Components.RenderFragment)((__builder7) => {
                                    __builder7.OpenComponent<WpfLayout.Blazor.DockPanelContainer>(21);
                                    __builder7.AddAttribute(22, "ChildContent", (global::Microsoft.AspNetCore.Components.RenderFragment)((__builder8) => {
                                        __builder8.OpenComponent<System.Windows.Controls.Image>(23);
                                        __builder8.AddAttribute(24, "SourceBinding", "{Binding Path=ObjectIconId, Converter=convIdToImageSource}");
                                        __builder8.AddAttribute(25, "Id", 
#nullable restore
#line 11 "C:\Users\devuser\source\repos\PgSearch\PgObjects\PgPlayerTitleLayout0.razor"
                                                                                                                          1415

#line default
#line hidden
#nullable disable
                                        );
                                        __builder8.AddAttribute(26, "VerticalAlignment", 
#nullable restore
#line 11 "C:\Users\devuser\source\repos\PgSearch\PgObjects\PgPlayerTitleLayout0.razor"
                                                                                                                                                             VerticalAlignment.Center

#line default
#line hidden
#nullable disable
                                        );
                                        __builder8.AddAttribute(27, "Width", 
#nullable restore
#line 11 "C:\Users\devuser\source\repos\PgSearch\PgObjects\PgPlayerTitleLayout0.razor"
                                                                                                                                                                                            64.0

#line default
#line hidden
#nullable disable
                                        );
                                        __builder8.AddAttribute(28, "Height", 
#nullable restore
#line 11 "C:\Users\devuser\source\repos\PgSearch\PgObjects\PgPlayerTitleLayout0.razor"
                                                                                                                                                                                                                     64.0

#line default
#line hidden
#nullable disable
                                        );
                                        __builder8.CloseComponent();
                                    }
                                    ));
                                    __builder7.CloseComponent();
                                    __builder7.AddMarkupContent(29, "\r\n                    ");
                                    __builder7.OpenComponent<WpfLayout.Blazor.DockPanelContent>(30);
                                    __builder7.AddAttribute(31, "Dock", "None");
                                    __builder7.AddAttribute(32, "ChildContent", (global::Microsoft.AspNetCore.Components.RenderFragment)((__builder8) => {
                                        __builder8.OpenComponent<WpfLayout.Blazor.DockPanelContainer>(33);
                                        __builder8.AddAttribute(34, "IsLast", 
#nullable restore
#line 12 "C:\Users\devuser\source\repos\PgSearch\PgObjects\PgPlayerTitleLayout0.razor"
                                                                             true

#line default
#line hidden
#nullable disable
                                        );
                                        __builder8.AddAttribute(35, "ChildContent", (global::Microsoft.AspNetCore.Components.RenderFragment)((__builder9) => {
                                            __builder9.OpenComponent<System.Windows.Controls.DockPanelElement>(36);
                                            __builder9.AddAttribute(37, "Id", 
#nullable restore
#line 13 "C:\Users\devuser\source\repos\PgSearch\PgObjects\PgPlayerTitleLayout0.razor"
                                                   1416

#line default
#line hidden
#nullable disable
                                            );
                                            __builder9.AddAttribute(38, "VerticalAlignment", 
#nullable restore
#line 13 "C:\Users\devuser\source\repos\PgSearch\PgObjects\PgPlayerTitleLayout0.razor"
                                                                                                VerticalAlignment.Top

#line default
#line hidden
#nullable disable
                                            );
                                            __builder9.AddAttribute(39, "ChildContent", (global::Microsoft.AspNetCore.Components.RenderFragment)((__builder10) => {
                                                __builder10.OpenComponent<WpfLayout.Blazor.DockPanelContent>(40);
                                                __builder10.AddAttribute(41, "Dock", "Left");
                                                __builder10.AddAttribute(42, "ChildContent", (global::Microsoft.AspNetCore.Components.RenderFragment)((__builder11) => {
                                                    __builder11.OpenComponent<WpfLayout.Blazor.DockPanelContainer>(43);
                                                    __builder11.AddAttribute(44, "ChildContent", (global::Microsoft.AspNetCore.Components.RenderFragment)((__builder12) => {
                                                        __builder12.OpenComponent<System.Windows.Controls.TextBlock>(45);
                                                        __builder12.AddAttribute(46, "Text", "Player Title:");
                                                        __builder12.AddAttribute(47, "FontWeight", "Bold");
                                                        __builder12.AddAttribute(48, "FontSize", 
#nullable restore
#line 15 "C:\Users\devuser\source\repos\PgSearch\PgObjects\PgPlayerTitleLayout0.razor"
                                                                                     18

#line default
#line hidden
#nullable disable
                                                        );
                                                        __builder12.AddAttribute(49, "Id", 
#nullable restore
#line 15 "C:\Users\devuser\source\repos\PgSearch\PgObjects\PgPlayerTitleLayout0.razor"
                                                                                             1417

#line default
#line hidden
#nullable disable
                                                        );
                                                        __builder12.AddAttribute(50, "Margin", "10,0,0,0");
                                                        __builder12.CloseComponent();
                                                    }
                                                    ));
                                                    __builder11.CloseComponent();
                                                    __builder11.AddMarkupContent(51, "\r\n                                    ");
                                                    __builder11.OpenComponent<WpfLayout.Blazor.DockPanelContent>(52);
                                                    __builder11.AddAttribute(53, "Dock", "None");
                                                    __builder11.AddAttribute(54, "ChildContent", (global::Microsoft.AspNetCore.Components.RenderFragment)((__builder12) => {
                                                        __builder12.OpenComponent<WpfLayout.Blazor.DockPanelContainer>(55);
                                                        __builder12.AddAttribute(56, "IsLast", 
#nullable restore
#line 16 "C:\Users\devuser\source\repos\PgSearch\PgObjects\PgPlayerTitleLayout0.razor"
                                                                                       true

#line default
#line hidden
#nullable disable
                                                        );
                                                        __builder12.AddAttribute(57, "ChildContent", (global::Microsoft.AspNetCore.Components.RenderFragment)((__builder13) => {
                                                            __builder13.OpenComponent<System.Windows.Controls.TextBlock>(58);
                                                            __builder13.AddAttribute(59, "TextBinding", "{Binding Path=ObjectName}");
                                                            __builder13.AddAttribute(60, "FontWeight", "Bold");
                                                            __builder13.AddAttribute(61, "FontSize", 
#nullable restore
#line 17 "C:\Users\devuser\source\repos\PgSearch\PgObjects\PgPlayerTitleLayout0.razor"
                                                                                                                         18

#line default
#line hidden
#nullable disable
                                                            );
                                                            __builder13.AddAttribute(62, "TextWrap", 
#nullable restore
#line 17 "C:\Users\devuser\source\repos\PgSearch\PgObjects\PgPlayerTitleLayout0.razor"
                                                                                                                              true

#line default
#line hidden
#nullable disable
                                                            );
                                                            __builder13.AddAttribute(63, "Id", 
#nullable restore
#line 17 "C:\Users\devuser\source\repos\PgSearch\PgObjects\PgPlayerTitleLayout0.razor"
                                                                                                                                     1418

#line default
#line hidden
#nullable disable
                                                            );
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
                        __builder4.OpenComponent<WpfLayout.Blazor.DockPanelContent>(66);
                        __builder4.AddAttribute(67, "Dock", "None");
                        __builder4.AddAttribute(68, "ChildContent", (global::Microsoft.AspNetCore.Components.RenderFragment)((__builder5) => {
                            __builder5.OpenComponent<WpfLayout.Blazor.DockPanelContainer>(69);
                            __builder5.AddAttribute(70, "IsLast", 
#nullable restore
#line 21 "C:\Users\devuser\source\repos\PgSearch\PgObjects\PgPlayerTitleLayout0.razor"
                                                 true

#line default
#line hidden
#nullable disable
                            );
                            __builder5.AddAttribute(71, "ChildContent", (global::Microsoft.AspNetCore.Components.RenderFragment)((__builder6) => {
                                __builder6.OpenComponent<System.Windows.Controls.DockPanelElement>(72);
                                __builder6.AddAttribute(73, "Id", 
#nullable restore
#line 22 "C:\Users\devuser\source\repos\PgSearch\PgObjects\PgPlayerTitleLayout0.razor"
                                       1419

#line default
#line hidden
#nullable disable
                                );
                                __builder6.AddAttribute(74, "ChildContent", (global::Microsoft.AspNetCore.Components.RenderFragment)((__builder7) => {
                                    __builder7.OpenComponent<WpfLayout.Blazor.DockPanelContent>(75);
                                    __builder7.AddAttribute(76, "Dock", "Top");
                                    __builder7.AddAttribute(77, "ChildContent", (global::Microsoft.AspNetCore.Components.RenderFragment)((__builder8) => {
                                        __builder8.OpenComponent<WpfLayout.Blazor.DockPanelContainer>(78);
                                        __builder8.AddAttribute(79, "ChildContent", (global::Microsoft.AspNetCore.Components.RenderFragment)((__builder9) => {
                                            __builder9.OpenComponent<System.Windows.Controls.GridElement>(80);
                                            __builder9.AddAttribute(81, "Id", 
#nullable restore
#line 23 "C:\Users\devuser\source\repos\PgSearch\PgObjects\PgPlayerTitleLayout0.razor"
                                                                           1420

#line default
#line hidden
#nullable disable
                                            );
                                            __builder9.AddAttribute(82, "Margin", "0,10,0,10");
                                            __builder9.AddAttribute(83, "ColumnDefinitions", (global::Microsoft.AspNetCore.Components.RenderFragment)((__builder10) => {
                                                __builder10.OpenComponent<WpfLayout.Blazor.ColumnDefinition>(84);
                                                __builder10.AddAttribute(85, "Width", "1*");
                                                __builder10.CloseComponent();
                                                __builder10.AddMarkupContent(86, "\r\n                                    ");
                                                __builder10.OpenComponent<WpfLayout.Blazor.ColumnDefinition>(87);
                                                __builder10.AddAttribute(88, "Width", "3*");
                                                __builder10.CloseComponent();
                                            }
                                            ));
                                            __builder9.AddAttribute(89, "RowDefinitions", (global::Microsoft.AspNetCore.Components.RenderFragment)((__builder10) => {
                                                __builder10.OpenComponent<WpfLayout.Blazor.RowDefinition>(90);
                                                __builder10.AddAttribute(91, "Height", "Auto");
                                                __builder10.CloseComponent();
                                                __builder10.AddMarkupContent(92, "\r\n                                    ");
                                                __builder10.OpenComponent<WpfLayout.Blazor.RowDefinition>(93);
                                                __builder10.AddAttribute(94, "Height", "Auto");
                                                __builder10.CloseComponent();
                                            }
                                            ));
                                            __builder9.AddAttribute(95, "Content", (global::Microsoft.AspNetCore.Components.RenderFragment)((__builder10) => {
                                                __builder10.OpenComponent<WpfLayout.Blazor.GridContent>(96);
                                                __builder10.AddAttribute(97, "Column", 
#nullable restore
#line 27 "C:\Users\devuser\source\repos\PgSearch\PgObjects\PgPlayerTitleLayout0.razor"
                                                                0

#line default
#line hidden
#nullable disable
                                                );
                                                __builder10.AddAttribute(98, "Row", 
#nullable restore
#line 27 "C:\Users\devuser\source\repos\PgSearch\PgObjects\PgPlayerTitleLayout0.razor"
                                                                        0

#line default
#line hidden
#nullable disable
                                                );
                                                __builder10.AddAttribute(99, "ChildContent", (global::Microsoft.AspNetCore.Components.RenderFragment)((__builder11) => {
                                                    __builder11.OpenComponent<System.Windows.Controls.TextBlock>(100);
                                                    __builder11.AddAttribute(101, "Text", "Tooltip:");
                                                    __builder11.AddAttribute(102, "TextWrap", 
#nullable restore
#line 28 "C:\Users\devuser\source\repos\PgSearch\PgObjects\PgPlayerTitleLayout0.razor"
                                                                                                           true

#line default
#line hidden
#nullable disable
                                                    );
                                                    __builder11.AddAttribute(103, "TextAlignment", 
#nullable restore
#line 28 "C:\Users\devuser\source\repos\PgSearch\PgObjects\PgPlayerTitleLayout0.razor"
                                                                                                                                     WpfLayout.Blazor.TextAlignment.Right

#line default
#line hidden
#nullable disable
                                                    );
                                                    __builder11.AddAttribute(104, "Id", 
#nullable restore
#line 28 "C:\Users\devuser\source\repos\PgSearch\PgObjects\PgPlayerTitleLayout0.razor"
                                                                                                                                                                         1421

#line default
#line hidden
#nullable disable
                                                    );
                                                    __builder11.CloseComponent();
                                                }
                                                ));
                                                __builder10.CloseComponent();
                                                __builder10.AddMarkupContent(105, "\r\n                                    ");
                                                __builder10.OpenComponent<WpfLayout.Blazor.GridContent>(106);
                                                __builder10.AddAttribute(107, "Column", 
#nullable restore
#line 29 "C:\Users\devuser\source\repos\PgSearch\PgObjects\PgPlayerTitleLayout0.razor"
                                                                1

#line default
#line hidden
#nullable disable
                                                );
                                                __builder10.AddAttribute(108, "Row", 
#nullable restore
#line 29 "C:\Users\devuser\source\repos\PgSearch\PgObjects\PgPlayerTitleLayout0.razor"
                                                                        0

#line default
#line hidden
#nullable disable
                                                );
                                                __builder10.AddAttribute(109, "ChildContent", (global::Microsoft.AspNetCore.Components.RenderFragment)((__builder11) => {
                                                    __builder11.OpenComponent<System.Windows.Controls.TextBlock>(110);
                                                    __builder11.AddAttribute(111, "TextBinding", "{Binding Path=Tooltip}");
                                                    __builder11.AddAttribute(112, "TextWrap", 
#nullable restore
#line 30 "C:\Users\devuser\source\repos\PgSearch\PgObjects\PgPlayerTitleLayout0.razor"
                                                                                             true

#line default
#line hidden
#nullable disable
                                                    );
                                                    __builder11.AddAttribute(113, "Id", 
#nullable restore
#line 30 "C:\Users\devuser\source\repos\PgSearch\PgObjects\PgPlayerTitleLayout0.razor"
                                                                                                      1422

#line default
#line hidden
#nullable disable
                                                    );
                                                    __builder11.AddAttribute(114, "Margin", "5,0,0,0");
                                                    __builder11.CloseComponent();
                                                }
                                                ));
                                                __builder10.CloseComponent();
                                                __builder10.AddMarkupContent(115, "\r\n                                    ");
                                                __builder10.OpenComponent<WpfLayout.Blazor.GridContent>(116);
                                                __builder10.AddAttribute(117, "Column", 
#nullable restore
#line 31 "C:\Users\devuser\source\repos\PgSearch\PgObjects\PgPlayerTitleLayout0.razor"
                                                                0

#line default
#line hidden
#nullable disable
                                                );
                                                __builder10.AddAttribute(118, "Row", 
#nullable restore
#line 31 "C:\Users\devuser\source\repos\PgSearch\PgObjects\PgPlayerTitleLayout0.razor"
                                                                        1

#line default
#line hidden
#nullable disable
                                                );
                                                __builder10.AddAttribute(119, "ChildContent", (global::Microsoft.AspNetCore.Components.RenderFragment)((__builder11) => {
                                                    __builder11.OpenComponent<System.Windows.Controls.TextBlock>(120);
                                                    __builder11.AddAttribute(121, "Text", "Keywords:");
                                                    __builder11.AddAttribute(122, "TextWrap", 
#nullable restore
#line 32 "C:\Users\devuser\source\repos\PgSearch\PgObjects\PgPlayerTitleLayout0.razor"
                                                                                           true

#line default
#line hidden
#nullable disable
                                                    );
                                                    __builder11.AddAttribute(123, "TextAlignment", 
#nullable restore
#line 32 "C:\Users\devuser\source\repos\PgSearch\PgObjects\PgPlayerTitleLayout0.razor"
                                                                                                                      WpfLayout.Blazor.TextAlignment.Right

#line default
#line hidden
#nullable disable
                                                    );
                                                    __builder11.AddAttribute(124, "Id", 
#nullable restore
#line 32 "C:\Users\devuser\source\repos\PgSearch\PgObjects\PgPlayerTitleLayout0.razor"
                                                                                                                                              1423

#line default
#line hidden
#nullable disable
                                                    );
                                                    __builder11.AddAttribute(125, "Margin", "0,10,0,0");
                                                    __builder11.CloseComponent();
                                                }
                                                ));
                                                __builder10.CloseComponent();
                                                __builder10.AddMarkupContent(126, "\r\n                                    ");
                                                __builder10.OpenComponent<WpfLayout.Blazor.GridContent>(127);
                                                __builder10.AddAttribute(128, "Column", 
#nullable restore
#line 33 "C:\Users\devuser\source\repos\PgSearch\PgObjects\PgPlayerTitleLayout0.razor"
                                                                1

#line default
#line hidden
#nullable disable
                                                );
                                                __builder10.AddAttribute(129, "Row", 
#nullable restore
#line 33 "C:\Users\devuser\source\repos\PgSearch\PgObjects\PgPlayerTitleLayout0.razor"
                                                                        1

#line default
#line hidden
#nullable disable
                                                );
                                                __builder10.AddAttribute(130, "ChildContent", (global::Microsoft.AspNetCore.Components.RenderFragment)((__builder11) => {
                                                    __builder11.OpenComponent<System.Windows.Controls.TextBlock>(131);
                                                    __builder11.AddAttribute(132, "TextBinding", "{Binding Path=KeywordList, Converter=convEnumToText, ConverterParameter={x:Static PgObjects.PgObjects;TextMaps.TitleKeywordTextMap}}");
                                                    __builder11.AddAttribute(133, "TextWrap", 
#nullable restore
#line 34 "C:\Users\devuser\source\repos\PgSearch\PgObjects\PgPlayerTitleLayout0.razor"
                                                                                                                                              true

#line default
#line hidden
#nullable disable
                                                    );
                                                    __builder11.AddAttribute(134, "Id", 
#nullable restore
#line 34 "C:\Users\devuser\source\repos\PgSearch\PgObjects\PgPlayerTitleLayout0.razor"
                                                                                                                                                                       1424

#line default
#line hidden
#nullable disable
                                                    );
                                                    __builder11.AddAttribute(135, "Margin", "5,10,0,0");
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
                                        __builder8.AddMarkupContent(136, "\r\n                        ");
                                        __builder8.OpenComponent<WpfLayout.Blazor.DockPanelContent>(137);
                                        __builder8.AddAttribute(138, "Dock", "None");
                                        __builder8.AddAttribute(139, "ChildContent", (global::Microsoft.AspNetCore.Components.RenderFragment)((__builder9) => {
                                            __builder9.OpenComponent<WpfLayout.Blazor.DockPanelContainer>(140);
                                            __builder9.AddAttribute(141, "IsLast", 
#nullable restore
#line 38 "C:\Users\devuser\source\repos\PgSearch\PgObjects\PgPlayerTitleLayout0.razor"
                                                                 true

#line default
#line hidden
#nullable disable
                                            );
                                            __builder9.AddAttribute(142, "ChildContent", (global::Microsoft.AspNetCore.Components.RenderFragment)((__builder10) => {
                                                __builder10.OpenComponent<System.Windows.Controls.ContentControl>(143);
                                                __builder10.AddAttribute(144, "ContentBinding", "{Binding}");
                                                __builder10.AddAttribute(145, "ContentTemplate", "LinkListTemplate");
                                                __builder10.AddAttribute(146, "Id", 
#nullable restore
#line 39 "C:\Users\devuser\source\repos\PgSearch\PgObjects\PgPlayerTitleLayout0.razor"
                                                                                                                             1425

#line default
#line hidden
#nullable disable
                                                );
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
            ));
            __builder.CloseComponent();
        }
        #pragma warning restore 1998
    }
}
#pragma warning restore 1591
