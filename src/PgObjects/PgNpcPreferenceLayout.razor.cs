/*
 * Renders a row for a bound item: a centered popup button, then a line with the item's text and an
 * optional required-skill link. OnInitialized gets a data context from BindingTree before the
 * first render. BuildRenderTree then wraps the page Body and the row in a helper that carries this
 * layout instance. After the first render, OnAfterRender registers the layout with its parent.
 * Child elements report back through AddChild, which records the root panel, and through
 * NotifyChildLoaded, which passes each load on to the parent. Parent calls reach the parent only
 * when SetParent has already stored one.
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
    /// Blazor layout that is also the ILayout handed to the binding code and the
    /// IFrameworkElementParent that child elements report to. Its three properties have private
    /// setters, so they change only through the methods below.
    /// </summary>
    public class PgNpcPreferenceLayout1 : LayoutComponentBase, ILayout, IFrameworkElementParent
    {
        /// <summary>
        /// In the Blazor lifecycle this runs before the first BuildRenderTree, so DataContext is
        /// already filled when the tree is built. InitLayout hands the context back through a local
        /// out variable. A property cannot be passed as an out argument, so the local is copied
        /// into DataContext afterwards.
        /// </summary>
        protected override void OnInitialized()
        {
            object __layoutDataContext;
            BindingTree.InitLayout((WpfLayout.Blazor.ILayout)this, out __layoutDataContext);
            this.DataContext = __layoutDataContext;

            base.OnInitialized();
        }

        /// <summary>
        /// Only stores the parent and sends it nothing. Registration happens in OnAfterRender on
        /// the first render, so this must be called before that render completes or
        /// SetAttachedLayout is never sent.
        /// </summary>
        public void SetParent(ILayoutParent parent)
        {
            Parent = parent;
        }

        /// <summary>
        /// The firstRender guard limits registration to one SetAttachedLayout per component
        /// instance. If Parent is still null at that moment, later renders do not retry, and the
        /// layout stays unregistered.
        /// </summary>
        protected override void OnAfterRender(bool firstRender)
        {
            base.OnAfterRender(firstRender);
            if (firstRender)
            {
                if (Parent != null)
                {
                    Parent.SetAttachedLayout(this);
                }
            }
        }

        /// <summary>
        /// Null until SetParent runs. Both methods that talk to the parent check for null and do
        /// nothing in that case.
        /// </summary>
        public ILayoutParent Parent { get; private set; }
        /// <summary>
        /// Set once in OnInitialized to whatever BindingTree.InitLayout returns through its out
        /// parameter.
        /// </summary>
        public object DataContext { get; private set; }
        /// <summary>
        /// Holds the last child passed to AddChild, cast with as. A child that is not a
        /// PanelElement sets it to null instead of throwing.
        /// </summary>
        public PanelElement RootPanel { get; private set; }

        /// <summary>
        /// Reports no match for every name: child is set to null and false is returned.
        /// </summary>
        public bool FindChildByName(string name, out FrameworkElement child)
        {
            child = null;
            return false;
        }

        /// <summary>
        /// Each call replaces the previous value, so with several children only the last one
        /// counts. For example, AddChild(panel) followed by AddChild(textBlock) leaves RootPanel
        /// null.
        /// </summary>
        public void AddChild(FrameworkElement child)
        {
            RootPanel = child as PanelElement;
        }

        /// <summary>
        /// Whichever child loaded, the parent hears about the layout as a whole. Each call sends
        /// one NotifyLayoutLoaded with this instance, so several child loads mean several
        /// notifications. Nothing is sent while Parent is null.
        /// </summary>
        public void NotifyChildLoaded(FrameworkElement child)
        {
            if (Parent != null)
            {
                Parent.NotifyLayoutLoaded(this);
            }
        }

        /// <summary>
        /// Sequence numbers 0 through 79 are literals that rise in source order across all nested
        /// fragments. Blazor's diff matches nodes between renders by these numbers, so a new node
        /// should get its own literal and existing numbers should not be reused for different
        /// nodes.
        /// </summary>
        protected override void BuildRenderTree(Microsoft.AspNetCore.Components.Rendering.RenderTreeBuilder __builder)
        {
            // The helper receives this layout as its value, typed by the generic argument, with
            // sequence numbers 0 to 2. The lambda passed last becomes its content, so the Body and
            // the whole row are rendered inside it.
            __Blazor.PgObjects.PgNpcPreferenceLayout1.TypeInference.CreateCascadingValue_0<global::PgObjects.PgNpcPreferenceLayout1>(__builder, 0, 1,
            this, 2,
            (__builder2) => {
                // Body is the page content that LayoutComponentBase supplies to the layout. It is
                // emitted first, ahead of the grid.
                __builder2.AddContent(3, this.Body);
                __builder2.AddMarkupContent(4, "\r\n\r\n");
                __builder2.OpenComponent<System.Windows.Controls.GridElement>(5);
                // TypeCheck returns its argument unchanged and only fixes the compile-time type,
                // here Int32. Every element in this tree gets its own Id, running 1403 to 1410 in
                // document order.
                __builder2.AddAttribute(6, "Id", Microsoft.AspNetCore.Components.CompilerServices.RuntimeHelpers.TypeCheck<System.Int32>(1403));
                __builder2.AddAttribute(7, "Margin", "0,0,0,10");
                // The grid's Content is two GridContent entries in order: first the popup button,
                // then the dock panel holding the item text and skill link.
                __builder2.AddAttribute(8, "Content", (Microsoft.AspNetCore.Components.RenderFragment)((__builder3) => {
                    __builder3.OpenComponent<WpfLayout.Blazor.GridContent>(9);
                    __builder3.AddAttribute(10, "ChildContent", (Microsoft.AspNetCore.Components.RenderFragment)((__builder4) => {
                        __builder4.OpenComponent<CustomControls.PopupButton>(11);
                        // A Binding with no Path stands for the bound item itself rather than one
                        // of its members. The template is named by a plain string and is not
                        // resolved here.
                        __builder4.AddAttribute(12, "Content", "{Binding}");
                        __builder4.AddAttribute(13, "ContentTemplate", "NpcPreferenceItemTemplate");
                        __builder4.AddAttribute(14, "Id", Microsoft.AspNetCore.Components.CompilerServices.RuntimeHelpers.TypeCheck<System.Int32>(1404));
                        __builder4.AddAttribute(15, "HorizontalAlignment", Microsoft.AspNetCore.Components.CompilerServices.RuntimeHelpers.TypeCheck<WpfLayout.Blazor.HorizontalAlignment>(HorizontalAlignment.Center));
                        // The button's parts are an empty ButtonPart followed by an empty
                        // PopupPart.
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
                        // Outer dock panel with a fixed height of 20, centered vertically in its
                        // cell.
                        __builder4.OpenComponent<System.Windows.Controls.DockPanelElement>(23);
                        __builder4.AddAttribute(24, "Id", Microsoft.AspNetCore.Components.CompilerServices.RuntimeHelpers.TypeCheck<System.Int32>(1405));
                        __builder4.AddAttribute(25, "VerticalAlignment", Microsoft.AspNetCore.Components.CompilerServices.RuntimeHelpers.TypeCheck<WpfLayout.Blazor.VerticalAlignment>(VerticalAlignment.Center));
                        __builder4.AddAttribute(26, "Height", Microsoft.AspNetCore.Components.CompilerServices.RuntimeHelpers.TypeCheck<System.Double>(20));
                        __builder4.AddAttribute(27, "ChildContent", (Microsoft.AspNetCore.Components.RenderFragment)((__builder5) => {
                            __builder5.OpenComponent<WpfLayout.Blazor.DockPanelContent>(28);
                            // Each Dock "None" entry is paired with a container whose IsLast is
                            // true, while the Left entries leave IsLast unset. Keep that pairing
                            // when adding children to these panels.
                            __builder5.AddAttribute(29, "Dock", "None");
                            __builder5.AddAttribute(30, "ChildContent", (Microsoft.AspNetCore.Components.RenderFragment)((__builder6) => {
                                __builder6.OpenComponent<WpfLayout.Blazor.DockPanelContainer>(31);
                                __builder6.AddAttribute(32, "IsLast", Microsoft.AspNetCore.Components.CompilerServices.RuntimeHelpers.TypeCheck<System.Boolean>(true));
                                __builder6.AddAttribute(33, "ChildContent", (Microsoft.AspNetCore.Components.RenderFragment)((__builder7) => {
                                    __builder7.OpenComponent<System.Windows.Controls.DockPanelElement>(34);
                                    __builder7.AddAttribute(35, "Id", Microsoft.AspNetCore.Components.CompilerServices.RuntimeHelpers.TypeCheck<System.Int32>(1406));
                                    __builder7.AddAttribute(36, "VerticalAlignment", Microsoft.AspNetCore.Components.CompilerServices.RuntimeHelpers.TypeCheck<WpfLayout.Blazor.VerticalAlignment>(VerticalAlignment.Bottom));
                                    // Bottom-aligned inner panel whose margin string puts 26 in
                                    // the first position and zeros elsewhere.
                                    __builder7.AddAttribute(37, "Margin", "26,0,0,0");
                                    __builder7.AddAttribute(38, "ChildContent", (Microsoft.AspNetCore.Components.RenderFragment)((__builder8) => {
                                        __builder8.OpenComponent<WpfLayout.Blazor.DockPanelContent>(39);
                                        __builder8.AddAttribute(40, "Dock", "Left");
                                        __builder8.AddAttribute(41, "ChildContent", (Microsoft.AspNetCore.Components.RenderFragment)((__builder9) => {
                                            __builder9.OpenComponent<WpfLayout.Blazor.DockPanelContainer>(42);
                                            __builder9.AddAttribute(43, "ChildContent", (Microsoft.AspNetCore.Components.RenderFragment)((__builder10) => {
                                                __builder10.OpenComponent<System.Windows.Controls.TextBlock>(44);
                                                // The text is taken from the whole bound item,
                                                // passed through the convObjectToText converter
                                                // named in the binding string.
                                                __builder10.AddAttribute(45, "TextBinding", "{Binding Converter=convObjectToText}");
                                                __builder10.AddAttribute(46, "Id", Microsoft.AspNetCore.Components.CompilerServices.RuntimeHelpers.TypeCheck<System.Int32>(1407));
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
                                                    __builder11.AddAttribute(55, "Id", Microsoft.AspNetCore.Components.CompilerServices.RuntimeHelpers.TypeCheck<System.Int32>(1408));
                                                    // Visibility follows SkillRequirement_Key through
                                                    // convNullToObject, with the CollapsedVisible
                                                    // resource as parameter. The label and the link both
                                                    // sit inside this panel, so they show or hide
                                                    // together.
                                                    __builder11.AddAttribute(56, "VisibilityBinding", "{Binding Path=SkillRequirement_Key, Converter=convNullToObject, ConverterParameter={StaticResource CollapsedVisible}}");
                                                    __builder11.AddAttribute(57, "ChildContent", (Microsoft.AspNetCore.Components.RenderFragment)((__builder12) => {
                                                        __builder12.OpenComponent<WpfLayout.Blazor.DockPanelContent>(58);
                                                        __builder12.AddAttribute(59, "Dock", "Left");
                                                        __builder12.AddAttribute(60, "ChildContent", (Microsoft.AspNetCore.Components.RenderFragment)((__builder13) => {
                                                            __builder13.OpenComponent<WpfLayout.Blazor.DockPanelContainer>(61);
                                                            __builder13.AddAttribute(62, "ChildContent", (Microsoft.AspNetCore.Components.RenderFragment)((__builder14) => {
                                                                __builder14.OpenComponent<System.Windows.Controls.TextBlock>(63);
                                                                // Fixed label. Its leading comma joins it to the
                                                                // item text docked to its left.
                                                                __builder14.AddAttribute(64, "Text", ", Required Skill:");
                                                                __builder14.AddAttribute(65, "Id", Microsoft.AspNetCore.Components.CompilerServices.RuntimeHelpers.TypeCheck<System.Int32>(1409));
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
                                                                    // The command argument and the link text both come
                                                                    // from SkillRequirement_Key looked up against
                                                                    // SkillObjects. convKeyToObject supplies the object
                                                                    // for NavigateLinkCommand, and convKeyToObjectName
                                                                    // supplies its displayed name through a OneWay
                                                                    // binding.
                                                                    __builder15.OpenComponent<System.Windows.Documents.Hyperlink>(73);
                                                                    __builder15.AddAttribute(74, "Command", "NavigateLinkCommand");
                                                                    __builder15.AddAttribute(75, "CommandParameterBinding", "{Binding Path=SkillRequirement_Key, Converter=convKeyToObject, ConverterParameter=SkillObjects}");
                                                                    __builder15.AddAttribute(76, "TextBinding", "{Binding Path=SkillRequirement_Key, Converter=convKeyToObjectName, ConverterParameter=SkillObjects, Mode=OneWay}");
                                                                    __builder15.AddAttribute(77, "NavigateUri", "unused");
                                                                    __builder15.AddAttribute(78, "Id", Microsoft.AspNetCore.Components.CompilerServices.RuntimeHelpers.TypeCheck<System.Int32>(1410));
                                                                    // The margin string puts 5 in the first position,
                                                                    // spacing the link from the label.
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
                // Closes the grid opened at sequence 5. Every OpenComponent needs exactly one
                // matching CloseComponent on the same builder for the frames to nest correctly.
                __builder2.CloseComponent();
            }
            );
        }
    }
}
