namespace PgObjects
{
using Microsoft.AspNetCore.Components;
using Microsoft.AspNetCore.Components.Rendering;
using WpfLayout.Blazor;


    /// <summary>
    /// Layout for a skill-advancement hint: a vertical stack holding the hint text above an italic
    /// race-restriction line.
    /// </summary>
    public class PgSkillAdvancementHintLayout1 : LayoutComponentBase, ILayout, IFrameworkElementParent
    {
      protected override void OnInitialized()
      {
          // The data context has to be in place before base initialization so that the bound text
          // blocks can resolve Hint and the converter input.
          BindingTree.InitLayout(this, out object dataContextInit);
          this.DataContext = dataContextInit;

          base.OnInitialized();
      }


      /// <summary>
      /// Called by the owning parent; Parent stays null until then, and every use of it below is
      /// null-conditional.
      /// </summary>
      public void SetParent(ILayoutParent parent) => this.Parent = parent;


      protected override void OnAfterRender(bool firstRender)
      {
        // The parent learns of this layout only after the first render, so it sees Parent and
        // DataContext already assigned.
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
         // This layout exposes no named children, so a lookup by name always fails.
         child = null;
         return false;
      }

      /// <summary>
      /// Implements IFrameworkElementParent.AddChild() interface.
      /// </summary>
      public void AddChild(System.Windows.FrameworkElement child)
      {
         // Only the latest child is kept; a child that is not a PanelElement sets RootPanel to
         // null.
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
        // Cascading this layout lets nested elements find it as their parent and reach its
        // DataContext.
        builder.OpenComponent<CascadingValue<PgSkillAdvancementHintLayout1>>(0);
        builder.AddAttribute(1, "Value", this);
        builder.AddAttribute(2, "ChildContent", (RenderFragment)(content =>
        {
          content.AddContent(3, Body);
          content.AddMarkupContent(4, "\r\n\r\n");
          content.OpenComponent<System.Windows.Controls.StackPanelElement>(5);
          content.AddAttribute(6, "Orientation", Orientation.Vertical);
          content.AddAttribute(7, "Id", 3168);
          content.AddAttribute(8, "ChildContent", (RenderFragment)(panel =>
          {
            // Each stack item is wrapped in its own StackPanelContent, and the order of the items
            // sets the order on screen.
            panel.OpenComponent<StackPanelContent>(9);
            panel.AddAttribute(10, "ChildContent", (RenderFragment)(item =>
            {
              item.OpenComponent<System.Windows.Controls.TextBlock>(11);
              item.AddAttribute(12, "TextBinding", "{Binding Path=Hint}");
              item.AddAttribute(13, "TextWrap", true);
              item.AddAttribute(14, "Id", 3169);
              item.CloseComponent();
            }));
            panel.CloseComponent();
            panel.AddMarkupContent(15, "\r\n    ");
            panel.OpenComponent<StackPanelContent>(16);
            panel.AddAttribute(17, "ChildContent", (RenderFragment)(item =>
            {
              item.OpenComponent<System.Windows.Controls.TextBlock>(18);
              // With no Path the whole data object goes to the converter, and the parameter picks
              // out the race restriction text.
              item.AddAttribute(19, "TextBinding", "{Binding Converter=convObjectToText, ConverterParameter=RaceRestriction}");
              item.AddAttribute(20, "FontStyle", "Italic");
              item.AddAttribute(21, "TextWrap", true);
              item.AddAttribute(22, "Id", 3170);
              item.CloseComponent();
            }));
            panel.CloseComponent();
          }));
          content.CloseComponent();
        }));
        builder.CloseComponent();
      }
   }
}
