/*
 * Renders a quest-objective layout made of a bulleted link to a target quest and a conditional
 * note, and registers it with a parent layout. The binding target from BindingTree.InitLayout
 * becomes DataContext during initialization. BuildRenderTree places the page Body and a wrap panel
 * inside a CascadingValue holding this instance, so nested components can pick the layout up as a
 * cascading parameter. Parent must be set through SetParent before the first render, since
 * attachment happens only on that render. Loaded children reach the parent through
 * NotifyChildLoaded.
 */
using Microsoft.AspNetCore.Components;
using Microsoft.AspNetCore.Components.Rendering;
using System;
using System.ComponentModel;
using System.Windows;
using System.Windows.Documents;
using System.Windows.Controls;
using PgObjects;
using WpfLayout.Blazor;

namespace PgObjects
{
    public class PgQuestObjectiveCompleteQuestLayout1 : LayoutComponentBase, ILayout, IFrameworkElementParent
    {
        /// <summary>
        /// The out value is stored before base.OnInitialized, so DataContext is in place before the
        /// first BuildRenderTree.
        /// </summary>
        protected override void OnInitialized()
        {
            object _bindingTarget;
            BindingTree.InitLayout(this, out _bindingTarget);
            
            DataContext = _bindingTarget;

            base.OnInitialized();
        }
        
        /// <summary>
        /// Parent stays null until this runs. The null-conditional calls then skip registration and
        /// load notices without failing.
        /// </summary>
        public void SetParent(ILayoutParent parent)
        {
            this.Parent = parent;
        }
        
        /// <summary>
        /// firstRender is true only on this instance's first render, so SetAttachedLayout is called
        /// once at most, after the render tree exists.
        /// </summary>
        protected override void OnAfterRender(bool firstRender)
        {
            base.OnAfterRender(firstRender);
            if (firstRender)
            {
                this.Parent?.SetAttachedLayout(this);
            }
        }
        
        public ILayoutParent Parent { get; private set; }
        
        public object DataContext { get; private set; }
        
        public PanelElement RootPanel { get; private set; }

        public bool FindChildByName(string name, out FrameworkElement child)
        {
            child = null;
            return false;
        }

        /// <summary>
        /// Each child overwrites RootPanel. One that is not a PanelElement leaves it null.
        /// </summary>
        public void AddChild(FrameworkElement child)
        {
            this.RootPanel = child as PanelElement;
        }

        /// <summary>
        /// Every call forwards one NotifyLayoutLoaded for the layout, whichever child loaded.
        /// </summary>
        public void NotifyChildLoaded(FrameworkElement child)
        {
            this.Parent?.NotifyLayoutLoaded(this);
        }

        /// <summary>
        /// Sequence numbers run 0 to 38 as constant literals in source order across the nested
        /// fragments. Blazor's diffing matches frames by them, so existing numbers should stay put.
        /// </summary>
        protected override void BuildRenderTree(RenderTreeBuilder builder)
        {
            builder.OpenComponent<CascadingValue<PgQuestObjectiveCompleteQuestLayout1>>(0);
            builder.AddAttribute(1, "Value", this);
            // Body, from LayoutComponentBase, is rendered ahead of the wrap panel. The markup
            // strings add only literal whitespace.
            builder.AddAttribute(2, "ChildContent", (RenderFragment)(layout =>
            {
                layout.AddContent(3, Body);
                layout.AddMarkupContent(4, "\r\n\r\n");
                layout.OpenComponent<WrapPanelElement>(5);
                layout.AddAttribute(6, "Id", 1766);
                layout.AddAttribute(7, "ChildContent", (RenderFragment)(wrapPanel =>
                {
                    wrapPanel.OpenComponent<WrapPanelContent>(8);
                    wrapPanel.AddAttribute(9, "ChildContent", (RenderFragment)(wrapItem =>
                    {
                        // The bullet and link share one horizontal row. The bullet's right margin
                        // of 2 and the row's right margin of 5 space them out.
                        wrapItem.OpenComponent<StackPanelElement>(10);
                        wrapItem.AddAttribute(11, "Orientation", WpfLayout.Blazor.Orientation.Horizontal);
                        wrapItem.AddAttribute(12, "Id", 1767);
                        wrapItem.AddAttribute(13, "Margin", "0,0,5,0");
                        wrapItem.AddAttribute(14, "ChildContent", (RenderFragment)(stackPanel =>
                        {
                            stackPanel.OpenComponent<StackPanelContent>(15);
                            stackPanel.AddAttribute(16, "ChildContent", (RenderFragment)(stackItem =>
                            {
                                stackItem.OpenComponent<TextBlock>(17);
                                stackItem.AddAttribute(18, "Text", "•");
                                stackItem.AddAttribute(19, "Id", 1768);
                                stackItem.AddAttribute(20, "Margin", "0,0,2,0");
                                stackItem.CloseComponent();
                            }));
                            stackPanel.CloseComponent();
                            stackPanel.AddMarkupContent(21, "\r\n            ");
                            stackPanel.OpenComponent<StackPanelContent>(22);
                            stackPanel.AddAttribute(23, "ChildContent", (RenderFragment)(stackItem =>
                            {
                                // The command parameter turns TargetQuest_Key into an object with
                                // convKeyToObject and QuestObjects. The visible text is bound
                                // one-way to Description and wraps.
                                stackItem.OpenComponent<Hyperlink>(24);
                                stackItem.AddAttribute(25, "Command", "NavigateLinkCommand");
                                stackItem.AddAttribute(26, "CommandParameterBinding", "{Binding Path=TargetQuest_Key, Converter=convKeyToObject, ConverterParameter=QuestObjects}");
                                stackItem.AddAttribute(27, "TextBinding", "{Binding Path=Description, Mode=OneWay}");
                                stackItem.AddAttribute(28, "NavigateUri", "unused");
                                stackItem.AddAttribute(29, "TextWrap", true);
                                stackItem.AddAttribute(30, "Id", 1769);
                                stackItem.CloseComponent();
                            }));
                            stackPanel.CloseComponent();
                        }));
                        wrapItem.CloseComponent();
                    }));
                    wrapPanel.CloseComponent();
                    wrapPanel.AddMarkupContent(31, "\r\n    ");
                    wrapPanel.OpenComponent<WrapPanelContent>(32);
                    wrapPanel.AddAttribute(33, "ChildContent", (RenderFragment)(wrapItem =>
                    {
                        // The fixed note is shown or hidden by MustCompleteEarlierObjectivesFirst
                        // through convBooleanToObject and CollapsedVisible.
                        wrapItem.OpenComponent<TextBlock>(34);
                        wrapItem.AddAttribute(35, "Text", "(Must complete previous objectives first)");
                        wrapItem.AddAttribute(36, "TextWrap", true);
                        wrapItem.AddAttribute(37, "Id", 1770);
                        wrapItem.AddAttribute(38, "VisibilityBinding", "{Binding Path=MustCompleteEarlierObjectivesFirst, Converter=convBooleanToObject, ConverterParameter={StaticResource CollapsedVisible}}");
                        wrapItem.CloseComponent();
                    }));
                    wrapPanel.CloseComponent();
                }));
                layout.CloseComponent();
            }));
            builder.CloseComponent();
        }
    }
}
