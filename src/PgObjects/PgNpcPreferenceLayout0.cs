/*
 * Builds a row for a bound item: a centered popup button, then a line with the item's text and,
 * depending on a skill key, a label and a link. OnInitialized stores the data context that
 * BindingTree supplies before the first render. BuildRenderTree then places the page Body and the
 * row inside a helper that carries this instance. OnAfterRender attaches the layout to its parent
 * once, after the first render. Child elements call AddChild to set the root panel and
 * NotifyChildLoaded to relay a load to the parent. Both relays to the parent depend on SetParent
 * having run first.
 */
using Microsoft.AspNetCore.Components;
using Microsoft.AspNetCore.Components.Web;
using System;
using System.Text.Json;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Documents;
using WpfLayout.Blazor;
namespace PgObjects
{
    /// <summary>
    /// Serves three roles at once: Blazor layout, ILayout for the binding code, and parent of the
    /// framework elements it renders. Parent, DataContext and RootPanel have private setters and
    /// change only through this class's methods.
    /// </summary>
    public class PgNpcPreferenceLayout0 : LayoutComponentBase, ILayout, IFrameworkElementParent
    {
        /// <summary>
        /// Blazor calls this before the first BuildRenderTree, so DataContext is in place when the
        /// tree is built. The out parameter goes to a local first, because C# does not allow a
        /// property as an out argument.
        /// </summary>
        protected override void OnInitialized()
        {
            object __layoutDataContext;
            BindingTree.InitLayout((WpfLayout.Blazor.ILayout)this, out __layoutDataContext);
            this.DataContext = __layoutDataContext;

            base.OnInitialized();
        }

        /// <summary>
        /// Stores the reference and nothing more. The parent only learns of this layout in
        /// OnAfterRender, so this has to happen before the first render finishes.
        /// </summary>
        public void SetParent(ILayoutParent parent)
        {
            Parent = parent;
        }

        /// <summary>
        /// The guard means SetAttachedLayout is sent at most once for this instance, on the first
        /// render. A parent set after that render is never sent SetAttachedLayout.
        /// </summary>
        protected override void OnAfterRender(bool firstRender)
        {
            base.OnAfterRender(firstRender);

            if (firstRender )
            {
                if (Parent != null)
                {
                    Parent.SetAttachedLayout((WpfLayout.Blazor.ILayout)this);
                }
            }
        }

        /// <summary>
        /// Stays null until SetParent. SetAttachedLayout and NotifyLayoutLoaded are skipped while
        /// it is null.
        /// </summary>
        public ILayoutParent Parent { get; private set; }
        /// <summary>
        /// Assigned in OnInitialized from the out value of BindingTree.InitLayout. No other method
        /// in this class changes it.
        /// </summary>
        public object DataContext { get; private set; }
        /// <summary>
        /// Set by AddChild through an as cast, so a child of another type stores null there.
        /// </summary>
        public PanelElement RootPanel { get; private set; }

        /// <summary>
        /// Returns false for any name and sets child to null, so name lookups against this layout
        /// find nothing.
        /// </summary>
        public bool FindChildByName(string name, out FrameworkElement child)
        {
            child = null;
            return false;
        }

        /// <summary>
        /// Overwrites RootPanel on every call, so a later child replaces an earlier one. For
        /// example, a PanelElement followed by a TextBlock ends with RootPanel null.
        /// </summary>
        public void AddChild(FrameworkElement child)
        {
            RootPanel = child as PanelElement;
        }

        /// <summary>
        /// Sends one NotifyLayoutLoaded carrying this layout for each call, whatever child is
        /// passed. Three child loads would produce three notifications. Nothing is sent without a
        /// parent.
        /// </summary>
        public void NotifyChildLoaded(FrameworkElement child)
        {
            if (Parent != null)
            {
                Parent.NotifyLayoutLoaded((WpfLayout.Blazor.ILayout)this);
            }
        }
        /// <summary>
        /// The tree uses literal sequence numbers 0 to 79, increasing through every nested lambda.
        /// Blazor relies on them to pair up nodes between renders, so edits should give new nodes
        /// their own numbers and leave existing ones on the nodes they mark.
        /// </summary>
        protected override void BuildRenderTree(Microsoft.AspNetCore.Components.Rendering.RenderTreeBuilder __builder)
        {
            // The helper is given this instance as its value, sequence numbers 0, 1 and 2, and the
            // lambda below as its content. Everything in that lambda, the Body included, is
            // rendered within it.
            __Blazor.PgObjects.PgNpcPreferenceLayout0.TypeInference.CreateCascadingValue_0<global::PgObjects.PgNpcPreferenceLayout0>(__builder, 0, 1, 
            this, 2, 
            (__builder2) => {
                // Page content that LayoutComponentBase passes in, placed before the row.
                __builder2.AddContent(3, this.Body);
                __builder2.AddMarkupContent(4, "\r\n\r\n");
                __builder2.OpenComponent<System.Windows.Controls.GridElement>(5);
                // TypeCheck passes the value through and only pins its type to Int32. The eight
                // elements with an Id here use 1395 to 1402, one each, in the order they appear.
                __builder2.AddAttribute(6, "Id", Microsoft.AspNetCore.Components.CompilerServices.RuntimeHelpers.TypeCheck<System.Int32>(1395));
                __builder2.AddAttribute(7, "Margin", "0,0,0,10");
                // Two GridContent children follow: the popup button, then the dock panel with text
                // and link.
                __builder2.AddAttribute(8, "Content", (Microsoft.AspNetCore.Components.RenderFragment)((__builder3) => {
                    __builder3.OpenComponent<WpfLayout.Blazor.GridContent>(9);
                    __builder3.AddAttribute(10, "ChildContent", (Microsoft.AspNetCore.Components.RenderFragment)((__builder4) => {
                        __builder4.OpenComponent<CustomControls.PopupButton>(11);
                        // A Binding without a Path refers to the bound item as a whole. The
                        // template is given by name as a string.
                        __builder4.AddAttribute(12, "Content", "{Binding}");
                        __builder4.AddAttribute(13, "ContentTemplate", "NpcPreferenceItemTemplate");
                        __builder4.AddAttribute(14, "Id", Microsoft.AspNetCore.Components.CompilerServices.RuntimeHelpers.TypeCheck<System.Int32>(1396));
                        __builder4.AddAttribute(15, "HorizontalAlignment", Microsoft.AspNetCore.Components.CompilerServices.RuntimeHelpers.TypeCheck<WpfLayout.Blazor.HorizontalAlignment>(HorizontalAlignment.Center));
                        // The button's two parts are listed in order, ButtonPart before PopupPart,
                        // both with no content of their own.
                        __builder4.AddAttribute(16, "ChildContent", (Microsoft.AspNetCore.Components.RenderFragment)((__builder5) => {
                            __builder5.OpenComponent<WpfLayout.Blazor.ButtonPart>(17);
                            __builder5.CloseComponent();
                            __builder5.AddMarkupContent(18, "\r\n                ");
                            __builder5.OpenComponent<WpfLayout.Blazor.PopupPart>(19);
                            __builder5.CloseComponent();
                        }
                        ));
                        __builder4.CloseComponent();
                    }
                    ));
                    __builder3.CloseComponent();
                    __builder3.AddMarkupContent(20, "\r\n        ");
                    __builder3.OpenComponent<WpfLayout.Blazor.GridContent>(21);
                    __builder3.AddAttribute(22, "ChildContent", (Microsoft.AspNetCore.Components.RenderFragment)((__builder4) => {
                        // Outer dock panel, 20 high and centered vertically in the grid cell.
                        __builder4.OpenComponent<System.Windows.Controls.DockPanelElement>(23);
                        __builder4.AddAttribute(24, "Id", Microsoft.AspNetCore.Components.CompilerServices.RuntimeHelpers.TypeCheck<System.Int32>(1397));
                        __builder4.AddAttribute(25, "VerticalAlignment", Microsoft.AspNetCore.Components.CompilerServices.RuntimeHelpers.TypeCheck<WpfLayout.Blazor.VerticalAlignment>(VerticalAlignment.Center));
                        __builder4.AddAttribute(26, "Height", Microsoft.AspNetCore.Components.CompilerServices.RuntimeHelpers.TypeCheck<System.Double>(20));
                        __builder4.AddAttribute(27, "ChildContent", (Microsoft.AspNetCore.Components.RenderFragment)((__builder5) => {
                            __builder5.OpenComponent<WpfLayout.Blazor.DockPanelContent>(28);
                            // Each Dock "None" entry here has a container with IsLast set to true,
                            // while the Left entries do not set it. New children should follow
                            // that pattern.
                            __builder5.AddAttribute(29, "Dock", "None");
                            __builder5.AddAttribute(30, "ChildContent", (Microsoft.AspNetCore.Components.RenderFragment)((__builder6) => {
                                __builder6.OpenComponent<WpfLayout.Blazor.DockPanelContainer>(31);
                                __builder6.AddAttribute(32, "IsLast", Microsoft.AspNetCore.Components.CompilerServices.RuntimeHelpers.TypeCheck<System.Boolean>(true));
                                __builder6.AddAttribute(33, "ChildContent", (Microsoft.AspNetCore.Components.RenderFragment)((__builder7) => {
                                    __builder7.OpenComponent<System.Windows.Controls.DockPanelElement>(34);
                                    __builder7.AddAttribute(35, "Id", Microsoft.AspNetCore.Components.CompilerServices.RuntimeHelpers.TypeCheck<System.Int32>(1398));
                                    __builder7.AddAttribute(36, "VerticalAlignment", Microsoft.AspNetCore.Components.CompilerServices.RuntimeHelpers.TypeCheck<WpfLayout.Blazor.VerticalAlignment>(VerticalAlignment.Bottom));
                                    // Bottom-aligned inner panel; the margin string puts 26 in the
                                    // first position.
                                    __builder7.AddAttribute(37, "Margin", "26,0,0,0");
                                    __builder7.AddAttribute(38, "ChildContent", (Microsoft.AspNetCore.Components.RenderFragment)((__builder8) => {
                                        __builder8.OpenComponent<WpfLayout.Blazor.DockPanelContent>(39);
                                        __builder8.AddAttribute(40, "Dock", "Left");
                                        __builder8.AddAttribute(41, "ChildContent", (Microsoft.AspNetCore.Components.RenderFragment)((__builder9) => {
                                            __builder9.OpenComponent<WpfLayout.Blazor.DockPanelContainer>(42);
                                            __builder9.AddAttribute(43, "ChildContent", (Microsoft.AspNetCore.Components.RenderFragment)((__builder10) => {
                                                __builder10.OpenComponent<System.Windows.Controls.TextBlock>(44);
                                                // The whole bound item is passed through
                                                // convObjectToText to produce the text.
                                                __builder10.AddAttribute(45, "TextBinding", "{Binding Converter=convObjectToText}");
                                                __builder10.AddAttribute(46, "Id", Microsoft.AspNetCore.Components.CompilerServices.RuntimeHelpers.TypeCheck<System.Int32>(1399));
                                                __builder10.CloseComponent();
                                            }
                                            ));
                                            __builder9.CloseComponent();
                                            __builder9.AddMarkupContent(47, "\r\n                                ");
                                            __builder9.OpenComponent<WpfLayout.Blazor.DockPanelContent>(48);
                                            __builder9.AddAttribute(49, "Dock", "None");
                                            __builder9.AddAttribute(50, "ChildContent", (Microsoft.AspNetCore.Components.RenderFragment)((__builder10) => {
                                                __builder10.OpenComponent<WpfLayout.Blazor.DockPanelContainer>(51);
                                                __builder10.AddAttribute(52, "IsLast", Microsoft.AspNetCore.Components.CompilerServices.RuntimeHelpers.TypeCheck<System.Boolean>(true));
                                                __builder10.AddAttribute(53, "ChildContent", (Microsoft.AspNetCore.Components.RenderFragment)((__builder11) => {
                                                    __builder11.OpenComponent<System.Windows.Controls.DockPanelElement>(54);
                                                    __builder11.AddAttribute(55, "Id", Microsoft.AspNetCore.Components.CompilerServices.RuntimeHelpers.TypeCheck<System.Int32>(1400));
                                                    // SkillRequirement_Key, passed through
                                                    // convNullToObject with the CollapsedVisible
                                                    // resource, drives this panel's visibility. The
                                                    // label and the link inside it therefore appear or
                                                    // disappear together.
                                                    __builder11.AddAttribute(56, "VisibilityBinding", "{Binding Path=SkillRequirement_Key, Converter=convNullToObject, ConverterParameter={StaticResource CollapsedVisible}}");
                                                    __builder11.AddAttribute(57, "ChildContent", (Microsoft.AspNetCore.Components.RenderFragment)((__builder12) => {
                                                        __builder12.OpenComponent<WpfLayout.Blazor.DockPanelContent>(58);
                                                        __builder12.AddAttribute(59, "Dock", "Left");
                                                        __builder12.AddAttribute(60, "ChildContent", (Microsoft.AspNetCore.Components.RenderFragment)((__builder13) => {
                                                            __builder13.OpenComponent<WpfLayout.Blazor.DockPanelContainer>(61);
                                                            __builder13.AddAttribute(62, "ChildContent", (Microsoft.AspNetCore.Components.RenderFragment)((__builder14) => {
                                                                __builder14.OpenComponent<System.Windows.Controls.TextBlock>(63);
                                                                // Fixed label whose leading comma separates it from
                                                                // the item text to its left.
                                                                __builder14.AddAttribute(64, "Text", ", Required Skill:");
                                                                __builder14.AddAttribute(65, "Id", Microsoft.AspNetCore.Components.CompilerServices.RuntimeHelpers.TypeCheck<System.Int32>(1401));
                                                                __builder14.CloseComponent();
                                                            }
                                                            ));
                                                            __builder13.CloseComponent();
                                                            __builder13.AddMarkupContent(66, "\r\n                                                ");
                                                            __builder13.OpenComponent<WpfLayout.Blazor.DockPanelContent>(67);
                                                            __builder13.AddAttribute(68, "Dock", "None");
                                                            __builder13.AddAttribute(69, "ChildContent", (Microsoft.AspNetCore.Components.RenderFragment)((__builder14) => {
                                                                __builder14.OpenComponent<WpfLayout.Blazor.DockPanelContainer>(70);
                                                                __builder14.AddAttribute(71, "IsLast", Microsoft.AspNetCore.Components.CompilerServices.RuntimeHelpers.TypeCheck<System.Boolean>(true));
                                                                __builder14.AddAttribute(72, "ChildContent", (Microsoft.AspNetCore.Components.RenderFragment)((__builder15) => {
                                                                    __builder15.OpenComponent<System.Windows.Documents.Hyperlink>(73);
                                                                    // Both bindings read SkillRequirement_Key against
                                                                    // SkillObjects. convKeyToObject produces the command
                                                                    // argument for NavigateLinkCommand, and
                                                                    // convKeyToObjectName produces the displayed text,
                                                                    // bound OneWay.
                                                                    __builder15.AddAttribute(74, "Command", "NavigateLinkCommand");
                                                                    __builder15.AddAttribute(75, "CommandParameterBinding", "{Binding Path=SkillRequirement_Key, Converter=convKeyToObject, ConverterParameter=SkillObjects}");
                                                                    __builder15.AddAttribute(76, "TextBinding", "{Binding Path=SkillRequirement_Key, Converter=convKeyToObjectName, ConverterParameter=SkillObjects, Mode=OneWay}");
                                                                    __builder15.AddAttribute(77, "NavigateUri", "unused");
                                                                    __builder15.AddAttribute(78, "Id", Microsoft.AspNetCore.Components.CompilerServices.RuntimeHelpers.TypeCheck<System.Int32>(1402));
                                                                    // The first margin value of 5 spaces the link from
                                                                    // the label.
                                                                    __builder15.AddAttribute(79, "Margin", "5,0,0,0");
                                                                    __builder15.CloseComponent();
                                                                }
                                                                ));
                                                                __builder14.CloseComponent();
                                                            }
                                                            ));
                                                            __builder13.CloseComponent();
                                                        }
                                                        ));
                                                        __builder12.CloseComponent();
                                                    }
                                                    ));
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
                    }
                    ));
                    __builder3.CloseComponent();
                }
                ));
                // Matches the OpenComponent of the grid at sequence 5. Each open must be paired
                // with one close on the same builder, or the nesting of the whole row breaks.
                __builder2.CloseComponent();
            }
            );
        }
    }
}
