/*
 * Renders a requirement row reading "Has inventory space for" followed by a clickable item name.
 * BuildRenderTree cascades this instance, emits Body, and then emits a horizontal StackPanel
 * holding a fixed label and a Hyperlink. Both the link's text and its command parameter are
 * derived from Item_Key through binding strings that look the key up in ItemObjects. AddChild
 * keeps the latest registered element as Root, and NotifyChildLoaded passes load completion up to
 * Parent.
 */
using System;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Documents;
using Microsoft.AspNetCore.Components;
using Microsoft.AspNetCore.Components.Rendering;
using WpfLayout.Blazor;

namespace PgObjects
{
    //+:cnd:noEmit
    #pragma warning disable 1591
    //-:cnd:noEmit
    public class PgAbilityRequirementHasInventorySpaceForLayout : LayoutComponentBase, IDataTemplateHost, IFrameworkElementParent
    {

        [Parameter]
        public IDataTemplateParent? Parent { get; set; }

        [Parameter]
        public object? DataContext { get; set; }

        [Parameter]
        public object? HostReference { get; set; }

        /// <summary>
        /// Keeps its default of -1 unless the parent provides a value.
        /// </summary>
        [Parameter]
        public int HostIndex { get; set; } = -1;

        public FrameworkElement? Root { get; private set; }

        /// <summary>
        /// No lookup happens: any name yields a null child and false.
        /// </summary>
        public bool FindChildByName(string name, out FrameworkElement? child)
        {
            child = null;



            return false;
        }

        /// <summary>
        /// Replaces Root on each call, so the last child to register wins.
        /// </summary>
        public void AddChild(FrameworkElement child)
        {
            Root = child;
        }

        public void NotifyChildVisibilityChanged(FrameworkElement child, bool force)
        {
        }

        /// <summary>
        /// Forwards this host, not the child, and is skipped when Parent is null.
        /// </summary>
        public void NotifyChildLoaded(FrameworkElement child)
        {
            Parent?.NotifyTemplateLoaded(this);
        }

        /// <summary>
        /// The sequence numbers 0 to 22 are source-ordered literals that the renderer uses to match
        /// frames between renders. Keep them fixed and unique per call site.
        /// </summary>
        protected override void BuildRenderTree(RenderTreeBuilder __builder)
        {
            __builder.OpenComponent<CascadingValue<PgAbilityRequirementHasInventorySpaceForLayout>>(0);
            __builder.AddAttribute(1, "Value", this);
            __builder.AddAttribute(2, "ChildContent", (RenderFragment)(bodyBuilder =>
            {
                bodyBuilder.AddContent(3, Body);

                bodyBuilder.OpenComponent<StackPanel>(4);
                bodyBuilder.AddAttribute(5, "Orientation", WpfLayout.Blazor.Orientation.Horizontal);
                bodyBuilder.AddAttribute(6, "Id", 504);
                bodyBuilder.AddAttribute(7, "ChildContent", (RenderFragment)(panelBuilder =>
                {
                    panelBuilder.OpenComponent<StackPanelContent>(8);
                    panelBuilder.AddAttribute(9, "ChildContent", (RenderFragment)(contentBuilder =>
                    {
                        contentBuilder.OpenComponent<TextBlock>(10);
                        contentBuilder.AddAttribute(11, "TextInit", "Has inventory space for");
                        contentBuilder.AddAttribute(12, "Id", 505);
                        contentBuilder.CloseComponent();
                    }));
                    panelBuilder.CloseComponent();

                    panelBuilder.OpenComponent<StackPanelContent>(13);
                    panelBuilder.AddAttribute(14, "Padding", new Thickness(5, 0, 0, 0));
                    panelBuilder.AddAttribute(15, "ChildContent", (RenderFragment)(contentBuilder =>
                    {
                        // The link names a command by the key "NavigateLinkCommand" instead of
                        // holding a command object. Its parameter and its text both start from the
                        // same Item_Key.
                        contentBuilder.OpenComponent<Hyperlink>(16);
                        contentBuilder.AddAttribute(17, "CommandKey", "NavigateLinkCommand");
                        // The command parameter is the object found for Item_Key in ItemObjects
                        // via convKeyToObject. The displayed text, on the next line, is that
                        // object's name via convKeyToObjectName.
                        contentBuilder.AddAttribute(18, "CommandParameterBinding", "{Binding Path=Item_Key, Converter=convKeyToObject, ConverterParameter=ItemObjects}");
                        // Mode=OneWay makes this binding flow only from the data to the link text,
                        // never back to Item_Key.
                        contentBuilder.AddAttribute(19, "TextBinding", "{Binding Path=Item_Key, Converter=convKeyToObjectName, ConverterParameter=ItemObjects, Mode=OneWay}");
                        contentBuilder.AddAttribute(20, "TextWrap", true);
                        contentBuilder.AddAttribute(21, "Id", 506);
                        contentBuilder.AddAttribute(22, "Margin", new Thickness(5, 0, 0, 0));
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
