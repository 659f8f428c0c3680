/*
 * Builds a Blazor layout that shows one object as a WPF-style page. The page has a header with an
 * icon, a bold "Treasure Effect:" caption and the object's name, then a details area with a grid
 * of labelled values and a templated link list. OnInitialized takes the data context from
 * BindingTree before anything renders. BuildRenderTree cascades this layout to every element it
 * renders. AddChild records the root panel, and NotifyChildLoaded and OnAfterRender report back to
 * the parent given through SetParent. Bindings are passed as strings for the element components to
 * resolve.
 */
using Microsoft.AspNetCore.Components.Rendering;
using Microsoft.AspNetCore.Components;
using System.Windows;
using WpfLayout.Blazor;
using WpfLayout.Blazor.Support;
using System.Windows.Controls;
using System.Windows.Documents;
using System;
using System.Net.Http;
using System.Net.Http.Json;
using System.Net.Http.Headers;
using Microsoft.AspNetCore.Components.Forms;
using Microsoft.AspNetCore.Components.Routing;
using Microsoft.AspNetCore.Components.Web;
using Microsoft.AspNetCore.Components.Web.Virtualization;
using Microsoft.AspNetCore.Components.WebAssembly.Http;
using Microsoft.JSInterop;

namespace PgObjects
{
  public class PgPowerLayout1 : LayoutComponentBase, ILayout, IFrameworkElementParent
  {
    /// <summary>
    /// BindingTree.InitLayout hands back the data object through its out parameter, and it is
    /// stored as DataContext during initialization, so it is already set when BuildRenderTree first
    /// runs.
    /// </summary>
    protected override void OnInitialized()
    {
      object rawObject;
      BindingTree.InitLayout(this, out rawObject);
      DataContext = rawObject;

      base.OnInitialized();
    }

    /// <summary>
    /// Parent stays null until this is called; until then, the null-conditional calls in
    /// OnAfterRender and NotifyChildLoaded do nothing.
    /// </summary>
    public void SetParent(ILayoutParent parent)
    {
      Parent = parent;
    }

    protected override void OnAfterRender(bool firstRender)
    {
      base.OnAfterRender(firstRender);

      // Limiting this to the first render means the parent receives SetAttachedLayout once per
      // component instance rather than on every re-render.
      if (firstRender)
      {
        Parent?.SetAttachedLayout(this);
      }
    }

    public ILayoutParent? Parent { get; private set; }

    public object? DataContext { get; private set; }

    public PanelElement? RootPanel { get; private set; }

    /// <summary>
    /// Reports no match for any name and always leaves child null.
    /// </summary>
    public bool FindChildByName(string name, out FrameworkElement child)
    {
      child = null;
      return false;
    }

    /// <summary>
    /// Each call replaces the previous value; a child that is not a PanelElement sets RootPanel to
    /// null.
    /// </summary>
    public void AddChild(FrameworkElement child)
    {
      RootPanel = child as PanelElement;
    }

    /// <summary>
    /// The load of any child is reported to the parent as the whole layout having loaded.
    /// </summary>
    public void NotifyChildLoaded(FrameworkElement child)
    {
      Parent?.NotifyLayoutLoaded(this);
    }

    /// <summary>
    /// Body is emitted first, followed by dock panel 1459 holding the header docked at the top and
    /// the details as the final "None" item. Sequence numbers restart at 0 inside each fragment
    /// because each lambda writes to its own builder.
    /// </summary>
    protected override void BuildRenderTree(RenderTreeBuilder builder)
    {
      builder.OpenComponent<CascadingValue<PgPowerLayout1>>(0);
      builder.AddAttribute(1, "Value", this);
      builder.AddAttribute(2, "ChildContent", (RenderFragment)(content =>
      {
        content.AddContent(0, Body);
        content.OpenComponent<DockPanelElement>(1);
        content.AddAttribute(2, "Id", 1459);
        content.AddAttribute(3, "ChildContent", (RenderFragment)(page =>
        {
          AddDockItem(page, "Top", false, BuildHeader);
          AddDockItem(page, "None", true, BuildDetails);
        }));
        content.CloseComponent();
      }));
      builder.CloseComponent();
    }

    /// <summary>
    /// Wraps content in a DockPanelContent carrying the dock side and an inner DockPanelContainer.
    /// Callers pass "None" with isLast true only for the final item of each panel.
    /// </summary>
    private static void AddDockItem(RenderTreeBuilder builder, string dock, bool isLast, RenderFragment content)
    {
      builder.OpenComponent<DockPanelContent>(0);
      builder.AddAttribute(1, "Dock", dock);
      builder.AddAttribute(2, "ChildContent", (RenderFragment)(item =>
      {
        item.OpenComponent<DockPanelContainer>(0);
        // IsLast keeps sequence number 1 whether or not it is emitted, so Blazor's diff matches
        // the later attributes consistently across both branches. When isLast is false, the
        // attribute is simply absent.
        if (isLast)
        {
          item.AddAttribute(1, "IsLast", true);
        }
        item.AddAttribute(2, "ChildContent", content);
        item.CloseComponent();
      }));
      builder.CloseComponent();
    }

    /// <summary>
    /// The header panel is centred with a 10-unit top margin. It docks a 64×64 icon, bound to
    /// ObjectIconId through convIdToImageSource, on the left and gives the title the final slot.
    /// </summary>
    private static void BuildHeader(RenderTreeBuilder builder)
    {
      builder.OpenComponent<DockPanelElement>(0);
      builder.AddAttribute(1, "Id", 1460);
      builder.AddAttribute(2, "HorizontalAlignment", WpfLayout.Blazor.HorizontalAlignment.Center);
      builder.AddAttribute(3, "Margin", "0,10,0,0");
      builder.AddAttribute(4, "ChildContent", (RenderFragment)(header =>
      {
        AddDockItem(header, "Left", false, icon =>
        {
          icon.OpenComponent<Image>(0);
          icon.AddAttribute(1, "SourceBinding", "{Binding Path=ObjectIconId, Converter=convIdToImageSource}");
          icon.AddAttribute(2, "Id", 1461);
          icon.AddAttribute(3, "VerticalAlignment", WpfLayout.Blazor.VerticalAlignment.Top);
          icon.AddAttribute(4, "Width", 64d);
          icon.AddAttribute(5, "Height", 64d);
          icon.CloseComponent();
        });
        AddDockItem(header, "None", true, BuildTitle);
      }));
      builder.CloseComponent();
    }

    /// <summary>
    /// Docks the fixed bold caption on the left, and the wrapping ObjectName text in the final
    /// slot, both at font size 18.
    /// </summary>
    private static void BuildTitle(RenderTreeBuilder builder)
    {
      builder.OpenComponent<DockPanelElement>(0);
      builder.AddAttribute(1, "Id", 1462);
      builder.AddAttribute(2, "VerticalAlignment", WpfLayout.Blazor.VerticalAlignment.Center);
      builder.AddAttribute(3, "ChildContent", (RenderFragment)(title =>
      {
        AddDockItem(title, "Left", false, caption =>
        {
          caption.OpenComponent<TextBlock>(0);
          caption.AddAttribute(1, "Text", "Treasure Effect:");
          caption.AddAttribute(2, "FontWeight", "Bold");
          caption.AddAttribute(3, "FontSize", 18);
          caption.AddAttribute(4, "Id", 1463);
          caption.AddAttribute(5, "Margin", "10,0,0,0");
          caption.CloseComponent();
        });
        AddDockItem(title, "None", true, name =>
        {
          name.OpenComponent<TextBlock>(0);
          name.AddAttribute(1, "TextBinding", "{Binding Path=ObjectName}");
          name.AddAttribute(2, "FontWeight", "Bold");
          name.AddAttribute(3, "FontSize", 18);
          name.AddAttribute(4, "TextWrap", true);
          name.AddAttribute(5, "Id", 1464);
          name.AddAttribute(6, "Margin", "10,0,0,0");
          name.CloseComponent();
        });
      }));
      builder.CloseComponent();
    }

    /// <summary>
    /// Places the value grid at the top. The final ContentControl binds to the whole data context
    /// and renders it with LinkListTemplate.
    /// </summary>
    private static void BuildDetails(RenderTreeBuilder builder)
    {
      builder.OpenComponent<DockPanelElement>(0);
      builder.AddAttribute(1, "Id", 1465);
      builder.AddAttribute(2, "ChildContent", (RenderFragment)(details =>
      {
        AddDockItem(details, "Top", false, BuildGrid);
        AddDockItem(details, "None", true, links =>
        {
          links.OpenComponent<ContentControl>(0);
          links.AddAttribute(1, "ContentBinding", "{Binding}");
          links.AddAttribute(2, "ContentTemplate", "LinkListTemplate");
          links.AddAttribute(3, "Id", 1478);
          links.CloseComponent();
        });
      }));
      builder.CloseComponent();
    }

    /// <summary>
    /// Lays out a grid of three columns, sized 1*, 3* and 120, over six auto-height rows. Column 0
    /// holds the labels and column 1 the values. Column 2 is used only by the row-5 tier list,
    /// which spans all three columns.
    /// </summary>
    private static void BuildGrid(RenderTreeBuilder builder)
    {
      // Each string is shared by the label and the value of the same row, so the two hide
      // together. Prefix and Suffix use convZeroToObject, while Skill_Key and RawIsUnavailable use
      // convNullToObject.
      const string PrefixVisibility = "{Binding Path=Prefix, Converter=convZeroToObject, ConverterParameter={StaticResource CollapsedVisible}}";
      const string SuffixVisibility = "{Binding Path=Suffix, Converter=convZeroToObject, ConverterParameter={StaticResource CollapsedVisible}}";
      const string SkillVisibility = "{Binding Path=Skill_Key, Converter=convNullToObject, ConverterParameter={StaticResource CollapsedVisible}}";
      const string UnavailableVisibility = "{Binding Path=RawIsUnavailable, Converter=convNullToObject, ConverterParameter={StaticResource CollapsedVisible}}";

      builder.OpenComponent<GridElement>(0);
      builder.AddAttribute(1, "Id", 1466);
      builder.AddAttribute(2, "Margin", "0,10,0,10");
      builder.AddAttribute(3, "ColumnDefinitions", (RenderFragment)(columns =>
      {
        foreach (string width in new[] { "1*", "3*", "120" })
        {
          columns.OpenComponent<WpfLayout.Blazor.ColumnDefinition>(0);
          columns.AddAttribute(1, "Width", width);
          columns.CloseComponent();
        }
      }));
      builder.AddAttribute(4, "RowDefinitions", (RenderFragment)(rows =>
      {
        for (int i = 0; i < 6; i++)
        {
          rows.OpenComponent<WpfLayout.Blazor.RowDefinition>(0);
          rows.AddAttribute(1, "Height", "Auto");
          rows.CloseComponent();
        }
      }));
      builder.AddAttribute(5, "Content", (RenderFragment)(grid =>
      {
        // The Slots row has no visibility binding, so the label gets no margin and the value uses
        // "5,0,0,0". Rows 1 to 4 add a 10-unit top gap to both the label and the value.
        AddGridCell(grid, 0, 0, 1, cell => AddLabel(cell, 1467, "Slots:", true, null));
        AddGridCell(grid, 1, 0, 1, cell => AddValue(cell, 1468, "{Binding Path=SlotList, Converter=convEnumToText, ConverterParameter={x:Static PgObjects.PgObjects;TextMaps.ItemSlotTextMap}}", null, "5,0,0,0"));
        AddGridCell(grid, 0, 1, 1, cell => AddLabel(cell, 1469, "Prefix:", true, PrefixVisibility));
        AddGridCell(grid, 1, 1, 1, cell => AddValue(cell, 1470, "{Binding Path=Prefix}", PrefixVisibility, "5,10,0,0"));
        AddGridCell(grid, 0, 2, 1, cell => AddLabel(cell, 1471, "Suffix:", true, SuffixVisibility));
        AddGridCell(grid, 1, 2, 1, cell => AddValue(cell, 1472, "{Binding Path=Suffix}", SuffixVisibility, "5,10,0,0"));
        // Unlike the other labels, the Skill label passes false and so emits no TextWrap
        // attribute.
        AddGridCell(grid, 0, 3, 1, cell => AddLabel(cell, 1473, "Skill:", false, SkillVisibility));
        // In place of a plain value, the Skill cell is a hyperlink. It runs NavigateLinkCommand
        // with a parameter from Skill_Key, resolved through convKeyToObject against SkillObjects,
        // and its text is that object's name.
        AddGridCell(grid, 1, 3, 1, cell =>
        {
          cell.OpenComponent<Hyperlink>(0);
          cell.AddAttribute(1, "Command", "NavigateLinkCommand");
          cell.AddAttribute(2, "CommandParameterBinding", "{Binding Path=Skill_Key, Converter=convKeyToObject, ConverterParameter=SkillObjects}");
          cell.AddAttribute(3, "TextBinding", "{Binding Path=Skill_Key, Converter=convKeyToObjectName, ConverterParameter=SkillObjects, Mode=OneWay}");
          cell.AddAttribute(4, "NavigateUri", "unused");
          cell.AddAttribute(5, "TextWrap", true);
          cell.AddAttribute(6, "Id", 1474);
          cell.AddAttribute(7, "VisibilityBinding", SkillVisibility);
          cell.AddAttribute(8, "Margin", "5,10,0,0");
          cell.CloseComponent();
        });
        AddGridCell(grid, 0, 4, 1, cell => AddLabel(cell, 1475, "Is Unavailable:", true, UnavailableVisibility));
        AddGridCell(grid, 1, 4, 1, cell => AddValue(cell, 1476, "{Binding Path=RawIsUnavailable, Converter=convBooleanToObject, ConverterParameter={StaticResource NoYesNull}}", UnavailableVisibility, "5,10,0,0"));
        // Row 5 starts in column 0 with span 3, so the TierList items control stretches across the
        // full grid width.
        AddGridCell(grid, 0, 5, 3, cell =>
        {
          cell.OpenComponent<ItemsControlElement<object>>(0);
          cell.AddAttribute(1, "ItemsSourceBinding", "{Binding Path=TierList}");
          cell.AddAttribute(2, "Id", 1477);
          cell.AddAttribute(3, "ChildContent", (RenderFragment)(items =>
          {
            items.OpenComponent<ItemsControlContent<object>>(0);
            items.CloseComponent();
          }));
          cell.CloseComponent();
        });
      }));
      builder.CloseComponent();
    }

    /// <summary>
    /// ColumnSpan is emitted only when it exceeds 1. For example, span 3 adds ColumnSpan=3, while
    /// span 1 leaves the attribute out and the component default applies. Row keeps sequence number
    /// 3 in both cases so the diff stays aligned.
    /// </summary>
    private static void AddGridCell(RenderTreeBuilder builder, int column, int row, int columnSpan, RenderFragment content)
    {
      builder.OpenComponent<GridContent>(0);
      builder.AddAttribute(1, "Column", column);
      if (columnSpan > 1)
      {
        builder.AddAttribute(2, "ColumnSpan", columnSpan);
      }
      builder.AddAttribute(3, "Row", row);
      builder.AddAttribute(4, "ChildContent", content);
      builder.CloseComponent();
    }

    /// <summary>
    /// Labels are right-aligned. A non-null visibility binding also adds a "0,10,0,0" margin,
    /// matching the 10-unit top offset its value gets, so the Slots label without a binding sits
    /// flush.
    /// </summary>
    private static void AddLabel(RenderTreeBuilder builder, int id, string text, bool textWrap, string? visibilityBinding)
    {
      builder.OpenComponent<TextBlock>(0);
      builder.AddAttribute(1, "Text", text);
      if (textWrap)
      {
        builder.AddAttribute(2, "TextWrap", true);
      }
      builder.AddAttribute(3, "TextAlignment", WpfLayout.Blazor.TextAlignment.Right);
      builder.AddAttribute(4, "Id", id);
      if (visibilityBinding != null)
      {
        builder.AddAttribute(5, "VisibilityBinding", visibilityBinding);
        builder.AddAttribute(6, "Margin", "0,10,0,0");
      }
      builder.CloseComponent();
    }

    /// <summary>
    /// Values always wrap. The margin comes from the caller, and the visibility binding is attached
    /// only when one is given.
    /// </summary>
    private static void AddValue(RenderTreeBuilder builder, int id, string textBinding, string? visibilityBinding, string margin)
    {
      builder.OpenComponent<TextBlock>(0);
      builder.AddAttribute(1, "TextBinding", textBinding);
      builder.AddAttribute(2, "TextWrap", true);
      builder.AddAttribute(3, "Id", id);
      if (visibilityBinding != null)
      {
        builder.AddAttribute(4, "VisibilityBinding", visibilityBinding);
      }
      builder.AddAttribute(5, "Margin", margin);
      builder.CloseComponent();
    }
  }
}
