/*
 * Five layout components each render a vertical stack that describes one kind of skill advancement
 * reward: an effect link, a bonus level in a skill, or a recipe, each followed by an italic race
 * restriction line. All five share one lifecycle. OnInitialized takes a data object from
 * BindingTree.InitLayout and keeps it as DataContext, and SetParent supplies the parent. After the
 * first render, the layout registers itself with that parent through SetAttachedLayout. Child
 * elements call back through AddChild, which keeps the root panel, and NotifyChildLoaded, which
 * reports the layout as loaded. Element values are given as binding strings in WPF markup syntax,
 * with named converters turning keys or effects into link targets and names.
 */
#pragma warning disable CS0108 // Das Element blendet geerbtes Element aus; fehlendes "new"-Schlüsselwort

using Microsoft.AspNetCore.Components.Web;
using PgObjects;
using WpfLayout.Blazor;
using System.Windows;
using Microsoft.AspNetCore.Components;
using System.Windows.Controls;

namespace PgObjects

{
/// <summary>
/// Shows a wrapping hyperlink for the reward's effect, with the race restriction line below it.
/// Unlike the BonusLevel and Recipe layouts, it has no fixed label in front of the link.
/// </summary>
public class PgSkillAdvancementRewardAdvancementLayout1 : Microsoft.AspNetCore.Components.LayoutComponentBase, ILayout, IFrameworkElementParent

{

  /// <summary>
  /// Blazor calls OnInitialized before the first render, so DataContext is already set when the
  /// elements are built. The object arrives through the out parameter of BindingTree.InitLayout and
  /// is stored before base.OnInitialized runs.
  /// </summary>
  protected override void OnInitialized()
  {
     BindingTree.InitLayout(this, out object e);
     this.DataContext = e;
     base.OnInitialized();
  }


   /// <summary>
   /// Parent must be set before the first render. The attach call in OnAfterRender happens only on
   /// firstRender, so if Parent is still null then, this layout is never attached.
   /// </summary>
   public void SetParent(ILayoutParent parent) => Parent = parent;

   /// <summary>
   /// The parent hears SetAttachedLayout once per instance, after the first render has produced the
   /// elements. Later re-renders add nothing.
   /// </summary>
   protected override void OnAfterRender(bool firstRender)
   {
      base.OnAfterRender(firstRender);

      if(firstRender)
         Parent?.SetAttachedLayout(this);
   }


   /// <summary>
   /// Null until SetParent runs. Every use goes through ?., so a missing parent turns the attach
   /// and loaded calls into no-ops.
   /// </summary>
   public ILayoutParent Parent { get; private set; }

   /// <summary>
   /// Holds whatever BindingTree.InitLayout returned. Only OnInitialized assigns it.
   /// </summary>
   public object DataContext { get; private set; }
   
   /// <summary>
   /// The last child given to AddChild if it is a PanelElement; otherwise null.
   /// </summary>
   public PanelElement RootPanel { get; private set; }

   /// <summary>
   /// No lookup is done. Every name yields false with child set to null, so callers never get a
   /// named element from this layout.
   /// </summary>
   public bool FindChildByName(string name, out FrameworkElement child) { child = default(FrameworkElement); return false; }
   /// <summary>
   /// Each call overwrites RootPanel, and the as cast gives null for a child that is not a
   /// PanelElement. For example, adding a panel and then a TextBlock leaves RootPanel null.
   /// </summary>
   public void AddChild(FrameworkElement child) { this.RootPanel = child as PanelElement; }
   /// <summary>
   /// Ignores which child loaded and reports the whole layout to the parent, once per call. With no
   /// parent, nothing happens.
   /// </summary>
   public void NotifyChildLoaded(FrameworkElement child) => Parent?.NotifyLayoutLoaded(this);





   /// <summary>
   /// Emits a cascading value that carries this instance and wraps the layout Body, followed by a
   /// vertical StackPanelElement with two StackPanelContent slots. The first integer in each
   /// builder call is a sequence number that Blazor uses to match frames between renders, so each
   /// must stay a fixed literal in source order.
   /// </summary>
   protected override void BuildRenderTree(Microsoft.AspNetCore.Components.Rendering.RenderTreeBuilder __builder)
   {
      // 0, 1 and 2 are the sequence numbers for the cascading value, its value and its child
      // content. Passing this lets descendant components receive the layout as a cascading
      // parameter.
      __Blazor.PgObjects.PgSkillAdvancementRewardAdvancementLayout1.TypeInference.CreateCascadingValue_0(__builder, 0, 1, this, 2, (__builder2) => {
        // Body is the content of whatever uses this layout. It is emitted before the stack, so the
        // reward description follows it.
        __builder2.AddContent(3, this.Body);
        __builder2.AddMarkupContent(4, "\r\n\r\n");
        __builder2.OpenComponent<System.Windows.Controls.StackPanelElement>(5);
        // Vertical orientation puts the link above the restriction line.
        __builder2.AddAttribute(6, "Orientation", (object)WpfLayout.Blazor.Orientation.Vertical);
        // Each element in this file carries its own Id value, and no Id is reused across the five
        // layouts.
        __builder2.AddAttribute(7, "Id", (object)(3196));
        __builder2.AddAttribute(8, "ChildContent", (RenderFragment)((__builder3) => {
                    __builder3.OpenComponent<WpfLayout.Blazor.StackPanelContent>(9);
                    __builder3.AddAttribute(10, "ChildContent", (RenderFragment)((__builder4) => {
                                // A click runs NavigateLinkCommand with a parameter that
                                // convAdvancementEffectToLink builds from EffectAttribute, while
                                // convAdvancementEffectToLinkName builds the shown text. Both read
                                // the same property, so the label and the target describe the same
                                // effect.
                                __builder4.OpenComponent<System.Windows.Documents.Hyperlink>(11);
__builder4.AddAttribute(12, "Command", "NavigateLinkCommand");
__builder4.AddAttribute(13, "CommandParameterBinding", "{Binding Path=EffectAttribute, Converter=convAdvancementEffectToLink}");
// OneWay lets the text follow changes to EffectAttribute without writing anything back to it.
__builder4.AddAttribute(14, "TextBinding", "{Binding Path=EffectAttribute, Converter=convAdvancementEffectToLinkName, Mode=OneWay}");
__builder4.AddAttribute(15, "NavigateUri", "unused");
// Turns on wrapping, so a long effect name breaks across lines instead of widening the panel.
__builder4.AddAttribute(16, "TextWrap", (object)(
  true
));
__builder4.AddAttribute(17, "Id", (object)(3197));
__builder4.CloseComponent();
}
));
                    __builder3.CloseComponent();
                    // Whitespace text between the two slots. It still takes its own sequence
                    // number like any other frame.
                    __builder3.AddMarkupContent(18, "\r\n    ");
                    __builder3.OpenComponent<WpfLayout.Blazor.StackPanelContent>(19);
                    __builder3.AddAttribute(20, "ChildContent", (RenderFragment)((__builder4) => {
                                __builder4.OpenComponent<System.Windows.Controls.TextBlock>(21);
// With no Path, the binding hands the whole data context to convObjectToText, with RaceRestriction
// as the converter parameter. The line therefore depends on the object itself rather than on one
// property.
__builder4.AddAttribute(22, "TextBinding", "{Binding Converter=convObjectToText, ConverterParameter=RaceRestriction}");
// Italic sets the restriction apart from the link above it.
__builder4.AddAttribute(23, "FontStyle", "Italic");
__builder4.AddAttribute(24, "TextWrap", (object)(
  true
));
__builder4.AddAttribute(25, "Id", (object)(3198));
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
}
}

namespace PgObjects

{
/// <summary>
/// Shows a fixed "Bonus Level in" label, a link to the skill named by BonusLevelSkill_Key, and the
/// italic race restriction line. Its tree matches PgSkillAdvancementRewardBonusLevelLayout1 apart
/// from the Id values.
/// </summary>
public class PgSkillAdvancementRewardBonusLevelLayout0 : Microsoft.AspNetCore.Components.LayoutComponentBase, ILayout, IFrameworkElementParent

{

  protected override void OnInitialized()
  {
     // The data object is stored before base.OnInitialized, as in the other layouts, so it exists
     // before rendering starts.
     BindingTree.InitLayout(this, out object e);
     this.DataContext = e;
     base.OnInitialized();
  }


   /// <summary>
   /// Call this before the first render, or the attach step below finds no parent.
   /// </summary>
   public void SetParent(ILayoutParent parent) => Parent = parent;

   protected override void OnAfterRender(bool firstRender)
   {
      base.OnAfterRender(firstRender);

      // Limited to the first render, so the parent registers this layout once.
      if(firstRender)
         Parent?.SetAttachedLayout(this);
   }


   public ILayoutParent Parent { get; private set; }

   public object DataContext { get; private set; }
   
   public PanelElement RootPanel { get; private set; }

   /// <summary>
   /// Always false with a null child; this layout exposes no elements by name.
   /// </summary>
   public bool FindChildByName(string name, out FrameworkElement child) { child = default(FrameworkElement); return false; }
   /// <summary>
   /// A later call replaces the earlier RootPanel, and a non-panel child clears it to null.
   /// </summary>
   public void AddChild(FrameworkElement child) { this.RootPanel = child as PanelElement; }
   public void NotifyChildLoaded(FrameworkElement child) => Parent?.NotifyLayoutLoaded(this);





   protected override void BuildRenderTree(Microsoft.AspNetCore.Components.Rendering.RenderTreeBuilder __builder)
   {
      // Same wrapping as the other layouts: this instance is cascaded around Body and a three-slot
      // vertical stack.
      __Blazor.PgObjects.PgSkillAdvancementRewardBonusLevelLayout0.TypeInference.CreateCascadingValue_0(__builder, 0, 1, this, 2, (__builder2) => {
        __builder2.AddContent(3, this.Body);
        __builder2.AddMarkupContent(4, "\r\n\r\n");
        __builder2.OpenComponent<System.Windows.Controls.StackPanelElement>(5);
        __builder2.AddAttribute(6, "Orientation", (object)WpfLayout.Blazor.Orientation.Vertical);
        __builder2.AddAttribute(7, "Id", (object)(3199));
        __builder2.AddAttribute(8, "ChildContent", (RenderFragment)((__builder3) => {
                    __builder3.OpenComponent<WpfLayout.Blazor.StackPanelContent>(9);
                    __builder3.AddAttribute(10, "ChildContent", (RenderFragment)((__builder4) => {
                                __builder4.OpenComponent<System.Windows.Controls.TextBlock>(11);
// Plain fixed text with no binding, so it reads the same for every reward.
__builder4.AddAttribute(12, "Text", "Bonus Level in");
__builder4.AddAttribute(13, "Id", (object)(3200));
__builder4.CloseComponent();
}
));
                    __builder3.CloseComponent();
                    __builder3.AddMarkupContent(14, "\r\n    ");
                    __builder3.OpenComponent<WpfLayout.Blazor.StackPanelContent>(15);
                    __builder3.AddAttribute(16, "ChildContent", (RenderFragment)((__builder4) => {
                                __builder4.OpenComponent<System.Windows.Documents.Hyperlink>(17);
__builder4.AddAttribute(18, "Command", "NavigateLinkCommand");
// convKeyToObject turns BonusLevelSkill_Key, with SkillObjects as the converter parameter, into
// the object passed to NavigateLinkCommand. The text binding below uses convKeyToObjectName with
// the same key and parameter, so the name and the target refer to the same skill.
__builder4.AddAttribute(19, "CommandParameterBinding", "{Binding Path=BonusLevelSkill_Key, Converter=convKeyToObject, ConverterParameter=SkillObjects}");
__builder4.AddAttribute(20, "TextBinding", "{Binding Path=BonusLevelSkill_Key, Converter=convKeyToObjectName, ConverterParameter=SkillObjects, Mode=OneWay}");
__builder4.AddAttribute(21, "NavigateUri", "unused");
__builder4.AddAttribute(22, "TextWrap", (object)(
  true
));
__builder4.AddAttribute(23, "Id", (object)(3201));
// A left margin of 5 indents the link under the label; the other three sides stay 0.
__builder4.AddAttribute(24, "Margin", "5,0,0,0");
__builder4.CloseComponent();
}
));
                    __builder3.CloseComponent();
                    __builder3.AddMarkupContent(25, "\r\n    ");
                    __builder3.OpenComponent<WpfLayout.Blazor.StackPanelContent>(26);
                    __builder3.AddAttribute(27, "ChildContent", (RenderFragment)((__builder4) => {
                                __builder4.OpenComponent<System.Windows.Controls.TextBlock>(28);
// Binds the whole data context, not one property, through convObjectToText with RaceRestriction,
// and shows the result in italics.
__builder4.AddAttribute(29, "TextBinding", "{Binding Converter=convObjectToText, ConverterParameter=RaceRestriction}");
__builder4.AddAttribute(30, "FontStyle", "Italic");
__builder4.AddAttribute(31, "TextWrap", (object)(
  true
));
__builder4.AddAttribute(32, "Id", (object)(3202));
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
}
}

namespace PgObjects

{
/// <summary>
/// Renders the same tree as PgSkillAdvancementRewardBonusLevelLayout0, with Ids 3203 to 3206
/// instead.
/// </summary>
public class PgSkillAdvancementRewardBonusLevelLayout1 : Microsoft.AspNetCore.Components.LayoutComponentBase, ILayout, IFrameworkElementParent

{

  protected override void OnInitialized()
  {
     // Keeps the object from BindingTree.InitLayout as DataContext before the base initialisation
     // and before the first render.
     BindingTree.InitLayout(this, out object e);
     this.DataContext = e;
     base.OnInitialized();
  }


   public void SetParent(ILayoutParent parent) => Parent = parent;

   protected override void OnAfterRender(bool firstRender)
   {
      base.OnAfterRender(firstRender);

      // Attaches to the parent only once, on the first render, and only if SetParent already ran.
      if(firstRender)
         Parent?.SetAttachedLayout(this);
   }


   public ILayoutParent Parent { get; private set; }

   public object DataContext { get; private set; }
   
   public PanelElement RootPanel { get; private set; }

   /// <summary>
   /// Named lookup always fails here, with child left null.
   /// </summary>
   public bool FindChildByName(string name, out FrameworkElement child) { child = default(FrameworkElement); return false; }
   public void AddChild(FrameworkElement child) { this.RootPanel = child as PanelElement; }
   public void NotifyChildLoaded(FrameworkElement child) => Parent?.NotifyLayoutLoaded(this);





   protected override void BuildRenderTree(Microsoft.AspNetCore.Components.Rendering.RenderTreeBuilder __builder)
   {
      // Sequence numbers restart at 0 in this class; they only need to be stable within one
      // component's render tree.
      __Blazor.PgObjects.PgSkillAdvancementRewardBonusLevelLayout1.TypeInference.CreateCascadingValue_0(__builder, 0, 1, this, 2, (__builder2) => {
        __builder2.AddContent(3, this.Body);
        __builder2.AddMarkupContent(4, "\r\n\r\n");
        __builder2.OpenComponent<System.Windows.Controls.StackPanelElement>(5);
        __builder2.AddAttribute(6, "Orientation", (object)WpfLayout.Blazor.Orientation.Vertical);
        __builder2.AddAttribute(7, "Id", (object)(3203));
        __builder2.AddAttribute(8, "ChildContent", (RenderFragment)((__builder3) => {
                    __builder3.OpenComponent<WpfLayout.Blazor.StackPanelContent>(9);
                    __builder3.AddAttribute(10, "ChildContent", (RenderFragment)((__builder4) => {
                                __builder4.OpenComponent<System.Windows.Controls.TextBlock>(11);
__builder4.AddAttribute(12, "Text", "Bonus Level in");
__builder4.AddAttribute(13, "Id", (object)(3204));
__builder4.CloseComponent();
}
));
                    __builder3.CloseComponent();
                    __builder3.AddMarkupContent(14, "\r\n    ");
                    __builder3.OpenComponent<WpfLayout.Blazor.StackPanelContent>(15);
                    __builder3.AddAttribute(16, "ChildContent", (RenderFragment)((__builder4) => {
                                __builder4.OpenComponent<System.Windows.Documents.Hyperlink>(17);
__builder4.AddAttribute(18, "Command", "NavigateLinkCommand");
// The skill key is converted twice with SkillObjects: once into the command parameter and once
// into the displayed name.
__builder4.AddAttribute(19, "CommandParameterBinding", "{Binding Path=BonusLevelSkill_Key, Converter=convKeyToObject, ConverterParameter=SkillObjects}");
__builder4.AddAttribute(20, "TextBinding", "{Binding Path=BonusLevelSkill_Key, Converter=convKeyToObjectName, ConverterParameter=SkillObjects, Mode=OneWay}");
__builder4.AddAttribute(21, "NavigateUri", "unused");
__builder4.AddAttribute(22, "TextWrap", (object)(
  true
));
__builder4.AddAttribute(23, "Id", (object)(3205));
// A left margin of 5 offsets the link from the label above it.
__builder4.AddAttribute(24, "Margin", "5,0,0,0");
__builder4.CloseComponent();
}
));
                    __builder3.CloseComponent();
                    __builder3.AddMarkupContent(25, "\r\n    ");
                    __builder3.OpenComponent<WpfLayout.Blazor.StackPanelContent>(26);
                    __builder3.AddAttribute(27, "ChildContent", (RenderFragment)((__builder4) => {
                                __builder4.OpenComponent<System.Windows.Controls.TextBlock>(28);
// With no Path, the converter receives the whole reward object and RaceRestriction as its
// parameter.
__builder4.AddAttribute(29, "TextBinding", "{Binding Converter=convObjectToText, ConverterParameter=RaceRestriction}");
__builder4.AddAttribute(30, "FontStyle", "Italic");
__builder4.AddAttribute(31, "TextWrap", (object)(
  true
));
__builder4.AddAttribute(32, "Id", (object)(3206));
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
}
}

namespace PgObjects

{
/// <summary>
/// Shows a fixed "Recipe:" label, a link to the recipe named by Recipe_Key, and the italic race
/// restriction line.
/// </summary>
public class PgSkillAdvancementRewardRecipeLayout0 : Microsoft.AspNetCore.Components.LayoutComponentBase, ILayout, IFrameworkElementParent

{

  protected override void OnInitialized()
  {
     // DataContext is filled from BindingTree.InitLayout before base.OnInitialized and before any
     // render.
     BindingTree.InitLayout(this, out object e);
     this.DataContext = e;
     base.OnInitialized();
  }


   public void SetParent(ILayoutParent parent) => Parent = parent;

   protected override void OnAfterRender(bool firstRender)
   {
      base.OnAfterRender(firstRender);

      // The parent attach runs only on the first render; a parent set later never receives it.
      if(firstRender)
         Parent?.SetAttachedLayout(this);
   }


   public ILayoutParent Parent { get; private set; }

   public object DataContext { get; private set; }
   
   public PanelElement RootPanel { get; private set; }

   /// <summary>
   /// Returns false for any name, with child null.
   /// </summary>
   public bool FindChildByName(string name, out FrameworkElement child) { child = default(FrameworkElement); return false; }
   /// <summary>
   /// The cast leaves RootPanel null for a non-panel child, and each call replaces the previous
   /// value.
   /// </summary>
   public void AddChild(FrameworkElement child) { this.RootPanel = child as PanelElement; }
   public void NotifyChildLoaded(FrameworkElement child) => Parent?.NotifyLayoutLoaded(this);





   protected override void BuildRenderTree(Microsoft.AspNetCore.Components.Rendering.RenderTreeBuilder __builder)
   {
      __Blazor.PgObjects.PgSkillAdvancementRewardRecipeLayout0.TypeInference.CreateCascadingValue_0(__builder, 0, 1, this, 2, (__builder2) => {
        __builder2.AddContent(3, this.Body);
        __builder2.AddMarkupContent(4, "\r\n\r\n");
        __builder2.OpenComponent<System.Windows.Controls.StackPanelElement>(5);
        __builder2.AddAttribute(6, "Orientation", (object)WpfLayout.Blazor.Orientation.Vertical);
        __builder2.AddAttribute(7, "Id", (object)(3207));
        __builder2.AddAttribute(8, "ChildContent", (RenderFragment)((__builder3) => {
                    __builder3.OpenComponent<WpfLayout.Blazor.StackPanelContent>(9);
                    __builder3.AddAttribute(10, "ChildContent", (RenderFragment)((__builder4) => {
                                __builder4.OpenComponent<System.Windows.Controls.TextBlock>(11);
__builder4.AddAttribute(12, "Text", "Recipe:");
__builder4.AddAttribute(13, "Id", (object)(3208));
__builder4.CloseComponent();
}
));
                    __builder3.CloseComponent();
                    __builder3.AddMarkupContent(14, "\r\n    ");
                    __builder3.OpenComponent<WpfLayout.Blazor.StackPanelContent>(15);
                    __builder3.AddAttribute(16, "ChildContent", (RenderFragment)((__builder4) => {
                                __builder4.OpenComponent<System.Windows.Documents.Hyperlink>(17);
__builder4.AddAttribute(18, "Command", "NavigateLinkCommand");
// Recipe_Key is turned into the command parameter by convKeyToObject, with RecipeObjects as the
// converter parameter. The text binding below turns the same key into a name, so the shown name
// matches the navigation target.
__builder4.AddAttribute(19, "CommandParameterBinding", "{Binding Path=Recipe_Key, Converter=convKeyToObject, ConverterParameter=RecipeObjects}");
__builder4.AddAttribute(20, "TextBinding", "{Binding Path=Recipe_Key, Converter=convKeyToObjectName, ConverterParameter=RecipeObjects, Mode=OneWay}");
__builder4.AddAttribute(21, "NavigateUri", "unused");
__builder4.AddAttribute(22, "TextWrap", (object)(
  true
));
__builder4.AddAttribute(23, "Id", (object)(3209));
// Indents the link by 5 on the left only.
__builder4.AddAttribute(24, "Margin", "5,0,0,0");
__builder4.CloseComponent();
}
));
                    __builder3.CloseComponent();
                    __builder3.AddMarkupContent(25, "\r\n    ");
                    __builder3.OpenComponent<WpfLayout.Blazor.StackPanelContent>(26);
                    __builder3.AddAttribute(27, "ChildContent", (RenderFragment)((__builder4) => {
                                __builder4.OpenComponent<System.Windows.Controls.TextBlock>(28);
// Same race restriction line as in every layout here: the whole data context goes through
// convObjectToText with RaceRestriction.
__builder4.AddAttribute(29, "TextBinding", "{Binding Converter=convObjectToText, ConverterParameter=RaceRestriction}");
__builder4.AddAttribute(30, "FontStyle", "Italic");
__builder4.AddAttribute(31, "TextWrap", (object)(
  true
));
__builder4.AddAttribute(32, "Id", (object)(3210));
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
}
}

namespace PgObjects

{
/// <summary>
/// Renders the same tree as PgSkillAdvancementRewardRecipeLayout0; only the Id values 3211 to 3214
/// differ.
/// </summary>
public class PgSkillAdvancementRewardRecipeLayout1 : Microsoft.AspNetCore.Components.LayoutComponentBase, ILayout, IFrameworkElementParent

{

  protected override void OnInitialized()
  {
     // Stores the returned data object as DataContext before the base initialisation runs.
     BindingTree.InitLayout(this, out object e);
     this.DataContext = e;
     base.OnInitialized();
  }


   public void SetParent(ILayoutParent parent) => Parent = parent;

   protected override void OnAfterRender(bool firstRender)
   {
      base.OnAfterRender(firstRender);

      // Registers with the parent on the first render only; this depends on SetParent having run
      // before then.
      if(firstRender)
         Parent?.SetAttachedLayout(this);
   }


   public ILayoutParent Parent { get; private set; }

   public object DataContext { get; private set; }
   
   public PanelElement RootPanel { get; private set; }

   /// <summary>
   /// No child is ever found by name.
   /// </summary>
   public bool FindChildByName(string name, out FrameworkElement child) { child = default(FrameworkElement); return false; }
   /// <summary>
   /// RootPanel ends up as the last added child only if that child is a PanelElement.
   /// </summary>
   public void AddChild(FrameworkElement child) { this.RootPanel = child as PanelElement; }
   /// <summary>
   /// Forwards the loaded notice for the whole layout, whichever child loaded.
   /// </summary>
   public void NotifyChildLoaded(FrameworkElement child) => Parent?.NotifyLayoutLoaded(this);





   protected override void BuildRenderTree(Microsoft.AspNetCore.Components.Rendering.RenderTreeBuilder __builder)
   {
      // This instance is cascaded around Body, followed by a vertical stack of label, link and
      // restriction slots.
      __Blazor.PgObjects.PgSkillAdvancementRewardRecipeLayout1.TypeInference.CreateCascadingValue_0(__builder, 0, 1, this, 2, (__builder2) => {
        __builder2.AddContent(3, this.Body);
        __builder2.AddMarkupContent(4, "\r\n\r\n");
        __builder2.OpenComponent<System.Windows.Controls.StackPanelElement>(5);
        __builder2.AddAttribute(6, "Orientation", (object)WpfLayout.Blazor.Orientation.Vertical);
        __builder2.AddAttribute(7, "Id", (object)(3211));
        __builder2.AddAttribute(8, "ChildContent", (RenderFragment)((__builder3) => {
                    __builder3.OpenComponent<WpfLayout.Blazor.StackPanelContent>(9);
                    __builder3.AddAttribute(10, "ChildContent", (RenderFragment)((__builder4) => {
                                __builder4.OpenComponent<System.Windows.Controls.TextBlock>(11);
__builder4.AddAttribute(12, "Text", "Recipe:");
__builder4.AddAttribute(13, "Id", (object)(3212));
__builder4.CloseComponent();
}
));
                    __builder3.CloseComponent();
                    __builder3.AddMarkupContent(14, "\r\n    ");
                    __builder3.OpenComponent<WpfLayout.Blazor.StackPanelContent>(15);
                    __builder3.AddAttribute(16, "ChildContent", (RenderFragment)((__builder4) => {
                                __builder4.OpenComponent<System.Windows.Documents.Hyperlink>(17);
__builder4.AddAttribute(18, "Command", "NavigateLinkCommand");
// The recipe link's command parameter and its text come from the same key with the same
// RecipeObjects parameter.
__builder4.AddAttribute(19, "CommandParameterBinding", "{Binding Path=Recipe_Key, Converter=convKeyToObject, ConverterParameter=RecipeObjects}");
__builder4.AddAttribute(20, "TextBinding", "{Binding Path=Recipe_Key, Converter=convKeyToObjectName, ConverterParameter=RecipeObjects, Mode=OneWay}");
__builder4.AddAttribute(21, "NavigateUri", "unused");
__builder4.AddAttribute(22, "TextWrap", (object)(
  true
));
__builder4.AddAttribute(23, "Id", (object)(3213));
// A left margin of 5 separates the link from the "Recipe:" label.
__builder4.AddAttribute(24, "Margin", "5,0,0,0");
__builder4.CloseComponent();
}
));
                    __builder3.CloseComponent();
                    __builder3.AddMarkupContent(25, "\r\n    ");
                    __builder3.OpenComponent<WpfLayout.Blazor.StackPanelContent>(26);
                    __builder3.AddAttribute(27, "ChildContent", (RenderFragment)((__builder4) => {
                                __builder4.OpenComponent<System.Windows.Controls.TextBlock>(28);
// No Path is given, so convObjectToText receives the whole data context with RaceRestriction.
__builder4.AddAttribute(29, "TextBinding", "{Binding Converter=convObjectToText, ConverterParameter=RaceRestriction}");
__builder4.AddAttribute(30, "FontStyle", "Italic");
__builder4.AddAttribute(31, "TextWrap", (object)(
  true
));
__builder4.AddAttribute(32, "Id", (object)(3214));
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
}
}
