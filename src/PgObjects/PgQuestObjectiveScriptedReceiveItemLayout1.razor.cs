/*
 * Lays out a quest objective line inside a wrap panel with three horizontal groups: bullet and
 * description, a parenthesised count, and the item received plus the giver. All displayed values
 * are bound through binding strings. Initialization obtains the root data context from
 * BindingTree.InitLayout. A parent set through SetParent is attached after the first render and is
 * notified whenever a child says it has loaded. AddChild records the latest child as RootPanel
 * when it is a PanelElement, and the component cascades itself to everything it renders.
 */
using System;
using System.ComponentModel;
using Microsoft.AspNetCore.Components;
using Microsoft.AspNetCore.Components.Forms;
using Microsoft.AspNetCore.Components.Rendering;
using Microsoft.AspNetCore.Components.Web;
using Microsoft.JSInterop;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Documents;
using WpfLayout.Blazor;


namespace PgObjects
{
  /// <summary>
  /// Combines a Blazor layout, whose Body is the content routed into it, with the
  /// IFrameworkElementParent role for framework elements.
  /// </summary>
  public class PgQuestObjectiveScriptedReceiveItemLayout1 : LayoutComponentBase, ILayout, IFrameworkElementParent
  {
    /// <summary>
    /// Runs ahead of the first render, so the bindings in BuildRenderTree already have DataContext
    /// available. InitLayout gets this instance and yields the root object through its out
    /// parameter.
    /// </summary>
    protected override void OnInitialized()
    {
      BindingTree.InitLayout( this, out var rootDataContextObject );
      DataContext = rootDataContextObject;

      base.OnInitialized();
    }

    /// <summary>
    /// Must happen before the first render finishes, or the single attach in OnAfterRender sees a
    /// null Parent and never retries.
    /// </summary>
    public void  SetParent( ILayoutParent parent ) { Parent = parent; }

    protected override void OnAfterRender( bool firstRender )
    {
      base.OnAfterRender( firstRender );

      // Because firstRender is true just once, the layout attaches to its parent at most one time.
      // With no parent set, nothing happens.
      if (  firstRender  )  Parent?.SetAttachedLayout( this );
    }

    public ILayoutParent  Parent     { get; private set; }
    /// <summary>
    /// Root object from BindingTree.InitLayout, set once in OnInitialized.
    /// </summary>
    public object         DataContext{ get; private set; }

    /// <summary>
    /// Last child passed to AddChild when that child is a PanelElement. Otherwise, or before any
    /// child arrives, it is null.
    /// </summary>
    public PanelElement   RootPanel  { get; private set; }

    //---------------------------- IFrameworkElementParent Interface ---------------------------------------------------
    public bool FindChildByName( string name, out FrameworkElement child )
    {
      // Lookup always fails here: child is null and false is returned for any name.
      child = null;
      return false;
    }

    public void AddChild( FrameworkElement child )
    {
      // A child that is not a PanelElement makes this null, and later calls replace earlier ones.
      RootPanel = child as PanelElement;
    }

    public void NotifyChildLoaded( FrameworkElement child )
    {
      // Each loaded child triggers its own notification, so a parent may hear several times.
      // Without a parent the notification is discarded.
      Parent?.NotifyLayoutLoaded( this );
    }

    //---------------------------- Layout ------------------------------------------------------------------------------
    protected override void BuildRenderTree( RenderTreeBuilder builder )
    {
      // The literal sequence numbers let Blazor match frames across renders; keep them in
      // ascending source order when changing the tree. Wrapping everything in CascadingValue hands
      // this instance to descendants that ask for it as a cascading parameter.
      builder.OpenComponent<CascadingValue<PgQuestObjectiveScriptedReceiveItemLayout1>>( 0 );
      builder.AddAttribute( 1, "Value", this );
      builder.AddAttribute( 2, "ChildContent", (RenderFragment)( content =>
      {
        // Body, the routed page content, is placed before the objective row.
        content.AddContent( 3, Body );
        // Whitespace-only markup, so no element is added between body and panel.
        content.AddMarkupContent( 4, "\r\n\r\n" );
        content.OpenComponent<WrapPanelElement>( 5 );
        content.AddAttribute( 6, "Id", 2277 );
        content.AddAttribute( 7, "ChildContent", (RenderFragment)( wrap =>
        {
          // Bullet and description
          wrap.OpenComponent<WrapPanelContent>( 8 );
          wrap.AddAttribute( 9, "ChildContent", (RenderFragment)( panel =>
          {
            panel.OpenComponent<StackPanelElement>( 10 );
            panel.AddAttribute( 11, "Orientation", WpfLayout.Blazor.Orientation.Horizontal );
            panel.AddAttribute( 12, "Id", 2278 );
            // With WPF's left,top,right,bottom order, this margin puts a 5-unit gap only on the
            // right.
            panel.AddAttribute( 13, "Margin", "0,0,5,0" );
            panel.AddAttribute( 14, "ChildContent", (RenderFragment)( stack =>
            {
              stack.OpenComponent<StackPanelContent>( 15 );
              stack.AddAttribute( 16, "ChildContent", (RenderFragment)( item =>
              {
                item.OpenComponent<TextBlock>( 17 );
                item.AddAttribute( 18, "Text", "•" );
                item.AddAttribute( 19, "Id", 2279 );
                item.AddAttribute( 20, "Margin", "0,0,2,0" );
                item.CloseComponent();
              } ) );
              stack.CloseComponent();
              stack.AddMarkupContent( 21, "\r\n            " );
              stack.OpenComponent<StackPanelContent>( 22 );
              stack.AddAttribute( 23, "ChildContent", (RenderFragment)( item =>
              {
                item.OpenComponent<TextBlock>( 24 );
                // The description text comes from the data context's Description property.
                item.AddAttribute( 25, "TextBinding", "{Binding Path=Description}" );
                item.AddAttribute( 26, "Id", 2280 );
                item.CloseComponent();
              } ) );
              stack.CloseComponent();
            } ) );
            panel.CloseComponent();
          } ) );
          wrap.CloseComponent();
          wrap.AddMarkupContent( 27, "\r\n    " );

          // Count, shown when more than one is needed
          wrap.OpenComponent<WrapPanelContent>( 28 );
          wrap.AddAttribute( 29, "ChildContent", (RenderFragment)( panel =>
          {
            panel.OpenComponent<StackPanelElement>( 30 );
            panel.AddAttribute( 31, "Orientation", WpfLayout.Blazor.Orientation.Horizontal );
            panel.AddAttribute( 32, "Id", 2281 );
            // This visibility binding sits on the whole count group, so "(x", the number and ")"
            // appear or vanish together. It tests RawNumber, whereas the text shows Number.
            panel.AddAttribute( 33, "VisibilityBinding", "{Binding Path=RawNumber, Converter=convIntGreaterThanOne}" );
            panel.AddAttribute( 34, "Margin", "0,0,5,0" );
            panel.AddAttribute( 35, "ChildContent", (RenderFragment)( stack =>
            {
              stack.OpenComponent<StackPanelContent>( 36 );
              stack.AddAttribute( 37, "ChildContent", (RenderFragment)( item =>
              {
                item.OpenComponent<TextBlock>( 38 );
                item.AddAttribute( 39, "Text", "(x" );
                item.AddAttribute( 40, "Id", 2282 );
                item.CloseComponent();
              } ) );
              stack.CloseComponent();
              stack.AddMarkupContent( 41, "\r\n            " );
              stack.OpenComponent<StackPanelContent>( 42 );
              stack.AddAttribute( 43, "ChildContent", (RenderFragment)( item =>
              {
                item.OpenComponent<TextBlock>( 44 );
                // Number is the displayed count, separate from the RawNumber used for visibility.
                item.AddAttribute( 45, "TextBinding", "{Binding Path=Number}" );
                item.AddAttribute( 46, "TextWrap", true );
                item.AddAttribute( 47, "Id", 2283 );
                item.CloseComponent();
              } ) );
              stack.CloseComponent();
              stack.AddMarkupContent( 48, "\r\n            " );
              stack.OpenComponent<StackPanelContent>( 49 );
              stack.AddAttribute( 50, "ChildContent", (RenderFragment)( item =>
              {
                item.OpenComponent<TextBlock>( 51 );
                item.AddAttribute( 52, "Text", ")" );
                item.AddAttribute( 53, "Id", 2284 );
                item.CloseComponent();
              } ) );
              stack.CloseComponent();
            } ) );
            panel.CloseComponent();
          } ) );
          wrap.CloseComponent();
          wrap.AddMarkupContent( 54, "\r\n    " );

          // Item received and who gives it
          wrap.OpenComponent<WrapPanelContent>( 55 );
          wrap.AddAttribute( 56, "ChildContent", (RenderFragment)( panel =>
          {
            panel.OpenComponent<StackPanelElement>( 57 );
            panel.AddAttribute( 58, "Orientation", WpfLayout.Blazor.Orientation.Horizontal );
            panel.AddAttribute( 59, "Id", 2285 );
            panel.AddAttribute( 60, "ChildContent", (RenderFragment)( stack =>
            {
              stack.OpenComponent<StackPanelContent>( 61 );
              stack.AddAttribute( 62, "ChildContent", (RenderFragment)( item =>
              {
                item.OpenComponent<TextBlock>( 63 );
                item.AddAttribute( 64, "Text", "(Receive" );
                item.AddAttribute( 65, "Id", 2286 );
                item.CloseComponent();
              } ) );
              stack.CloseComponent();
              stack.AddMarkupContent( 66, "\r\n            " );
              stack.OpenComponent<StackPanelContent>( 67 );
              stack.AddAttribute( 68, "ChildContent", (RenderFragment)( item =>
              {
                // Both bindings begin at Item_Key and ItemObjects, one converter producing the
                // command parameter and another the link text, so text and target follow the same
                // key.
                item.OpenComponent<Hyperlink>( 69 );
                item.AddAttribute( 70, "Command", "NavigateLinkCommand" );
                item.AddAttribute( 71, "CommandParameterBinding", "{Binding Path=Item_Key, Converter=convKeyToObject, ConverterParameter=ItemObjects}" );
                item.AddAttribute( 72, "TextBinding", "{Binding Path=Item_Key, Converter=convKeyToObjectName, ConverterParameter=ItemObjects, Mode=OneWay}" );
                item.AddAttribute( 73, "NavigateUri", "unused" );
                item.AddAttribute( 74, "TextWrap", true );
                item.AddAttribute( 75, "Id", 2287 );
                item.AddAttribute( 76, "Margin", "5,0,5,0" );
                item.CloseComponent();
              } ) );
              stack.CloseComponent();
              stack.AddMarkupContent( 77, "\r\n            " );
              stack.OpenComponent<StackPanelContent>( 78 );
              stack.AddAttribute( 79, "ChildContent", (RenderFragment)( item =>
              {
                item.OpenComponent<TextBlock>( 80 );
                item.AddAttribute( 81, "Text", "from" );
                item.AddAttribute( 82, "Id", 2288 );
                item.CloseComponent();
              } ) );
              stack.CloseComponent();
              stack.AddMarkupContent( 83, "\r\n            " );
              stack.OpenComponent<StackPanelContent>( 84 );
              stack.AddAttribute( 85, "ChildContent", (RenderFragment)( item =>
              {
                item.OpenComponent<ContentControl>( 86 );
                // The DeliverNpc object becomes the control's content directly rather than being
                // turned into text here.
                item.AddAttribute( 87, "ContentBinding", "{Binding Path=DeliverNpc}" );
                item.AddAttribute( 88, "Id", 2289 );
                item.AddAttribute( 89, "Margin", "5,0,0,0" );
                item.CloseComponent();
              } ) );
              stack.CloseComponent();
              stack.AddMarkupContent( 90, "\r\n            " );
              stack.OpenComponent<StackPanelContent>( 91 );
              stack.AddAttribute( 92, "ChildContent", (RenderFragment)( item =>
              {
                item.OpenComponent<TextBlock>( 93 );
                item.AddAttribute( 94, "Text", ")" );
                item.AddAttribute( 95, "Id", 2290 );
                item.CloseComponent();
              } ) );
              stack.CloseComponent();
            } ) );
            panel.CloseComponent();
          } ) );
          wrap.CloseComponent();
        } ) );
        content.CloseComponent();
      } ) );
      // Closes the CascadingValue; opens and closes must pair up in each fragment for a valid
      // render tree.
      builder.CloseComponent();
    }
  } // class PgQuestObjectiveScriptedReceiveItemLayout1
} // namespace PgObjects
