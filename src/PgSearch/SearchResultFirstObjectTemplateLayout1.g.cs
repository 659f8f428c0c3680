#pragma warning disable 1591

namespace PgSearch
{
  #line hidden
  using global::System;
  using global::System.Collections.Generic;
  using global::System.Linq;
  using global::System.Threading.Tasks;
  using global::Microsoft.AspNetCore.Components;
  using global::Microsoft.AspNetCore.Components.Authorization;
  using global::Microsoft.AspNetCore.Components.Forms;
  using global::Microsoft.AspNetCore.Components.Rendering;
  using global::Microsoft.AspNetCore.Components.Routing;
  using global::Microsoft.AspNetCore.Components.Web;
  using global::System.Windows;
  using global::System.Windows.Controls;
  using global::PgSearch;
  using global::WpfLayout.Blazor;
  using PgObjects;
  using WpfLayout;

  public partial class SearchResultFirstObjectTemplateLayout1 : global::Microsoft.AspNetCore.Components.LayoutComponentBase, ILayout,IFrameworkElementParent
  {
    protected override void BuildRenderTree(global::Microsoft.AspNetCore.Components.Rendering.RenderTreeBuilder __builder)
    {
      __builder.OpenComponent<global::Microsoft.AspNetCore.Components.CascadingValue<global::PgSearch.SearchResultFirstObjectTemplateLayout1>>(0);
      __builder.AddAttribute(1, "Value", this);
      __builder.AddAttribute(2, "ChildContent", (global::Microsoft.AspNetCore.Components.RenderFragment)((__builder2) => {
        __builder2.AddContent(3, Body);
        __builder2.AddMarkupContent(4, "\r\n\r\n");
        __builder2.OpenComponent<global::System.Windows.Controls.DockPanelElement>(5);
        __builder2.AddAttribute(6, "Id", global::Microsoft.AspNetCore.Components.CompilerServices.RuntimeHelpers.TypeCheck<System.Int32>(353));
        __builder2.AddAttribute(7, "ChildContent", (global::Microsoft.AspNetCore.Components.RenderFragment)((__builder3) => {
          __builder3.OpenComponent<global::WpfLayout.Blazor.DockPanelContent>(8);
          __builder3.AddAttribute(9, "Dock", "Top");
          __builder3.AddAttribute(10, "ChildContent", (global::Microsoft.AspNetCore.Components.RenderFragment)((__builder4) => {
            __builder4.OpenComponent<global::WpfLayout.Blazor.DockPanelContainer>(11);
            __builder4.AddAttribute(12, "ChildContent", (global::Microsoft.AspNetCore.Components.RenderFragment)((__builder5) => {
              __builder5.OpenComponent<global::System.Windows.Controls.GridElement>(13);
              __builder5.AddAttribute(14, "Id", global::Microsoft.AspNetCore.Components.CompilerServices.RuntimeHelpers.TypeCheck<System.Int32>(354));
              __builder5.AddAttribute(15, "ColumnDefinitions", (global::Microsoft.AspNetCore.Components.RenderFragment)((__builder6) => {
                __builder6.OpenComponent<global::WpfLayout.Blazor.ColumnDefinition>(16);
                __builder6.AddAttribute(17, "Width", "1*");
                __builder6.CloseComponent();
                __builder6.AddMarkupContent(18, "\r\n                    ");
                __builder6.OpenComponent<global::WpfLayout.Blazor.ColumnDefinition>(19);
                __builder6.AddAttribute(20, "Width", "Auto");
                __builder6.CloseComponent();
                __builder6.AddMarkupContent(21, "\r\n                    ");
                __builder6.OpenComponent<global::WpfLayout.Blazor.ColumnDefinition>(22);
                __builder6.AddAttribute(23, "Width", "1*");
                __builder6.CloseComponent();
              }));
              __builder5.AddAttribute(24, "Content", (global::Microsoft.AspNetCore.Components.RenderFragment)((__builder6) => {
                __builder6.OpenComponent<global::WpfLayout.Blazor.GridContent>(25);
                __builder6.AddAttribute(26, "Column", global::Microsoft.AspNetCore.Components.CompilerServices.RuntimeHelpers.TypeCheck<System.Int32>(0));
                __builder6.AddAttribute(27, "ChildContent", (global::Microsoft.AspNetCore.Components.RenderFragment)((__builder7) => {
                  __builder7.OpenComponent<global::System.Windows.Controls.Separator>(28);
                  __builder7.AddAttribute(29, "Orientation", global::Microsoft.AspNetCore.Components.CompilerServices.RuntimeHelpers.TypeCheck<global::WpfLayout.Blazor.Orientation>(global::WpfLayout.Blazor.Orientation.Horizontal));
                  __builder7.AddAttribute(30, "Id", global::Microsoft.AspNetCore.Components.CompilerServices.RuntimeHelpers.TypeCheck<System.Int32>(355));
                  __builder7.AddAttribute(31, "VerticalAlignment", global::Microsoft.AspNetCore.Components.CompilerServices.RuntimeHelpers.TypeCheck<global::WpfLayout.Blazor.VerticalAlignment>(global::WpfLayout.Blazor.VerticalAlignment.Center));
                  __builder7.CloseComponent();
                }));
                __builder6.CloseComponent();
                __builder6.AddMarkupContent(32, "\r\n                    ");
                __builder6.OpenComponent<global::WpfLayout.Blazor.GridContent>(33);
                __builder6.AddAttribute(34, "Column", global::Microsoft.AspNetCore.Components.CompilerServices.RuntimeHelpers.TypeCheck<System.Int32>(1));
                __builder6.AddAttribute(35, "ChildContent", (global::Microsoft.AspNetCore.Components.RenderFragment)((__builder7) => {
                  __builder7.OpenComponent<global::System.Windows.Controls.TextBlock>(36);
                  __builder7.AddAttribute(37, "TextBinding", "{Binding Converter=convObjectToTypeName}");
                  __builder7.AddAttribute(38, "FontWeight", "Bold");
                  __builder7.AddAttribute(39, "FontSize", global::Microsoft.AspNetCore.Components.CompilerServices.RuntimeHelpers.TypeCheck<System.Int32>(18));
                  __builder7.AddAttribute(40, "Id", global::Microsoft.AspNetCore.Components.CompilerServices.RuntimeHelpers.TypeCheck<System.Int32>(356));
                  __builder7.AddAttribute(41, "Margin", "10,0,10,0");
                  __builder7.CloseComponent();
                }));
                __builder6.CloseComponent();
                __builder6.AddMarkupContent(42, "\r\n                    ");
                __builder6.OpenComponent<global::WpfLayout.Blazor.GridContent>(43);
                __builder6.AddAttribute(44, "Column", global::Microsoft.AspNetCore.Components.CompilerServices.RuntimeHelpers.TypeCheck<System.Int32>(2));
                __builder6.AddAttribute(45, "ChildContent", (global::Microsoft.AspNetCore.Components.RenderFragment)((__builder7) => {
                  __builder7.OpenComponent<global::System.Windows.Controls.Separator>(46);
                  __builder7.AddAttribute(47, "Orientation", global::Microsoft.AspNetCore.Components.CompilerServices.RuntimeHelpers.TypeCheck<global::WpfLayout.Blazor.Orientation>(global::WpfLayout.Blazor.Orientation.Horizontal));
                  __builder7.AddAttribute(48, "Id", global::Microsoft.AspNetCore.Components.CompilerServices.RuntimeHelpers.TypeCheck<System.Int32>(357));
                  __builder7.AddAttribute(49, "VerticalAlignment", global::Microsoft.AspNetCore.Components.CompilerServices.RuntimeHelpers.TypeCheck<global::WpfLayout.Blazor.VerticalAlignment>(global::WpfLayout.Blazor.VerticalAlignment.Center));
                  __builder7.CloseComponent();
                }));
                __builder6.CloseComponent();
              }));
              __builder5.CloseComponent();
            }));
            __builder4.CloseComponent();
            __builder4.AddMarkupContent(50, "\r\n        ");
            __builder4.OpenComponent<global::WpfLayout.Blazor.DockPanelContent>(51);
            __builder4.AddAttribute(52, "Dock", "None");
            __builder4.AddAttribute(53, "ChildContent", (global::Microsoft.AspNetCore.Components.RenderFragment)((__builder5) => {
              __builder5.OpenComponent<global::WpfLayout.Blazor.DockPanelContainer>(54);
              __builder5.AddAttribute(55, "IsLast", global::Microsoft.AspNetCore.Components.CompilerServices.RuntimeHelpers.TypeCheck<System.Boolean>(true));
              __builder5.AddAttribute(56, "ChildContent", (global::Microsoft.AspNetCore.Components.RenderFragment)((__builder6) => {
                __builder6.OpenComponent<global::System.Windows.Controls.DockPanelElement>(57);
                __builder6.AddAttribute(58, "Id", global::Microsoft.AspNetCore.Components.CompilerServices.RuntimeHelpers.TypeCheck<System.Int32>(358));
                __builder6.AddAttribute(59, "ChildContent", (global::Microsoft.AspNetCore.Components.RenderFragment)((__builder7) => {
                  __builder7.OpenComponent<global::WpfLayout.Blazor.DockPanelContent>(60);
                  __builder7.AddAttribute(61, "Dock", "Left");
                  __builder7.AddAttribute(62, "ChildContent", (global::Microsoft.AspNetCore.Components.RenderFragment)((__builder8) => {
                    __builder8.OpenComponent<global::WpfLayout.Blazor.DockPanelContainer>(63);
                    __builder8.AddAttribute(64, "ChildContent", (global::Microsoft.AspNetCore.Components.RenderFragment)((__builder9) => {
                      __builder9.OpenComponent<global::System.Windows.Controls.Image>(65);
                      __builder9.AddAttribute(66, "SourceBinding", "{Binding Path=ObjectIconId, Converter=convIdToImageSource}");
                      __builder9.AddAttribute(67, "Id", global::Microsoft.AspNetCore.Components.CompilerServices.RuntimeHelpers.TypeCheck<System.Int32>(359));
                      __builder9.AddAttribute(68, "VerticalAlignment", global::Microsoft.AspNetCore.Components.CompilerServices.RuntimeHelpers.TypeCheck<global::WpfLayout.Blazor.VerticalAlignment>(global::WpfLayout.Blazor.VerticalAlignment.Top));
                      __builder9.AddAttribute(69, "Width", global::Microsoft.AspNetCore.Components.CompilerServices.RuntimeHelpers.TypeCheck<System.Double>(32d));
                      __builder9.AddAttribute(70, "Height", global::Microsoft.AspNetCore.Components.CompilerServices.RuntimeHelpers.TypeCheck<System.Double>(32d));
                      __builder9.CloseComponent();
                    }));
                    __builder8.CloseComponent();
                    __builder8.AddMarkupContent(71, "\r\n                        ");
                    __builder8.OpenComponent<global::WpfLayout.Blazor.DockPanelContent>(72);
                    __builder8.AddAttribute(73, "Dock", "None");
                    __builder8.AddAttribute(74, "ChildContent", (global::Microsoft.AspNetCore.Components.RenderFragment)((__builder9) => {
                      __builder9.OpenComponent<global::WpfLayout.Blazor.DockPanelContainer>(75);
                      __builder9.AddAttribute(76, "IsLast", global::Microsoft.AspNetCore.Components.CompilerServices.RuntimeHelpers.TypeCheck<System.Boolean>(true));
                      __builder9.AddAttribute(77, "ChildContent", (global::Microsoft.AspNetCore.Components.RenderFragment)((__builder10) => {
                        __builder10.OpenComponent<global::System.Windows.Controls.TextBlock>(78);
                        __builder10.AddAttribute(79, "TextBinding", "{Binding Path=ObjectName}");
                        __builder10.AddAttribute(80, "TextWrap", global::Microsoft.AspNetCore.Components.CompilerServices.RuntimeHelpers.TypeCheck<System.Boolean>(true));
                        __builder10.AddAttribute(81, "Id", global::Microsoft.AspNetCore.Components.CompilerServices.RuntimeHelpers.TypeCheck<System.Int32>(360));
                        __builder10.AddAttribute(82, "VerticalAlignment", global::Microsoft.AspNetCore.Components.CompilerServices.RuntimeHelpers.TypeCheck<global::WpfLayout.Blazor.VerticalAlignment>(global::WpfLayout.Blazor.VerticalAlignment.Center));
                        __builder10.AddAttribute(83, "Margin", "10,0,0,0");
                        __builder10.CloseComponent();
                      }));
                      __builder9.CloseComponent();
                    }));
                    __builder8.CloseComponent();
                  }));
                  __builder7.CloseComponent();
                }));
                __builder6.CloseComponent();
              }));
              __builder5.CloseComponent();
            }));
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
#pragma warning restore 1591
