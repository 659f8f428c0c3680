/*
 * Builds, as a hand-written Blazor render tree, a WPF-style layout that shows one object's
 * details: a header with an icon and bold title, a grid of labelled properties, a tier list and a
 * link list. Rendering is split into private builder methods that are passed to each other as
 * RenderFragment delegates, and AddDockChild and AddGridCell wrap the dock and grid-cell patterns
 * that repeat. The component cascades itself to its descendants and takes its data context from
 * BindingTree at initialization. It keeps the panel element it is given as its root and reports to
 * its parent after the first render and whenever a child reports being loaded. Binding strings are
 * passed as plain text for the layout library to interpret.
 */
using Microsoft.AspNetCore.Components;
using Microsoft.AspNetCore.Components.Rendering;
using WpfLayout.Blazor;
using Controls = System.Windows.Controls;
using Documents = System.Windows.Documents;

namespace PgObjects
{
  public class PgPowerLayout0 : LayoutComponentBase, ILayout, IFrameworkElementParent
  {
    /// <summary>
    /// Set only through SetParent, so it is null until then; every use goes through the
    /// null-conditional operator, and those calls do nothing while it is null.
    /// </summary>
    public ILayoutParent Parent { get; private set; }
    public object DataContext { get; private set; }
    /// <summary>
    /// Holds whatever AddChild last received, cast with as, so it becomes null if that child is not
    /// a PanelElement.
    /// </summary>
    public PanelElement RootPanel { get; private set; }

    protected override void OnInitialized()
    {
      // InitLayout receives this layout and hands back the data context through the out parameter,
      // which is stored before the base initialization runs.
      BindingTree.InitLayout(this, out object dataContext);
      DataContext = dataContext;
      base.OnInitialized();
    }

    public void SetParent(ILayoutParent parent)
    {
      Parent = parent;
    }

    protected override void OnAfterRender(bool firstRender)
    {
      base.OnAfterRender(firstRender);
      // Limited to the first render so the layout attaches to its parent once; later re-renders do
      // not attach it again.
      if (firstRender)
        Parent?.SetAttachedLayout(this);
    }

    /// <summary>
    /// Returns no match and a null child for any name, including null.
    /// </summary>
    public bool FindChildByName(string name, out System.Windows.FrameworkElement child)
    {
      child = null;
      return false;
    }

    public void AddChild(System.Windows.FrameworkElement child)
    {
      // Each call replaces the previous root rather than adding to it.
      RootPanel = child as PanelElement;
    }

    public void NotifyChildLoaded(System.Windows.FrameworkElement child)
    {
      // Reports the whole layout to the parent, passing this layout rather than the child that
      // loaded.
      Parent?.NotifyLayoutLoaded(this);
    }

    /// <summary>
    /// Sequence numbers must stay fixed per source position for Blazor's diffing, so the helpers
    /// compute them as offsets from a base and each call reserves a block. For example,
    /// AddDockChild(panel, 8, ..., false, ...) uses 8 to 12, so BuildHeader can start at 13;
    /// AddDockChild(panel, 66, ..., true, ...) uses 66 to 71, so BuildDetails starts at 72.
    /// </summary>
    protected override void BuildRenderTree(RenderTreeBuilder builder)
    {
      builder.OpenComponent<CascadingValue<PgPowerLayout0>>(0);
      // Passing this as Value lets descendant components receive the layout through a cascading
      // parameter.
      builder.AddAttribute(1, "Value", this);
      builder.AddAttribute(2, "ChildContent", (RenderFragment)(content =>
      {
        // Body is emitted inside the cascading value and ahead of the root dock panel, so page
        // content can also reach the layout.
        content.AddContent(3, Body);
        content.OpenComponent<Controls.DockPanelElement>(5);
        content.AddAttribute(6, "Id", 1439);
        content.AddAttribute(7, "ChildContent", (RenderFragment)(panel =>
        {
          // The header docks to the top, and the details, added as the last child, take the
          // remaining space.
          AddDockChild(panel, 8, "Top", false, BuildHeader);
          AddDockChild(panel, 66, "None", true, BuildDetails);
        }));
        content.CloseComponent();
      }));
      builder.CloseComponent();
    }

    /// <summary>
    /// Wraps childContent in a DockPanelContent that carries the Dock side, and inside it a
    /// DockPanelContainer. IsLast is emitted only for the last child of a panel. The block occupies
    /// sequence to sequence + 4, or to sequence + 5 when isLast is true.
    /// </summary>
    private static void AddDockChild(RenderTreeBuilder builder, int sequence, string dock, bool isLast, RenderFragment childContent)
    {
      builder.OpenComponent<DockPanelContent>(sequence);
      builder.AddAttribute(sequence + 1, "Dock", dock);
      builder.AddAttribute(sequence + 2, "ChildContent", (RenderFragment)(content =>
      {
        content.OpenComponent<DockPanelContainer>(sequence + 3);
        if (isLast)
          content.AddAttribute(sequence + 4, "IsLast", true);
        // The ChildContent sequence moves up by one when IsLast was added so the two attributes
        // never share a number: base 30 with isLast puts IsLast at 34 and ChildContent at 35,
        // while base 18 without it puts ChildContent at 22.
        content.AddAttribute(isLast ? sequence + 5 : sequence + 4, "ChildContent", childContent);
        content.CloseComponent();
      }));
      builder.CloseComponent();
    }

    /// <summary>
    /// Uses sequence to sequence + 3, and callers start the cell's own content at sequence + 4, as
    /// with base 111 and content at 115.
    /// </summary>
    private static void AddGridCell(RenderTreeBuilder builder, int sequence, int column, int row, RenderFragment childContent)
    {
      builder.OpenComponent<GridContent>(sequence);
      builder.AddAttribute(sequence + 1, "Column", column);
      builder.AddAttribute(sequence + 2, "Row", row);
      builder.AddAttribute(sequence + 3, "ChildContent", childContent);
      builder.CloseComponent();
    }

    /// <summary>
    /// Right-aligned panel with a 10-unit top margin, made of a 64 by 64 icon docked left and the
    /// title filling the rest.
    /// </summary>
    private void BuildHeader(RenderTreeBuilder builder)
    {
      builder.OpenComponent<Controls.DockPanelElement>(13);
      builder.AddAttribute(14, "Id", 1440);
      builder.AddAttribute(15, "HorizontalAlignment", HorizontalAlignment.Right);
      builder.AddAttribute(16, "Margin", "0,10,0,0");
      builder.AddAttribute(17, "ChildContent", (RenderFragment)(panel =>
      {
        AddDockChild(panel, 18, "Left", false, icon =>
        {
          icon.OpenComponent<Controls.Image>(23);
          // Binds ObjectIconId through the convIdToImageSource converter; the string is stored as
          // is and parsed by the layout library.
          icon.AddAttribute(24, "SourceBinding", "{Binding Path=ObjectIconId, Converter=convIdToImageSource}");
          icon.AddAttribute(25, "Id", 1441);
          icon.AddAttribute(26, "VerticalAlignment", VerticalAlignment.Center);
          icon.AddAttribute(27, "Width", 64d);
          icon.AddAttribute(28, "Height", 64d);
          icon.CloseComponent();
        });
        AddDockChild(panel, 30, "None", true, BuildTitle);
      }));
      builder.CloseComponent();
    }

    /// <summary>
    /// Bottom-aligned panel with a static bold label docked left and the wrapping object name
    /// filling the rest, both at size 18 with a 10-unit left margin.
    /// </summary>
    private void BuildTitle(RenderTreeBuilder builder)
    {
      builder.OpenComponent<Controls.DockPanelElement>(36);
      builder.AddAttribute(37, "Id", 1442);
      builder.AddAttribute(38, "VerticalAlignment", VerticalAlignment.Bottom);
      builder.AddAttribute(39, "ChildContent", (RenderFragment)(panel =>
      {
        AddDockChild(panel, 40, "Left", false, label =>
        {
          label.OpenComponent<Controls.TextBlock>(45);
          label.AddAttribute(46, "Text", "Treasure Effect:");
          label.AddAttribute(47, "FontWeight", "Bold");
          label.AddAttribute(48, "FontSize", 18);
          label.AddAttribute(49, "Id", 1443);
          label.AddAttribute(50, "Margin", "10,0,0,0");
          label.CloseComponent();
        });
        AddDockChild(panel, 52, "None", true, name =>
        {
          name.OpenComponent<Controls.TextBlock>(58);
          name.AddAttribute(59, "TextBinding", "{Binding Path=ObjectName}");
          name.AddAttribute(60, "FontWeight", "Bold");
          name.AddAttribute(61, "FontSize", 18);
          name.AddAttribute(62, "TextWrap", true);
          name.AddAttribute(63, "Id", 1444);
          name.AddAttribute(64, "Margin", "10,0,0,0");
          name.CloseComponent();
        });
      }));
      builder.CloseComponent();
    }

    /// <summary>
    /// The property grid docks to the top and the link list fills what is left; the grid's dock
    /// block uses 75 to 79, so the grid itself begins at 80.
    /// </summary>
    private void BuildDetails(RenderTreeBuilder builder)
    {
      builder.OpenComponent<Controls.DockPanelElement>(72);
      builder.AddAttribute(73, "Id", 1445);
      builder.AddAttribute(74, "ChildContent", (RenderFragment)(panel =>
      {
        AddDockChild(panel, 75, "Top", false, BuildPropertyGrid);
        AddDockChild(panel, 236, "None", true, BuildLinkList);
      }));
      builder.CloseComponent();
    }

    /// <summary>
    /// The first two columns split the width left beside the fixed 120-unit third column in a 1 to
    /// 3 ratio. The six auto-height rows match rows 0 to 5 used by BuildPropertyCells.
    /// </summary>
    private void BuildPropertyGrid(RenderTreeBuilder builder)
    {
      builder.OpenComponent<Controls.GridElement>(80);
      builder.AddAttribute(81, "Id", 1446);
      builder.AddAttribute(82, "Margin", "0,10,0,10");
      builder.AddAttribute(83, "ColumnDefinitions", (RenderFragment)(columns =>
      {
        columns.OpenComponent<ColumnDefinition>(84);
        columns.AddAttribute(85, "Width", "1*");
        columns.CloseComponent();
        columns.OpenComponent<ColumnDefinition>(87);
        columns.AddAttribute(88, "Width", "3*");
        columns.CloseComponent();
        columns.OpenComponent<ColumnDefinition>(90);
        columns.AddAttribute(91, "Width", "120");
        columns.CloseComponent();
      }));
      builder.AddAttribute(92, "RowDefinitions", (RenderFragment)(rows =>
      {
        // Every iteration reuses sequences 93 and 94, as Blazor expects inside loops, because the
        // numbers identify source positions, not instances.
        for (int i = 0; i < 6; i++)
        {
          rows.OpenComponent<RowDefinition>(93);
          rows.AddAttribute(94, "Height", "Auto");
          rows.CloseComponent();
        }
      }));
      // The cells go in through a Content attribute, separate from the column and row definition
      // fragments.
      builder.AddAttribute(110, "Content", (RenderFragment)BuildPropertyCells);
      builder.CloseComponent();
    }

    /// <summary>
    /// Rows 0 to 4 each place a label in column 0 and a value in column 1. In rows 1 to 4 both
    /// cells carry the same VisibilityBinding, so a label and its value are shown or collapsed
    /// together. Row 5 holds the tier list across all three columns.
    /// </summary>
    private void BuildPropertyCells(RenderTreeBuilder builder)
    {
      AddGridCell(builder, 111, 0, 0, cell =>
      {
        cell.OpenComponent<Controls.TextBlock>(115);
        cell.AddAttribute(116, "Text", "Slots:");
        cell.AddAttribute(117, "TextWrap", true);
        cell.AddAttribute(118, "TextAlignment", TextAlignment.Justify);
        cell.AddAttribute(119, "Id", 1447);
        cell.CloseComponent();
      });
      AddGridCell(builder, 121, 1, 0, cell =>
      {
        cell.OpenComponent<Controls.TextBlock>(125);
        // Turns SlotList into text through convEnumToText, with a slot text map as the converter
        // parameter.
        cell.AddAttribute(126, "TextBinding", "{Binding Path=SlotList, Converter=convEnumToText, ConverterParameter={x:Static PgObjects.PgObjects;TextMaps.ItemSlotTextMap}}");
        cell.AddAttribute(127, "TextWrap", true);
        cell.AddAttribute(128, "Id", 1448);
        cell.AddAttribute(129, "Margin", "5,0,0,0");
        cell.CloseComponent();
      });
      AddGridCell(builder, 131, 0, 1, cell =>
      {
        cell.OpenComponent<Controls.TextBlock>(135);
        cell.AddAttribute(136, "Text", "Prefix:");
        cell.AddAttribute(137, "TextWrap", true);
        cell.AddAttribute(138, "TextAlignment", TextAlignment.Justify);
        cell.AddAttribute(139, "Id", 1449);
        // Prefix and Suffix rows decide visibility through convZeroToObject with the
        // CollapsedVisible resource, while the Skill and Is Unavailable rows use convNullToObject.
        cell.AddAttribute(140, "VisibilityBinding", "{Binding Path=Prefix, Converter=convZeroToObject, ConverterParameter={StaticResource CollapsedVisible}}");
        cell.AddAttribute(141, "Margin", "0,10,0,0");
        cell.CloseComponent();
      });
      AddGridCell(builder, 143, 1, 1, cell =>
      {
        cell.OpenComponent<Controls.TextBlock>(147);
        cell.AddAttribute(148, "TextBinding", "{Binding Path=Prefix}");
        cell.AddAttribute(149, "TextWrap", true);
        cell.AddAttribute(150, "Id", 1450);
        cell.AddAttribute(151, "VisibilityBinding", "{Binding Path=Prefix, Converter=convZeroToObject, ConverterParameter={StaticResource CollapsedVisible}}");
        cell.AddAttribute(152, "Margin", "5,10,0,0");
        cell.CloseComponent();
      });
      AddGridCell(builder, 154, 0, 2, cell =>
      {
        cell.OpenComponent<Controls.TextBlock>(158);
        cell.AddAttribute(159, "Text", "Suffix:");
        cell.AddAttribute(160, "TextWrap", true);
        cell.AddAttribute(161, "TextAlignment", TextAlignment.Justify);
        cell.AddAttribute(162, "Id", 1451);
        cell.AddAttribute(163, "VisibilityBinding", "{Binding Path=Suffix, Converter=convZeroToObject, ConverterParameter={StaticResource CollapsedVisible}}");
        cell.AddAttribute(164, "Margin", "0,10,0,0");
        cell.CloseComponent();
      });
      AddGridCell(builder, 166, 1, 2, cell =>
      {
        cell.OpenComponent<Controls.TextBlock>(170);
        cell.AddAttribute(171, "TextBinding", "{Binding Path=Suffix}");
        cell.AddAttribute(172, "TextWrap", true);
        cell.AddAttribute(173, "Id", 1452);
        cell.AddAttribute(174, "VisibilityBinding", "{Binding Path=Suffix, Converter=convZeroToObject, ConverterParameter={StaticResource CollapsedVisible}}");
        cell.AddAttribute(175, "Margin", "5,10,0,0");
        cell.CloseComponent();
      });
      AddGridCell(builder, 177, 0, 3, cell =>
      {
        cell.OpenComponent<Controls.TextBlock>(181);
        cell.AddAttribute(182, "Text", "Skill:");
        cell.AddAttribute(183, "TextAlignment", TextAlignment.Justify);
        cell.AddAttribute(184, "Id", 1453);
        cell.AddAttribute(185, "VisibilityBinding", "{Binding Path=Skill_Key, Converter=convNullToObject, ConverterParameter={StaticResource CollapsedVisible}}");
        cell.AddAttribute(186, "Margin", "0,10,0,0");
        cell.CloseComponent();
      });
      AddGridCell(builder, 188, 1, 3, cell =>
      {
        // The link runs NavigateLinkCommand with the object looked up by Skill_Key in SkillObjects
        // as its parameter, and shows that object's name through a one-way binding.
        cell.OpenComponent<Documents.Hyperlink>(192);
        cell.AddAttribute(193, "Command", "NavigateLinkCommand");
        cell.AddAttribute(194, "CommandParameterBinding", "{Binding Path=Skill_Key, Converter=convKeyToObject, ConverterParameter=SkillObjects}");
        cell.AddAttribute(195, "TextBinding", "{Binding Path=Skill_Key, Converter=convKeyToObjectName, ConverterParameter=SkillObjects, Mode=OneWay}");
        cell.AddAttribute(196, "NavigateUri", "unused");
        cell.AddAttribute(197, "TextWrap", true);
        cell.AddAttribute(198, "Id", 1454);
        cell.AddAttribute(199, "VisibilityBinding", "{Binding Path=Skill_Key, Converter=convNullToObject, ConverterParameter={StaticResource CollapsedVisible}}");
        cell.AddAttribute(200, "Margin", "5,10,0,0");
        cell.CloseComponent();
      });
      AddGridCell(builder, 202, 0, 4, cell =>
      {
        cell.OpenComponent<Controls.TextBlock>(206);
        cell.AddAttribute(207, "Text", "Is Unavailable:");
        cell.AddAttribute(208, "TextWrap", true);
        cell.AddAttribute(209, "TextAlignment", TextAlignment.Justify);
        cell.AddAttribute(210, "Id", 1455);
        cell.AddAttribute(211, "VisibilityBinding", "{Binding Path=RawIsUnavailable, Converter=convNullToObject, ConverterParameter={StaticResource CollapsedVisible}}");
        cell.AddAttribute(212, "Margin", "0,10,0,0");
        cell.CloseComponent();
      });
      AddGridCell(builder, 214, 1, 4, cell =>
      {
        cell.OpenComponent<Controls.TextBlock>(218);
        // The value text comes from convBooleanToObject with the NoYesNull resource, while
        // visibility depends only on whether RawIsUnavailable is null.
        cell.AddAttribute(219, "TextBinding", "{Binding Path=RawIsUnavailable, Converter=convBooleanToObject, ConverterParameter={StaticResource NoYesNull}}");
        cell.AddAttribute(220, "TextWrap", true);
        cell.AddAttribute(221, "Id", 1456);
        cell.AddAttribute(222, "VisibilityBinding", "{Binding Path=RawIsUnavailable, Converter=convNullToObject, ConverterParameter={StaticResource CollapsedVisible}}");
        cell.AddAttribute(223, "Margin", "5,10,0,0");
        cell.CloseComponent();
      });

      // Written out in full instead of through AddGridCell because it needs ColumnSpan 3, which
      // the helper does not set.
      builder.OpenComponent<GridContent>(225);
      builder.AddAttribute(226, "Column", 0);
      builder.AddAttribute(227, "ColumnSpan", 3);
      builder.AddAttribute(228, "Row", 5);
      builder.AddAttribute(229, "ChildContent", (RenderFragment)(cell =>
      {
        // Lists TierList through an items control whose only content is an ItemsControlContent
        // with no attributes.
        cell.OpenComponent<Controls.ItemsControlElement<object>>(230);
        cell.AddAttribute(231, "ItemsSourceBinding", "{Binding Path=TierList}");
        cell.AddAttribute(232, "Id", 1457);
        cell.AddAttribute(233, "ChildContent", (RenderFragment)(items =>
        {
          items.OpenComponent<ItemsControlContent<object>>(234);
          items.CloseComponent();
        }));
        cell.CloseComponent();
      }));
      builder.CloseComponent();
    }

    /// <summary>
    /// Shows the whole data context, bound with "{Binding}", through the template named
    /// LinkListTemplate.
    /// </summary>
    private void BuildLinkList(RenderTreeBuilder builder)
    {
      builder.OpenComponent<Controls.ContentControl>(242);
      builder.AddAttribute(243, "ContentBinding", "{Binding}");
      builder.AddAttribute(244, "ContentTemplate", "LinkListTemplate");
      builder.AddAttribute(245, "Id", 1458);
      builder.CloseComponent();
    }
  }
}
