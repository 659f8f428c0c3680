/*
 * Displays a list bound to InteractionFlag through convInteractionFlagToQuestCollection, drawn
 * with PopupQuestTemplate inside a white-backed border and a scroll viewer whose height is capped
 * at 300. Initialization takes the data context from BindingTree. The first completed render hands
 * the layout to its parent through SetAttachedLayout. Rendering cascades the layout instance into
 * its nested elements. AddChild keeps a root panel if it is a PanelElement, and NotifyChildLoaded
 * reports the layout as loaded to the parent. Apart from the element Ids, the markup matches
 * ObjectiveInteractionFlagPopupTemplateLayout0.
 */
using Microsoft.AspNetCore.Components;
using Microsoft.AspNetCore.Components.CompilerServices;
using Microsoft.AspNetCore.Components.Rendering;
using Microsoft.AspNetCore.Components.Web;
using Microsoft.JSInterop;
using System;
using System.Resources;
using System.Windows.Controls.Primitives;
using WpfLayout.Blazor;
using WpfLayout.Blazor.Translates;
using Microsoft.AspNetCore.Components.WebAssembly.Hosting;
using WpfLayout.Blazor.Service;
using PgObjects;
using System.Windows.Controls;
using System.Windows;
using System.Windows.Data;
using WpfLayout.Blazor.RichTextBoxTranslates;
using WpfLayout.Blazor.TreeViewTranslates;


namespace PgSearch
{
    public class ObjectiveInteractionFlagPopupTemplateLayout1 : LayoutComponentBase, ILayout, IFrameworkElementParent
    {
        protected override void OnInitialized()
        {
            // DataContext is assigned ahead of the base call, so it is in place before the first
            // BuildRenderTree.
            BindingTree.InitLayout(this, out var dataContext);
            DataContext = dataContext;
            base.OnInitialized();
        }

        /// <summary>
        /// Sets the parent that later receives SetAttachedLayout and NotifyLayoutLoaded; a null
        /// parent silences both.
        /// </summary>
        public void SetParent(ILayoutParent parent)
        {
            Parent = parent;
        }

        protected override void OnAfterRender(bool firstRender)
        {
            base.OnAfterRender(firstRender);

            // Limiting this to the first render keeps the parent from being re-attached on every
            // update.
            if (firstRender)
            {
                Parent?.SetAttachedLayout(this);
            }
        }

        public ILayoutParent Parent { get; private set; }
        public object DataContext { get; private set; }
        public PanelElement RootPanel { get; private set; }
        /// <summary>
        /// Name lookup is a stub that always fails and returns a null child.
        /// </summary>
        public bool FindChildByName(string name, out FrameworkElement child)
        {
            child = null;
            return false;
        }
        public void AddChild(FrameworkElement child)
        {
            // A child of another type clears RootPanel instead of throwing, and repeated calls
            // keep only the last panel.
            RootPanel = child as PanelElement;
        }
        public void NotifyChildLoaded(FrameworkElement child)
        {
            // Forwards this layout rather than the child, so the parent learns only that the
            // layout has loaded.
            Parent?.NotifyLayoutLoaded(this);
        }
        protected override void BuildRenderTree(RenderTreeBuilder __builder)
        {
            // The outermost frame is a cascading value holding this component. Sequence numbers 0
            // through 25 are fixed per call site, and changing or duplicating them would disturb
            // Blazor's diffing.
            __Blazor.PgSearch.ObjectiveInteractionFlagPopupTemplateLayout1.TypeInference.CreateCascadingValue_0(__builder, 0, 1, this, 2, delegate (RenderTreeBuilder __builder2)
            {
                __builder2.AddContent(3, Body);
                __builder2.AddMarkupContent(4, "\r\n\r\n");
                __builder2.OpenComponent<BorderElement>(5);
                __builder2.AddAttribute(6, "BackgroundColor", "#FFFFFFFF");
                __builder2.AddAttribute(7, "BorderBrushColor", "#808080FF");
                __builder2.AddAttribute(8, "BorderThickness", "1,1,1,1");
                // Each element gets its own integer Id; those in these layouts do not repeat
                // across the five classes.
                __builder2.AddAttribute(9, "Id", RuntimeHelpers.TypeCheck(180));
                __builder2.AddAttribute(10, "ChildContent", (RenderFragment)delegate (RenderTreeBuilder __builder3)
                {
                    __builder3.OpenComponent<BorderContent>(11);
                    __builder3.AddAttribute(12, "ChildContent", (RenderFragment)delegate (RenderTreeBuilder __builder4)
                    {
                        __builder4.OpenComponent<ScrollViewerElement>(13);
                        __builder4.AddAttribute(14, "Id", RuntimeHelpers.TypeCheck(181));
                        // MaxHeight is checked as a double; 300 is the viewer's height cap.
                        __builder4.AddAttribute(15, "MaxHeight", RuntimeHelpers.TypeCheck(300.0));
                        __builder4.AddAttribute(16, "ChildContent", (RenderFragment)delegate (RenderTreeBuilder __builder5)
                        {
                            __builder5.OpenComponent<ScrollViewerContent>(17);
                            __builder5.AddAttribute(18, "ChildContent", (RenderFragment)delegate (RenderTreeBuilder __builder6)
                            {
                                __builder6.OpenComponent<ItemsControlElement<object>>(19);
                                // The binding string uses WPF syntax: InteractionFlag is read from
                                // the data context and passed through
                                // convInteractionFlagToQuestCollection.
                                __builder6.AddAttribute(20, "ItemsSourceBinding", "{Binding Path=InteractionFlag, Converter=convInteractionFlagToQuestCollection}");
                                __builder6.AddAttribute(21, "ItemTemplate", "PopupQuestTemplate");
                                __builder6.AddAttribute(22, "Id", RuntimeHelpers.TypeCheck(182));
                                // Thickness in left, top, right, bottom order gives the list 2 on
                                // the left, right and bottom, with no top margin.
                                __builder6.AddAttribute(23, "Margin", "2,0,2,2");
                                __builder6.AddAttribute(24, "ChildContent", (RenderFragment)delegate (RenderTreeBuilder __builder7)
                                {
                                    __builder7.OpenComponent<ItemsControlContent<object>>(25);
                                    __builder7.CloseComponent();
                                });
                                __builder6.CloseComponent();
                            });
                            __builder5.CloseComponent();
                        });
                        __builder4.CloseComponent();
                    });
                    __builder3.CloseComponent();
                });
                __builder2.CloseComponent();
            });
        }
    }
}
