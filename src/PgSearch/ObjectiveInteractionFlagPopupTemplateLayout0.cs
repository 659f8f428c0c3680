/*
 * Shows a popup body: a bordered scroll viewer capped at a height of 300 that holds a list bound
 * to the data context's InteractionFlag through convInteractionFlagToQuestCollection, with each
 * entry drawn by PopupQuestTemplate. OnInitialized pulls the data context from BindingTree, and
 * the first OnAfterRender attaches the layout to the parent stored by SetParent. BuildRenderTree
 * cascades the instance down to the nested elements. AddChild records the root panel, and
 * NotifyChildLoaded forwards a loaded signal to the parent. Every parent call is guarded with a
 * null check, so a layout without a parent still renders but informs nobody.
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
    public class ObjectiveInteractionFlagPopupTemplateLayout0 : LayoutComponentBase, ILayout, IFrameworkElementParent
    {
        protected override void OnInitialized()
        {
            // The out value from BindingTree is kept in DataContext before base.OnInitialized, so
            // rendering, which follows initialization, already sees it.
            BindingTree.InitLayout(this, out var dataContext);
            DataContext = dataContext;
            base.OnInitialized();
        }

        /// <summary>
        /// Only this method writes Parent; until it runs, attachment and load notices are dropped.
        /// </summary>
        public void SetParent(ILayoutParent parent)
        {
            Parent = parent;
        }

        protected override void OnAfterRender(bool firstRender)
        {
            base.OnAfterRender(firstRender);

            // firstRender is true on just one call, so SetAttachedLayout happens once per
            // component instance, not on each re-render.
            if (firstRender)
            {
                Parent?.SetAttachedLayout(this);
            }
        }

        public ILayoutParent Parent { get; private set; }
        public object DataContext { get; private set; }
        public PanelElement RootPanel { get; private set; }
        /// <summary>
        /// Never finds a child: the out value is always null and the result always false.
        /// </summary>
        public bool FindChildByName(string name, out FrameworkElement child)
        {
            child = null;
            return false;
        }
        public void AddChild(FrameworkElement child)
        {
            // When the child is not a PanelElement, RootPanel becomes null; the latest call wins.
            RootPanel = child as PanelElement;
        }
        public void NotifyChildLoaded(FrameworkElement child)
        {
            // Whichever child reports, the parent receives this layout, once per call.
            Parent?.NotifyLayoutLoaded(this);
        }
        protected override void BuildRenderTree(RenderTreeBuilder __builder)
        {
            // Cascading this instance lets descendants in the tree receive it. The numeric
            // sequence arguments are compile-time constants that Blazor's diff relies on, so they
            // must not be reordered or reused.
            __Blazor.PgSearch.ObjectiveInteractionFlagPopupTemplateLayout0.TypeInference.CreateCascadingValue_0(__builder, 0, 1, this, 2, delegate (RenderTreeBuilder __builder2)
            {
                __builder2.AddContent(3, Body);
                __builder2.AddMarkupContent(4, "\r\n\r\n");
                __builder2.OpenComponent<BorderElement>(5);
                __builder2.AddAttribute(6, "BackgroundColor", "#FFFFFFFF");
                __builder2.AddAttribute(7, "BorderBrushColor", "#808080FF");
                __builder2.AddAttribute(8, "BorderThickness", "1,1,1,1");
                __builder2.AddAttribute(9, "Id", RuntimeHelpers.TypeCheck(177));
                __builder2.AddAttribute(10, "ChildContent", (RenderFragment)delegate (RenderTreeBuilder __builder3)
                {
                    __builder3.OpenComponent<BorderContent>(11);
                    __builder3.AddAttribute(12, "ChildContent", (RenderFragment)delegate (RenderTreeBuilder __builder4)
                    {
                        __builder4.OpenComponent<ScrollViewerElement>(13);
                        __builder4.AddAttribute(14, "Id", RuntimeHelpers.TypeCheck(178));
                        // With the value typed as double, the viewer cannot grow past 300 in
                        // height.
                        __builder4.AddAttribute(15, "MaxHeight", RuntimeHelpers.TypeCheck(300.0));
                        __builder4.AddAttribute(16, "ChildContent", (RenderFragment)delegate (RenderTreeBuilder __builder5)
                        {
                            __builder5.OpenComponent<ScrollViewerContent>(17);
                            __builder5.AddAttribute(18, "ChildContent", (RenderFragment)delegate (RenderTreeBuilder __builder6)
                            {
                                __builder6.OpenComponent<ItemsControlElement<object>>(19);
                                // WPF-style binding text: path InteractionFlag on the data
                                // context, converted by convInteractionFlagToQuestCollection, then
                                // rendered with PopupQuestTemplate.
                                __builder6.AddAttribute(20, "ItemsSourceBinding", "{Binding Path=InteractionFlag, Converter=convInteractionFlagToQuestCollection}");
                                __builder6.AddAttribute(21, "ItemTemplate", "PopupQuestTemplate");
                                __builder6.AddAttribute(22, "Id", RuntimeHelpers.TypeCheck(179));
                                // Read as left, top, right, bottom: 2 on the left, right and
                                // bottom edges, and 0 on top.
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
