/*
 * Builds a Blazor component tree that lays out bound values in nested dock, wrap and stack panels.
 * The bound paths are Description, Number and MaxAmount, a skill key shown as a link, and a
 * QuestObjectiveRequirement placed in its own content area. On initialization
 * BindingTree.InitLayout supplies the data context, and BuildRenderTree wraps everything in a
 * cascading value that carries this instance. The root panel reports back through AddChild, and
 * its load through NotifyChildLoaded, which is passed on to the parent set by SetParent. After the
 * first render the layout attaches itself to that parent.
 */
using System;
using System.Threading.Tasks;
using Microsoft.AspNetCore.Components;
using Microsoft.AspNetCore.Components.Rendering;
using Microsoft.AspNetCore.Components.Web;
using System.Windows;
using System.Windows.Controls;
using WpfLayout.Blazor;
using System.Windows.Documents;
using Task = System.Threading.Tasks.Task;

namespace PgObjects {
    /// <summary>
    /// Holds three pieces of state, each set at a different point in the component's life:
    /// DataContext during initialization, Parent from SetParent, and RootPanel from AddChild.
    /// Parent may still be null when rendering or child notifications happen, so every use of it is
    /// null-conditional.
    /// </summary>
    public class PgQuestObjectiveSpecialLayout1 : LayoutComponentBase, ILayout, IFrameworkElementParent {
    
        /// <summary>
        /// InitLayout runs before base.OnInitialized, and OnInitialized runs before the first
        /// BuildRenderTree. So DataContext is already assigned when the panel tree that binds
        /// against it is first built.
        /// </summary>
        protected override void OnInitialized() {
            // InitLayout receives this instance and hands back the data context through an out
            // argument, which is stored in the private-set property on the next line.
            BindingTree.InitLayout(this, out var dataContext);
            DataContext = dataContext;
            base.OnInitialized();
        }
        
        /// <summary>
        /// Stores the parent with no null check. Passing null, or never calling this, makes the
        /// later attach and load notifications quietly do nothing.
        /// </summary>
        public void SetParent(ILayoutParent parent) {
            Parent = parent;
        }
        
        /// <summary>
        /// base.OnAfterRender runs first, then the attach step, which is limited to the first
        /// render.
        /// </summary>
        protected override void OnAfterRender(bool firstRender) {
            base.OnAfterRender(firstRender);
            // Attachment is tried only when firstRender is true, so it happens at most once per
            // instance. If Parent is still null at that moment, this code does not try again on
            // later renders.
            if(firstRender) Parent?.SetAttachedLayout(this);
        }
        
        public ILayoutParent Parent { get; private set; }
        public object DataContext { get; private set; }
        /// <summary>
        /// Set only by AddChild, so it stays null until a child registers, and it becomes null
        /// again if a later child is not a PanelElement.
        /// </summary>
        public PanelElement RootPanel { get; private set; }
        
        /// <summary>
        /// Lookup by name is not served by this layout: every call sets child to null and returns
        /// false whatever the name. Callers must take the not-found path.
        /// </summary>
        public bool FindChildByName(string name, out FrameworkElement child) {
            child = null;
            return false;
        }
        
        /// <summary>
        /// Each call replaces the previous value, so only the last child added is kept. The as-cast
        /// gives null for any child that is not a PanelElement, without throwing.
        /// </summary>
        public void AddChild(FrameworkElement child) {
            RootPanel = child as PanelElement;
        }
        
        /// <summary>
        /// Passes this layout, not the loaded child, to the parent. Each child load sends one
        /// notification, so several loads mean several calls to NotifyLayoutLoaded.
        /// </summary>
        public void NotifyChildLoaded(FrameworkElement child) {
            Parent?.NotifyLayoutLoaded(this);
        }
        
        /// <summary>
        /// Sequence numbers are fixed literals that rise by one from 0 to 124 in order of
        /// appearance, with no repeats. Blazor's diffing matches frames by these numbers, so any
        /// edit to the tree must keep them unique and in the same relative order.
        /// </summary>
        protected override void BuildRenderTree(RenderTreeBuilder __builder) {
            // The whole output sits inside one CascadingValue whose value is this instance, with
            // sequence numbers 0, 1 and 2 used by the helper. The fragment starts at 3, so the
            // numbers stay unique.
            __Blazor.PgObjects.PgQuestObjectiveSpecialLayout1.TypeInference.CreateCascadingValue_0(__builder, 0, 1, this, 2, (__builder2) => {
                // Body is emitted first, inside the cascading value but ahead of the dock panel,
                // so any page content appears before the panel tree rather than inside it.
                __builder2.AddContent(3, Body);
                __builder2.AddMarkupContent(4, "\r\n\r\n");
                // The dock panel has two regions: a Top-docked region holding the wrap panel of
                // inline pieces, and a region with Dock None and IsLast that holds the requirement
                // content.
                __builder2.OpenComponent<DockPanelElement>(5);
                __builder2.AddAttribute(6, "Id", 2308);
                __builder2.AddAttribute(7, "ChildContent", (Microsoft.AspNetCore.Components.RenderFragment)((__builder3) => {
                    __builder3.OpenComponent<DockPanelContent>(8);
                    __builder3.AddAttribute(9, "Dock", "Top");
                    __builder3.AddAttribute(10, "ChildContent", (Microsoft.AspNetCore.Components.RenderFragment)((__builder4) => {
                        __builder4.OpenComponent<DockPanelContainer>(11);
                        __builder4.AddAttribute(12, "ChildContent", (Microsoft.AspNetCore.Components.RenderFragment)((__builder5) => {
                            // The wrap panel contains three WrapPanelContent groups in order:
                            // bullet and description, then the count group, then the skill group.
                            // Each group is a horizontal stack, so its pieces stay together on one
                            // line.
                            __builder5.OpenComponent<WrapPanelElement>(13);
                            __builder5.AddAttribute(14, "Id", 2309);
                            __builder5.AddAttribute(15, "ChildContent", (Microsoft.AspNetCore.Components.RenderFragment)((__builder6) => {
                                __builder6.OpenComponent<WrapPanelContent>(16);
                                __builder6.AddAttribute(17, "ChildContent", (Microsoft.AspNetCore.Components.RenderFragment)((__builder7) => {
                                    __builder7.OpenComponent<StackPanelElement>(18);
                                    __builder7.AddAttribute(19, "Orientation", WpfLayout.Blazor.Orientation.Horizontal);
                                    __builder7.AddAttribute(20, "Id", 2310);
                                    __builder7.AddAttribute(21, "Margin", "0,0,5,0");
                                    __builder7.AddAttribute(22, "ChildContent", (Microsoft.AspNetCore.Components.RenderFragment)((__builder8) => {
                                        __builder8.OpenComponent<StackPanelContent>(23);
                                        __builder8.AddAttribute(24, "ChildContent", (Microsoft.AspNetCore.Components.RenderFragment)((__builder9) => {
                                            __builder9.OpenComponent<TextBlock>(25);
                                            // A fixed bullet glyph comes before the description.
                                            // Its own margin spaces it from the bound text beside
                                            // it.
                                            __builder9.AddAttribute(26, "Text", "•");
                                            __builder9.AddAttribute(27, "Id", 2311);
                                            __builder9.AddAttribute(28, "Margin", "0,0,2,0");
                                            __builder9.CloseComponent();
                                        }
                                        ));
                                        __builder8.CloseComponent();
                                        __builder8.AddMarkupContent(29, "\r\n                        ");
                                        __builder8.OpenComponent<StackPanelContent>(30);
                                        __builder8.AddAttribute(31, "ChildContent", (Microsoft.AspNetCore.Components.RenderFragment)((__builder9) => {
                                            __builder9.OpenComponent<TextBlock>(32);
                                            // TextBinding is passed as a binding expression string
                                            // instead of Text, so the shown text follows the
                                            // Description path of the data context rather than a
                                            // constant.
                                            __builder9.AddAttribute(33, "TextBinding", "{Binding Path=Description}");
                                            __builder9.AddAttribute(34, "Id", 2312);
                                            __builder9.CloseComponent();
                                        }
                                        ));
                                        __builder8.CloseComponent();
                                    }
                                    ));
                                    __builder7.CloseComponent();
                                }
                                ));
                                __builder6.CloseComponent();
                                __builder6.AddMarkupContent(35, "\r\n                ");
                                __builder6.OpenComponent<WrapPanelContent>(36);
                                __builder6.AddAttribute(37, "ChildContent", (Microsoft.AspNetCore.Components.RenderFragment)((__builder7) => {
                                    __builder7.OpenComponent<StackPanelElement>(38);
                                    __builder7.AddAttribute(39, "Orientation", WpfLayout.Blazor.Orientation.Horizontal);
                                    __builder7.AddAttribute(40, "Id", 2313);
                                    // Visibility of the whole count group is driven by RawNumber
                                    // through convIntGreaterThanOne, while the number shown comes
                                    // from the separate Number path. The two paths are bound
                                    // independently.
                                    __builder7.AddAttribute(41, "VisibilityBinding", "{Binding Path=RawNumber, Converter=convIntGreaterThanOne}");
                                    __builder7.AddAttribute(42, "ChildContent", (Microsoft.AspNetCore.Components.RenderFragment)((__builder8) => {
                                        __builder8.OpenComponent<StackPanelContent>(43);
                                        __builder8.AddAttribute(44, "ChildContent", (Microsoft.AspNetCore.Components.RenderFragment)((__builder9) => {
                                            __builder9.OpenComponent<TextBlock>(45);
                                            // The literal pieces "(x" and ")" bracket the count.
                                            // With Number 3 and MaxAmount 10, the visible pieces
                                            // read in order "(x", "3", ", Max", "10", ")".
                                            __builder9.AddAttribute(46, "Text", "(x");
                                            __builder9.AddAttribute(47, "Id", 2314);
                                            __builder9.CloseComponent();
                                        }
                                        ));
                                        __builder8.CloseComponent();
                                        __builder8.AddMarkupContent(48, "\r\n                        ");
                                        __builder8.OpenComponent<StackPanelContent>(49);
                                        __builder8.AddAttribute(50, "ChildContent", (Microsoft.AspNetCore.Components.RenderFragment)((__builder9) => {
                                            __builder9.OpenComponent<TextBlock>(51);
                                            __builder9.AddAttribute(52, "TextBinding", "{Binding Path=Number}");
                                            __builder9.AddAttribute(53, "TextWrap", true);
                                            __builder9.AddAttribute(54, "Id", 2315);
                                            __builder9.CloseComponent();
                                        }
                                        ));
                                        __builder8.CloseComponent();
                                        __builder8.AddMarkupContent(55, "\r\n                        ");
                                        __builder8.OpenComponent<StackPanelContent>(56);
                                        __builder8.AddAttribute(57, "ChildContent", (Microsoft.AspNetCore.Components.RenderFragment)((__builder9) => {
                                            // The max-amount part is its own nested stack with a
                                            // separate visibility binding on RawMaxAmount. The
                                            // count can therefore appear with or without the ",
                                            // Max" part.
                                            __builder9.OpenComponent<StackPanelElement>(58);
                                            __builder9.AddAttribute(59, "Orientation", WpfLayout.Blazor.Orientation.Horizontal);
                                            __builder9.AddAttribute(60, "Id", 2316);
                                            __builder9.AddAttribute(61, "VisibilityBinding", "{Binding Path=RawMaxAmount, Converter=convIntGreaterThanOne}");
                                            __builder9.AddAttribute(62, "ChildContent", (Microsoft.AspNetCore.Components.RenderFragment)((__builder10) => {
                                                __builder10.OpenComponent<StackPanelContent>(63);
                                                __builder10.AddAttribute(64, "ChildContent", (Microsoft.AspNetCore.Components.RenderFragment)((__builder11) => {
                                                    __builder11.OpenComponent<TextBlock>(65);
                                                    __builder11.AddAttribute(66, "Text", ", Max");
                                                    __builder11.AddAttribute(67, "Id", 2317);
                                                    __builder11.CloseComponent();
                                                }
                                                ));
                                                __builder10.CloseComponent();
                                                __builder10.AddMarkupContent(68, "\r\n                                ");
                                                __builder10.OpenComponent<StackPanelContent>(69);
                                                __builder10.AddAttribute(70, "ChildContent", (Microsoft.AspNetCore.Components.RenderFragment)((__builder11) => {
                                                    __builder11.OpenComponent<TextBlock>(71);
                                                    // MaxAmount gets a left margin here, whereas Number
                                                    // has no margin. That margin supplies the gap after
                                                    // the ", Max" literal.
                                                    __builder11.AddAttribute(72, "TextBinding", "{Binding Path=MaxAmount}");
                                                    __builder11.AddAttribute(73, "TextWrap", true);
                                                    __builder11.AddAttribute(74, "Id", 2318);
                                                    __builder11.AddAttribute(75, "Margin", "5,0,0,0");
                                                    __builder11.CloseComponent();
                                                }
                                                ));
                                                __builder10.CloseComponent();
                                            }
                                            ));
                                            __builder9.CloseComponent();
                                        }
                                        ));
                                        __builder8.CloseComponent();
                                        __builder8.AddMarkupContent(76, "\r\n                        ");
                                        __builder8.OpenComponent<StackPanelContent>(77);
                                        __builder8.AddAttribute(78, "ChildContent", (Microsoft.AspNetCore.Components.RenderFragment)((__builder9) => {
                                            __builder9.OpenComponent<TextBlock>(79);
                                            __builder9.AddAttribute(80, "Text", ")");
                                            __builder9.AddAttribute(81, "Id", 2319);
                                            __builder9.CloseComponent();
                                        }
                                        ));
                                        __builder8.CloseComponent();
                                    }
                                    ));
                                    __builder7.CloseComponent();
                                }
                                ));
                                __builder6.CloseComponent();
                                __builder6.AddMarkupContent(82, "\r\n                ");
                                __builder6.OpenComponent<WrapPanelContent>(83);
                                __builder6.AddAttribute(84, "ChildContent", (Microsoft.AspNetCore.Components.RenderFragment)((__builder7) => {
                                    __builder7.OpenComponent<StackPanelElement>(85);
                                    __builder7.AddAttribute(86, "Orientation", WpfLayout.Blazor.Orientation.Horizontal);
                                    __builder7.AddAttribute(87, "Id", 2320);
                                    // The skill group's visibility follows AnatomySkill_Key
                                    // through convNullToObject, with the CollapsedVisible static
                                    // resource as the converter parameter. Its left margin
                                    // separates it from the count group.
                                    __builder7.AddAttribute(88, "VisibilityBinding", "{Binding Path=AnatomySkill_Key, Converter=convNullToObject, ConverterParameter={StaticResource CollapsedVisible}}");
                                    __builder7.AddAttribute(89, "Margin", "5,0,0,0");
                                    __builder7.AddAttribute(90, "ChildContent", (Microsoft.AspNetCore.Components.RenderFragment)((__builder8) => {
                                        __builder8.OpenComponent<StackPanelContent>(91);
                                        __builder8.AddAttribute(92, "ChildContent", (Microsoft.AspNetCore.Components.RenderFragment)((__builder9) => {
                                            __builder9.OpenComponent<TextBlock>(93);
                                            __builder9.AddAttribute(94, "Text", "(with");
                                            __builder9.AddAttribute(95, "Id", 2321);
                                            __builder9.CloseComponent();
                                        }
                                        ));
                                        __builder8.CloseComponent();
                                        __builder8.AddMarkupContent(96, "\r\n                        ");
                                        __builder8.OpenComponent<StackPanelContent>(97);
                                        __builder8.AddAttribute(98, "ChildContent", (Microsoft.AspNetCore.Components.RenderFragment)((__builder9) => {
                                            // The link's command is named by the string
                                            // NavigateLinkCommand. Both its command parameter and
                                            // its text come from AnatomySkill_Key with the
                                            // SkillObjects parameter, but through different
                                            // converters: convKeyToObject for the parameter and
                                            // convKeyToObjectName, one-way, for the text.
                                            __builder9.OpenComponent<Hyperlink>(99);
                                            __builder9.AddAttribute(100, "Command", "NavigateLinkCommand");
                                            __builder9.AddAttribute(101, "CommandParameterBinding", "{Binding Path=AnatomySkill_Key, Converter=convKeyToObject, ConverterParameter=SkillObjects}");
                                            __builder9.AddAttribute(102, "TextBinding", "{Binding Path=AnatomySkill_Key, Converter=convKeyToObjectName, ConverterParameter=SkillObjects, Mode=OneWay}");
                                            __builder9.AddAttribute(103, "NavigateUri", "unused");
                                            __builder9.AddAttribute(104, "TextWrap", true);
                                            __builder9.AddAttribute(105, "Id", 2322);
                                            __builder9.AddAttribute(106, "Margin", "5,0,0,0");
                                            __builder9.CloseComponent();
                                        }
                                        ));
                                        __builder8.CloseComponent();
                                        __builder8.AddMarkupContent(107, "\r\n                        ");
                                        __builder8.OpenComponent<StackPanelContent>(108);
                                        __builder8.AddAttribute(109, "ChildContent", (Microsoft.AspNetCore.Components.RenderFragment)((__builder9) => {
                                            __builder9.OpenComponent<TextBlock>(110);
                                            __builder9.AddAttribute(111, "Text", ")");
                                            __builder9.AddAttribute(112, "Id", 2323);
                                            __builder9.CloseComponent();
                                        }
                                        ));
                                        __builder8.CloseComponent();
                                    }
                                    ));
                                    __builder7.CloseComponent();
                                }
                                ));
                                __builder6.CloseComponent();
                            }
                            ));
                            __builder5.CloseComponent();
                        }
                        ));
                        __builder4.CloseComponent();
                        __builder4.AddMarkupContent(113, "\r\n        ");
                        __builder4.OpenComponent<DockPanelContent>(114);
                        __builder4.AddAttribute(115, "Dock", "None");
                        __builder4.AddAttribute(116, "ChildContent", (Microsoft.AspNetCore.Components.RenderFragment)((__builder5) => {
                            __builder5.OpenComponent<DockPanelContainer>(117);
                            __builder5.AddAttribute(118, "IsLast", true);
                            __builder5.AddAttribute(119, "ChildContent", (Microsoft.AspNetCore.Components.RenderFragment)((__builder6) => {
                                // The requirement content fills the last dock region. Its content
                                // and its visibility both bind to QuestObjectiveRequirement, using
                                // the same null converter and CollapsedVisible parameter as the
                                // skill group.
                                __builder6.OpenComponent<System.Windows.Controls.ContentControl>(120);
                                __builder6.AddAttribute(121, "ContentBinding", "{Binding Path=QuestObjectiveRequirement}");
                                __builder6.AddAttribute(122, "Id", 2324);
                                __builder6.AddAttribute(123, "VisibilityBinding", "{Binding Path=QuestObjectiveRequirement, Converter=convNullToObject, ConverterParameter={StaticResource CollapsedVisible}}");
                                __builder6.AddAttribute(124, "Margin", "10,0,0,0");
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
    }
}
namespace __Blazor.PgObjects.PgQuestObjectiveSpecialLayout1 {
    /// <summary>
    /// Exists so that the CascadingValue's type argument is inferred from the value passed in. For
    /// this layout, TValue becomes PgQuestObjectiveSpecialLayout1.
    /// </summary>
    internal static class TypeInference
    {
        /// <summary>
        /// Emits one CascadingValue&lt;TValue&gt; frame using three caller-supplied sequence
        /// numbers: seq for the component, __seq0 for Value and __seq1 for ChildContent. The single
        /// call in BuildRenderTree passes 0, 1 and 2.
        /// </summary>
        public static void CreateCascadingValue_0<TValue>(global::Microsoft.AspNetCore.Components.Rendering.RenderTreeBuilder __builder, int seq, int __seq0, TValue __arg0, int __seq1, global::Microsoft.AspNetCore.Components.RenderFragment __arg1)
        {
        __builder.OpenComponent<global::Microsoft.AspNetCore.Components.CascadingValue<TValue>>(seq);
        __builder.AddAttribute(__seq0, "Value", __arg0);
        __builder.AddAttribute(__seq1, "ChildContent", __arg1);
        // Closes the frame opened at the start of the method. Each OpenComponent in the render
        // tree is paired with a CloseComponent at the same nesting level, and an unmatched pair
        // would corrupt the frame structure.
        __builder.CloseComponent();
        }
    }
}
