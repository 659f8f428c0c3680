/*
 * Renders a Blazor layout that shows the page Body above a vertical stack of three entries bound
 * to a data context: converter text from the whole object, a hyperlink built from Skill_Key, and
 * an italic race-restriction line. OnInitialized takes the data context from
 * BindingTree.InitLayout, SetParent supplies the parent, and the first OnAfterRender registers the
 * layout with that parent. A child passed to AddChild is kept as RootPanel, and child load
 * notifications are passed on to Parent.
 */
namespace PgObjects;
using Microsoft.AspNetCore.Components;
using Microsoft.AspNetCore.Components.Rendering;
using WpfLayout.Blazor;


    public class PgSkillAdvancementLevelCapInteractionLayout0 : LayoutComponentBase, ILayout, IFrameworkElementParent
    {
      /// <summary>
      /// DataContext is set only here, through its private setter, and before base.OnInitialized
      /// runs.
      /// </summary>
      protected override void OnInitialized()
      {
          BindingTree.InitLayout(this, out object dataContextInit);
          this.DataContext = dataContextInit;

          base.OnInitialized();
      }


      /// <summary>
      /// Until this is called Parent is null, and the null-conditional calls in OnAfterRender and
      /// NotifyChildLoaded then do nothing instead of throwing.
      /// </summary>
      public void SetParent(ILayoutParent parent) => this.Parent = parent;


      protected override void OnAfterRender(bool firstRender)
      {
        base.OnAfterRender(firstRender);

        // NOTE: This must be called after the base OnAfterRender, so that Parent/DataContext already set.
        if (firstRender) Parent?.SetAttachedLayout(this); // Let parent know about us.
      }

      public ILayoutParent Parent { get; private set; }

      public object DataContext { get; private set; }

      /// <summary>
      /// Reference to the root panel for the layout within this markup.
      /// </summary>
      public PanelElement RootPanel { get; private set; }  


      /// <summary>
      /// Implements IFrameworkElementParent.FindChildByName() interface.
      /// </summary>
      /// <param name="name">The name to match.</param>
      /// <returns>True if a matching child was found, otherwise false.</returns>
      public bool FindChildByName(string name, out System.Windows.FrameworkElement child)
      {
         // Always reports no match with a null child, so name lookups never resolve through this
         // layout.
         child = null;
         return false;
      }

      /// <summary>
      /// Implements IFrameworkElementParent.AddChild() interface.
      /// </summary>
      public void AddChild(System.Windows.FrameworkElement child)
      {
         // The as cast stores null for a child that is not a PanelElement, and each call replaces
         // the earlier value, so only the last child added is kept.
         RootPanel = child as PanelElement;
      }

      /// <summary>
      /// Implements IFrameworkElementParent.NotifyChildLoaded() interface.
      /// Layout just notifies parent, since there is nothing to do on the layout level.
      /// </summary>
      public void NotifyChildLoaded(System.Windows.FrameworkElement child) =>
        Parent?.NotifyLayoutLoaded(this);

      protected override void BuildRenderTree(RenderTreeBuilder builder)
      {
        // Cascading this instance lets descendant components receive the layout as a cascading
        // parameter.
        builder.OpenComponent<CascadingValue<PgSkillAdvancementLevelCapInteractionLayout0>>(0);
        builder.AddAttribute(1, "Value", this);
        builder.AddAttribute(2, "ChildContent", (RenderFragment)(content =>
        {
          content.AddContent(3, Body);
          content.AddMarkupContent(4, "\r\n\r\n");
          content.OpenComponent<System.Windows.Controls.StackPanelElement>(5);
          content.AddAttribute(6, "Orientation", Orientation.Vertical);
          // Sequence numbers 0 to 33 stay fixed per position and unique within this method; Blazor
          // diffing matches frames by them, so moving an entry must keep each number with its own
          // call.
          content.AddAttribute(7, "Id", 3171);
          content.AddAttribute(8, "ChildContent", (RenderFragment)(panel =>
          {
            panel.OpenComponent<StackPanelContent>(9);
            panel.AddAttribute(10, "ChildContent", (RenderFragment)(item =>
            {
              item.OpenComponent<System.Windows.Controls.TextBlock>(11);
              // With no Path the converter receives the whole data context; the third entry uses
              // the same converter with RaceRestriction as its parameter.
              item.AddAttribute(12, "TextBinding", "{Binding Converter=convObjectToText}");
              item.AddAttribute(13, "TextWrap", true);
              item.AddAttribute(14, "Id", 3172);
              item.CloseComponent();
            }));
            panel.CloseComponent();
            panel.AddMarkupContent(15, "\r\n    ");
            panel.OpenComponent<StackPanelContent>(16);
            panel.AddAttribute(17, "ChildContent", (RenderFragment)(item =>
            {
              item.OpenComponent<System.Windows.Documents.Hyperlink>(18);
              item.AddAttribute(19, "Command", "NavigateLinkCommand");
              // Parameter and text both come from Skill_Key with SkillObjects as converter
              // parameter: one converter turns the key into the object handed to
              // NavigateLinkCommand, the other into the displayed name, bound one way.
              item.AddAttribute(20, "CommandParameterBinding", "{Binding Path=Skill_Key, Converter=convKeyToObject, ConverterParameter=SkillObjects}");
              item.AddAttribute(21, "TextBinding", "{Binding Path=Skill_Key, Converter=convKeyToObjectName, ConverterParameter=SkillObjects, Mode=OneWay}");
              item.AddAttribute(22, "NavigateUri", "unused");
              item.AddAttribute(23, "TextWrap", true);
              item.AddAttribute(24, "Id", 3173);
              item.AddAttribute(25, "Margin", "5,0,0,0");
              item.CloseComponent();
            }));
            panel.CloseComponent();
            panel.AddMarkupContent(26, "\r\n    ");
            panel.OpenComponent<StackPanelContent>(27);
            panel.AddAttribute(28, "ChildContent", (RenderFragment)(item =>
            {
              item.OpenComponent<System.Windows.Controls.TextBlock>(29);
              item.AddAttribute(30, "TextBinding", "{Binding Converter=convObjectToText, ConverterParameter=RaceRestriction}");
              item.AddAttribute(31, "FontStyle", "Italic");
              item.AddAttribute(32, "TextWrap", true);
              item.AddAttribute(33, "Id", 3174);
              item.CloseComponent();
            }));
            panel.CloseComponent();
          }));
          content.CloseComponent();
        }));
        builder.CloseComponent();
      }
}
