/*
 * Defines six Blazor layout components that describe WPF-style element trees. They come in three
 * pairs, and the two members of each pair differ only in the numeric Id values passed to their
 * elements. On initialization each layout asks BindingTree.InitLayout for a data context and
 * stores it in DataContext. BuildRenderTree then wraps Body and an element tree in a
 * CascadingValue that carries the layout itself. After the first render the layout attaches itself
 * to the parent given through SetParent, while AddChild sets RootPanel and NotifyChildLoaded
 * forwards a loaded notice to that parent.
 */
#pragma warning disable 1591
#nullable enable

namespace __Blazor.PgSearch.NextAttributeKeyTemplateLayout0
{
  using global::System;
  using global::System.Collections.Generic;
  using global::System.Linq;
  using global::System.Threading.Tasks;
  using global::Microsoft.AspNetCore.Components;

  /// <summary>
  /// Holds a generic helper so the CascadingValue component type can be opened with TValue inferred
  /// from the value argument instead of being written out at the call site.
  /// </summary>
  public class TypeInference
  {
    /// <summary>
    /// Emits one CascadingValue&lt;TValue&gt; component in four steps: open it, add the Value
    /// attribute, add the ChildContent attribute, then close it, each at the sequence number the
    /// caller passes. Open and close must stay paired, or every frame after this one would be
    /// nested wrongly. The layout passes 0, 1 and 2 for these three positions.
    /// </summary>
    public static void CreateCascadingValue_0<TValue>(global::Microsoft.AspNetCore.Components.Rendering.RenderTreeBuilder __builder, int __seq, int __seq0, TValue __arg0, int __seq1, global::Microsoft.AspNetCore.Components.RenderFragment __arg1)
    {
      __builder.OpenComponent<global::Microsoft.AspNetCore.Components.CascadingValue<TValue>>(__seq);
      __builder.AddAttribute(__seq0, "Value", __arg0);
      __builder.AddAttribute(__seq1, "ChildContent", __arg1);
      __builder.CloseComponent();
    }
  }
}
namespace PgSearch
{
  /// <summary>
  /// Layout for the attribute-key template: Body followed by a dock panel holding a comma and a
  /// hyperlink. Its three properties have private setters, so only OnInitialized (DataContext),
  /// SetParent (Parent) and AddChild (RootPanel) change them.
  /// </summary>
  public class NextAttributeKeyTemplateLayout0 : global::Microsoft.AspNetCore.Components.LayoutComponentBase, global::WpfLayout.Blazor.ILayout, global::WpfLayout.Blazor.IFrameworkElementParent
  {
    /// <summary>
    /// Fetches the data context before calling the base, so DataContext is already set when base
    /// initialization and the first BuildRenderTree run. InitLayout receives this instance and
    /// returns the context through the out parameter, and that context may be null.
    /// </summary>
    protected override void OnInitialized()
    {
      object? dataContext;
      global::WpfLayout.Blazor.BindingTree.InitLayout(this, out dataContext);
      this.DataContext = dataContext;

      base.OnInitialized();
    }

    /// <summary>
    /// Stores the parent that OnAfterRender and NotifyChildLoaded use. SetParent must be called
    /// before the first render completes for SetAttachedLayout to reach this parent, because the
    /// attach step runs only once. A later call replaces the reference but does not attach again.
    /// </summary>
    public void SetParent(global::WpfLayout.Blazor.ILayoutParent parent)
    {
      this.Parent = parent;
    }

    /// <summary>
    /// Calls the base first, then hands this layout to the parent on the first render only. Blazor
    /// passes firstRender as true once per component instance, so later re-renders never attach
    /// again. If no parent is set, the null-conditional call skips the attach entirely.
    /// </summary>
    protected override void OnAfterRender(bool firstRender)
    {
      base.OnAfterRender(firstRender);

      if (firstRender)
      {
        this.Parent?.SetAttachedLayout(this);
      }
    }

    /// <summary>
    /// Null until SetParent runs. Every use goes through ?., so a missing parent skips the call
    /// without an error.
    /// </summary>
    public global::WpfLayout.Blazor.ILayoutParent? Parent { get; private set; }

    /// <summary>
    /// Written once, in OnInitialized, from BindingTree.InitLayout. It is null when no context came
    /// back.
    /// </summary>
    public object? DataContext { get; private set; }

    /// <summary>
    /// default! leaves the property null while silencing the nullable warning, so it holds no panel
    /// until AddChild has run.
    /// </summary>
    public WpfLayout.Blazor.PanelElement RootPanel { get; private set; } = default!;

    public bool FindChildByName(string name, out global::System.Windows.FrameworkElement? child)
    {
      child = null;
      return false;
    }

    /// <summary>
    /// Uses an as-cast: a child that is not a PanelElement sets RootPanel to null. Each call
    /// overwrites the previous value, so the last child added wins.
    /// </summary>
    public void AddChild(global::System.Windows.FrameworkElement child)
    {
      this.RootPanel = child as global::WpfLayout.Blazor.PanelElement;
    }

    /// <summary>
    /// Ignores which child loaded and sends one layout-loaded notice to the parent per call. If two
    /// children report, the parent is told twice. With no parent, nothing is sent.
    /// </summary>
    public void NotifyChildLoaded(global::System.Windows.FrameworkElement child)
    {
      this.Parent?.NotifyLayoutLoaded(this);
    }

    #pragma warning disable 1998
    /// <summary>
    /// Builds the tree with fixed sequence numbers from 0 to 30. Blazor's diff matches frames by
    /// these numbers between renders, so an edit must keep them unique and increasing in source
    /// order. Renumbering one frame without the others can make the diff pair the wrong frames.
    /// </summary>
    protected override void BuildRenderTree(global::Microsoft.AspNetCore.Components.Rendering.RenderTreeBuilder __builder)
    {
      // Passes this as the cascaded value, so TValue becomes NextAttributeKeyTemplateLayout0.
      // Descendants that declare a cascading parameter of that type receive this instance.
      __Blazor.PgSearch.NextAttributeKeyTemplateLayout0.TypeInference.CreateCascadingValue_0(__builder, 0, 1, this, 2, (__builder2) => {
        // Body, the content supplied to the layout, is placed ahead of the panel. The whitespace
        // after it is kept as its own markup frame.
        __builder2.AddContent(3, Body);
        __builder2.AddMarkupContent(4, "\r\n\r\n");
        // Root element of the tree. Its ChildContent holds one DockPanelContent, docked Right.
        __builder2.OpenComponent<global::System.Windows.Controls.DockPanelElement>(5);
        // Id values are fixed literals and differ between the two layouts of each pair.
        __builder2.AddAttribute(6, "Id", 131);
        __builder2.AddAttribute(7, "ChildContent", (global::Microsoft.AspNetCore.Components.RenderFragment)((__builder3) => {
          __builder3.OpenComponent<global::WpfLayout.Blazor.DockPanelContent>(8);
          __builder3.AddAttribute(9, "Dock", "Right");
          // The Right-docked content holds two siblings: a DockPanelContainer with the comma
          // TextBlock, then a DockPanelContent with Dock None that wraps the hyperlink's
          // container.
          __builder3.AddAttribute(10, "ChildContent", (global::Microsoft.AspNetCore.Components.RenderFragment)((__builder4) => {
            __builder4.OpenComponent<global::WpfLayout.Blazor.DockPanelContainer>(11);
            __builder4.AddAttribute(12, "ChildContent", (global::Microsoft.AspNetCore.Components.RenderFragment)((__builder5) => {
              __builder5.OpenComponent<global::System.Windows.Controls.TextBlock>(13);
              __builder5.AddAttribute(14, "Text", ",");
              __builder5.AddAttribute(15, "Id", 132);
              // WPF reads Margin as left, top, right, bottom, so this gives 5 units of space to
              // the right of the comma only.
              __builder5.AddAttribute(16, "Margin", "0,0,5,0");
              __builder5.CloseComponent();
            }
            ));
            __builder4.CloseComponent();
            __builder4.AddMarkupContent(17, "\r\n        ");
            __builder4.OpenComponent<global::WpfLayout.Blazor.DockPanelContent>(18);
            __builder4.AddAttribute(19, "Dock", "None");
            __builder4.AddAttribute(20, "ChildContent", (global::Microsoft.AspNetCore.Components.RenderFragment)((__builder5) => {
              __builder5.OpenComponent<global::WpfLayout.Blazor.DockPanelContainer>(21);
              // IsLast is set only on the container that holds the hyperlink, not on the comma's
              // container.
              __builder5.AddAttribute(22, "IsLast", true);
              __builder5.AddAttribute(23, "ChildContent", (global::Microsoft.AspNetCore.Components.RenderFragment)((__builder6) => {
                __builder6.OpenComponent<global::System.Windows.Documents.Hyperlink>(24);
                __builder6.AddAttribute(25, "Command", "NavigateLinkCommand");
                // Binding expressions are passed as plain strings. Here the command parameter goes
                // through a converter with ConverterParameter AttributeObjects rather than using
                // the bound item directly, unlike the link layouts.
                __builder6.AddAttribute(26, "CommandParameterBinding", "{Binding Converter=convKeyToObject, ConverterParameter=AttributeObjects}");
                // The text uses a second converter with the same parameter. Mode=OneWay limits
                // updates to the source-to-target direction.
                __builder6.AddAttribute(27, "TextBinding", "{Binding Converter=convKeyToObjectName, ConverterParameter=AttributeObjects, Mode=OneWay}");
                __builder6.AddAttribute(28, "NavigateUri", "unused");
                __builder6.AddAttribute(29, "TextWrap", true);
                __builder6.AddAttribute(30, "Id", 133);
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
namespace __Blazor.PgSearch.NextAttributeKeyTemplateLayout1
{
  using global::System;
  using global::System.Collections.Generic;
  using global::System.Linq;
  using global::System.Threading.Tasks;
  using global::Microsoft.AspNetCore.Components;

  /// <summary>
  /// Same helper as in the other namespaces. Each layout calls the copy in its own namespace.
  /// </summary>
  public class TypeInference
  {
    public static void CreateCascadingValue_0<TValue>(global::Microsoft.AspNetCore.Components.Rendering.RenderTreeBuilder __builder, int __seq, int __seq0, TValue __arg0, int __seq1, global::Microsoft.AspNetCore.Components.RenderFragment __arg1)
    {
      __builder.OpenComponent<global::Microsoft.AspNetCore.Components.CascadingValue<TValue>>(__seq);
      __builder.AddAttribute(__seq0, "Value", __arg0);
      __builder.AddAttribute(__seq1, "ChildContent", __arg1);
      __builder.CloseComponent();
    }
  }
}
namespace PgSearch
{
  /// <summary>
  /// Same tree, lifecycle and binding strings as NextAttributeKeyTemplateLayout0; only the three Id
  /// values differ. A change to one layout must be made in both to keep the pair identical apart
  /// from those Ids.
  /// </summary>
  public class NextAttributeKeyTemplateLayout1 : global::Microsoft.AspNetCore.Components.LayoutComponentBase, global::WpfLayout.Blazor.ILayout, global::WpfLayout.Blazor.IFrameworkElementParent
  {
    /// <summary>
    /// Same order as in the other layouts: the context is stored before base initialization, so the
    /// first render sees it.
    /// </summary>
    protected override void OnInitialized()
    {
      object? dataContext;
      global::WpfLayout.Blazor.BindingTree.InitLayout(this, out dataContext);
      this.DataContext = dataContext;

      base.OnInitialized();
    }

    /// <summary>
    /// Must be called before the first render completes, or this layout never reaches
    /// SetAttachedLayout.
    /// </summary>
    public void SetParent(global::WpfLayout.Blazor.ILayoutParent parent)
    {
      this.Parent = parent;
    }

    /// <summary>
    /// Attaches only when firstRender is true and a parent exists. Neither a re-render nor a later
    /// SetParent repeats the attach.
    /// </summary>
    protected override void OnAfterRender(bool firstRender)
    {
      base.OnAfterRender(firstRender);

      if (firstRender)
      {
        this.Parent?.SetAttachedLayout(this);
      }
    }

    public global::WpfLayout.Blazor.ILayoutParent? Parent { get; private set; }

    public object? DataContext { get; private set; }

    public WpfLayout.Blazor.PanelElement RootPanel { get; private set; } = default!;

    public bool FindChildByName(string name, out global::System.Windows.FrameworkElement? child)
    {
      child = null;
      return false;
    }

    public void AddChild(global::System.Windows.FrameworkElement child)
    {
      // A non-PanelElement child leaves RootPanel null, and each call replaces the previous value.
      this.RootPanel = child as global::WpfLayout.Blazor.PanelElement;
    }

    public void NotifyChildLoaded(global::System.Windows.FrameworkElement child)
    {
      // Forwards one notice per call regardless of which child loaded.
      this.Parent?.NotifyLayoutLoaded(this);
    }

    #pragma warning disable 1998
    /// <summary>
    /// Sequence numbers 0 to 30 match those of the paired layout. Keep them unique and increasing
    /// in source order when editing.
    /// </summary>
    protected override void BuildRenderTree(global::Microsoft.AspNetCore.Components.Rendering.RenderTreeBuilder __builder)
    {
      // Cascades this instance, typed as NextAttributeKeyTemplateLayout1, to everything inside.
      __Blazor.PgSearch.NextAttributeKeyTemplateLayout1.TypeInference.CreateCascadingValue_0(__builder, 0, 1, this, 2, (__builder2) => {
        __builder2.AddContent(3, Body);
        __builder2.AddMarkupContent(4, "\r\n\r\n");
        __builder2.OpenComponent<global::System.Windows.Controls.DockPanelElement>(5);
        __builder2.AddAttribute(6, "Id", 134);
        __builder2.AddAttribute(7, "ChildContent", (global::Microsoft.AspNetCore.Components.RenderFragment)((__builder3) => {
          __builder3.OpenComponent<global::WpfLayout.Blazor.DockPanelContent>(8);
          __builder3.AddAttribute(9, "Dock", "Right");
          __builder3.AddAttribute(10, "ChildContent", (global::Microsoft.AspNetCore.Components.RenderFragment)((__builder4) => {
            __builder4.OpenComponent<global::WpfLayout.Blazor.DockPanelContainer>(11);
            __builder4.AddAttribute(12, "ChildContent", (global::Microsoft.AspNetCore.Components.RenderFragment)((__builder5) => {
              __builder5.OpenComponent<global::System.Windows.Controls.TextBlock>(13);
              __builder5.AddAttribute(14, "Text", ",");
              __builder5.AddAttribute(15, "Id", 135);
              __builder5.AddAttribute(16, "Margin", "0,0,5,0");
              __builder5.CloseComponent();
            }
            ));
            __builder4.CloseComponent();
            __builder4.AddMarkupContent(17, "\r\n        ");
            // Nested inside the Right-docked content, after the comma's container, not directly
            // under the root panel.
            __builder4.OpenComponent<global::WpfLayout.Blazor.DockPanelContent>(18);
            __builder4.AddAttribute(19, "Dock", "None");
            __builder4.AddAttribute(20, "ChildContent", (global::Microsoft.AspNetCore.Components.RenderFragment)((__builder5) => {
              __builder5.OpenComponent<global::WpfLayout.Blazor.DockPanelContainer>(21);
              __builder5.AddAttribute(22, "IsLast", true);
              __builder5.AddAttribute(23, "ChildContent", (global::Microsoft.AspNetCore.Components.RenderFragment)((__builder6) => {
                __builder6.OpenComponent<global::System.Windows.Documents.Hyperlink>(24);
                __builder6.AddAttribute(25, "Command", "NavigateLinkCommand");
                // Same converter and ConverterParameter strings as the paired layout. The bound
                // item is not passed directly.
                __builder6.AddAttribute(26, "CommandParameterBinding", "{Binding Converter=convKeyToObject, ConverterParameter=AttributeObjects}");
                __builder6.AddAttribute(27, "TextBinding", "{Binding Converter=convKeyToObjectName, ConverterParameter=AttributeObjects, Mode=OneWay}");
                __builder6.AddAttribute(28, "NavigateUri", "unused");
                __builder6.AddAttribute(29, "TextWrap", true);
                __builder6.AddAttribute(30, "Id", 136);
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
namespace __Blazor.PgSearch.NextLinkTemplateLayout0
{
  using global::System;
  using global::System.Collections.Generic;
  using global::System.Linq;
  using global::System.Threading.Tasks;
  using global::Microsoft.AspNetCore.Components;

  /// <summary>
  /// Same inference helper, called only by NextLinkTemplateLayout0's BuildRenderTree.
  /// </summary>
  public class TypeInference
  {
    public static void CreateCascadingValue_0<TValue>(global::Microsoft.AspNetCore.Components.Rendering.RenderTreeBuilder __builder, int __seq, int __seq0, TValue __arg0, int __seq1, global::Microsoft.AspNetCore.Components.RenderFragment __arg1)
    {
      __builder.OpenComponent<global::Microsoft.AspNetCore.Components.CascadingValue<TValue>>(__seq);
      __builder.AddAttribute(__seq0, "Value", __arg0);
      __builder.AddAttribute(__seq1, "ChildContent", __arg1);
      __builder.CloseComponent();
    }
  }
}
namespace PgSearch
{
  /// <summary>
  /// Layout for link entries. It builds the same docked comma and hyperlink as the attribute-key
  /// layouts, but the hyperlink binds to the data item without converters.
  /// </summary>
  public class NextLinkTemplateLayout0 : global::Microsoft.AspNetCore.Components.LayoutComponentBase, global::WpfLayout.Blazor.ILayout, global::WpfLayout.Blazor.IFrameworkElementParent
  {
    /// <summary>
    /// DataContext is set before base.OnInitialized and before the first BuildRenderTree reads any
    /// state.
    /// </summary>
    protected override void OnInitialized()
    {
      object? dataContext;
      global::WpfLayout.Blazor.BindingTree.InitLayout(this, out dataContext);
      this.DataContext = dataContext;

      base.OnInitialized();
    }

    public void SetParent(global::WpfLayout.Blazor.ILayoutParent parent)
    {
      this.Parent = parent;
    }

    /// <summary>
    /// The first render is the only time this layout is handed to its parent. With Parent still
    /// null at that moment, the attach is skipped and not retried.
    /// </summary>
    protected override void OnAfterRender(bool firstRender)
    {
      base.OnAfterRender(firstRender);

      if (firstRender)
      {
        this.Parent?.SetAttachedLayout(this);
      }
    }

    public global::WpfLayout.Blazor.ILayoutParent? Parent { get; private set; }

    public object? DataContext { get; private set; }

    public WpfLayout.Blazor.PanelElement RootPanel { get; private set; } = default!;

    /// <summary>
    /// Name lookup yields no element here for any name: child is null and the result is false.
    /// </summary>
    public bool FindChildByName(string name, out global::System.Windows.FrameworkElement? child)
    {
      child = null;
      return false;
    }

    public void AddChild(global::System.Windows.FrameworkElement child)
    {
      // The as-cast yields null for any child that is not a PanelElement.
      this.RootPanel = child as global::WpfLayout.Blazor.PanelElement;
    }

    public void NotifyChildLoaded(global::System.Windows.FrameworkElement child)
    {
      // Each call sends one notice. The child argument is not used.
      this.Parent?.NotifyLayoutLoaded(this);
    }

    #pragma warning disable 1998
    protected override void BuildRenderTree(global::Microsoft.AspNetCore.Components.Rendering.RenderTreeBuilder __builder)
    {
      // Cascades this instance, typed as NextLinkTemplateLayout0.
      __Blazor.PgSearch.NextLinkTemplateLayout0.TypeInference.CreateCascadingValue_0(__builder, 0, 1, this, 2, (__builder2) => {
        __builder2.AddContent(3, Body);
        __builder2.AddMarkupContent(4, "\r\n\r\n");
        __builder2.OpenComponent<global::System.Windows.Controls.DockPanelElement>(5);
        __builder2.AddAttribute(6, "Id", 137);
        __builder2.AddAttribute(7, "ChildContent", (global::Microsoft.AspNetCore.Components.RenderFragment)((__builder3) => {
          __builder3.OpenComponent<global::WpfLayout.Blazor.DockPanelContent>(8);
          __builder3.AddAttribute(9, "Dock", "Right");
          __builder3.AddAttribute(10, "ChildContent", (global::Microsoft.AspNetCore.Components.RenderFragment)((__builder4) => {
            __builder4.OpenComponent<global::WpfLayout.Blazor.DockPanelContainer>(11);
            __builder4.AddAttribute(12, "ChildContent", (global::Microsoft.AspNetCore.Components.RenderFragment)((__builder5) => {
              __builder5.OpenComponent<global::System.Windows.Controls.TextBlock>(13);
              // The separator is a literal comma, followed by 5 units of right margin.
              __builder5.AddAttribute(14, "Text", ",");
              __builder5.AddAttribute(15, "Id", 138);
              __builder5.AddAttribute(16, "Margin", "0,0,5,0");
              __builder5.CloseComponent();
            }
            ));
            __builder4.CloseComponent();
            __builder4.AddMarkupContent(17, "\r\n        ");
            __builder4.OpenComponent<global::WpfLayout.Blazor.DockPanelContent>(18);
            __builder4.AddAttribute(19, "Dock", "None");
            __builder4.AddAttribute(20, "ChildContent", (global::Microsoft.AspNetCore.Components.RenderFragment)((__builder5) => {
              __builder5.OpenComponent<global::WpfLayout.Blazor.DockPanelContainer>(21);
              __builder5.AddAttribute(22, "IsLast", true);
              __builder5.AddAttribute(23, "ChildContent", (global::Microsoft.AspNetCore.Components.RenderFragment)((__builder6) => {
                __builder6.OpenComponent<global::System.Windows.Documents.Hyperlink>(24);
                __builder6.AddAttribute(25, "Command", "NavigateLinkCommand");
                // {Binding} with no path passes the whole current data item as the command
                // parameter.
                __builder6.AddAttribute(26, "CommandParameterBinding", "{Binding}");
                // The displayed text reads the item's ObjectName property, one way from source to
                // target.
                __builder6.AddAttribute(27, "TextBinding", "{Binding Path=ObjectName, Mode=OneWay}");
                __builder6.AddAttribute(28, "NavigateUri", "unused");
                __builder6.AddAttribute(29, "TextWrap", true);
                __builder6.AddAttribute(30, "Id", 139);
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
namespace __Blazor.PgSearch.NextLinkTemplateLayout1
{
  using global::System;
  using global::System.Collections.Generic;
  using global::System.Linq;
  using global::System.Threading.Tasks;
  using global::Microsoft.AspNetCore.Components;

  /// <summary>
  /// Same helper as in the other namespaces, used only by NextLinkTemplateLayout1.
  /// </summary>
  public class TypeInference
  {
    public static void CreateCascadingValue_0<TValue>(global::Microsoft.AspNetCore.Components.Rendering.RenderTreeBuilder __builder, int __seq, int __seq0, TValue __arg0, int __seq1, global::Microsoft.AspNetCore.Components.RenderFragment __arg1)
    {
      __builder.OpenComponent<global::Microsoft.AspNetCore.Components.CascadingValue<TValue>>(__seq);
      __builder.AddAttribute(__seq0, "Value", __arg0);
      __builder.AddAttribute(__seq1, "ChildContent", __arg1);
      __builder.CloseComponent();
    }
  }
}
namespace PgSearch
{
  /// <summary>
  /// Identical to NextLinkTemplateLayout0 except for its three Id values. Edit both together.
  /// </summary>
  public class NextLinkTemplateLayout1 : global::Microsoft.AspNetCore.Components.LayoutComponentBase, global::WpfLayout.Blazor.ILayout, global::WpfLayout.Blazor.IFrameworkElementParent
  {
    /// <summary>
    /// Stores the context from InitLayout before base initialization, as in the other layouts.
    /// </summary>
    protected override void OnInitialized()
    {
      object? dataContext;
      global::WpfLayout.Blazor.BindingTree.InitLayout(this, out dataContext);
      this.DataContext = dataContext;

      base.OnInitialized();
    }

    /// <summary>
    /// Only the first render attaches, so this must run before that render completes.
    /// </summary>
    public void SetParent(global::WpfLayout.Blazor.ILayoutParent parent)
    {
      this.Parent = parent;
    }

    /// <summary>
    /// firstRender is true once per instance, so SetAttachedLayout is called at most once from
    /// here.
    /// </summary>
    protected override void OnAfterRender(bool firstRender)
    {
      base.OnAfterRender(firstRender);

      if (firstRender)
      {
        this.Parent?.SetAttachedLayout(this);
      }
    }

    public global::WpfLayout.Blazor.ILayoutParent? Parent { get; private set; }

    public object? DataContext { get; private set; }

    public WpfLayout.Blazor.PanelElement RootPanel { get; private set; } = default!;

    public bool FindChildByName(string name, out global::System.Windows.FrameworkElement? child)
    {
      child = null;
      return false;
    }

    public void AddChild(global::System.Windows.FrameworkElement child)
    {
      // The last PanelElement added becomes RootPanel. Any other child type clears it to null.
      this.RootPanel = child as global::WpfLayout.Blazor.PanelElement;
    }

    public void NotifyChildLoaded(global::System.Windows.FrameworkElement child)
    {
      // Forwards the loaded notice per call, independent of the child passed.
      this.Parent?.NotifyLayoutLoaded(this);
    }

    #pragma warning disable 1998
    protected override void BuildRenderTree(global::Microsoft.AspNetCore.Components.Rendering.RenderTreeBuilder __builder)
    {
      // Cascades this instance, typed as NextLinkTemplateLayout1.
      __Blazor.PgSearch.NextLinkTemplateLayout1.TypeInference.CreateCascadingValue_0(__builder, 0, 1, this, 2, (__builder2) => {
        __builder2.AddContent(3, Body);
        __builder2.AddMarkupContent(4, "\r\n\r\n");
        __builder2.OpenComponent<global::System.Windows.Controls.DockPanelElement>(5);
        __builder2.AddAttribute(6, "Id", 140);
        __builder2.AddAttribute(7, "ChildContent", (global::Microsoft.AspNetCore.Components.RenderFragment)((__builder3) => {
          __builder3.OpenComponent<global::WpfLayout.Blazor.DockPanelContent>(8);
          __builder3.AddAttribute(9, "Dock", "Right");
          __builder3.AddAttribute(10, "ChildContent", (global::Microsoft.AspNetCore.Components.RenderFragment)((__builder4) => {
            __builder4.OpenComponent<global::WpfLayout.Blazor.DockPanelContainer>(11);
            __builder4.AddAttribute(12, "ChildContent", (global::Microsoft.AspNetCore.Components.RenderFragment)((__builder5) => {
              __builder5.OpenComponent<global::System.Windows.Controls.TextBlock>(13);
              __builder5.AddAttribute(14, "Text", ",");
              __builder5.AddAttribute(15, "Id", 141);
              __builder5.AddAttribute(16, "Margin", "0,0,5,0");
              __builder5.CloseComponent();
            }
            ));
            __builder4.CloseComponent();
            __builder4.AddMarkupContent(17, "\r\n        ");
            __builder4.OpenComponent<global::WpfLayout.Blazor.DockPanelContent>(18);
            __builder4.AddAttribute(19, "Dock", "None");
            __builder4.AddAttribute(20, "ChildContent", (global::Microsoft.AspNetCore.Components.RenderFragment)((__builder5) => {
              __builder5.OpenComponent<global::WpfLayout.Blazor.DockPanelContainer>(21);
              // Marks only the hyperlink's container with IsLast.
              __builder5.AddAttribute(22, "IsLast", true);
              __builder5.AddAttribute(23, "ChildContent", (global::Microsoft.AspNetCore.Components.RenderFragment)((__builder6) => {
                __builder6.OpenComponent<global::System.Windows.Documents.Hyperlink>(24);
                __builder6.AddAttribute(25, "Command", "NavigateLinkCommand");
                // Binds the whole data item as the command parameter, with no converter.
                __builder6.AddAttribute(26, "CommandParameterBinding", "{Binding}");
                // The text shows the item's ObjectName, one way.
                __builder6.AddAttribute(27, "TextBinding", "{Binding Path=ObjectName, Mode=OneWay}");
                __builder6.AddAttribute(28, "NavigateUri", "unused");
                __builder6.AddAttribute(29, "TextWrap", true);
                __builder6.AddAttribute(30, "Id", 142);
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
namespace __Blazor.PgSearch.NextObjectTemplateLayout0
{
  using global::System;
  using global::System.Collections.Generic;
  using global::System.Linq;
  using global::System.Threading.Tasks;
  using global::Microsoft.AspNetCore.Components;

  /// <summary>
  /// Same helper again, used only by NextObjectTemplateLayout0.
  /// </summary>
  public class TypeInference
  {
    public static void CreateCascadingValue_0<TValue>(global::Microsoft.AspNetCore.Components.Rendering.RenderTreeBuilder __builder, int __seq, int __seq0, TValue __arg0, int __seq1, global::Microsoft.AspNetCore.Components.RenderFragment __arg1)
    {
      __builder.OpenComponent<global::Microsoft.AspNetCore.Components.CascadingValue<TValue>>(__seq);
      __builder.AddAttribute(__seq0, "Value", __arg0);
      __builder.AddAttribute(__seq1, "ChildContent", __arg1);
      __builder.CloseComponent();
    }
  }
}
namespace PgSearch
{
  /// <summary>
  /// Smallest layout: Body followed by a single ContentControl, with no dock panel, comma or
  /// hyperlink. Its lifecycle members match the other layouts.
  /// </summary>
  public class NextObjectTemplateLayout0 : global::Microsoft.AspNetCore.Components.LayoutComponentBase, global::WpfLayout.Blazor.ILayout, global::WpfLayout.Blazor.IFrameworkElementParent
  {
    /// <summary>
    /// The context is stored before base initialization, so the ContentControl binding has it from
    /// the first render.
    /// </summary>
    protected override void OnInitialized()
    {
      object? dataContext;
      global::WpfLayout.Blazor.BindingTree.InitLayout(this, out dataContext);
      this.DataContext = dataContext;

      base.OnInitialized();
    }

    public void SetParent(global::WpfLayout.Blazor.ILayoutParent parent)
    {
      this.Parent = parent;
    }

    /// <summary>
    /// Attaches to the parent once, after the first render, and only if SetParent has already run.
    /// </summary>
    protected override void OnAfterRender(bool firstRender)
    {
      base.OnAfterRender(firstRender);

      if (firstRender)
      {
        this.Parent?.SetAttachedLayout(this);
      }
    }

    public global::WpfLayout.Blazor.ILayoutParent? Parent { get; private set; }

    public object? DataContext { get; private set; }

    public WpfLayout.Blazor.PanelElement RootPanel { get; private set; } = default!;

    public bool FindChildByName(string name, out global::System.Windows.FrameworkElement? child)
    {
      child = null;
      return false;
    }

    public void AddChild(global::System.Windows.FrameworkElement child)
    {
      // The as-cast sets RootPanel to null for any non-PanelElement child. Later calls overwrite
      // earlier ones.
      this.RootPanel = child as global::WpfLayout.Blazor.PanelElement;
    }

    public void NotifyChildLoaded(global::System.Windows.FrameworkElement child)
    {
      // One notice per call, sent only when a parent is set.
      this.Parent?.NotifyLayoutLoaded(this);
    }

    #pragma warning disable 1998
    /// <summary>
    /// Uses sequence numbers 0 to 8 only, since the tree has just one element.
    /// </summary>
    protected override void BuildRenderTree(global::Microsoft.AspNetCore.Components.Rendering.RenderTreeBuilder __builder)
    {
      // Cascades this instance, typed as NextObjectTemplateLayout0.
      __Blazor.PgSearch.NextObjectTemplateLayout0.TypeInference.CreateCascadingValue_0(__builder, 0, 1, this, 2, (__builder2) => {
        __builder2.AddContent(3, Body);
        __builder2.AddMarkupContent(4, "\r\n\r\n");
        __builder2.OpenComponent<global::System.Windows.Controls.ContentControl>(5);
        // {Binding} gives the control the whole data item as its content.
        __builder2.AddAttribute(6, "ContentBinding", "{Binding}");
        __builder2.AddAttribute(7, "Id", 143);
        // Margin 0,0,0,5 leaves 5 units below the control only.
        __builder2.AddAttribute(8, "Margin", "0,0,0,5");
        __builder2.CloseComponent();
      }
      );
    }
    #pragma warning restore 1998
  }
}
namespace __Blazor.PgSearch.NextObjectTemplateLayout1
{
  using global::System;
  using global::System.Collections.Generic;
  using global::System.Linq;
  using global::System.Threading.Tasks;
  using global::Microsoft.AspNetCore.Components;

  /// <summary>
  /// Same helper again, used only by NextObjectTemplateLayout1.
  /// </summary>
  public class TypeInference
  {
    public static void CreateCascadingValue_0<TValue>(global::Microsoft.AspNetCore.Components.Rendering.RenderTreeBuilder __builder, int __seq, int __seq0, TValue __arg0, int __seq1, global::Microsoft.AspNetCore.Components.RenderFragment __arg1)
    {
      __builder.OpenComponent<global::Microsoft.AspNetCore.Components.CascadingValue<TValue>>(__seq);
      __builder.AddAttribute(__seq0, "Value", __arg0);
      __builder.AddAttribute(__seq1, "ChildContent", __arg1);
      __builder.CloseComponent();
    }
  }
}
namespace PgSearch
{
  /// <summary>
  /// Identical to NextObjectTemplateLayout0 apart from the single Id value.
  /// </summary>
  public class NextObjectTemplateLayout1 : global::Microsoft.AspNetCore.Components.LayoutComponentBase, global::WpfLayout.Blazor.ILayout, global::WpfLayout.Blazor.IFrameworkElementParent
  {
    /// <summary>
    /// DataContext is filled from InitLayout before the base runs.
    /// </summary>
    protected override void OnInitialized()
    {
      object? dataContext;
      global::WpfLayout.Blazor.BindingTree.InitLayout(this, out dataContext);
      this.DataContext = dataContext;

      base.OnInitialized();
    }

    public void SetParent(global::WpfLayout.Blazor.ILayoutParent parent)
    {
      this.Parent = parent;
    }

    protected override void OnAfterRender(bool firstRender)
    {
      base.OnAfterRender(firstRender);

      // Only the first render reaches SetAttachedLayout, so a parent set afterwards is never
      // attached.
      if (firstRender)
      {
        this.Parent?.SetAttachedLayout(this);
      }
    }

    public global::WpfLayout.Blazor.ILayoutParent? Parent { get; private set; }

    public object? DataContext { get; private set; }

    public WpfLayout.Blazor.PanelElement RootPanel { get; private set; } = default!;

    public bool FindChildByName(string name, out global::System.Windows.FrameworkElement? child)
    {
      child = null;
      return false;
    }

    public void AddChild(global::System.Windows.FrameworkElement child)
    {
      // A child that is not a PanelElement leaves RootPanel null.
      this.RootPanel = child as global::WpfLayout.Blazor.PanelElement;
    }

    public void NotifyChildLoaded(global::System.Windows.FrameworkElement child)
    {
      // Sends one loaded notice per call. The child argument is not read.
      this.Parent?.NotifyLayoutLoaded(this);
    }

    #pragma warning disable 1998
    protected override void BuildRenderTree(global::Microsoft.AspNetCore.Components.Rendering.RenderTreeBuilder __builder)
    {
      // Cascades this instance, typed as NextObjectTemplateLayout1.
      __Blazor.PgSearch.NextObjectTemplateLayout1.TypeInference.CreateCascadingValue_0(__builder, 0, 1, this, 2, (__builder2) => {
        __builder2.AddContent(3, Body);
        __builder2.AddMarkupContent(4, "\r\n\r\n");
        __builder2.OpenComponent<global::System.Windows.Controls.ContentControl>(5);
        // Binds the whole data item as content, with 5 units of bottom margin on the next
        // attribute.
        __builder2.AddAttribute(6, "ContentBinding", "{Binding}");
        __builder2.AddAttribute(7, "Id", 144);
        __builder2.AddAttribute(8, "Margin", "0,0,0,5");
        __builder2.CloseComponent();
      }
      );
    }
    #pragma warning restore 1998
  }
}
#pragma warning restore 1591
