/*
 * Defines seven Blazor layout components that show quest requirements as a tree of WPF-style
 * elements: a minimum skill level sentence, an "or" list, and lists of quests completed or
 * completed recently. Each layout gets its DataContext from BindingTree.InitLayout in
 * OnInitialized. BuildRenderTree wraps the layout's Body and its element tree in a CascadingValue
 * that carries the layout itself. Children report to the layout through AddChild, which keeps the
 * root panel, and NotifyChildLoaded, which forwards to the parent. After the first render the
 * layout attaches itself to its parent, so SetParent must have run by then or the parent calls are
 * skipped. The numbered pairs of layouts build the same tree and differ only in their element Ids.
 */
#pragma warning disable 1591

using Microsoft.AspNetCore.Components;
using WpfLayout.Blazor;
using System.Windows;
using System.Windows.Controls;

namespace __Blazor.PgObjects.PgQuestRequirementMinSkillLevelLayout0
{
  using Microsoft.AspNetCore.Components;
  using WpfLayout.Blazor;
  using System.Windows;
  using System.Windows.Controls;

  /// <summary>
  /// Holds the helper that opens the CascadingValue for PgQuestRequirementMinSkillLevelLayout0; the
  /// attribute tells the runtime to build a new type, rather than patch this one, when metadata is
  /// updated while the app runs.
  /// </summary>
  [global::System.Runtime.CompilerServices.CreateNewOnMetadataUpdateAttribute]
  internal static class TypeInference
  {
    /// <summary>
    /// Writes one CascadingValue frame at sequence seq, with its Value attribute at __seq0 and its
    /// ChildContent at __seq1. The DynamicallyAccessedMembers annotation keeps the public
    /// properties of TValue from being trimmed away.
    /// </summary>
    public static void CreateCascadingValue_0<[global::System.Diagnostics.CodeAnalysis.DynamicallyAccessedMembers(global::System.Diagnostics.CodeAnalysis.DynamicallyAccessedMemberTypes.PublicProperties)] TValue>(global::Microsoft.AspNetCore.Components.Rendering.RenderTreeBuilder __builder, int seq, int __seq0, global::System.Object __arg0, int __seq1, global::Microsoft.AspNetCore.Components.RenderFragment __arg1)
    {
    // Open and Close must pair, and every attribute added between them belongs to this
    // CascadingValue; an attribute added after CloseComponent would be rejected.
    __builder.OpenComponent<global::Microsoft.AspNetCore.Components.CascadingValue<global::PgObjects.PgQuestRequirementMinSkillLevelLayout0>>(seq);
    // Value is typed object here, but the CascadingValue is closed over the layout type;
    // BuildRenderTree passes the layout itself (this).
    __builder.AddAttribute(__seq0, "Value", __arg0);
    __builder.AddAttribute(__seq1, "ChildContent", __arg1);
    __builder.CloseComponent();
    }
  }
}
namespace PgObjects
{
  /// <summary>
  /// Layout for a "minimum skill level" requirement, shown as one wrapping line: static text, the
  /// bound SkillLevel, more static text, then a link to the skill.
  /// </summary>
  [global::System.Runtime.CompilerServices.CreateNewOnMetadataUpdateAttribute]
  public class PgQuestRequirementMinSkillLevelLayout0 : LayoutComponentBase, ILayout, IFrameworkElementParent
  {
    /// <summary>
    /// DataContext is whatever object InitLayout hands back through bindingPath. It is set only
    /// here and has a private setter, so it stays the same for the component's life. It is assigned
    /// before base.OnInitialized and before the first BuildRenderTree.
    /// </summary>
    protected override void OnInitialized()
    {
      BindingTree.InitLayout(this, out object bindingPath);
      DataContext = bindingPath;
      base.OnInitialized();
    }

    /// <summary>
    /// Parent has no other setter. Until this runs, the null-conditional calls in OnAfterRender and
    /// NotifyChildLoaded do nothing.
    /// </summary>
    public void SetParent(ILayoutParent parent)
    {
      Parent = parent;
    }

    /// <summary>
    /// Attaches to the parent only when firstRender is true, so later renders never attach again.
    /// If Parent is still null at that moment, the attachment is skipped and is not retried later.
    /// </summary>
    protected override void OnAfterRender(bool firstRender)
    {
      base.OnAfterRender(firstRender);
      if (firstRender)
        Parent?.SetAttachedLayout(this);
    }

    public ILayoutParent Parent { get; private set; }

    public object DataContext { get; private set; }

    /// <summary>
    /// Null until AddChild runs, and null again whenever AddChild gets a child that is not a
    /// PanelElement, because the as cast yields null.
    /// </summary>
    public PanelElement RootPanel { get; private set; }

    /// <summary>
    /// Lookup by name always fails: for any name, child is null and the result is false. Callers
    /// cannot reach the inner elements by name through this layout.
    /// </summary>
    public bool FindChildByName(string name, out FrameworkElement child)
    {
      child = null;
      return false;
    }

    /// <summary>
    /// Each call replaces the previous value, so only the last child added is kept. A child that is
    /// not a PanelElement clears it.
    /// </summary>
    public void AddChild(FrameworkElement child)
    {
      RootPanel = child as PanelElement;
    }

    /// <summary>
    /// Ignores which child loaded and reports the whole layout to the parent, once per call. Three
    /// calls produce three NotifyLayoutLoaded calls.
    /// </summary>
    public void NotifyChildLoaded(FrameworkElement child)
    {
      Parent?.NotifyLayoutLoaded(this);
    }
    /// <summary>
    /// Render order is CascadingValue(this) → Body → markup line breaks → WrapPanelElement with
    /// four WrapPanelContent cells. The literal sequence numbers run from 0 to 39 in source order.
    /// Blazor's diff matches frames by these numbers, so they must stay fixed across renders and
    /// must not be reused inside this method.
    /// </summary>
    protected override void BuildRenderTree(global::Microsoft.AspNetCore.Components.Rendering.RenderTreeBuilder __builder)
    {
// Uses sequences 0, 1 and 2 for the CascadingValue, its Value and its ChildContent; every frame
// inside the lambda continues from 3.
global::__Blazor.PgObjects.PgQuestRequirementMinSkillLevelLayout0.TypeInference.CreateCascadingValue_0<PgQuestRequirementMinSkillLevelLayout0>(__builder, 0, 1, this, 2, (global::Microsoft.AspNetCore.Components.RenderFragment)((global::Microsoft.AspNetCore.Components.Rendering.RenderTreeBuilder __builder2) => {
// Body renders first inside the cascade, so the wrap panel appears after whatever content this
// layout wraps.
__builder2.AddContent(3, Body);
__builder2.AddMarkupContent(4, "\r\n\r\n");
// The panel's children are the WrapPanelContent cells added through its ChildContent. Each cell
// wraps exactly one element.
__builder2.OpenComponent<global::System.Windows.Controls.WrapPanelElement>(5);
// Each element gets an integer Id, and no Id appears twice anywhere in this file.
__builder2.AddAttribute(6, "Id", (object)(2607));
__builder2.AddAttribute(7, "ChildContent", (global::Microsoft.AspNetCore.Components.RenderFragment)((global::Microsoft.AspNetCore.Components.Rendering.RenderTreeBuilder __builder3) => {
 __builder3.OpenComponent<WpfLayout.Blazor.WrapPanelContent>(8);
__builder3.AddAttribute(9, "ChildContent", (global::Microsoft.AspNetCore.Components.RenderFragment)((global::Microsoft.AspNetCore.Components.Rendering.RenderTreeBuilder __builder4) => {
     __builder4.OpenComponent<global::System.Windows.Controls.TextBlock>(10);
    // A fixed caption with wrapping on. Its Margin "0,0,5,0" follows the WPF Thickness order left,
    // top, right, bottom, so it leaves 5 units to its right before the next cell.
    __builder4.AddAttribute(11, "Text", "At least level");
    __builder4.AddAttribute(12, "TextWrap", true);
    __builder4.AddAttribute(13, "Id", (object)(2608));
    __builder4.AddAttribute(14, "Margin", "0,0,5,0");
    __builder4.CloseComponent();
}
));
__builder3.CloseComponent();
__builder3.AddMarkupContent(15, "\r\n    ");
__builder3.OpenComponent<global::WpfLayout.Blazor.WrapPanelContent>(16);
__builder3.AddAttribute(17, "ChildContent", (global::Microsoft.AspNetCore.Components.RenderFragment)((global::Microsoft.AspNetCore.Components.Rendering.RenderTreeBuilder __builder4) => {
     __builder4.OpenComponent<global::System.Windows.Controls.TextBlock>(18);
    // Text comes from the SkillLevel path through a binding rather than a literal. Unlike the
    // static captions, this cell sets no TextWrap.
    __builder4.AddAttribute(19, "TextBinding", "{Binding Path=SkillLevel}");
    __builder4.AddAttribute(20, "Id", (object)(2609));
    __builder4.AddAttribute(21, "Margin", "0,0,5,0");
    __builder4.CloseComponent();
}
));
__builder3.CloseComponent();
__builder3.AddMarkupContent(22, "\r\n    ");
__builder3.OpenComponent<global::WpfLayout.Blazor.WrapPanelContent>(23);
__builder3.AddAttribute(24, "ChildContent", (global::Microsoft.AspNetCore.Components.RenderFragment)((global::Microsoft.AspNetCore.Components.Rendering.RenderTreeBuilder __builder4) => {
     __builder4.OpenComponent<global::System.Windows.Controls.TextBlock>(25);
    // Second fixed caption, with the same right margin of 5 that separates it from the link that
    // follows.
    __builder4.AddAttribute(26, "Text", "in");
    __builder4.AddAttribute(27, "TextWrap", true);
    __builder4.AddAttribute(28, "Id", (object)(2610));
    __builder4.AddAttribute(29, "Margin", "0,0,5,0");
    __builder4.CloseComponent();
}
));
__builder3.CloseComponent();
__builder3.AddMarkupContent(30, "\r\n    ");
__builder3.OpenComponent<global::WpfLayout.Blazor.WrapPanelContent>(31);
__builder3.AddAttribute(32, "ChildContent", (global::Microsoft.AspNetCore.Components.RenderFragment)((global::Microsoft.AspNetCore.Components.Rendering.RenderTreeBuilder __builder4) => {
     // The link is the last cell and has no Margin. It runs the command named NavigateLinkCommand.
     __builder4.OpenComponent<global::System.Windows.Documents.Hyperlink>(33);
    __builder4.AddAttribute(34, "Command", "NavigateLinkCommand");
    // The command parameter and the shown text both read Skill_Key with ConverterParameter
    // SkillObjects. The parameter goes through convKeyToObject and the text through
    // convKeyToObjectName.
    __builder4.AddAttribute(35, "CommandParameterBinding", "{Binding Path=Skill_Key, Converter=convKeyToObject, ConverterParameter=SkillObjects}");
    // Mode=OneWay sends changes only from Skill_Key to the text, never back.
    __builder4.AddAttribute(36, "TextBinding", "{Binding Path=Skill_Key, Converter=convKeyToObjectName, ConverterParameter=SkillObjects, Mode=OneWay}");
    __builder4.AddAttribute(37, "NavigateUri", "unused");
    __builder4.AddAttribute(38, "TextWrap", true);
    __builder4.AddAttribute(39, "Id", (object)(2611));
    __builder4.CloseComponent();
}
));
__builder3.CloseComponent();
}
));
// Closes the WrapPanelElement opened at sequence 5. The CascadingValue is closed inside the
// helper, after this lambda has been stored as its ChildContent.
__builder2.CloseComponent();
}
));
    }
  }
}
namespace __Blazor.PgObjects.PgQuestRequirementMinSkillLevelLayout1
{
  using Microsoft.AspNetCore.Components;
  using WpfLayout.Blazor;
  using System.Windows;
  using System.Windows.Controls;

  /// <summary>
  /// Helper for PgQuestRequirementMinSkillLevelLayout1. It is identical to the one above except for
  /// the component type that its CascadingValue is closed over.
  /// </summary>
  [global::System.Runtime.CompilerServices.CreateNewOnMetadataUpdateAttribute]
  internal static class TypeInference
  {
    /// <summary>
    /// Same frame shape as the helper above: one component frame and two attributes, whose sequence
    /// numbers come from the caller.
    /// </summary>
    public static void CreateCascadingValue_0<[global::System.Diagnostics.CodeAnalysis.DynamicallyAccessedMembers(global::System.Diagnostics.CodeAnalysis.DynamicallyAccessedMemberTypes.PublicProperties)] TValue>(global::Microsoft.AspNetCore.Components.Rendering.RenderTreeBuilder __builder, int seq, int __seq0, global::System.Object __arg0, int __seq1, global::Microsoft.AspNetCore.Components.RenderFragment __arg1)
    {
    __builder.OpenComponent<global::Microsoft.AspNetCore.Components.CascadingValue<global::PgObjects.PgQuestRequirementMinSkillLevelLayout1>>(seq);
    __builder.AddAttribute(__seq0, "Value", __arg0);
    __builder.AddAttribute(__seq1, "ChildContent", __arg1);
    __builder.CloseComponent();
    }
  }
}
namespace PgObjects
{
  /// <summary>
  /// Second minimum-skill-level layout. It builds the same four-cell sentence as
  /// PgQuestRequirementMinSkillLevelLayout0 but gives its elements their own Ids, so an edit to one
  /// tree does not change the other.
  /// </summary>
  [global::System.Runtime.CompilerServices.CreateNewOnMetadataUpdateAttribute]
  public class PgQuestRequirementMinSkillLevelLayout1 : LayoutComponentBase, ILayout, IFrameworkElementParent
  {
    /// <summary>
    /// Runs before the first render, so the DataContext taken from InitLayout is in place before
    /// any element of the tree below is built.
    /// </summary>
    protected override void OnInitialized()
    {
      BindingTree.InitLayout(this, out object bindingPath);
      DataContext = bindingPath;
      base.OnInitialized();
    }

    public void SetParent(ILayoutParent parent)
    {
      Parent = parent;
    }

    /// <summary>
    /// Attachment waits until after the first render, once the element tree has been built at least
    /// once.
    /// </summary>
    protected override void OnAfterRender(bool firstRender)
    {
      base.OnAfterRender(firstRender);
      if (firstRender)
        Parent?.SetAttachedLayout(this);
    }

    public ILayoutParent Parent { get; private set; }

    public object DataContext { get; private set; }

    public PanelElement RootPanel { get; private set; }

    /// <summary>
    /// Returns false and a null child whatever name is passed.
    /// </summary>
    public bool FindChildByName(string name, out FrameworkElement child)
    {
      child = null;
      return false;
    }

    /// <summary>
    /// The last child wins: only one RootPanel is held at a time.
    /// </summary>
    public void AddChild(FrameworkElement child)
    {
      RootPanel = child as PanelElement;
    }

    /// <summary>
    /// The child argument is not examined; only the layout itself is passed up.
    /// </summary>
    public void NotifyChildLoaded(FrameworkElement child)
    {
      Parent?.NotifyLayoutLoaded(this);
    }
    /// <summary>
    /// Same tree and the same sequences 0 to 39 as the layout above. Only the Id attributes differ.
    /// </summary>
    protected override void BuildRenderTree(global::Microsoft.AspNetCore.Components.Rendering.RenderTreeBuilder __builder)
    {
global::__Blazor.PgObjects.PgQuestRequirementMinSkillLevelLayout1.TypeInference.CreateCascadingValue_0<PgQuestRequirementMinSkillLevelLayout1>(__builder, 0, 1, this, 2, (global::Microsoft.AspNetCore.Components.RenderFragment)((global::Microsoft.AspNetCore.Components.Rendering.RenderTreeBuilder __builder2) => {
__builder2.AddContent(3, Body);
__builder2.AddMarkupContent(4, "\r\n\r\n");
__builder2.OpenComponent<global::System.Windows.Controls.WrapPanelElement>(5);
// The Ids in this layout are all different from those used by
// PgQuestRequirementMinSkillLevelLayout0.
__builder2.AddAttribute(6, "Id", (object)(2612));
__builder2.AddAttribute(7, "ChildContent", (global::Microsoft.AspNetCore.Components.RenderFragment)((global::Microsoft.AspNetCore.Components.Rendering.RenderTreeBuilder __builder3) => {
 __builder3.OpenComponent<WpfLayout.Blazor.WrapPanelContent>(8);
__builder3.AddAttribute(9, "ChildContent", (global::Microsoft.AspNetCore.Components.RenderFragment)((global::Microsoft.AspNetCore.Components.Rendering.RenderTreeBuilder __builder4) => {
     __builder4.OpenComponent<global::System.Windows.Controls.TextBlock>(10);
    __builder4.AddAttribute(11, "Text", "At least level");
    __builder4.AddAttribute(12, "TextWrap", true);
    __builder4.AddAttribute(13, "Id", (object)(2613));
    __builder4.AddAttribute(14, "Margin", "0,0,5,0");
    __builder4.CloseComponent();
}
));
__builder3.CloseComponent();
__builder3.AddMarkupContent(15, "\r\n    ");
__builder3.OpenComponent<global::WpfLayout.Blazor.WrapPanelContent>(16);
__builder3.AddAttribute(17, "ChildContent", (global::Microsoft.AspNetCore.Components.RenderFragment)((global::Microsoft.AspNetCore.Components.Rendering.RenderTreeBuilder __builder4) => {
     __builder4.OpenComponent<global::System.Windows.Controls.TextBlock>(18);
    // Bound to SkillLevel on the data source, like the matching cell in the first layout.
    __builder4.AddAttribute(19, "TextBinding", "{Binding Path=SkillLevel}");
    __builder4.AddAttribute(20, "Id", (object)(2614));
    __builder4.AddAttribute(21, "Margin", "0,0,5,0");
    __builder4.CloseComponent();
}
));
__builder3.CloseComponent();
__builder3.AddMarkupContent(22, "\r\n    ");
__builder3.OpenComponent<global::WpfLayout.Blazor.WrapPanelContent>(23);
__builder3.AddAttribute(24, "ChildContent", (global::Microsoft.AspNetCore.Components.RenderFragment)((global::Microsoft.AspNetCore.Components.Rendering.RenderTreeBuilder __builder4) => {
     __builder4.OpenComponent<global::System.Windows.Controls.TextBlock>(25);
    __builder4.AddAttribute(26, "Text", "in");
    __builder4.AddAttribute(27, "TextWrap", true);
    __builder4.AddAttribute(28, "Id", (object)(2615));
    __builder4.AddAttribute(29, "Margin", "0,0,5,0");
    __builder4.CloseComponent();
}
));
__builder3.CloseComponent();
__builder3.AddMarkupContent(30, "\r\n    ");
__builder3.OpenComponent<global::WpfLayout.Blazor.WrapPanelContent>(31);
__builder3.AddAttribute(32, "ChildContent", (global::Microsoft.AspNetCore.Components.RenderFragment)((global::Microsoft.AspNetCore.Components.Rendering.RenderTreeBuilder __builder4) => {
     __builder4.OpenComponent<global::System.Windows.Documents.Hyperlink>(33);
    __builder4.AddAttribute(34, "Command", "NavigateLinkCommand");
    // Converts Skill_Key with convKeyToObject using SkillObjects to build the command parameter.
    __builder4.AddAttribute(35, "CommandParameterBinding", "{Binding Path=Skill_Key, Converter=convKeyToObject, ConverterParameter=SkillObjects}");
    __builder4.AddAttribute(36, "TextBinding", "{Binding Path=Skill_Key, Converter=convKeyToObjectName, ConverterParameter=SkillObjects, Mode=OneWay}");
    __builder4.AddAttribute(37, "NavigateUri", "unused");
    __builder4.AddAttribute(38, "TextWrap", true);
    __builder4.AddAttribute(39, "Id", (object)(2616));
    __builder4.CloseComponent();
}
));
__builder3.CloseComponent();
}
));
// Ends the wrap panel. The CascadingValue around it is closed by the helper.
__builder2.CloseComponent();
}
));
    }
  }
}
namespace __Blazor.PgObjects.PgQuestRequirementOrLayout0
{
  using Microsoft.AspNetCore.Components;
  using WpfLayout.Blazor;
  using System.Windows;
  using System.Windows.Controls;

  /// <summary>
  /// Helper that opens a CascadingValue carrying a PgQuestRequirementOrLayout0.
  /// </summary>
  [global::System.Runtime.CompilerServices.CreateNewOnMetadataUpdateAttribute]
  internal static class TypeInference
  {
    public static void CreateCascadingValue_0<[global::System.Diagnostics.CodeAnalysis.DynamicallyAccessedMembers(global::System.Diagnostics.CodeAnalysis.DynamicallyAccessedMemberTypes.PublicProperties)] TValue>(global::Microsoft.AspNetCore.Components.Rendering.RenderTreeBuilder __builder, int seq, int __seq0, global::System.Object __arg0, int __seq1, global::Microsoft.AspNetCore.Components.RenderFragment __arg1)
    {
    __builder.OpenComponent<global::Microsoft.AspNetCore.Components.CascadingValue<global::PgObjects.PgQuestRequirementOrLayout0>>(seq);
    __builder.AddAttribute(__seq0, "Value", __arg0);
    __builder.AddAttribute(__seq1, "ChildContent", __arg1);
    __builder.CloseComponent();
    }
  }
}
namespace PgObjects
{
  /// <summary>
  /// Layout for an "or" requirement. It shows the items of OrList through an items control whose
  /// template is chosen per item by the selector named selQuestFirstObjectTemplate.
  /// </summary>
  [global::System.Runtime.CompilerServices.CreateNewOnMetadataUpdateAttribute]
  public class PgQuestRequirementOrLayout0 : LayoutComponentBase, ILayout, IFrameworkElementParent
  {
    /// <summary>
    /// Sets DataContext from InitLayout before the base hook, as in the other layouts.
    /// </summary>
    protected override void OnInitialized()
    {
      BindingTree.InitLayout(this, out object bindingPath);
      DataContext = bindingPath;
      base.OnInitialized();
    }

    /// <summary>
    /// Stores the parent that receives SetAttachedLayout and NotifyLayoutLoaded.
    /// </summary>
    public void SetParent(ILayoutParent parent)
    {
      Parent = parent;
    }

    /// <summary>
    /// Only the first render triggers SetAttachedLayout.
    /// </summary>
    protected override void OnAfterRender(bool firstRender)
    {
      base.OnAfterRender(firstRender);
      if (firstRender)
        Parent?.SetAttachedLayout(this);
    }

    public ILayoutParent Parent { get; private set; }

    public object DataContext { get; private set; }

    public PanelElement RootPanel { get; private set; }

    /// <summary>
    /// No named children are ever found.
    /// </summary>
    public bool FindChildByName(string name, out FrameworkElement child)
    {
      child = null;
      return false;
    }

    /// <summary>
    /// Keeps the child only if it is a PanelElement, and replaces any earlier one.
    /// </summary>
    public void AddChild(FrameworkElement child)
    {
      RootPanel = child as PanelElement;
    }

    /// <summary>
    /// Forwards a load notice for the layout, not for the child.
    /// </summary>
    public void NotifyChildLoaded(FrameworkElement child)
    {
      Parent?.NotifyLayoutLoaded(this);
    }
    /// <summary>
    /// The tree is CascadingValue(this) → Body → one ItemsControlElement. The sequences run from 0
    /// to 10.
    /// </summary>
    protected override void BuildRenderTree(global::Microsoft.AspNetCore.Components.Rendering.RenderTreeBuilder __builder)
    {
global::__Blazor.PgObjects.PgQuestRequirementOrLayout0.TypeInference.CreateCascadingValue_0<PgQuestRequirementOrLayout0>(__builder, 0, 1, this, 2, (global::Microsoft.AspNetCore.Components.RenderFragment)((global::Microsoft.AspNetCore.Components.Rendering.RenderTreeBuilder __builder2) => {
__builder2.AddContent(3, Body);
__builder2.AddMarkupContent(4, "\r\n\r\n");
// Items are typed as object, so OrList can hold mixed item types, and the selector picks a
// template for each one.
__builder2.OpenComponent<global::System.Windows.Controls.ItemsControlElement<object>>(5);
__builder2.AddAttribute(6, "ItemsSourceBinding", "{Binding Path=OrList}");
// ItemTemplateSelector is given by name, unlike the QuestCompleted layouts below, which name a
// single fixed ItemTemplate.
__builder2.AddAttribute(7, "ItemTemplateSelector", "selQuestFirstObjectTemplate");
__builder2.AddAttribute(8, "Id", (object)(2617));
__builder2.AddAttribute(9, "ChildContent", (global::Microsoft.AspNetCore.Components.RenderFragment)((global::Microsoft.AspNetCore.Components.Rendering.RenderTreeBuilder __builder3) => {
 // The content component is opened and closed with no attributes. Its type argument, object,
 // matches the one on ItemsControlElement.
 __builder3.OpenComponent<WpfLayout.Blazor.ItemsControlContent<object>>(10);
    __builder3.CloseComponent();
}
));
__builder2.CloseComponent();
}
));
    }
  }
}
namespace __Blazor.PgObjects.PgQuestRequirementOrLayout1
{
  using Microsoft.AspNetCore.Components;
  using WpfLayout.Blazor;
  using System.Windows;
  using System.Windows.Controls;

  /// <summary>
  /// Helper that opens a CascadingValue carrying a PgQuestRequirementOrLayout1.
  /// </summary>
  [global::System.Runtime.CompilerServices.CreateNewOnMetadataUpdateAttribute]
  internal static class TypeInference
  {
    public static void CreateCascadingValue_0<[global::System.Diagnostics.CodeAnalysis.DynamicallyAccessedMembers(global::System.Diagnostics.CodeAnalysis.DynamicallyAccessedMemberTypes.PublicProperties)] TValue>(global::Microsoft.AspNetCore.Components.Rendering.RenderTreeBuilder __builder, int seq, int __seq0, global::System.Object __arg0, int __seq1, global::Microsoft.AspNetCore.Components.RenderFragment __arg1)
    {
    __builder.OpenComponent<global::Microsoft.AspNetCore.Components.CascadingValue<global::PgObjects.PgQuestRequirementOrLayout1>>(seq);
    __builder.AddAttribute(__seq0, "Value", __arg0);
    __builder.AddAttribute(__seq1, "ChildContent", __arg1);
    __builder.CloseComponent();
    }
  }
}
namespace PgObjects
{
  /// <summary>
  /// Second "or" layout, the same as PgQuestRequirementOrLayout0 except for the Id on its items
  /// control.
  /// </summary>
  [global::System.Runtime.CompilerServices.CreateNewOnMetadataUpdateAttribute]
  public class PgQuestRequirementOrLayout1 : LayoutComponentBase, ILayout, IFrameworkElementParent
  {
    protected override void OnInitialized()
    {
      BindingTree.InitLayout(this, out object bindingPath);
      DataContext = bindingPath;
      base.OnInitialized();
    }

    public void SetParent(ILayoutParent parent)
    {
      Parent = parent;
    }

    /// <summary>
    /// Calls base first, then attaches to the parent on the first render only.
    /// </summary>
    protected override void OnAfterRender(bool firstRender)
    {
      base.OnAfterRender(firstRender);
      if (firstRender)
        Parent?.SetAttachedLayout(this);
    }

    public ILayoutParent Parent { get; private set; }

    public object DataContext { get; private set; }

    public PanelElement RootPanel { get; private set; }

    public bool FindChildByName(string name, out FrameworkElement child)
    {
      child = null;
      return false;
    }

    /// <summary>
    /// A non-panel child leaves RootPanel null.
    /// </summary>
    public void AddChild(FrameworkElement child)
    {
      RootPanel = child as PanelElement;
    }

    public void NotifyChildLoaded(FrameworkElement child)
    {
      Parent?.NotifyLayoutLoaded(this);
    }
    /// <summary>
    /// Sequences 0 to 10, the same as in PgQuestRequirementOrLayout0.
    /// </summary>
    protected override void BuildRenderTree(global::Microsoft.AspNetCore.Components.Rendering.RenderTreeBuilder __builder)
    {
global::__Blazor.PgObjects.PgQuestRequirementOrLayout1.TypeInference.CreateCascadingValue_0<PgQuestRequirementOrLayout1>(__builder, 0, 1, this, 2, (global::Microsoft.AspNetCore.Components.RenderFragment)((global::Microsoft.AspNetCore.Components.Rendering.RenderTreeBuilder __builder2) => {
__builder2.AddContent(3, Body);
__builder2.AddMarkupContent(4, "\r\n\r\n");
__builder2.OpenComponent<global::System.Windows.Controls.ItemsControlElement<object>>(5);
// Items come from OrList through a binding string, and the selector named below chooses each
// item's template.
__builder2.AddAttribute(6, "ItemsSourceBinding", "{Binding Path=OrList}");
__builder2.AddAttribute(7, "ItemTemplateSelector", "selQuestFirstObjectTemplate");
__builder2.AddAttribute(8, "Id", (object)(2618));
__builder2.AddAttribute(9, "ChildContent", (global::Microsoft.AspNetCore.Components.RenderFragment)((global::Microsoft.AspNetCore.Components.Rendering.RenderTreeBuilder __builder3) => {
 __builder3.OpenComponent<WpfLayout.Blazor.ItemsControlContent<object>>(10);
    __builder3.CloseComponent();
}
));
__builder2.CloseComponent();
}
));
    }
  }
}
namespace __Blazor.PgObjects.PgQuestRequirementQuestCompletedLayout0
{
  using Microsoft.AspNetCore.Components;
  using WpfLayout.Blazor;
  using System.Windows;
  using System.Windows.Controls;

  /// <summary>
  /// Helper that opens a CascadingValue carrying a PgQuestRequirementQuestCompletedLayout0.
  /// </summary>
  [global::System.Runtime.CompilerServices.CreateNewOnMetadataUpdateAttribute]
  internal static class TypeInference
  {
    public static void CreateCascadingValue_0<[global::System.Diagnostics.CodeAnalysis.DynamicallyAccessedMembers(global::System.Diagnostics.CodeAnalysis.DynamicallyAccessedMemberTypes.PublicProperties)] TValue>(global::Microsoft.AspNetCore.Components.Rendering.RenderTreeBuilder __builder, int seq, int __seq0, global::System.Object __arg0, int __seq1, global::Microsoft.AspNetCore.Components.RenderFragment __arg1)
    {
    __builder.OpenComponent<global::Microsoft.AspNetCore.Components.CascadingValue<global::PgObjects.PgQuestRequirementQuestCompletedLayout0>>(seq);
    __builder.AddAttribute(__seq0, "Value", __arg0);
    __builder.AddAttribute(__seq1, "ChildContent", __arg1);
    __builder.CloseComponent();
    }
  }
}
namespace PgObjects
{
  /// <summary>
  /// Layout for a "quest completed" requirement. It lists QuestList, rendering every item with the
  /// single template named QuestKeyTemplate.
  /// </summary>
  [global::System.Runtime.CompilerServices.CreateNewOnMetadataUpdateAttribute]
  public class PgQuestRequirementQuestCompletedLayout0 : LayoutComponentBase, ILayout, IFrameworkElementParent
  {
    /// <summary>
    /// The binding path from InitLayout becomes the DataContext for this layout.
    /// </summary>
    protected override void OnInitialized()
    {
      BindingTree.InitLayout(this, out object bindingPath);
      DataContext = bindingPath;
      base.OnInitialized();
    }

    public void SetParent(ILayoutParent parent)
    {
      Parent = parent;
    }

    /// <summary>
    /// Attaches once, after the first render, if a parent has been set.
    /// </summary>
    protected override void OnAfterRender(bool firstRender)
    {
      base.OnAfterRender(firstRender);
      if (firstRender)
        Parent?.SetAttachedLayout(this);
    }

    public ILayoutParent Parent { get; private set; }

    public object DataContext { get; private set; }

    public PanelElement RootPanel { get; private set; }

    /// <summary>
    /// Always reports no match and returns a null child.
    /// </summary>
    public bool FindChildByName(string name, out FrameworkElement child)
    {
      child = null;
      return false;
    }

    public void AddChild(FrameworkElement child)
    {
      RootPanel = child as PanelElement;
    }

    public void NotifyChildLoaded(FrameworkElement child)
    {
      Parent?.NotifyLayoutLoaded(this);
    }
    /// <summary>
    /// Same shape as the "or" layouts: Body, then one items control, with sequences 0 to 10.
    /// </summary>
    protected override void BuildRenderTree(global::Microsoft.AspNetCore.Components.Rendering.RenderTreeBuilder __builder)
    {
global::__Blazor.PgObjects.PgQuestRequirementQuestCompletedLayout0.TypeInference.CreateCascadingValue_0<PgQuestRequirementQuestCompletedLayout0>(__builder, 0, 1, this, 2, (global::Microsoft.AspNetCore.Components.RenderFragment)((global::Microsoft.AspNetCore.Components.Rendering.RenderTreeBuilder __builder2) => {
__builder2.AddContent(3, Body);
__builder2.AddMarkupContent(4, "\r\n\r\n");
__builder2.OpenComponent<global::System.Windows.Controls.ItemsControlElement<object>>(5);
__builder2.AddAttribute(6, "ItemsSourceBinding", "{Binding Path=QuestList}");
// A fixed ItemTemplate, so every QuestList item uses QuestKeyTemplate and no selector is involved.
__builder2.AddAttribute(7, "ItemTemplate", "QuestKeyTemplate");
__builder2.AddAttribute(8, "Id", (object)(2619));
__builder2.AddAttribute(9, "ChildContent", (global::Microsoft.AspNetCore.Components.RenderFragment)((global::Microsoft.AspNetCore.Components.Rendering.RenderTreeBuilder __builder3) => {
 // Empty content component typed object, matching the control's item type.
 __builder3.OpenComponent<WpfLayout.Blazor.ItemsControlContent<object>>(10);
    __builder3.CloseComponent();
}
));
__builder2.CloseComponent();
}
));
    }
  }
}
namespace __Blazor.PgObjects.PgQuestRequirementQuestCompletedLayout1
{
  using Microsoft.AspNetCore.Components;
  using WpfLayout.Blazor;
  using System.Windows;
  using System.Windows.Controls;

  /// <summary>
  /// Helper that opens a CascadingValue carrying a PgQuestRequirementQuestCompletedLayout1.
  /// </summary>
  [global::System.Runtime.CompilerServices.CreateNewOnMetadataUpdateAttribute]
  internal static class TypeInference
  {
    public static void CreateCascadingValue_0<[global::System.Diagnostics.CodeAnalysis.DynamicallyAccessedMembers(global::System.Diagnostics.CodeAnalysis.DynamicallyAccessedMemberTypes.PublicProperties)] TValue>(global::Microsoft.AspNetCore.Components.Rendering.RenderTreeBuilder __builder, int seq, int __seq0, global::System.Object __arg0, int __seq1, global::Microsoft.AspNetCore.Components.RenderFragment __arg1)
    {
    __builder.OpenComponent<global::Microsoft.AspNetCore.Components.CascadingValue<global::PgObjects.PgQuestRequirementQuestCompletedLayout1>>(seq);
    __builder.AddAttribute(__seq0, "Value", __arg0);
    __builder.AddAttribute(__seq1, "ChildContent", __arg1);
    __builder.CloseComponent();
    }
  }
}
namespace PgObjects
{
  /// <summary>
  /// Second "quest completed" layout. Its tree matches PgQuestRequirementQuestCompletedLayout0,
  /// with its own Id on the items control.
  /// </summary>
  [global::System.Runtime.CompilerServices.CreateNewOnMetadataUpdateAttribute]
  public class PgQuestRequirementQuestCompletedLayout1 : LayoutComponentBase, ILayout, IFrameworkElementParent
  {
    protected override void OnInitialized()
    {
      BindingTree.InitLayout(this, out object bindingPath);
      DataContext = bindingPath;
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
        Parent?.SetAttachedLayout(this);
    }

    public ILayoutParent Parent { get; private set; }

    public object DataContext { get; private set; }

    public PanelElement RootPanel { get; private set; }

    public bool FindChildByName(string name, out FrameworkElement child)
    {
      child = null;
      return false;
    }

    /// <summary>
    /// Replaces RootPanel on each call.
    /// </summary>
    public void AddChild(FrameworkElement child)
    {
      RootPanel = child as PanelElement;
    }

    /// <summary>
    /// Each call sends one NotifyLayoutLoaded to the parent, if one is set.
    /// </summary>
    public void NotifyChildLoaded(FrameworkElement child)
    {
      Parent?.NotifyLayoutLoaded(this);
    }
    protected override void BuildRenderTree(global::Microsoft.AspNetCore.Components.Rendering.RenderTreeBuilder __builder)
    {
global::__Blazor.PgObjects.PgQuestRequirementQuestCompletedLayout1.TypeInference.CreateCascadingValue_0<PgQuestRequirementQuestCompletedLayout1>(__builder, 0, 1, this, 2, (global::Microsoft.AspNetCore.Components.RenderFragment)((global::Microsoft.AspNetCore.Components.Rendering.RenderTreeBuilder __builder2) => {
__builder2.AddContent(3, Body);
__builder2.AddMarkupContent(4, "\r\n\r\n");
__builder2.OpenComponent<global::System.Windows.Controls.ItemsControlElement<object>>(5);
// Bound to QuestList, like the first "quest completed" layout.
__builder2.AddAttribute(6, "ItemsSourceBinding", "{Binding Path=QuestList}");
__builder2.AddAttribute(7, "ItemTemplate", "QuestKeyTemplate");
__builder2.AddAttribute(8, "Id", (object)(2620));
__builder2.AddAttribute(9, "ChildContent", (global::Microsoft.AspNetCore.Components.RenderFragment)((global::Microsoft.AspNetCore.Components.Rendering.RenderTreeBuilder __builder3) => {
 __builder3.OpenComponent<WpfLayout.Blazor.ItemsControlContent<object>>(10);
    __builder3.CloseComponent();
}
));
__builder2.CloseComponent();
}
));
    }
  }
}
namespace __Blazor.PgObjects.PgQuestRequirementQuestCompletedRecentlyLayout0
{
  using Microsoft.AspNetCore.Components;
  using WpfLayout.Blazor;
  using System.Windows;
  using System.Windows.Controls;

  /// <summary>
  /// Helper that opens a CascadingValue carrying a PgQuestRequirementQuestCompletedRecentlyLayout0.
  /// </summary>
  [global::System.Runtime.CompilerServices.CreateNewOnMetadataUpdateAttribute]
  internal static class TypeInference
  {
    public static void CreateCascadingValue_0<[global::System.Diagnostics.CodeAnalysis.DynamicallyAccessedMembers(global::System.Diagnostics.CodeAnalysis.DynamicallyAccessedMemberTypes.PublicProperties)] TValue>(global::Microsoft.AspNetCore.Components.Rendering.RenderTreeBuilder __builder, int seq, int __seq0, global::System.Object __arg0, int __seq1, global::Microsoft.AspNetCore.Components.RenderFragment __arg1)
    {
    __builder.OpenComponent<global::Microsoft.AspNetCore.Components.CascadingValue<global::PgObjects.PgQuestRequirementQuestCompletedRecentlyLayout0>>(seq);
    __builder.AddAttribute(__seq0, "Value", __arg0);
    __builder.AddAttribute(__seq1, "ChildContent", __arg1);
    __builder.CloseComponent();
    }
  }
}
namespace PgObjects
{
  /// <summary>
  /// Layout for a "quest completed recently" requirement. Its tree is the same as the "quest
  /// completed" layouts: QuestList rendered with QuestKeyTemplate.
  /// </summary>
  [global::System.Runtime.CompilerServices.CreateNewOnMetadataUpdateAttribute]
  public class PgQuestRequirementQuestCompletedRecentlyLayout0 : LayoutComponentBase, ILayout, IFrameworkElementParent
  {
    /// <summary>
    /// DataContext is fixed here, from InitLayout, before the tree is built.
    /// </summary>
    protected override void OnInitialized()
    {
      BindingTree.InitLayout(this, out object bindingPath);
      DataContext = bindingPath;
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
        Parent?.SetAttachedLayout(this);
    }

    public ILayoutParent Parent { get; private set; }

    public object DataContext { get; private set; }

    public PanelElement RootPanel { get; private set; }

    /// <summary>
    /// Name lookup is not supported; the result is always false.
    /// </summary>
    public bool FindChildByName(string name, out FrameworkElement child)
    {
      child = null;
      return false;
    }

    public void AddChild(FrameworkElement child)
    {
      RootPanel = child as PanelElement;
    }

    /// <summary>
    /// Passes the layout, not the child, up to the parent.
    /// </summary>
    public void NotifyChildLoaded(FrameworkElement child)
    {
      Parent?.NotifyLayoutLoaded(this);
    }
    /// <summary>
    /// Sequences 0 to 10, arranged as in the other items-control layouts.
    /// </summary>
    protected override void BuildRenderTree(global::Microsoft.AspNetCore.Components.Rendering.RenderTreeBuilder __builder)
    {
global::__Blazor.PgObjects.PgQuestRequirementQuestCompletedRecentlyLayout0.TypeInference.CreateCascadingValue_0<PgQuestRequirementQuestCompletedRecentlyLayout0>(__builder, 0, 1, this, 2, (global::Microsoft.AspNetCore.Components.RenderFragment)((global::Microsoft.AspNetCore.Components.Rendering.RenderTreeBuilder __builder2) => {
__builder2.AddContent(3, Body);
__builder2.AddMarkupContent(4, "\r\n\r\n");
__builder2.OpenComponent<global::System.Windows.Controls.ItemsControlElement<object>>(5);
__builder2.AddAttribute(6, "ItemsSourceBinding", "{Binding Path=QuestList}");
__builder2.AddAttribute(7, "ItemTemplate", "QuestKeyTemplate");
// This layout's Id is distinct from every other Id in this file.
__builder2.AddAttribute(8, "Id", (object)(2621));
__builder2.AddAttribute(9, "ChildContent", (global::Microsoft.AspNetCore.Components.RenderFragment)((global::Microsoft.AspNetCore.Components.Rendering.RenderTreeBuilder __builder3) => {
 __builder3.OpenComponent<WpfLayout.Blazor.ItemsControlContent<object>>(10);
    __builder3.CloseComponent();
}
));
// Closes the items control. The CascadingValue is closed by the helper.
__builder2.CloseComponent();
}
));
    }
  }
}
#pragma warning restore 1591
