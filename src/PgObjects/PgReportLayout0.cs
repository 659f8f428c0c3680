namespace PgObjects;
using Microsoft.AspNetCore.Components;
using Microsoft.AspNetCore.Components.Rendering;
using WpfLayout.Blazor;


    /// <summary>
    /// Layout component for the report page: it cascades itself to the page body and shows one
    /// wrapping text block bound to the data context's Text.
    /// </summary>
    public class PgReportLayout0 : LayoutComponentBase, ILayout, IFrameworkElementParent
    {
      protected override void OnInitialized()
      {
          // The data context has to be in place before base initialization so that children
          // created afterwards can bind to it.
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
        // DataContext already assigned; later renders never repeat the call.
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
        builder.OpenComponent<CascadingValue<PgReportLayout0>>(0);
        builder.AddAttribute(1, "Value", this);
        builder.AddAttribute(2, "ChildContent", (RenderFragment)(content =>
        {
          content.AddContent(3, Body);
          content.AddMarkupContent(4, "\r\n\r\n");
          content.OpenComponent<System.Windows.Controls.TextBlock>(5);
          // The binding is one-way, so the text only follows the data and edits never flow back.
          content.AddAttribute(6, "TextBinding", "{Binding Path=Text, Mode=OneWay}");
          content.AddAttribute(7, "TextWrap", true);
          content.AddAttribute(8, "Id", 3085);
          content.CloseComponent();
        }));
        builder.CloseComponent();
      }
}
