/*
 * Renders one row describing an equipped-item keyword requirement, as a Blazor layout component
 * built from WPF-style elements. BuildRenderTree wraps everything in a CascadingValue that carries
 * this instance, emits Body, and then emits a horizontal StackPanel. The panel holds a fixed
 * label, the keyword text, and a nested group that shows a minimum count. The element values come
 * from binding strings on Keyword and RawMinCount rather than from C# code in the class. Child
 * elements report back through AddChild, which keeps the latest one as Root, and through
 * NotifyChildLoaded, which forwards load completion to Parent.
 */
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
    public class PgAbilityRequirementEquippedItemKeywordLayout : LayoutComponentBase, IDataTemplateHost, IFrameworkElementParent
    {

        /// <summary>
        /// Receives the load notification from NotifyChildLoaded. If no parent supplies it, that
        /// notification is silently dropped by the null-conditional call.
        /// </summary>
        [Parameter]
        public IDataTemplateParent? Parent { get; set; }

        /// <summary>
        /// Supplied by the parent and exposed publicly. Nothing in this class reads it directly.
        /// </summary>
        [Parameter]
        public object? DataContext { get; set; }

        [Parameter]
        public object? HostReference { get; set; }

        /// <summary>
        /// Starts at -1, not 0, and keeps that value unless the parent passes an index.
        /// </summary>
        [Parameter]
        public int HostIndex { get; set; } = -1;

        /// <summary>
        /// Written only by AddChild, so it stays null until a child element registers.
        /// </summary>
        public FrameworkElement? Root { get; private set; }

        /// <summary>
        /// Finds nothing for any name: the out value is set to null and false is returned. The tree
        /// below gives its elements numeric Ids but no names.
        /// </summary>
        public bool FindChildByName(string name, out FrameworkElement? child)
        {
            child = null;



            return false;
        }

        /// <summary>
        /// Each call overwrites Root, so when several children register only the last one is kept.
        /// </summary>
        public void AddChild(FrameworkElement child)
        {
            Root = child;
        }

        public void NotifyChildVisibilityChanged(FrameworkElement child, bool force)
        {
        }

        /// <summary>
        /// Passes this host to the parent, not the child that loaded. The child argument is not
        /// used.
        /// </summary>
        public void NotifyChildLoaded(FrameworkElement child)
        {
            Parent?.NotifyTemplateLoaded(this);
        }

        /// <summary>
        /// The sequence numbers 0 to 47 are literals in source order, and they continue through the
        /// nested fragments. The renderer matches frames between renders by these numbers, so each
        /// call site needs a unique, constant number rather than a computed one.
        /// </summary>
        protected override void BuildRenderTree(RenderTreeBuilder __builder)
        {
            // Cascading this instance lets nested components that declare a cascading parameter of
            // this type receive it, and through it reach AddChild and NotifyChildLoaded.
            __builder.OpenComponent<CascadingValue<PgAbilityRequirementEquippedItemKeywordLayout>>(0);
            __builder.AddAttribute(1, "Value", this);
            __builder.AddAttribute(2, "ChildContent", (RenderFragment)(bodyBuilder =>
            {
                // Body is placed in the render tree ahead of the requirement panel.
                bodyBuilder.AddContent(3, Body);

                bodyBuilder.OpenComponent<StackPanel>(4);
                bodyBuilder.AddAttribute(5, "Orientation", WpfLayout.Blazor.Orientation.Horizontal);
                bodyBuilder.AddAttribute(6, "Id", 488);
                bodyBuilder.AddAttribute(7, "ChildContent", (RenderFragment)(panelBuilder =>
                {
                    panelBuilder.OpenComponent<StackPanelContent>(8);
                    panelBuilder.AddAttribute(9, "ChildContent", (RenderFragment)(contentBuilder =>
                    {
                        contentBuilder.OpenComponent<TextBlock>(10);
                        contentBuilder.AddAttribute(11, "TextInit", "Items to equip:");
                        contentBuilder.AddAttribute(12, "Id", 489);
                        contentBuilder.CloseComponent();
                    }));
                    panelBuilder.CloseComponent();

                    panelBuilder.OpenComponent<StackPanelContent>(13);
                    panelBuilder.AddAttribute(14, "Padding", new Thickness(5, 0, 0, 0));
                    panelBuilder.AddAttribute(15, "ChildContent", (RenderFragment)(contentBuilder =>
                    {
                        contentBuilder.OpenComponent<TextBlock>(16);
                        // The Keyword enum is turned into text by convEnumToText, with
                        // ItemKeywordTextMap as the converter parameter. The binding is a plain
                        // string, so a wrong path or name here is not caught at compile time.
                        contentBuilder.AddAttribute(17, "TextBinding", "{Binding Path=Keyword, Converter=convEnumToText, ConverterParameter={x:Static PgObjects.PgObjects;TextMaps.ItemKeywordTextMap}}");
                        contentBuilder.AddAttribute(18, "TextWrap", true);
                        contentBuilder.AddAttribute(19, "Id", 490);
                        contentBuilder.AddAttribute(20, "Margin", new Thickness(5, 0, 0, 0));
                        contentBuilder.CloseComponent();
                    }));
                    panelBuilder.CloseComponent();

                    panelBuilder.OpenComponent<StackPanelContent>(21);
                    panelBuilder.AddAttribute(22, "Padding", new Thickness(5, 0, 0, 0));
                    panelBuilder.AddAttribute(23, "ChildContent", (RenderFragment)(contentBuilder =>
                    {
                        contentBuilder.OpenComponent<StackPanel>(24);
                        contentBuilder.AddAttribute(25, "Orientation", WpfLayout.Blazor.Orientation.Horizontal);
                        contentBuilder.AddAttribute(26, "Id", 491);
                        // Visibility for the whole minimum-count group is bound to RawMinCount
                        // through convNullToObject with CollapsedVisible, so the three blocks
                        // inside show or hide together. With RawMinCount 3, the group holds
                        // "(Min", "3" and ")" as three separate text blocks.
                        contentBuilder.AddAttribute(27, "VisibilityBinding", "{Binding Path=RawMinCount, Converter=convNullToObject, ConverterParameter={StaticResource CollapsedVisible}}");
                        contentBuilder.AddAttribute(28, "Margin", new Thickness(5, 0, 0, 0));
                        contentBuilder.AddAttribute(29, "ChildContent", (RenderFragment)(innerPanelBuilder =>
                        {
                            innerPanelBuilder.OpenComponent<StackPanelContent>(30);
                            innerPanelBuilder.AddAttribute(31, "ChildContent", (RenderFragment)(innerBuilder =>
                            {
                                innerBuilder.OpenComponent<TextBlock>(32);
                                innerBuilder.AddAttribute(33, "TextInit", "(Min");
                                innerBuilder.AddAttribute(34, "Id", 492);
                                innerBuilder.CloseComponent();
                            }));
                            innerPanelBuilder.CloseComponent();

                            innerPanelBuilder.OpenComponent<StackPanelContent>(35);
                            innerPanelBuilder.AddAttribute(36, "Padding", new Thickness(5, 0, 0, 0));
                            innerPanelBuilder.AddAttribute(37, "ChildContent", (RenderFragment)(innerBuilder =>
                            {
                                innerBuilder.OpenComponent<TextBlock>(38);
                                // This shows the raw count directly, with no converter.
                                innerBuilder.AddAttribute(39, "TextBinding", "{Binding Path=RawMinCount}");
                                innerBuilder.AddAttribute(40, "TextWrap", true);
                                innerBuilder.AddAttribute(41, "Id", 493);
                                innerBuilder.AddAttribute(42, "Margin", new Thickness(5, 0, 0, 0));
                                innerBuilder.CloseComponent();
                            }));
                            innerPanelBuilder.CloseComponent();

                            innerPanelBuilder.OpenComponent<StackPanelContent>(43);
                            innerPanelBuilder.AddAttribute(44, "ChildContent", (RenderFragment)(innerBuilder =>
                            {
                                innerBuilder.OpenComponent<TextBlock>(45);
                                innerBuilder.AddAttribute(46, "TextInit", ")");
                                innerBuilder.AddAttribute(47, "Id", 494);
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
