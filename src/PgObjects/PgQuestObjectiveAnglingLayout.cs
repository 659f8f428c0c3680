#pragma warning disable 1591

namespace PgObjects
{
        #nullable restore
        #line 1 "C:\Projects\GitHub\PowerGridBlazor\PowerGridBlazor\PgObjects\Components\PgQuestObjectiveAnglingLayout.razor"
using System.Windows.Controls;

#line default
#line hidden
        #nullable disable
        #nullable restore
        #line 2 "C:\Projects\GitHub\PowerGridBlazor\PowerGridBlazor\PgObjects\Components\PgQuestObjectiveAnglingLayout.razor"
using System.Windows.Documents;

#line default
#line hidden
        #nullable disable
        #nullable restore
        #line 3 "C:\Projects\GitHub\PowerGridBlazor\PowerGridBlazor\PgObjects\Components\PgQuestObjectiveAnglingLayout.razor"
using System.Windows;

#line default
#line hidden
        #nullable disable
        #nullable restore
        #line 4 "C:\Projects\GitHub\PowerGridBlazor\PowerGridBlazor\PgObjects\Components\PgQuestObjectiveAnglingLayout.razor"
using Microsoft.AspNetCore.Components.Routing;

#line default
#line hidden
        #nullable disable
        #nullable restore
        #line 5 "C:\Projects\GitHub\PowerGridBlazor\PowerGridBlazor\PgObjects\Components\PgQuestObjectiveAnglingLayout.razor"
using Microsoft.AspNetCore.Components.Web;

#line default
#line hidden
        #nullable disable
        #nullable restore
        #line 6 "C:\Projects\GitHub\PowerGridBlazor\PowerGridBlazor\PgObjects\Components\PgQuestObjectiveAnglingLayout.razor"
using Microsoft.AspNetCore.Components.Web.Virtualization;

#line default
#line hidden
        #nullable disable
        #nullable restore
        #line 7 "C:\Projects\GitHub\PowerGridBlazor\PowerGridBlazor\PgObjects\Components\PgQuestObjectiveAnglingLayout.razor"
using WpfLayout.Blazor;

#line default
#line hidden
        #nullable disable
        #nullable restore
        #line 8 "C:\Projects\GitHub\PowerGridBlazor\PowerGridBlazor\PgObjects\Components\PgQuestObjectiveAnglingLayout.razor"
using global::PgObjects;

#line default
#line hidden
        #nullable disable
    /// <summary>
    /// Acts both as a Blazor layout, since it receives Body, and as a host for the WpfLayout
    /// components through the two interfaces. It keeps a single Root element rather than a list of
    /// children, so each later AddChild replaces the element stored before it.
    /// </summary>
    public class PgQuestObjectiveAnglingLayout :
        Microsoft.AspNetCore.Components.LayoutComponentBase,
        WpfLayout.Blazor.IDataTemplateHost,
        WpfLayout.Blazor.IFrameworkElementParent
    {
        /// <summary>
        /// Holds the element from the most recent AddChild call. It is null until the first call,
        /// and only this class can assign it.
        /// </summary>
        public System.Windows.FrameworkElement Root { get; private set; }

        /// <summary>
        /// Never finds anything. For any name, including null or empty, it sets child to null and
        /// returns false, so a caller looking up a named element through this host always takes its
        /// not-found path.
        /// </summary>
        public bool FindChildByName(string name, out System.Windows.FrameworkElement child)
        {
            child = null;
            return false;
        }

        /// <summary>
        /// Stores the element as Root without checking for null or for an existing Root. A second
        /// call overwrites the first child, and passing null clears Root.
        /// </summary>
        public void AddChild(System.Windows.FrameworkElement child)
        {
            Root = child;
        }

        /// <summary>
        /// Ignores visibility changes from children, whatever value force has. Nothing here is
        /// recomputed when a child is shown or hidden.
        /// </summary>
        public void NotifyChildVisibilityChanged(System.Windows.FrameworkElement child, bool force) { }

        /// <summary>
        /// Forwards a child's loaded notice upward as this host's own template-loaded call. The
        /// child argument is neither passed on nor recorded, and Root is not updated here.
        /// </summary>
        public void NotifyChildLoaded(System.Windows.FrameworkElement child)
        {
            // The null-conditional call makes this a no-op when no Parent parameter was supplied,
            // so a child's notice never throws for lack of a parent.
            Parent?.NotifyTemplateLoaded(this);
        }

#nullable restore
#line hidden
        /// <summary>
        /// Builds the whole tree on every render: a cascading wrapper around Body, followed by the
        /// objective display. The first integer on each builder call is a fixed sequence number.
        /// Blazor compares these numbers between renders to match frames, so each must stay a
        /// distinct literal at its position. A new element needs new numbers; existing numbers
        /// should not be reused or shuffled.
        /// </summary>
        protected override void BuildRenderTree(Microsoft.AspNetCore.Components.Rendering.RenderTreeBuilder __builder)
        {
            // Wraps everything in a cascading value. This instance is passed as the value, with
            // type argument PgQuestObjectiveAnglingLayout, and the lambda passed last holds all
            // the remaining content. Descendants that declare a matching cascading parameter
            // therefore receive a reference to this layout.
            __Blazor.PgObjects.PgQuestObjectiveAnglingLayout.TypeInference.CreateCascadingValue_0<PgQuestObjectiveAnglingLayout>(__builder, 0, 1, 
#nullable restore
#line 1 "C:\Projects\GitHub\PowerGridBlazor\PowerGridBlazor\PgObjects\Components\PgQuestObjectiveAnglingLayout.razor"
this

#line default
#line hidden
#nullable disable
            , 2, (__builder2) => {
                // Outputs the content of whatever uses this layout. Because it is added first,
                // that content always appears before the objective display.
                __builder2.AddContent(3, 
#nullable restore
#line 9 "C:\Projects\GitHub\PowerGridBlazor\PowerGridBlazor\PgObjects\Components\PgQuestObjectiveAnglingLayout.razor"
 Body

#line default
#line hidden
#nullable disable
                );
                // Inserts only line breaks as markup text between Body and the panel. The later
                // AddMarkupContent calls likewise insert the line breaks and indentation between
                // sibling items.
                __builder2.AddMarkupContent(4, "\r\n\r\n");
                // The outer WrapPanel holds five WrapPanelContent items in order: the description,
                // the count, the item link, the fishing zone row and the fish config row.
                __builder2.OpenComponent<System.Windows.Controls.WrapPanel>(5);
                // Each element in this tree gets a fixed integer Id. The values are distinct and
                // run consecutively from this panel's 929 to the last text block's 946.
                __builder2.AddAttribute(6, "Id", (object)(
#nullable restore
#line 11 "C:\Projects\GitHub\PowerGridBlazor\PowerGridBlazor\PgObjects\Components\PgQuestObjectiveAnglingLayout.razor"
    929

#line default
#line hidden
#nullable disable
                ));
                // ChildContent is passed as a RenderFragment lambda, which the receiving component
                // invokes when it renders its children. Each nesting level has its own builder
                // parameter (__builder3, __builder4 and so on), so frames are written into the
                // fragment of the component that encloses them.
                __builder2.AddAttribute(7, "ChildContent", (Microsoft.AspNetCore.Components.RenderFragment)((__builder3) => {
                    // First group, the bullet and the description.
                    __builder3.OpenComponent<WpfLayout.Blazor.WrapPanelContent>(8);
                    // This WrapPanelContent gets Padding Thickness(0, 0, 5, 0), and the StackPanel
                    // inside it gets the same value as Margin. The only nonzero argument is the
                    // third, 5, and the same pair recurs in the count and item-link groups.
                    __builder3.AddAttribute(9, "Padding", (object)(
#nullable restore
#line 11 "C:\Projects\GitHub\PowerGridBlazor\PowerGridBlazor\PgObjects\Components\PgQuestObjectiveAnglingLayout.razor"
                                                new Thickness(0, 0, 5, 0)

#line default
#line hidden
#nullable disable
                    ));
                    __builder3.AddAttribute(10, "ChildContent", (Microsoft.AspNetCore.Components.RenderFragment)((__builder4) => {
                        // A horizontal StackPanel places the bullet and the description side by
                        // side. Each piece sits in its own StackPanelContent, which is where any
                        // per-piece Padding is given.
                        __builder4.OpenComponent<System.Windows.Controls.StackPanel>(11);
                        __builder4.AddAttribute(12, "Orientation", (object)(
#nullable restore
#line 12 "C:\Projects\GitHub\PowerGridBlazor\PowerGridBlazor\PgObjects\Components\PgQuestObjectiveAnglingLayout.razor"
             Orientation.Horizontal

#line default
#line hidden
#nullable disable
                        ));
                        __builder4.AddAttribute(13, "Id", (object)(
#nullable restore
#line 12 "C:\Projects\GitHub\PowerGridBlazor\PowerGridBlazor\PgObjects\Components\PgQuestObjectiveAnglingLayout.razor"
                                                                930

#line default
#line hidden
#nullable disable
                        ));
                        __builder4.AddAttribute(14, "Margin", (object)(
#nullable restore
#line 12 "C:\Projects\GitHub\PowerGridBlazor\PowerGridBlazor\PgObjects\Components\PgQuestObjectiveAnglingLayout.razor"
                                                                                new Thickness(0, 0, 5, 0)

#line default
#line hidden
#nullable disable
                        ));
                        // The StackPanel's children are StackPanelContent items, just as the
                        // WrapPanel's children are WrapPanelContent items, at every level of this
                        // tree.
                        __builder4.AddAttribute(15, "ChildContent", (Microsoft.AspNetCore.Components.RenderFragment)((__builder5) => {
                            __builder5.OpenComponent<WpfLayout.Blazor.StackPanelContent>(16);
                            // The bullet's slot gets Padding Thickness(0, 0, 2, 0), and its
                            // TextBlock gets the same value as Margin. That is a 2 in the third
                            // position, against the 5 used at group level.
                            __builder5.AddAttribute(17, "Padding", (object)(
#nullable restore
#line 14 "C:\Projects\GitHub\PowerGridBlazor\PowerGridBlazor\PgObjects\Components\PgQuestObjectiveAnglingLayout.razor"
                                                      new Thickness(0, 0, 2, 0)

#line default
#line hidden
#nullable disable
                            ));
                            __builder5.AddAttribute(18, "ChildContent", (Microsoft.AspNetCore.Components.RenderFragment)((__builder6) => {
                                __builder6.OpenComponent<System.Windows.Controls.TextBlock>(19);
                                // TextInit carries fixed literal text, while TextBinding carries a
                                // binding expression string that names a path on the data. The
                                // bullet therefore does not depend on the objective.
                                __builder6.AddAttribute(20, "TextInit", "•");
                                __builder6.AddAttribute(21, "Id", (object)(
#nullable restore
#line 14 "C:\Projects\GitHub\PowerGridBlazor\PowerGridBlazor\PgObjects\Components\PgQuestObjectiveAnglingLayout.razor"
                                                                                931

#line default
#line hidden
#nullable disable
                                ));
                                __builder6.AddAttribute(22, "Margin", (object)(
#nullable restore
#line 14 "C:\Projects\GitHub\PowerGridBlazor\PowerGridBlazor\PgObjects\Components\PgQuestObjectiveAnglingLayout.razor"
                                                                                               new Thickness(0, 0, 2, 0)

#line default
#line hidden
#nullable disable
                                ));
                                __builder6.CloseComponent();
                                return;
                            }
                            ));
                            // Each StackPanelContent is closed before the whitespace and the next
                            // sibling are added, so the siblings stay at the same nesting level.
                            __builder5.CloseComponent();
                            __builder5.AddMarkupContent(23, "\r\n            ");
                            // The description's slot has no Padding attribute, unlike the bullet's
                            // slot.
                            __builder5.OpenComponent<WpfLayout.Blazor.StackPanelContent>(24);
                            __builder5.AddAttribute(25, "ChildContent", (Microsoft.AspNetCore.Components.RenderFragment)((__builder6) => {
                                __builder6.OpenComponent<System.Windows.Controls.TextBlock>(26);
                                // Binds to the objective's Description. This TextBlock has no
                                // TextWrap attribute, unlike the Number, item-link and enum-text
                                // blocks.
                                __builder6.AddAttribute(27, "TextBinding", "{Binding Path=Description}");
                                __builder6.AddAttribute(28, "Id", (object)(
#nullable restore
#line 16 "C:\Projects\GitHub\PowerGridBlazor\PowerGridBlazor\PgObjects\Components\PgQuestObjectiveAnglingLayout.razor"
                                             932

#line default
#line hidden
#nullable disable
                                ));
                                __builder6.CloseComponent();
                                return;
                            }
                            ));
                            // Closes the description slot. After it, the StackPanel's fragment
                            // returns and the first group is closed from the outside in.
                            __builder5.CloseComponent();
                            return;
                        }
                        ));
                        __builder4.CloseComponent();
                        return;
                    }
                    ));
                    __builder3.CloseComponent();
                    // Whitespace between the first and second WrapPanelContent siblings; later
                    // calls of this kind separate the remaining groups.
                    __builder3.AddMarkupContent(29, "\r\n    ");
                    // Second group, the quantity. It is shown as three pieces: the literal "(x",
                    // the bound Number and the literal ")".
                    __builder3.OpenComponent<WpfLayout.Blazor.WrapPanelContent>(30);
                    __builder3.AddAttribute(31, "Padding", (object)(
#nullable restore
#line 20 "C:\Projects\GitHub\PowerGridBlazor\PowerGridBlazor\PgObjects\Components\PgQuestObjectiveAnglingLayout.razor"
                                                new Thickness(0, 0, 5, 0)

#line default
#line hidden
#nullable disable
                    ));
                    __builder3.AddAttribute(32, "ChildContent", (Microsoft.AspNetCore.Components.RenderFragment)((__builder4) => {
                        // The quantity row keeps the same 5-unit padding and margin as the first
                        // group but adds a visibility binding, so the row is shown or hidden as a
                        // whole.
                        __builder4.OpenComponent<System.Windows.Controls.StackPanel>(33);
                        __builder4.AddAttribute(34, "Orientation", (object)(
#nullable restore
#line 21 "C:\Projects\GitHub\PowerGridBlazor\PowerGridBlazor\PgObjects\Components\PgQuestObjectiveAnglingLayout.razor"
             Orientation.Horizontal

#line default
#line hidden
#nullable disable
                        ));
                        __builder4.AddAttribute(35, "Id", (object)(
#nullable restore
#line 21 "C:\Projects\GitHub\PowerGridBlazor\PowerGridBlazor\PgObjects\Components\PgQuestObjectiveAnglingLayout.razor"
                                                                933

#line default
#line hidden
#nullable disable
                        ));
                        // Binds the row's visibility to RawNumber through the converter named
                        // convIntGreaterThanOne, while the text binds to Number. What is displayed
                        // and what decides visibility therefore come from two different
                        // properties.
                        __builder4.AddAttribute(36, "VisibilityBinding", "{Binding Path=RawNumber, Converter=convIntGreaterThanOne}");
                        __builder4.AddAttribute(37, "Margin", (object)(
#nullable restore
#line 21 "C:\Projects\GitHub\PowerGridBlazor\PowerGridBlazor\PgObjects\Components\PgQuestObjectiveAnglingLayout.razor"
                                                                                                                                       new Thickness(0, 0, 5, 0)

#line default
#line hidden
#nullable disable
                        ));
                        // None of the three StackPanelContent slots in this row has its own
                        // Padding. The pieces are spaced only by whatever the TextBlocks
                        // themselves provide.
                        __builder4.AddAttribute(38, "ChildContent", (Microsoft.AspNetCore.Components.RenderFragment)((__builder5) => {
                            __builder5.OpenComponent<WpfLayout.Blazor.StackPanelContent>(39);
                            __builder5.AddAttribute(40, "ChildContent", (Microsoft.AspNetCore.Components.RenderFragment)((__builder6) => {
                                __builder6.OpenComponent<System.Windows.Controls.TextBlock>(41);
                                // The opening "(x" and the closing ")" are separate literal
                                // TextBlocks around the bound Number. Because they live inside the
                                // same StackPanel, they are hidden together with the count.
                                __builder6.AddAttribute(42, "TextInit", "(x");
                                __builder6.AddAttribute(43, "Id", (object)(
#nullable restore
#line 23 "C:\Projects\GitHub\PowerGridBlazor\PowerGridBlazor\PgObjects\Components\PgQuestObjectiveAnglingLayout.razor"
                                     934

#line default
#line hidden
#nullable disable
                                ));
                                __builder6.CloseComponent();
                                return;
                            }
                            ));
                            __builder5.CloseComponent();
                            __builder5.AddMarkupContent(44, "\r\n            ");
                            __builder5.OpenComponent<WpfLayout.Blazor.StackPanelContent>(45);
                            __builder5.AddAttribute(46, "ChildContent", (Microsoft.AspNetCore.Components.RenderFragment)((__builder6) => {
                                __builder6.OpenComponent<System.Windows.Controls.TextBlock>(47);
                                __builder6.AddAttribute(48, "TextBinding", "{Binding Path=Number}");
                                // TextWrap is passed as the bool true rather than as a string,
                                // unlike the binding attributes, which are plain strings.
                                __builder6.AddAttribute(49, "TextWrap", 
#nullable restore
#line 24 "C:\Projects\GitHub\PowerGridBlazor\PowerGridBlazor\PgObjects\Components\PgQuestObjectiveAnglingLayout.razor"
                                                                                               true

#line default
#line hidden
#nullable disable
                                );
                                __builder6.AddAttribute(50, "Id", (object)(
#nullable restore
#line 24 "C:\Projects\GitHub\PowerGridBlazor\PowerGridBlazor\PgObjects\Components\PgQuestObjectiveAnglingLayout.razor"
                                                                          935

#line default
#line hidden
#nullable disable
                                ));
                                __builder6.CloseComponent();
                                return;
                            }
                            ));
                            __builder5.CloseComponent();
                            __builder5.AddMarkupContent(51, "\r\n            ");
                            __builder5.OpenComponent<WpfLayout.Blazor.StackPanelContent>(52);
                            __builder5.AddAttribute(53, "ChildContent", (Microsoft.AspNetCore.Components.RenderFragment)((__builder6) => {
                                __builder6.OpenComponent<System.Windows.Controls.TextBlock>(54);
                                // Closing parenthesis of the count, a fixed literal like the
                                // opening "(x".
                                __builder6.AddAttribute(55, "TextInit", ")");
                                __builder6.AddAttribute(56, "Id", (object)(
#nullable restore
#line 26 "C:\Projects\GitHub\PowerGridBlazor\PowerGridBlazor\PgObjects\Components\PgQuestObjectiveAnglingLayout.razor"
                                     936

#line default
#line hidden
#nullable disable
                                ));
                                __builder6.CloseComponent();
                                return;
                            }
                            ));
                            __builder5.CloseComponent();
                            return;
                        }
                        ));
                        __builder4.CloseComponent();
                        return;
                    }
                    ));
                    __builder3.CloseComponent();
                    __builder3.AddMarkupContent(57, "\r\n    ");
                    // Third group, the required item, shown as "(" then a hyperlink then ")". It
                    // has the same 5-unit padding and margin as the first two groups and no
                    // visibility binding of its own.
                    __builder3.OpenComponent<WpfLayout.Blazor.WrapPanelContent>(58);
                    __builder3.AddAttribute(59, "Padding", (object)(
#nullable restore
#line 30 "C:\Projects\GitHub\PowerGridBlazor\PowerGridBlazor\PgObjects\Components\PgQuestObjectiveAnglingLayout.razor"
                                                new Thickness(0, 0, 5, 0)

#line default
#line hidden
#nullable disable
                    ));
                    __builder3.AddAttribute(60, "ChildContent", (Microsoft.AspNetCore.Components.RenderFragment)((__builder4) => {
                        __builder4.OpenComponent<System.Windows.Controls.StackPanel>(61);
                        __builder4.AddAttribute(62, "Orientation", (object)(
#nullable restore
#line 31 "C:\Projects\GitHub\PowerGridBlazor\PowerGridBlazor\PgObjects\Components\PgQuestObjectiveAnglingLayout.razor"
             Orientation.Horizontal

#line default
#line hidden
#nullable disable
                        ));
                        __builder4.AddAttribute(63, "Id", (object)(
#nullable restore
#line 31 "C:\Projects\GitHub\PowerGridBlazor\PowerGridBlazor\PgObjects\Components\PgQuestObjectiveAnglingLayout.razor"
                                                                937

#line default
#line hidden
#nullable disable
                        ));
                        __builder4.AddAttribute(64, "Margin", (object)(
#nullable restore
#line 31 "C:\Projects\GitHub\PowerGridBlazor\PowerGridBlazor\PgObjects\Components\PgQuestObjectiveAnglingLayout.razor"
                                                                                new Thickness(0, 0, 5, 0)

#line default
#line hidden
#nullable disable
                        ));
                        __builder4.AddAttribute(65, "ChildContent", (Microsoft.AspNetCore.Components.RenderFragment)((__builder5) => {
                            __builder5.OpenComponent<WpfLayout.Blazor.StackPanelContent>(66);
                            __builder5.AddAttribute(67, "ChildContent", (Microsoft.AspNetCore.Components.RenderFragment)((__builder6) => {
                                __builder6.OpenComponent<System.Windows.Controls.TextBlock>(68);
                                // Opening parenthesis of the item group. Unlike the count row, it
                                // has no "x", so the two groups read differently.
                                __builder6.AddAttribute(69, "TextInit", "(");
                                __builder6.AddAttribute(70, "Id", (object)(
#nullable restore
#line 33 "C:\Projects\GitHub\PowerGridBlazor\PowerGridBlazor\PgObjects\Components\PgQuestObjectiveAnglingLayout.razor"
                                     938

#line default
#line hidden
#nullable disable
                                ));
                                __builder6.CloseComponent();
                                return;
                            }
                            ));
                            __builder5.CloseComponent();
                            __builder5.AddMarkupContent(71, "\r\n            ");
                            __builder5.OpenComponent<WpfLayout.Blazor.StackPanelContent>(72);
                            __builder5.AddAttribute(73, "ChildContent", (Microsoft.AspNetCore.Components.RenderFragment)((__builder6) => {
                                // Uses a Hyperlink instead of a TextBlock for the item name, so
                                // the name carries a command as well as text.
                                __builder6.OpenComponent<System.Windows.Documents.Hyperlink>(74);
                                // CommandKey names the command by the string NavigateLinkCommand.
                                // The argument given to that command is bound separately on the
                                // next attribute.
                                __builder6.AddAttribute(75, "CommandKey", "NavigateLinkCommand");
                                // The command parameter and the link text both start from Item_Key
                                // with ConverterParameter ItemObjects. The parameter goes through
                                // convKeyToObject and the text through convKeyToObjectName, so the
                                // click target and the shown name come from the same key.
                                __builder6.AddAttribute(76, "CommandParameterBinding", "{Binding Path=Item_Key, Converter=convKeyToObject, ConverterParameter=ItemObjects}");
                                // Mode=OneWay appears only on this binding in the component; every
                                // other binding string leaves the mode unspecified.
                                __builder6.AddAttribute(77, "TextBinding", "{Binding Path=Item_Key, Converter=convKeyToObjectName, ConverterParameter=ItemObjects, Mode=OneWay}");
                                __builder6.AddAttribute(78, "TextWrap", 
#nullable restore
#line 35 "C:\Projects\GitHub\PowerGridBlazor\PowerGridBlazor\PgObjects\Components\PgQuestObjectiveAnglingLayout.razor"
                                                                                                                                                                                                                                              true

#line default
#line hidden
#nullable disable
                                );
                                __builder6.AddAttribute(79, "Id", (object)(
#nullable restore
#line 35 "C:\Projects\GitHub\PowerGridBlazor\PowerGridBlazor\PgObjects\Components\PgQuestObjectiveAnglingLayout.razor"
                                                                                                                                                                                                                                                         939

#line default
#line hidden
#nullable disable
                                ));
                                __builder6.CloseComponent();
                                return;
                            }
                            ));
                            __builder5.CloseComponent();
                            __builder5.AddMarkupContent(80, "\r\n            ");
                            __builder5.OpenComponent<WpfLayout.Blazor.StackPanelContent>(81);
                            __builder5.AddAttribute(82, "ChildContent", (Microsoft.AspNetCore.Components.RenderFragment)((__builder6) => {
                                __builder6.OpenComponent<System.Windows.Controls.TextBlock>(83);
                                // Closing parenthesis of the item group, mirroring the opening "("
                                // literal.
                                __builder6.AddAttribute(84, "TextInit", ")");
                                __builder6.AddAttribute(85, "Id", (object)(
#nullable restore
#line 38 "C:\Projects\GitHub\PowerGridBlazor\PowerGridBlazor\PgObjects\Components\PgQuestObjectiveAnglingLayout.razor"
                                     940

#line default
#line hidden
#nullable disable
                                ));
                                __builder6.CloseComponent();
                                return;
                            }
                            ));
                            __builder5.CloseComponent();
                            return;
                        }
                        ));
                        __builder4.CloseComponent();
                        return;
                    }
                    ));
                    __builder3.CloseComponent();
                    __builder3.AddMarkupContent(86, "\r\n    ");
                    // Fourth group, the allowed fishing zone: a label plus the zone's text.
                    __builder3.OpenComponent<WpfLayout.Blazor.WrapPanelContent>(87);
                    // This WrapPanelContent gets Padding Thickness(8, 0, 0, 0), and the StackPanel
                    // gets the same value as Margin. The nonzero value moves to the first argument
                    // and grows to 8, which sets the two detail rows apart from the three groups
                    // above that use 5 in the third position.
                    __builder3.AddAttribute(88, "Padding", (object)(
#nullable restore
#line 42 "C:\Projects\GitHub\PowerGridBlazor\PowerGridBlazor\PgObjects\Components\PgQuestObjectiveAnglingLayout.razor"
                                                new Thickness(8, 0, 0, 0)

#line default
#line hidden
#nullable disable
                    ));
                    __builder3.AddAttribute(89, "ChildContent", (Microsoft.AspNetCore.Components.RenderFragment)((__builder4) => {
                        __builder4.OpenComponent<System.Windows.Controls.StackPanel>(90);
                        __builder4.AddAttribute(91, "Orientation", (object)(
#nullable restore
#line 43 "C:\Projects\GitHub\PowerGridBlazor\PowerGridBlazor\PgObjects\Components\PgQuestObjectiveAnglingLayout.razor"
             Orientation.Horizontal

#line default
#line hidden
#nullable disable
                        ));
                        __builder4.AddAttribute(92, "Id", (object)(
#nullable restore
#line 43 "C:\Projects\GitHub\PowerGridBlazor\PowerGridBlazor\PgObjects\Components\PgQuestObjectiveAnglingLayout.razor"
                                                                941

#line default
#line hidden
#nullable disable
                        ));
                        // Visibility runs AllowedFishingZone through convZeroToObject, with the
                        // static resource CollapsedVisible as converter parameter. The FishConfig
                        // row uses the same pattern with its own property, so each detail row is
                        // controlled independently.
                        __builder4.AddAttribute(93, "VisibilityBinding", "{Binding Path=AllowedFishingZone, Converter=convZeroToObject, ConverterParameter={StaticResource CollapsedVisible}}");
                        __builder4.AddAttribute(94, "Margin", (object)(
#nullable restore
#line 43 "C:\Projects\GitHub\PowerGridBlazor\PowerGridBlazor\PgObjects\Components\PgQuestObjectiveAnglingLayout.razor"
                                                                                                                                                                                  new Thickness(8, 0, 0, 0)

#line default
#line hidden
#nullable disable
                        ));
                        __builder4.AddAttribute(95, "ChildContent", (Microsoft.AspNetCore.Components.RenderFragment)((__builder5) => {
                            __builder5.OpenComponent<WpfLayout.Blazor.StackPanelContent>(96);
                            __builder5.AddAttribute(97, "ChildContent", (Microsoft.AspNetCore.Components.RenderFragment)((__builder6) => {
                                __builder6.OpenComponent<System.Windows.Controls.TextBlock>(98);
                                // The label is a literal. The slot holding the value gets Padding
                                // Thickness(5, 0, 0, 0), and the value TextBlock gets the same
                                // Margin, so the 5 in the first position spaces the value from the
                                // label.
                                __builder6.AddAttribute(99, "TextInit", "Allowed Fishing Zone:");
                                __builder6.AddAttribute(100, "Id", (object)(
#nullable restore
#line 45 "C:\Projects\GitHub\PowerGridBlazor\PowerGridBlazor\PgObjects\Components\PgQuestObjectiveAnglingLayout.razor"
                                                             942

#line default
#line hidden
#nullable disable
                                ));
                                __builder6.CloseComponent();
                                return;
                            }
                            ));
                            __builder5.CloseComponent();
                            __builder5.AddMarkupContent(101, "\r\n            ");
                            __builder5.OpenComponent<WpfLayout.Blazor.StackPanelContent>(102);
                            __builder5.AddAttribute(103, "Padding", (object)(
#nullable restore
#line 46 "C:\Projects\GitHub\PowerGridBlazor\PowerGridBlazor\PgObjects\Components\PgQuestObjectiveAnglingLayout.razor"
                                                      new Thickness(5, 0, 0, 0)

#line default
#line hidden
#nullable disable
                            ));
                            __builder5.AddAttribute(104, "ChildContent", (Microsoft.AspNetCore.Components.RenderFragment)((__builder6) => {
                                __builder6.OpenComponent<System.Windows.Controls.TextBlock>(105);
                                // Turns the zone value into text with convEnumToText, passing a
                                // static map referenced through x:Static as the converter
                                // parameter. The FishConfig row uses the same converter with its
                                // own map.
                                __builder6.AddAttribute(106, "TextBinding", "{Binding Path=AllowedFishingZone, Converter=convEnumToText, ConverterParameter={x:Static PgObjects.PgObjects;TextMaps.AllowedFishingZoneTextMap}}");
                                __builder6.AddAttribute(107, "TextWrap", 
#nullable restore
#line 48 "C:\Projects\GitHub\PowerGridBlazor\PowerGridBlazor\PgObjects\Components\PgQuestObjectiveAnglingLayout.razor"
                                                                                                                                                                                         true

#line default
#line hidden
#nullable disable
                                );
                                __builder6.AddAttribute(108, "Id", (object)(
#nullable restore
#line 48 "C:\Projects\GitHub\PowerGridBlazor\PowerGridBlazor\PgObjects\Components\PgQuestObjectiveAnglingLayout.razor"
                                                                                                                                                                                                                    943

#line default
#line hidden
#nullable disable
                                ));
                                __builder6.AddAttribute(109, "Margin", (object)(
#nullable restore
#line 48 "C:\Projects\GitHub\PowerGridBlazor\PowerGridBlazor\PgObjects\Components\PgQuestObjectiveAnglingLayout.razor"
                                                                                                                                                                                                                                      new Thickness(5, 0, 0, 0)

#line default
#line hidden
#nullable disable
                                ));
                                __builder6.CloseComponent();
                                return;
                            }
                            ));
                            __builder5.CloseComponent();
                            return;
                        }
                        ));
                        __builder4.CloseComponent();
                        return;
                    }
                    ));
                    __builder3.CloseComponent();
                    __builder3.AddMarkupContent(110, "\r\n    ");
                    // Fifth group, built like the fourth: the label "Fish Config:", the bound
                    // value, and visibility taken from the FishConfig property.
                    __builder3.OpenComponent<WpfLayout.Blazor.WrapPanelContent>(111);
                    __builder3.AddAttribute(112, "Padding", (object)(
#nullable restore
#line 52 "C:\Projects\GitHub\PowerGridBlazor\PowerGridBlazor\PgObjects\Components\PgQuestObjectiveAnglingLayout.razor"
                                                new Thickness(8, 0, 0, 0)

#line default
#line hidden
#nullable disable
                    ));
                    __builder3.AddAttribute(113, "ChildContent", (Microsoft.AspNetCore.Components.RenderFragment)((__builder4) => {
                        __builder4.OpenComponent<System.Windows.Controls.StackPanel>(114);
                        __builder4.AddAttribute(115, "Orientation", (object)(
#nullable restore
#line 53 "C:\Projects\GitHub\PowerGridBlazor\PowerGridBlazor\PgObjects\Components\PgQuestObjectiveAnglingLayout.razor"
             Orientation.Horizontal

#line default
#line hidden
#nullable disable
                        ));
                        __builder4.AddAttribute(116, "Id", (object)(
#nullable restore
#line 53 "C:\Projects\GitHub\PowerGridBlazor\PowerGridBlazor\PgObjects\Components\PgQuestObjectiveAnglingLayout.razor"
                                                                944

#line default
#line hidden
#nullable disable
                        ));
                        // Hides or shows this row from FishConfig alone. A zero-valued zone does
                        // not affect it, and a zero-valued FishConfig does not affect the zone
                        // row.
                        __builder4.AddAttribute(117, "VisibilityBinding", "{Binding Path=FishConfig, Converter=convZeroToObject, ConverterParameter={StaticResource CollapsedVisible}}");
                        __builder4.AddAttribute(118, "Margin", (object)(
#nullable restore
#line 53 "C:\Projects\GitHub\PowerGridBlazor\PowerGridBlazor\PgObjects\Components\PgQuestObjectiveAnglingLayout.razor"
                                                                                                                                                                new Thickness(8, 0, 0, 0)

#line default
#line hidden
#nullable disable
                        ));
                        __builder4.AddAttribute(119, "ChildContent", (Microsoft.AspNetCore.Components.RenderFragment)((__builder5) => {
                            __builder5.OpenComponent<WpfLayout.Blazor.StackPanelContent>(120);
                            __builder5.AddAttribute(121, "ChildContent", (Microsoft.AspNetCore.Components.RenderFragment)((__builder6) => {
                                __builder6.OpenComponent<System.Windows.Controls.TextBlock>(122);
                                // Fixed label text. It has no TextWrap attribute, unlike the bound
                                // value beside it.
                                __builder6.AddAttribute(123, "TextInit", "Fish Config:");
                                __builder6.AddAttribute(124, "Id", (object)(
#nullable restore
#line 55 "C:\Projects\GitHub\PowerGridBlazor\PowerGridBlazor\PgObjects\Components\PgQuestObjectiveAnglingLayout.razor"
                                                             945

#line default
#line hidden
#nullable disable
                                ));
                                __builder6.CloseComponent();
                                return;
                            }
                            ));
                            __builder5.CloseComponent();
                            __builder5.AddMarkupContent(125, "\r\n            ");
                            __builder5.OpenComponent<WpfLayout.Blazor.StackPanelContent>(126);
                            __builder5.AddAttribute(127, "Padding", (object)(
#nullable restore
#line 56 "C:\Projects\GitHub\PowerGridBlazor\PowerGridBlazor\PgObjects\Components\PgQuestObjectiveAnglingLayout.razor"
                                                      new Thickness(5, 0, 0, 0)

#line default
#line hidden
#nullable disable
                            ));
                            __builder5.AddAttribute(128, "ChildContent", (Microsoft.AspNetCore.Components.RenderFragment)((__builder6) => {
                                __builder6.OpenComponent<System.Windows.Controls.TextBlock>(129);
                                // Converts FishConfig with the FishConfig map. TextWrap true and
                                // the Thickness(5, 0, 0, 0) margin that follow mirror the zone
                                // row's value block.
                                __builder6.AddAttribute(130, "TextBinding", "{Binding Path=FishConfig, Converter=convEnumToText, ConverterParameter={x:Static PgObjects.PgObjects;TextMaps.FishConfigTextMap}}");
                                __builder6.AddAttribute(131, "TextWrap", 
#nullable restore
#line 58 "C:\Projects\GitHub\PowerGridBlazor\PowerGridBlazor\PgObjects\Components\PgQuestObjectiveAnglingLayout.razor"
                                                                                                                                                      true

#line default
#line hidden
#nullable disable
                                );
                                __builder6.AddAttribute(132, "Id", (object)(
#nullable restore
#line 58 "C:\Projects\GitHub\PowerGridBlazor\PowerGridBlazor\PgObjects\Components\PgQuestObjectiveAnglingLayout.razor"
                                                                                             946

#line default
#line hidden
#nullable disable
                                ));
                                __builder6.AddAttribute(133, "Margin", (object)(
#nullable restore
#line 58 "C:\Projects\GitHub\PowerGridBlazor\PowerGridBlazor\PgObjects\Components\PgQuestObjectiveAnglingLayout.razor"
                                                                                                                                           new Thickness(5, 0, 0, 0)

#line default
#line hidden
#nullable disable
                                ));
                                __builder6.CloseComponent();
                                return;
                            }
                            ));
                            __builder5.CloseComponent();
                            return;
                        }
                        ));
                        __builder4.CloseComponent();
                        return;
                    }
                    ));
                    // Closes the fifth WrapPanelContent. Every Open call has a matching Close at
                    // the same nesting level; dropping or moving one would attach later frames to
                    // the wrong parent.
                    __builder3.CloseComponent();
                    return;
                }
                ));
                // Closes the outer WrapPanel, the last frame inside the cascading value's content.
                __builder2.CloseComponent();
                return;
            }
            );
        }
#nullable restore
#line 65 "C:\Projects\GitHub\PowerGridBlazor\PowerGridBlazor\PgObjects\Components\PgQuestObjectiveAnglingLayout.razor"
       
    /// <summary>
    /// Supplied by the component that renders this layout, and used by NotifyChildLoaded to report
    /// upward. It may be null, which the null-conditional call there tolerates.
    /// </summary>
    [Microsoft.AspNetCore.Components.Parameter]
    public WpfLayout.Blazor.IDataTemplateParent Parent { get; set; }

    /// <summary>
    /// Accepted as a parameter but not read anywhere in this class. The binding strings above are
    /// passed as text and are not combined with it here.
    /// </summary>
    [Microsoft.AspNetCore.Components.Parameter]
    public object DataContext { get; set; }
    /// <summary>
    /// Also accepted only as a parameter; nothing in this class reads it.
    /// </summary>
    [Microsoft.AspNetCore.Components.Parameter]
    public object HostReference { get; set; }

    /// <summary>
    /// Defaults to -1 when the caller does not set it. A value of -1 therefore means the parameter
    /// was not supplied, unless a caller passes -1 explicitly.
    /// </summary>
    [Microsoft.AspNetCore.Components.Parameter]
    public int HostIndex { get; set; } = -1;

#line default
#line hidden
        #nullable disable
    }
}

#pragma warning restore 1591
