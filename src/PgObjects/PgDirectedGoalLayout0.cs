// DO NOT MODIFY THIS FILE - it is automatically generated.

using System;
using System.Net.Http;
using System.Windows;
using System.Windows.Data;
using Microsoft.AspNetCore.Components;
using Microsoft.AspNetCore.Components.Web;
using Microsoft.AspNetCore.Components.WebAssembly.Hosting;
using System.Windows.Controls;
using WpfLayout.Blazor;
using WpfLayout.Blazor.UserFunctions;


namespace PgObjects
{
  /// <summary>
  /// Renders a fixed detail panel for one object: an icon and name header, then a two-column grid
  /// of labelled fields, then a content area drawn from a named template, all bound to a data
  /// context. OnInitialized gets the binding object from BindingTree.InitLayout and stores it as
  /// DataContext, and only then does the first render run. After that first render the layout hands
  /// itself to its Parent through SetAttachedLayout. AddChild keeps the panel it is given as
  /// RootPanel, and NotifyChildLoaded passes a loaded notice up to the parent. Parent must be set
  /// through SetParent before the first render, because the attach call is not repeated on later
  /// renders and every parent call does nothing while Parent is null.
  /// </summary>
  public class PgDirectedGoalLayout0 : LayoutComponentBase, WpfLayout.Blazor.ILayout, WpfLayout.Blazor.IFrameworkElementParent
  {
    /// <summary>
    /// Blazor calls this once, before the first BuildRenderTree. DataContext is therefore already
    /// filled when the binding strings below are first handed to their elements.
    /// </summary>
    protected override void OnInitialized()
    {
      // InitLayout receives this layout and fills the out parameter with the object that the
      // bindings read from. What that object contains is decided inside BindingTree, not here.
      WpfLayout.Blazor.BindingTree.InitLayout(this, out object bindings);
      this.DataContext = bindings;
      base.OnInitialized();
    }


    /// <summary>
    /// Parent has a private setter, so this is the only way to assign it from outside. A second
    /// call replaces the first parent, and passing null turns the later attach and loaded notices
    /// into no-ops.
    /// </summary>
    public void SetParent( WpfLayout.Blazor.ILayoutParent parent) => this.Parent = parent;


    /// <summary>
    /// The base handler runs first, then the attach step, and only when firstRender is true. If
    /// Parent is still null at that moment, SetAttachedLayout is skipped and this method never
    /// tries it again on later renders.
    /// </summary>
    protected override void OnAfterRender( bool firstRender)
    {
      base.OnAfterRender(firstRender);
      if (firstRender)
      {
        this.Parent?.SetAttachedLayout(this);
      }
    }



    /// <summary>
    /// Parent is null until SetParent is called. Every use of it in this class goes through a
    /// null-conditional call, so a missing parent never throws here.
    /// </summary>
    public WpfLayout.Blazor.ILayoutParent Parent { get; private set; }

    /// <summary>
    /// Holds the object produced by InitLayout in OnInitialized. It is typed as object, so code
    /// that reads it must know the concrete binding type.
    /// </summary>
    public object DataContext { get; private set; }

    /// <summary>
    /// RootPanel stays null until AddChild receives a PanelElement. It also becomes null again if
    /// AddChild is later called with any other kind of element.
    /// </summary>
    public WpfLayout.Blazor.PanelElement RootPanel { get; private set; }

    /// <summary>
    /// Whatever the name, this reports not found and sets child to null. Callers must not count on
    /// finding any element of this layout by name.
    /// </summary>
    public bool FindChildByName( string name, out System.Windows.FrameworkElement child) { child = null; return false; }

    /// <summary>
    /// The as cast turns a child that is not a PanelElement into null instead of throwing. Each
    /// call overwrites the previous value, so only the most recent child is kept.
    /// </summary>
    public void AddChild( System.Windows.FrameworkElement child) { this.RootPanel = child as WpfLayout.Blazor.PanelElement; }


    /// <summary>
    /// The child argument is ignored. The parent is told that this whole layout has loaded, not
    /// which element finished.
    /// </summary>
    public void NotifyChildLoaded(FrameworkElement child) => this.Parent?.NotifyLayoutLoaded( this);






    /// <summary>
    /// Builds the Blazor render tree. Each integer passed first to a builder call is a sequence
    /// number that Blazor's diff uses to match frames between renders, so each must stay a fixed
    /// literal and unique within this method. Numbers may skip values, but they must not be
    /// produced at run time or reused. The tree is a cascading value wrapping Body and one outer
    /// dock panel. Each dock child is wrapped first in a DockPanelContent that names its side and
    /// then in a DockPanelContainer.
    /// </summary>
    protected override void BuildRenderTree(Microsoft.AspNetCore.Components.Rendering.RenderTreeBuilder __builder)
    {
      // Wraps everything rendered here in a cascading value whose value is this layout. The
      // arguments 0, 1 and 2 are the sequence numbers of the cascading frame, its value and its
      // child content.
      __Blazor.PgObjects.PgDirectedGoalLayout0.TypeInference.CreateCascadingValue_0(__builder, 0, 1, this, 2, (Microsoft.AspNetCore.Components.RenderFragment)((__builder2) =>
      {
        // Body is written before the dock panel, so the page content supplied to this layout comes
        // first and the object panel follows it.
        __builder2.AddContent(3, Body);
        // Whitespace-only markup between siblings. It takes its own sequence number but adds no
        // element.
        __builder2.AddMarkupContent(4, "\r\n\r\n");
        // Outer dock panel. It holds the header at its top and, after it, a second entry flagged
        // IsLast that carries the field grid and the template area.
        __builder2.OpenComponent<System.Windows.Controls.DockPanelElement>(5);
        __builder2.AddAttribute(6, "Id", (int)(963));
        __builder2.AddAttribute(7, "ChildContent", (Microsoft.AspNetCore.Components.RenderFragment)((__builder3) =>
        {
          // Dock Top places the header strip above everything else in the outer panel.
          __builder3.OpenComponent<WpfLayout.Blazor.DockPanelContent>(8);
          __builder3.AddAttribute(9, "Dock", "Top");
          __builder3.AddAttribute(10, "ChildContent", (Microsoft.AspNetCore.Components.RenderFragment)((__builder4) =>
          {
            __builder4.OpenComponent<WpfLayout.Blazor.DockPanelContainer>(11);
            __builder4.AddAttribute(12, "ChildContent", (Microsoft.AspNetCore.Components.RenderFragment)((__builder5) =>
            {
              // Header panel holding the icon on its left and the title block in the remaining
              // entry, with a 10-unit top margin above it.
              __builder5.OpenComponent<System.Windows.Controls.DockPanelElement>(13);
              __builder5.AddAttribute(14, "Id", (int)(964));
              __builder5.AddAttribute(15, "HorizontalAlignment", (WpfLayout.Blazor.HorizontalAlignment)(2));
              __builder5.AddAttribute(16, "Margin", "0,10,0,0");
              __builder5.AddAttribute(17, "ChildContent", (Microsoft.AspNetCore.Components.RenderFragment)((__builder6) =>
              {
                __builder6.OpenComponent<WpfLayout.Blazor.DockPanelContent>(18);
                __builder6.AddAttribute(19, "Dock", "Left");
                __builder6.AddAttribute(20, "ChildContent", (Microsoft.AspNetCore.Components.RenderFragment)((__builder7) =>
                {
                  __builder7.OpenComponent<WpfLayout.Blazor.DockPanelContainer>(21);
                  __builder7.AddAttribute(22, "ChildContent", (Microsoft.AspNetCore.Components.RenderFragment)((__builder8) =>
                  {
                    __builder8.OpenComponent<System.Windows.Controls.Image>(23);
                    // The binding string is passed as text. It reads ObjectIconId from the data
                    // context and runs it through the converter named convIdToImageSource to get
                    // the picture to show.
                    __builder8.AddAttribute(24, "SourceBinding", "{Binding Path=ObjectIconId, Converter=convIdToImageSource}");
                    __builder8.AddAttribute(25, "Id", (int)(965));
                    __builder8.AddAttribute(26, "VerticalAlignment", (WpfLayout.Blazor.VerticalAlignment)(1));
                    // The icon is fixed at 64 by 64 units, whatever size the source image has.
                    __builder8.AddAttribute(27, "Width", (double)(64));
                    __builder8.AddAttribute(28, "Height", (double)(64));
                    __builder8.CloseComponent();
                  }
                  ));
                  __builder7.CloseComponent();
                  __builder7.AddMarkupContent(29, "\r\n                    ");
                  // Second and last entry of the header panel. Its container is flagged IsLast and
                  // it is given no dock side, unlike the icon, which is docked Left.
                  __builder7.OpenComponent<WpfLayout.Blazor.DockPanelContent>(30);
                  __builder7.AddAttribute(31, "Dock", "None");
                  __builder7.AddAttribute(32, "ChildContent", (Microsoft.AspNetCore.Components.RenderFragment)((__builder8) =>
                  {
                    __builder8.OpenComponent<WpfLayout.Blazor.DockPanelContainer>(33);
                    __builder8.AddAttribute(34, "IsLast", (bool)(true));
                    __builder8.AddAttribute(35, "ChildContent", (Microsoft.AspNetCore.Components.RenderFragment)((__builder9) =>
                    {
                      // Inner panel that puts the fixed "Goal:" caption on the left and the bound
                      // object name after it.
                      __builder9.OpenComponent<System.Windows.Controls.DockPanelElement>(36);
                      __builder9.AddAttribute(37, "Id", (int)(966));
                      __builder9.AddAttribute(38, "VerticalAlignment", (WpfLayout.Blazor.VerticalAlignment)(2));
                      __builder9.AddAttribute(39, "ChildContent", (Microsoft.AspNetCore.Components.RenderFragment)((__builder10) =>
                      {
                        __builder10.OpenComponent<WpfLayout.Blazor.DockPanelContent>(40);
                        __builder10.AddAttribute(41, "Dock", "Left");
                        __builder10.AddAttribute(42, "ChildContent", (Microsoft.AspNetCore.Components.RenderFragment)((__builder11) =>
                        {
                          __builder11.OpenComponent<WpfLayout.Blazor.DockPanelContainer>(43);
                          __builder11.AddAttribute(44, "ChildContent", (Microsoft.AspNetCore.Components.RenderFragment)((__builder12) =>
                          {
                            __builder12.OpenComponent<System.Windows.Controls.TextBlock>(45);
                            // Static caption. It uses the same bold weight and size 18 as the
                            // bound name, so the two read as one heading.
                            __builder12.AddAttribute(46, "Text", "Goal:");
                            __builder12.AddAttribute(47, "FontWeight", "Bold");
                            __builder12.AddAttribute(48, "FontSize", (int)(18));
                            __builder12.AddAttribute(49, "Id", (int)(967));
                            __builder12.AddAttribute(50, "Margin", "10,0,0,0");
                            __builder12.CloseComponent();
                          }
                          ));
                          __builder11.CloseComponent();
                          __builder11.AddMarkupContent(51, "\r\n                                    ");
                          __builder11.OpenComponent<WpfLayout.Blazor.DockPanelContent>(52);
                          __builder11.AddAttribute(53, "Dock", "None");
                          __builder11.AddAttribute(54, "ChildContent", (Microsoft.AspNetCore.Components.RenderFragment)((__builder12) =>
                          {
                            __builder12.OpenComponent<WpfLayout.Blazor.DockPanelContainer>(55);
                            __builder12.AddAttribute(56, "IsLast", (bool)(true));
                            __builder12.AddAttribute(57, "ChildContent", (Microsoft.AspNetCore.Components.RenderFragment)((__builder13) =>
                            {
                              __builder13.OpenComponent<System.Windows.Controls.TextBlock>(58);
                              // ObjectName from the data context is the title text. TextWrap lets
                              // a long name break across lines instead of running out of the
                              // panel.
                              __builder13.AddAttribute(59, "TextBinding", "{Binding Path=ObjectName}");
                              __builder13.AddAttribute(60, "FontWeight", "Bold");
                              __builder13.AddAttribute(61, "FontSize", (int)(18));
                              __builder13.AddAttribute(62, "TextWrap", (bool)(true));
                              __builder13.AddAttribute(63, "Id", (int)(968));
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
            // Second entry, flagged IsLast, below the header. It holds the panel that stacks the
            // field grid above the template area.
            __builder4.OpenComponent<WpfLayout.Blazor.DockPanelContent>(66);
            __builder4.AddAttribute(67, "Dock", "None");
            __builder4.AddAttribute(68, "ChildContent", (Microsoft.AspNetCore.Components.RenderFragment)((__builder5) =>
            {
              __builder5.OpenComponent<WpfLayout.Blazor.DockPanelContainer>(69);
              __builder5.AddAttribute(70, "IsLast", (bool)(true));
              __builder5.AddAttribute(71, "ChildContent", (Microsoft.AspNetCore.Components.RenderFragment)((__builder6) =>
              {
                // Panel with the field grid docked Top and the link-list content after it as the
                // last entry.
                __builder6.OpenComponent<System.Windows.Controls.DockPanelElement>(72);
                __builder6.AddAttribute(73, "Id", (int)(969));
                __builder6.AddAttribute(74, "ChildContent", (Microsoft.AspNetCore.Components.RenderFragment)((__builder7) =>
                {
                  __builder7.OpenComponent<WpfLayout.Blazor.DockPanelContent>(75);
                  __builder7.AddAttribute(76, "Dock", "Top");
                  __builder7.AddAttribute(77, "ChildContent", (Microsoft.AspNetCore.Components.RenderFragment)((__builder8) =>
                  {
                    __builder8.OpenComponent<WpfLayout.Blazor.DockPanelContainer>(78);
                    __builder8.AddAttribute(79, "ChildContent", (Microsoft.AspNetCore.Components.RenderFragment)((__builder9) =>
                    {
                      // Field grid with a 10-unit margin above and below. Column 0 holds the
                      // captions and column 1 holds the bound values, one pair per row.
                      __builder9.OpenComponent<System.Windows.Controls.GridElement>(80);
                      __builder9.AddAttribute(81, "Id", (int)(970));
                      __builder9.AddAttribute(82, "Margin", "0,10,0,10");
                      // Star widths split the space 1 to 3. For example, a 400-unit-wide grid
                      // gives 100 units to the caption column and 300 to the value column, before
                      // any margins are taken out.
                      __builder9.AddAttribute(83, "ColumnDefinitions", (Microsoft.AspNetCore.Components.RenderFragment)((__builder10) =>
                      {
                        __builder10.OpenComponent<WpfLayout.Blazor.ColumnDefinition>(84);
                        __builder10.AddAttribute(85, "Width", "1*");
                        __builder10.CloseComponent();
                        __builder10.AddMarkupContent(86, "\r\n                                    ");
                        __builder10.OpenComponent<WpfLayout.Blazor.ColumnDefinition>(87);
                        __builder10.AddAttribute(88, "Width", "3*");
                        __builder10.CloseComponent();
                      }
                      ));
                      // Six Auto rows, one for each caption and value pair in rows 0 to 5. Adding
                      // a field means adding a RowDefinition here as well as the two GridContent
                      // cells, or the new cells have no row of their own.
                      __builder9.AddAttribute(89, "RowDefinitions", (Microsoft.AspNetCore.Components.RenderFragment)((__builder10) =>
                      {
                        __builder10.OpenComponent<WpfLayout.Blazor.RowDefinition>(90);
                        __builder10.AddAttribute(91, "Height", "Auto");
                        __builder10.CloseComponent();
                        __builder10.AddMarkupContent(92, "\r\n                                    ");
                        __builder10.OpenComponent<WpfLayout.Blazor.RowDefinition>(93);
                        __builder10.AddAttribute(94, "Height", "Auto");
                        __builder10.CloseComponent();
                        __builder10.AddMarkupContent(95, "\r\n                                    ");
                        __builder10.OpenComponent<WpfLayout.Blazor.RowDefinition>(96);
                        __builder10.AddAttribute(97, "Height", "Auto");
                        __builder10.CloseComponent();
                        __builder10.AddMarkupContent(98, "\r\n                                    ");
                        __builder10.OpenComponent<WpfLayout.Blazor.RowDefinition>(99);
                        __builder10.AddAttribute(100, "Height", "Auto");
                        __builder10.CloseComponent();
                        __builder10.AddMarkupContent(101, "\r\n                                    ");
                        __builder10.OpenComponent<WpfLayout.Blazor.RowDefinition>(102);
                        __builder10.AddAttribute(103, "Height", "Auto");
                        __builder10.CloseComponent();
                        __builder10.AddMarkupContent(104, "\r\n                                    ");
                        __builder10.OpenComponent<WpfLayout.Blazor.RowDefinition>(105);
                        __builder10.AddAttribute(106, "Height", "Auto");
                        __builder10.CloseComponent();
                      }
                      ));
                      __builder9.AddAttribute(107, "Content", (Microsoft.AspNetCore.Components.RenderFragment)((__builder10) =>
                      {
                        // Each field is two GridContent cells that share a Row. The caption goes
                        // in Column 0 and the value in Column 1.
                        __builder10.OpenComponent<WpfLayout.Blazor.GridContent>(108);
                        __builder10.AddAttribute(109, "Column", (int)(0));
                        __builder10.AddAttribute(110, "Row", (int)(0));
                        __builder10.AddAttribute(111, "ChildContent", (Microsoft.AspNetCore.Components.RenderFragment)((__builder11) =>
                        {
                          __builder11.OpenComponent<System.Windows.Controls.TextBlock>(112);
                          __builder11.AddAttribute(113, "Text", "Label:");
                          __builder11.AddAttribute(114, "TextWrap", (bool)(true));
                          __builder11.AddAttribute(115, "TextAlignment", (WpfLayout.Blazor.TextAlignment)(3));
                          __builder11.AddAttribute(116, "Id", (int)(971));
                          __builder11.CloseComponent();
                        }
                        ));
                        __builder10.CloseComponent();
                        __builder10.AddMarkupContent(117, "\r\n                                    ");
                        __builder10.OpenComponent<WpfLayout.Blazor.GridContent>(118);
                        __builder10.AddAttribute(119, "Column", (int)(1));
                        __builder10.AddAttribute(120, "Row", (int)(0));
                        __builder10.AddAttribute(121, "ChildContent", (Microsoft.AspNetCore.Components.RenderFragment)((__builder11) =>
                        {
                          __builder11.OpenComponent<System.Windows.Controls.TextBlock>(122);
                          // Label from the data context. The 5-unit left margin separates it from
                          // the caption column.
                          __builder11.AddAttribute(123, "TextBinding", "{Binding Path=Label}");
                          __builder11.AddAttribute(124, "TextWrap", (bool)(true));
                          __builder11.AddAttribute(125, "Id", (int)(972));
                          __builder11.AddAttribute(126, "Margin", "5,0,0,0");
                          __builder11.CloseComponent();
                        }
                        ));
                        __builder10.CloseComponent();
                        __builder10.AddMarkupContent(127, "\r\n                                    ");
                        __builder10.OpenComponent<WpfLayout.Blazor.GridContent>(128);
                        __builder10.AddAttribute(129, "Column", (int)(0));
                        __builder10.AddAttribute(130, "Row", (int)(1));
                        __builder10.AddAttribute(131, "ChildContent", (Microsoft.AspNetCore.Components.RenderFragment)((__builder11) =>
                        {
                          __builder11.OpenComponent<System.Windows.Controls.TextBlock>(132);
                          __builder11.AddAttribute(133, "Text", "Zone:");
                          __builder11.AddAttribute(134, "TextWrap", (bool)(true));
                          __builder11.AddAttribute(135, "TextAlignment", (WpfLayout.Blazor.TextAlignment)(3));
                          __builder11.AddAttribute(136, "Id", (int)(973));
                          // From row 1 on, both the caption and the value carry a 10-unit top
                          // margin, so paired cells stay level. Row 0 has no top margin on either
                          // cell.
                          __builder11.AddAttribute(137, "Margin", "0,10,0,0");
                          __builder11.CloseComponent();
                        }
                        ));
                        __builder10.CloseComponent();
                        __builder10.AddMarkupContent(138, "\r\n                                    ");
                        __builder10.OpenComponent<WpfLayout.Blazor.GridContent>(139);
                        __builder10.AddAttribute(140, "Column", (int)(1));
                        __builder10.AddAttribute(141, "Row", (int)(1));
                        __builder10.AddAttribute(142, "ChildContent", (Microsoft.AspNetCore.Components.RenderFragment)((__builder11) =>
                        {
                          __builder11.OpenComponent<System.Windows.Controls.TextBlock>(143);
                          // Zone is shown as it is, with no converter.
                          __builder11.AddAttribute(144, "TextBinding", "{Binding Path=Zone}");
                          __builder11.AddAttribute(145, "TextWrap", (bool)(true));
                          __builder11.AddAttribute(146, "Id", (int)(974));
                          __builder11.AddAttribute(147, "Margin", "5,10,0,0");
                          __builder11.CloseComponent();
                        }
                        ));
                        __builder10.CloseComponent();
                        __builder10.AddMarkupContent(148, "\r\n                                    ");
                        __builder10.OpenComponent<WpfLayout.Blazor.GridContent>(149);
                        __builder10.AddAttribute(150, "Column", (int)(0));
                        __builder10.AddAttribute(151, "Row", (int)(2));
                        __builder10.AddAttribute(152, "ChildContent", (Microsoft.AspNetCore.Components.RenderFragment)((__builder11) =>
                        {
                          __builder11.OpenComponent<System.Windows.Controls.TextBlock>(153);
                          __builder11.AddAttribute(154, "Text", "Category Gate:");
                          __builder11.AddAttribute(155, "TextWrap", (bool)(true));
                          __builder11.AddAttribute(156, "TextAlignment", (WpfLayout.Blazor.TextAlignment)(3));
                          __builder11.AddAttribute(157, "Id", (int)(975));
                          // The caption's visibility comes from CategoryGate_Key through
                          // convNullToObject, with the CollapsedVisible resource as the parameter.
                          // The hyperlink in the next cell uses the same binding, so the caption
                          // and the link show or hide together.
                          __builder11.AddAttribute(158, "VisibilityBinding", "{Binding Path=CategoryGate_Key, Converter=convNullToObject, ConverterParameter={StaticResource CollapsedVisible}}");
                          __builder11.AddAttribute(159, "Margin", "0,10,0,0");
                          __builder11.CloseComponent();
                        }
                        ));
                        __builder10.CloseComponent();
                        __builder10.AddMarkupContent(160, "\r\n                                    ");
                        __builder10.OpenComponent<WpfLayout.Blazor.GridContent>(161);
                        __builder10.AddAttribute(162, "Column", (int)(1));
                        __builder10.AddAttribute(163, "Row", (int)(2));
                        __builder10.AddAttribute(164, "ChildContent", (Microsoft.AspNetCore.Components.RenderFragment)((__builder11) =>
                        {
                          // Clickable value for the category gate. It acts through the command
                          // named NavigateLinkCommand rather than through the address given below.
                          __builder11.OpenComponent<System.Windows.Documents.Hyperlink>(165);
                          __builder11.AddAttribute(166, "Command", "NavigateLinkCommand");
                          // The command parameter is the object found by converting
                          // CategoryGate_Key with convKeyToObject, with DirectedGoalObjects as the
                          // parameter. The link text uses convKeyToObjectName with the same
                          // parameter, so the label and the target come from the same key.
                          __builder11.AddAttribute(167, "CommandParameterBinding", "{Binding Path=CategoryGate_Key, Converter=convKeyToObject, ConverterParameter=DirectedGoalObjects}");
                          // Mode=OneWay: the link text only follows the key and is never written
                          // back to it.
                          __builder11.AddAttribute(168, "TextBinding", "{Binding Path=CategoryGate_Key, Converter=convKeyToObjectName, ConverterParameter=DirectedGoalObjects, Mode=OneWay}");
                          __builder11.AddAttribute(169, "NavigateUri", "unused");
                          __builder11.AddAttribute(170, "TextWrap", (bool)(true));
                          __builder11.AddAttribute(171, "Id", (int)(976));
                          __builder11.AddAttribute(172, "VisibilityBinding", "{Binding Path=CategoryGate_Key, Converter=convNullToObject, ConverterParameter={StaticResource CollapsedVisible}}");
                          __builder11.AddAttribute(173, "Margin", "5,10,0,0");
                          __builder11.CloseComponent();
                        }
                        ));
                        __builder10.CloseComponent();
                        __builder10.AddMarkupContent(174, "\r\n                                    ");
                        __builder10.OpenComponent<WpfLayout.Blazor.GridContent>(175);
                        __builder10.AddAttribute(176, "Column", (int)(0));
                        __builder10.AddAttribute(177, "Row", (int)(3));
                        __builder10.AddAttribute(178, "ChildContent", (Microsoft.AspNetCore.Components.RenderFragment)((__builder11) =>
                        {
                          __builder11.OpenComponent<System.Windows.Controls.TextBlock>(179);
                          __builder11.AddAttribute(180, "Text", "Large Hint:");
                          __builder11.AddAttribute(181, "TextWrap", (bool)(true));
                          __builder11.AddAttribute(182, "TextAlignment", (WpfLayout.Blazor.TextAlignment)(3));
                          __builder11.AddAttribute(183, "Id", (int)(977));
                          // The Large Hint caption and its value both use LargeHint through
                          // convZeroToObject. Keep the two binding strings identical, or the
                          // caption could show without its value.
                          __builder11.AddAttribute(184, "VisibilityBinding", "{Binding Path=LargeHint, Converter=convZeroToObject, ConverterParameter={StaticResource CollapsedVisible}}");
                          __builder11.AddAttribute(185, "Margin", "0,10,0,0");
                          __builder11.CloseComponent();
                        }
                        ));
                        __builder10.CloseComponent();
                        __builder10.AddMarkupContent(186, "\r\n                                    ");
                        __builder10.OpenComponent<WpfLayout.Blazor.GridContent>(187);
                        __builder10.AddAttribute(188, "Column", (int)(1));
                        __builder10.AddAttribute(189, "Row", (int)(3));
                        __builder10.AddAttribute(190, "ChildContent", (Microsoft.AspNetCore.Components.RenderFragment)((__builder11) =>
                        {
                          __builder11.OpenComponent<System.Windows.Controls.TextBlock>(191);
                          // LargeHint is shown as it is. Its visibility below must match the
                          // caption's binding.
                          __builder11.AddAttribute(192, "TextBinding", "{Binding Path=LargeHint}");
                          __builder11.AddAttribute(193, "TextWrap", (bool)(true));
                          __builder11.AddAttribute(194, "Id", (int)(978));
                          __builder11.AddAttribute(195, "VisibilityBinding", "{Binding Path=LargeHint, Converter=convZeroToObject, ConverterParameter={StaticResource CollapsedVisible}}");
                          __builder11.AddAttribute(196, "Margin", "5,10,0,0");
                          __builder11.CloseComponent();
                        }
                        ));
                        __builder10.CloseComponent();
                        __builder10.AddMarkupContent(197, "\r\n                                    ");
                        __builder10.OpenComponent<WpfLayout.Blazor.GridContent>(198);
                        __builder10.AddAttribute(199, "Column", (int)(0));
                        __builder10.AddAttribute(200, "Row", (int)(4));
                        __builder10.AddAttribute(201, "ChildContent", (Microsoft.AspNetCore.Components.RenderFragment)((__builder11) =>
                        {
                          __builder11.OpenComponent<System.Windows.Controls.TextBlock>(202);
                          __builder11.AddAttribute(203, "Text", "Small Hint:");
                          __builder11.AddAttribute(204, "TextWrap", (bool)(true));
                          __builder11.AddAttribute(205, "TextAlignment", (WpfLayout.Blazor.TextAlignment)(3));
                          __builder11.AddAttribute(206, "Id", (int)(979));
                          // Same visibility rule as Large Hint, applied to SmallHint for both the
                          // caption and the value.
                          __builder11.AddAttribute(207, "VisibilityBinding", "{Binding Path=SmallHint, Converter=convZeroToObject, ConverterParameter={StaticResource CollapsedVisible}}");
                          __builder11.AddAttribute(208, "Margin", "0,10,0,0");
                          __builder11.CloseComponent();
                        }
                        ));
                        __builder10.CloseComponent();
                        __builder10.AddMarkupContent(209, "\r\n                                    ");
                        __builder10.OpenComponent<WpfLayout.Blazor.GridContent>(210);
                        __builder10.AddAttribute(211, "Column", (int)(1));
                        __builder10.AddAttribute(212, "Row", (int)(4));
                        __builder10.AddAttribute(213, "ChildContent", (Microsoft.AspNetCore.Components.RenderFragment)((__builder11) =>
                        {
                          __builder11.OpenComponent<System.Windows.Controls.TextBlock>(214);
                          // SmallHint text, wrapped and indented 5 units like the other values.
                          __builder11.AddAttribute(215, "TextBinding", "{Binding Path=SmallHint}");
                          __builder11.AddAttribute(216, "TextWrap", (bool)(true));
                          __builder11.AddAttribute(217, "Id", (int)(980));
                          __builder11.AddAttribute(218, "VisibilityBinding", "{Binding Path=SmallHint, Converter=convZeroToObject, ConverterParameter={StaticResource CollapsedVisible}}");
                          __builder11.AddAttribute(219, "Margin", "5,10,0,0");
                          __builder11.CloseComponent();
                        }
                        ));
                        __builder10.CloseComponent();
                        __builder10.AddMarkupContent(220, "\r\n                                    ");
                        __builder10.OpenComponent<WpfLayout.Blazor.GridContent>(221);
                        __builder10.AddAttribute(222, "Column", (int)(0));
                        __builder10.AddAttribute(223, "Row", (int)(5));
                        __builder10.AddAttribute(224, "ChildContent", (Microsoft.AspNetCore.Components.RenderFragment)((__builder11) =>
                        {
                          __builder11.OpenComponent<System.Windows.Controls.TextBlock>(225);
                          __builder11.AddAttribute(226, "Text", "For Race(s):");
                          __builder11.AddAttribute(227, "TextWrap", (bool)(true));
                          __builder11.AddAttribute(228, "TextAlignment", (WpfLayout.Blazor.TextAlignment)(3));
                          __builder11.AddAttribute(229, "Id", (int)(981));
                          // The race caption is hidden or shown from ForRaceList through
                          // convZeroToObject, as the value cell is.
                          __builder11.AddAttribute(230, "VisibilityBinding", "{Binding Path=ForRaceList, Converter=convZeroToObject, ConverterParameter={StaticResource CollapsedVisible}}");
                          __builder11.AddAttribute(231, "Margin", "0,10,0,0");
                          __builder11.CloseComponent();
                        }
                        ));
                        __builder10.CloseComponent();
                        __builder10.AddMarkupContent(232, "\r\n                                    ");
                        __builder10.OpenComponent<WpfLayout.Blazor.GridContent>(233);
                        __builder10.AddAttribute(234, "Column", (int)(1));
                        __builder10.AddAttribute(235, "Row", (int)(5));
                        __builder10.AddAttribute(236, "ChildContent", (Microsoft.AspNetCore.Components.RenderFragment)((__builder11) =>
                        {
                          __builder11.OpenComponent<System.Windows.Controls.TextBlock>(237);
                          // ForRaceList is turned into text by convEnumToText, with the static
                          // RaceTextMap passed as the converter parameter.
                          __builder11.AddAttribute(238, "TextBinding", "{Binding Path=ForRaceList, Converter=convEnumToText, ConverterParameter={x:Static PgObjects.PgObjects;TextMaps.RaceTextMap}}");
                          __builder11.AddAttribute(239, "TextWrap", (bool)(true));
                          __builder11.AddAttribute(240, "Id", (int)(982));
                          __builder11.AddAttribute(241, "VisibilityBinding", "{Binding Path=ForRaceList, Converter=convZeroToObject, ConverterParameter={StaticResource CollapsedVisible}}");
                          __builder11.AddAttribute(242, "Margin", "5,10,0,0");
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
                    __builder8.AddMarkupContent(243, "\r\n                        ");
                    // Last entry of the panel under the grid, flagged IsLast, holding the
                    // templated content.
                    __builder8.OpenComponent<WpfLayout.Blazor.DockPanelContent>(244);
                    __builder8.AddAttribute(245, "Dock", "None");
                    __builder8.AddAttribute(246, "ChildContent", (Microsoft.AspNetCore.Components.RenderFragment)((__builder9) =>
                    {
                      __builder9.OpenComponent<WpfLayout.Blazor.DockPanelContainer>(247);
                      __builder9.AddAttribute(248, "IsLast", (bool)(true));
                      __builder9.AddAttribute(249, "ChildContent", (Microsoft.AspNetCore.Components.RenderFragment)((__builder10) =>
                      {
                        // ContentBinding {Binding} passes the whole data context, not one
                        // property. The template named LinkListTemplate decides what is drawn from
                        // it.
                        __builder10.OpenComponent<System.Windows.Controls.ContentControl>(250);
                        __builder10.AddAttribute(251, "ContentBinding", "{Binding}");
                        __builder10.AddAttribute(252, "ContentTemplate", "LinkListTemplate");
                        __builder10.AddAttribute(253, "Id", (int)(983));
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
        // Closes the outer dock panel. Every OpenComponent in this method is matched by exactly
        // one CloseComponent on the same builder, which keeps the frames nested correctly. Any
        // element added or removed must keep each pair together.
        __builder2.CloseComponent();
      }
      ));
    }
  }
}
