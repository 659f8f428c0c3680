using System;
using System.Windows;
using System.Windows.Controls;
using Microsoft.AspNetCore.Components;
using Microsoft.AspNetCore.Components.Rendering;
using WpfLayout.Blazor;

namespace PgObjects
{
    //+:cnd:noEmit
    #pragma warning disable 1591
    //-:cnd:noEmit
    public class PgAbilityRequirementHasEffectKeywordLayout : LayoutComponentBase, IDataTemplateHost, IFrameworkElementParent
    {

        /// <summary>
        /// This is the target of the load notification in NotifyChildLoaded. When no parent sets
        /// it, that call does nothing.
        /// </summary>
        [Parameter]
        public IDataTemplateParent? Parent { get; set; }

        /// <summary>
        /// Set by the parent and exposed as a public property. No member of this class reads it.
        /// </summary>
        [Parameter]
        public object? DataContext { get; set; }

        [Parameter]
        public object? HostReference { get; set; }

        /// <summary>
        /// Defaults to -1 instead of 0, and stays there unless the parent supplies a value.
        /// </summary>
        [Parameter]
        public int HostIndex { get; set; } = -1;

        /// <summary>
        /// Only AddChild assigns it, so it is null before any child registers.
        /// </summary>
        public FrameworkElement? Root { get; private set; }

        /// <summary>
        /// For every name, the out value is set to null and the method returns false. The elements
        /// built below carry numeric Ids and no names.
        /// </summary>
        public bool FindChildByName(string name, out FrameworkElement? child)
        {
            child = null;



            return false;
        }

        /// <summary>
        /// A later call replaces the earlier Root, so only the most recently added child is kept.
        /// </summary>
        public void AddChild(FrameworkElement child)
        {
            Root = child;
        }

        public void NotifyChildVisibilityChanged(FrameworkElement child, bool force)
        {
        }

        /// <summary>
        /// The parent is told that this host loaded, and the child argument plays no part.
        /// </summary>
        public void NotifyChildLoaded(FrameworkElement child)
        {
            Parent?.NotifyTemplateLoaded(this);
        }

        /// <summary>
        /// The sequence numbers run from 0 to 52 as literals in source order across all nested
        /// fragments. Diffing pairs frames by these numbers, so each call site needs a fixed,
        /// unique value.
        /// </summary>
        protected override void BuildRenderTree(RenderTreeBuilder __builder)
        {
            // Cascading this instance makes it reachable by nested components that declare a
            // cascading parameter of this type, so they can call AddChild and NotifyChildLoaded.
            __builder.OpenComponent<CascadingValue<PgAbilityRequirementHasEffectKeywordLayout>>(0);
            __builder.AddAttribute(1, "Value", this);
            __builder.AddAttribute(2, "ChildContent", (RenderFragment)(bodyBuilder =>
            {
                // Body goes into the render tree before the requirement row.
                bodyBuilder.AddContent(3, Body);

                bodyBuilder.OpenComponent<StackPanel>(4);
                bodyBuilder.AddAttribute(5, "Orientation", WpfLayout.Blazor.Orientation.Horizontal);
                bodyBuilder.AddAttribute(6, "Id", 495);
                bodyBuilder.AddAttribute(7, "ChildContent", (RenderFragment)(panelBuilder =>
                {
                    panelBuilder.OpenComponent<StackPanelContent>(8);
                    panelBuilder.AddAttribute(9, "ChildContent", (RenderFragment)(contentBuilder =>
                    {
                        contentBuilder.OpenComponent<TextBlock>(10);
                        contentBuilder.AddAttribute(11, "TextInit", "Effect");
                        contentBuilder.AddAttribute(12, "Id", 496);
                        contentBuilder.CloseComponent();
                    }));
                    panelBuilder.CloseComponent();

                    panelBuilder.OpenComponent<StackPanelContent>(13);
                    panelBuilder.AddAttribute(14, "Padding", new Thickness(5, 0, 5, 0));
                    panelBuilder.AddAttribute(15, "ChildContent", (RenderFragment)(contentBuilder =>
                    {
                        contentBuilder.OpenComponent<TextBlock>(16);
                        // The enum Keyword becomes text through convEnumToText, with
                        // AbilityKeywordTextMap as the parameter. This differs from the item
                        // requirement, which uses the item text map. Because the binding is a
                        // string, typos show up only at run time.
                        contentBuilder.AddAttribute(17, "TextBinding", "{Binding Path=Keyword, Converter=convEnumToText, ConverterParameter={x:Static PgObjects.PgObjects;TextMaps.AbilityKeywordTextMap}}");
                        contentBuilder.AddAttribute(18, "TextWrap", true);
                        contentBuilder.AddAttribute(19, "Id", 497);
                        contentBuilder.AddAttribute(20, "Margin", new Thickness(5, 0, 5, 0));
                        contentBuilder.CloseComponent();
                    }));
                    panelBuilder.CloseComponent();

                    panelBuilder.OpenComponent<StackPanelContent>(21);
                    panelBuilder.AddAttribute(22, "ChildContent", (RenderFragment)(contentBuilder =>
                    {
                        contentBuilder.OpenComponent<TextBlock>(23);
                        // This fixed text follows the keyword, so the row reads as "Effect", the
                        // keyword, and then "is active".
                        contentBuilder.AddAttribute(24, "TextInit", "is active");
                        contentBuilder.AddAttribute(25, "Id", 498);
                        contentBuilder.CloseComponent();
                    }));
                    panelBuilder.CloseComponent();

                    panelBuilder.OpenComponent<StackPanelContent>(26);
                    panelBuilder.AddAttribute(27, "Padding", new Thickness(5, 0, 0, 0));
                    panelBuilder.AddAttribute(28, "ChildContent", (RenderFragment)(contentBuilder =>
                    {
                        contentBuilder.OpenComponent<StackPanel>(29);
                        contentBuilder.AddAttribute(30, "Orientation", WpfLayout.Blazor.Orientation.Horizontal);
                        contentBuilder.AddAttribute(31, "Id", 499);
                        // Visibility of the entire minimum-count group is bound to RawMinCount via
                        // convNullToObject and CollapsedVisible, so the inner blocks appear or
                        // disappear as a unit. For RawMinCount 2, the group shows "(Min", "2" and
                        // ")" as three text blocks.
                        contentBuilder.AddAttribute(32, "VisibilityBinding", "{Binding Path=RawMinCount, Converter=convNullToObject, ConverterParameter={StaticResource CollapsedVisible}}");
                        contentBuilder.AddAttribute(33, "Margin", new Thickness(5, 0, 0, 0));
                        contentBuilder.AddAttribute(34, "ChildContent", (RenderFragment)(innerPanelBuilder =>
                        {
                            innerPanelBuilder.OpenComponent<StackPanelContent>(35);
                            innerPanelBuilder.AddAttribute(36, "ChildContent", (RenderFragment)(innerBuilder =>
                            {
                                innerBuilder.OpenComponent<TextBlock>(37);
                                innerBuilder.AddAttribute(38, "TextInit", "(Min");
                                innerBuilder.AddAttribute(39, "Id", 500);
                                innerBuilder.CloseComponent();
                            }));
                            innerPanelBuilder.CloseComponent();

                            innerPanelBuilder.OpenComponent<StackPanelContent>(40);
                            innerPanelBuilder.AddAttribute(41, "Padding", new Thickness(5, 0, 0, 0));
                            innerPanelBuilder.AddAttribute(42, "ChildContent", (RenderFragment)(innerBuilder =>
                            {
                                innerBuilder.OpenComponent<TextBlock>(43);
                                // This displays the count as given, without a converter.
                                innerBuilder.AddAttribute(44, "TextBinding", "{Binding Path=RawMinCount}");
                                innerBuilder.AddAttribute(45, "TextWrap", true);
                                innerBuilder.AddAttribute(46, "Id", 501);
                                innerBuilder.AddAttribute(47, "Margin", new Thickness(5, 0, 0, 0));
                                innerBuilder.CloseComponent();
                            }));
                            innerPanelBuilder.CloseComponent();

                            innerPanelBuilder.OpenComponent<StackPanelContent>(48);
                            innerPanelBuilder.AddAttribute(49, "ChildContent", (RenderFragment)(innerBuilder =>
                            {
                                innerBuilder.OpenComponent<TextBlock>(50);
                                innerBuilder.AddAttribute(51, "TextInit", ")");
                                innerBuilder.AddAttribute(52, "Id", 502);
                                innerBuilder.CloseComponent();
                            }));
                            innerPanelBuilder.CloseComponent();
                        }));
                        contentBuilder.CloseComponent();
                    }));
                    panelBuilder.CloseComponent();
                }));
                bodyBuilder.CloseComponent();
            }));
            __builder.CloseComponent();
        }
    }
}
