#pragma warning disable 1591

namespace PgObjects
{
    #line hidden
    using System;
    using Microsoft.AspNetCore.Components;
    using Microsoft.AspNetCore.Components.Rendering;
#nullable restore
    using System.Windows;
    using System.Windows.Controls;
    using System.Windows.Controls.Primitives;
    using PgCommon;
    using global::PgObjects;
#nullable disable
    using Microsoft.Extensions.DependencyInjection;

    public class PgQuestObjectiveSpecialLayout0 : Microsoft.AspNetCore.Components.LayoutComponentBase, WpfLayout.Blazor.ILayout, WpfLayout.Blazor.IFrameworkElementParent
    {
        protected override void OnInitialized()
        {
  
            WpfLayout.Blazor.BindingTree.InitLayout(this, out var __workflow);
            DataContext = __workflow;
            base.OnInitialized();
        }

        public void SetParent(WpfLayout.Blazor.ILayoutParent parent)
        {
      
            Parent = parent;
        }

        protected override void OnAfterRender(bool firstRender)
        {
      
            base.OnAfterRender(firstRender);
            if (firstRender)
            {
                Parent?.SetAttachedLayout(this);
            }
            
        }

        public WpfLayout.Blazor.ILayoutParent Parent { get; private set; }
        public object DataContext { get; private set; }
        public WpfLayout.Blazor.PanelElement RootPanel { get; private set; }

        public bool FindChildByName(string name, out System.Windows.FrameworkElement child)
        {
            child = null;
            return false;
            
        }

        public void AddChild(System.Windows.FrameworkElement child)
        {
      
            RootPanel = child as WpfLayout.Blazor.PanelElement;

        }

        public void NotifyChildLoaded(System.Windows.FrameworkElement child)
        {
      
            Parent?.NotifyLayoutLoaded(this);

        }

        protected override void BuildRenderTree(RenderTreeBuilder __builder)
        {
            __builder.OpenComponent<CascadingValue<PgQuestObjectiveSpecialLayout0>>(0);
            __builder.AddAttribute(1, "Value", this);
            __builder.AddAttribute(2, "ChildContent", (RenderFragment)BuildLayoutContent);
            __builder.CloseComponent();
        }

        private void BuildLayoutContent(RenderTreeBuilder builder)
        {
            builder.AddContent(3, Body);
            builder.AddMarkupContent(4, "\r\n\r\n");
            builder.OpenComponent<System.Windows.Controls.DockPanelElement>(5);
            builder.AddAttribute(6, "Id", 2291);
            builder.AddAttribute(7, "ChildContent", (RenderFragment)BuildDockPanel);
            builder.CloseComponent();
        }

        private static void BuildDockPanel(RenderTreeBuilder builder)
        {
            builder.OpenComponent<WpfLayout.Blazor.DockPanelContent>(8);
            builder.AddAttribute(9, "Dock", "Top");
            builder.AddAttribute(10, "ChildContent", (RenderFragment)(header => AddContainer<WpfLayout.Blazor.DockPanelContainer>(header, 11, BuildHeaderPanel)));
            builder.CloseComponent();
            builder.AddMarkupContent(113, "\r\n        ");
            builder.OpenComponent<WpfLayout.Blazor.DockPanelContent>(114);
            builder.AddAttribute(115, "Dock", "None");
            builder.AddAttribute(116, "ChildContent", (RenderFragment)BuildRequirementContainer);
            builder.CloseComponent();
        }

        private static void BuildHeaderPanel(RenderTreeBuilder builder)
        {
            builder.OpenComponent<System.Windows.Controls.WrapPanelElement>(13);
            builder.AddAttribute(14, "Id", 2292);
            builder.AddAttribute(15, "ChildContent", (RenderFragment)(items =>
            {
                AddContainer<WpfLayout.Blazor.WrapPanelContent>(items, 16, BuildDescriptionPanel);
                items.AddMarkupContent(35, "\r\n                ");
                AddContainer<WpfLayout.Blazor.WrapPanelContent>(items, 36, BuildNumberPanel);
                items.AddMarkupContent(82, "\r\n                ");
                AddContainer<WpfLayout.Blazor.WrapPanelContent>(items, 83, BuildAnatomySkillPanel);
            }));
            builder.CloseComponent();
        }

        private static void BuildDescriptionPanel(RenderTreeBuilder builder)
        {
            builder.OpenComponent<System.Windows.Controls.StackPanelElement>(18);
            builder.AddAttribute(19, "Orientation", WpfLayout.Blazor.Orientation.Horizontal);
            builder.AddAttribute(20, "Id", 2293);
            builder.AddAttribute(21, "Margin", "0,0,5,0");
            builder.AddAttribute(22, "ChildContent", (RenderFragment)(items =>
            {
                AddContainer<WpfLayout.Blazor.StackPanelContent>(items, 23, bullet =>
                {
                    bullet.OpenComponent<System.Windows.Controls.TextBlock>(25);
                    bullet.AddAttribute(26, "Text", "•");
                    bullet.AddAttribute(27, "Id", 2294);
                    bullet.AddAttribute(28, "Margin", "0,0,2,0");
                    bullet.CloseComponent();
                });
                items.AddMarkupContent(29, "\r\n                        ");
                AddContainer<WpfLayout.Blazor.StackPanelContent>(items, 30, description =>
                {
                    description.OpenComponent<System.Windows.Controls.TextBlock>(32);
                    description.AddAttribute(33, "TextBinding", "{Binding Path=Description}");
                    description.AddAttribute(34, "Id", 2295);
                    description.CloseComponent();
                });
            }));
            builder.CloseComponent();
        }

        private static void BuildNumberPanel(RenderTreeBuilder builder)
        {
            builder.OpenComponent<System.Windows.Controls.StackPanelElement>(38);
            builder.AddAttribute(39, "Orientation", WpfLayout.Blazor.Orientation.Horizontal);
            builder.AddAttribute(40, "Id", 2296);
            builder.AddAttribute(41, "VisibilityBinding", "{Binding Path=RawNumber, Converter=convIntGreaterThanOne}");
            builder.AddAttribute(42, "ChildContent", (RenderFragment)(items =>
            {
                AddContainer<WpfLayout.Blazor.StackPanelContent>(items, 43, prefix => AddText(prefix, 45, "(x", 2297));
                items.AddMarkupContent(48, "\r\n                        ");
                AddContainer<WpfLayout.Blazor.StackPanelContent>(items, 49, number =>
                {
                    number.OpenComponent<System.Windows.Controls.TextBlock>(51);
                    number.AddAttribute(52, "TextBinding", "{Binding Path=Number}");
                    number.AddAttribute(53, "TextWrap", true);
                    number.AddAttribute(54, "Id", 2298);
                    number.CloseComponent();
                });
                items.AddMarkupContent(55, "\r\n                        ");
                AddContainer<WpfLayout.Blazor.StackPanelContent>(items, 56, BuildMaxAmountPanel);
                items.AddMarkupContent(76, "\r\n                        ");
                AddContainer<WpfLayout.Blazor.StackPanelContent>(items, 77, suffix => AddText(suffix, 79, ")", 2302));
            }));
            builder.CloseComponent();
        }

        private static void BuildMaxAmountPanel(RenderTreeBuilder builder)
        {
            builder.OpenComponent<System.Windows.Controls.StackPanelElement>(58);
            builder.AddAttribute(59, "Orientation", WpfLayout.Blazor.Orientation.Horizontal);
            builder.AddAttribute(60, "Id", 2299);
            builder.AddAttribute(61, "VisibilityBinding", "{Binding Path=RawMaxAmount, Converter=convIntGreaterThanOne}");
            builder.AddAttribute(62, "ChildContent", (RenderFragment)(items =>
            {
                AddContainer<WpfLayout.Blazor.StackPanelContent>(items, 63, label => AddText(label, 65, ", Max", 2300));
                items.AddMarkupContent(68, "\r\n                                ");
                AddContainer<WpfLayout.Blazor.StackPanelContent>(items, 69, amount =>
                {
                    amount.OpenComponent<System.Windows.Controls.TextBlock>(71);
                    amount.AddAttribute(72, "TextBinding", "{Binding Path=MaxAmount}");
                    amount.AddAttribute(73, "TextWrap", true);
                    amount.AddAttribute(74, "Id", 2301);
                    amount.AddAttribute(75, "Margin", "5,0,0,0");
                    amount.CloseComponent();
                });
            }));
            builder.CloseComponent();
        }

        private static void BuildAnatomySkillPanel(RenderTreeBuilder builder)
        {
            builder.OpenComponent<System.Windows.Controls.StackPanelElement>(85);
            builder.AddAttribute(86, "Orientation", WpfLayout.Blazor.Orientation.Horizontal);
            builder.AddAttribute(87, "Id", 2303);
            builder.AddAttribute(88, "VisibilityBinding", "{Binding Path=AnatomySkill_Key, Converter=convNullToObject, ConverterParameter={StaticResource CollapsedVisible}}");
            builder.AddAttribute(89, "Margin", "5,0,0,0");
            builder.AddAttribute(90, "ChildContent", (RenderFragment)(items =>
            {
                AddContainer<WpfLayout.Blazor.StackPanelContent>(items, 91, prefix => AddText(prefix, 93, "(with", 2304));
                items.AddMarkupContent(96, "\r\n                        ");
                AddContainer<WpfLayout.Blazor.StackPanelContent>(items, 97, link =>
                {
                    link.OpenComponent<System.Windows.Documents.Hyperlink>(99);
                    link.AddAttribute(100, "Command", "NavigateLinkCommand");
                    link.AddAttribute(101, "CommandParameterBinding", "{Binding Path=AnatomySkill_Key, Converter=convKeyToObject, ConverterParameter=SkillObjects}");
                    link.AddAttribute(102, "TextBinding", "{Binding Path=AnatomySkill_Key, Converter=convKeyToObjectName, ConverterParameter=SkillObjects, Mode=OneWay}");
                    link.AddAttribute(103, "NavigateUri", "unused");
                    link.AddAttribute(104, "TextWrap", true);
                    link.AddAttribute(105, "Id", 2305);
                    link.AddAttribute(106, "Margin", "5,0,0,0");
                    link.CloseComponent();
                });
                items.AddMarkupContent(107, "\r\n                        ");
                AddContainer<WpfLayout.Blazor.StackPanelContent>(items, 108, suffix => AddText(suffix, 110, ")", 2306));
            }));
            builder.CloseComponent();
        }

        private static void BuildRequirementContainer(RenderTreeBuilder builder)
        {
            builder.OpenComponent<WpfLayout.Blazor.DockPanelContainer>(117);
            builder.AddAttribute(118, "IsLast", true);
            builder.AddAttribute(119, "ChildContent", (RenderFragment)(content =>
            {
                content.OpenComponent<System.Windows.Controls.ContentControl>(120);
                content.AddAttribute(121, "ContentBinding", "{Binding Path=QuestObjectiveRequirement}");
                content.AddAttribute(122, "Id", 2307);
                content.AddAttribute(123, "VisibilityBinding", "{Binding Path=QuestObjectiveRequirement, Converter=convNullToObject, ConverterParameter={StaticResource CollapsedVisible}}");
                content.AddAttribute(124, "Margin", "10,0,0,0");
                content.CloseComponent();
            }));
            builder.CloseComponent();
        }

        private static void AddContainer<TContainer>(RenderTreeBuilder builder, int sequence, RenderFragment content)
            where TContainer : IComponent
        {
            builder.OpenComponent<TContainer>(sequence);
            builder.AddAttribute(sequence + 1, "ChildContent", content);
            builder.CloseComponent();
        }

        private static void AddText(RenderTreeBuilder builder, int sequence, string text, int id)
        {
            builder.OpenComponent<System.Windows.Controls.TextBlock>(sequence);
            builder.AddAttribute(sequence + 1, "Text", text);
            builder.AddAttribute(sequence + 2, "Id", id);
            builder.CloseComponent();
        }
    }
}
#pragma warning restore 1591
