/*
 * Renders the layout Body followed by a wrap panel that reads "Guild Quest", then a hyperlink
 * naming a quest, then "Completed". The hyperlink's text and command parameter both come from
 * Quest_Key on the data context through key converters that take QuestObjects as their parameter.
 * The component cascades itself to nested components. It keeps the element passed to AddChild as
 * Root and relays load notices to Parent when Parent is set.
 */
using Microsoft.AspNetCore.Components;
using Microsoft.AspNetCore.Components.Rendering;
using System;
using System.Windows;
using System.Windows.Browser;
using System.Windows.Controls;
using System.Windows.Data;
using System.Windows.Documents;
using System.Windows.Controls.Primitives;
using System.Windows.Interop;
using WpfLayout.Blazor;

namespace PgObjects
{
    public class PgQuestRequirementGuildQuestCompletedLayout : LayoutComponentBase, IDataTemplateHost, IFrameworkElementParent
    {

        //****************************************************************************************************************************
        #region Public Attributes

        [Parameter]
        public IDataTemplateParent Parent { get; set; }

        public FrameworkElement Root { get; private set; } = null!;

        /// <summary>
        /// No child is ever located: child is null and false is returned for every name.
        /// </summary>
        public bool FindChildByName(string name, out FrameworkElement child)
        {
            child = null!;
            return false;
        }

        /// <summary>
        /// Each call replaces Root, so only the last element added is kept.
        /// </summary>
        public void AddChild(FrameworkElement child)
        {
            Root = child;
        }

        public void NotifyChildVisibilityChanged(FrameworkElement child, bool force)
        {

        }

        /// <summary>
        /// The notice names this layout, not the child that loaded, and it is skipped when Parent
        /// is null.
        /// </summary>
        public void NotifyChildLoaded(FrameworkElement child)
        {
            Parent?.NotifyTemplateLoaded(this);
        }

        #endregion


        //****************************************************************************************************************************
        #region DataTemplate Attributes

        [Parameter]
        public new object? DataContext { get; set; }

        [Parameter]
        public new object? HostReference { get; set; } = null;

        /// <summary>
        /// Defaults to -1 when no host index is passed.
        /// </summary>
        [Parameter]
        public new int HostIndex { get; set; } = -1;

        #endregion


        //****************************************************************************************************************************
        #region Layout

        protected override void BuildRenderTree(RenderTreeBuilder builder)
        {
            // Descendants can receive this layout through the CascadingValue. The fixed sequence
            // numbers, which run up to 31 in this file, are used by Blazor to match nodes between
            // renders, so an inserted node needs a fresh number.
            builder.OpenComponent<CascadingValue<PgQuestRequirementGuildQuestCompletedLayout>>(0);
            builder.AddAttribute(1, "Value", this);
            builder.AddAttribute(2, "ChildContent", (RenderFragment)BuildLayout);
            builder.CloseComponent();
        }

        private void BuildLayout(RenderTreeBuilder builder)
        {
            // The Body fragment comes first, before the wrap panel.
            builder.AddContent(3, Body);
            builder.AddMarkupContent(4, "\r\n\r\n");
            builder.OpenComponent<WrapPanel>(5);
            builder.AddAttribute(6, "Id", (object)1409);
            builder.AddAttribute(7, "ChildContent", (RenderFragment)BuildPanelContent);
            builder.CloseComponent();
        }

        private void BuildPanelContent(RenderTreeBuilder builder)
        {
            builder.OpenComponent<WrapPanelContent>(8);
            // Thickness(0, 0, 5, 0) pads only the right side, by 5 units; the TextBlock margin
            // adds 5 more on its own right.
            builder.AddAttribute(9, "Padding", (object)new Thickness(0, 0, 5, 0));
            builder.AddAttribute(10, "ChildContent", (RenderFragment)(content =>
            {
                content.OpenComponent<TextBlock>(11);
                content.AddAttribute(12, "TextInit", (object)"Guild Quest");
                content.AddAttribute(13, "Id", (object)1410);
                content.AddAttribute(14, "Margin", (object)new Thickness(0, 0, 5, 0));
                content.CloseComponent();
            }));
            builder.CloseComponent();
            builder.AddMarkupContent(15, "\r\n    ");
            builder.OpenComponent<WrapPanelContent>(16);
            // The middle item is padded like the first, so both the opening text and the link have
            // right-side spacing before the next item.
            builder.AddAttribute(17, "Padding", (object)new Thickness(0, 0, 5, 0));
            builder.AddAttribute(18, "ChildContent", (RenderFragment)(content =>
            {
                content.OpenComponent<Hyperlink>(19);
                // The link is tied to a command by the key NavigateLinkCommand, not by a direct
                // command reference.
                content.AddAttribute(20, "CommandKey", (object)"NavigateLinkCommand");
                // The command parameter is Quest_Key, turned into an object by convKeyToObject
                // with QuestObjects as the parameter.
                content.AddAttribute(21, "CommandParameterBinding", (object)"{Binding Path=Quest_Key, Converter=convKeyToObject, ConverterParameter=QuestObjects}");
                // The visible text is Quest_Key converted by convKeyToObjectName with the same
                // QuestObjects parameter, and the binding is one-way, so the text only follows the
                // source.
                content.AddAttribute(22, "TextBinding", (object)"{Binding Path=Quest_Key, Converter=convKeyToObjectName, ConverterParameter=QuestObjects, Mode=OneWay}");
                // Text wrapping is turned on for the link.
                content.AddAttribute(23, "TextWrap", (object)true);
                content.AddAttribute(24, "Id", (object)1411);
                content.AddAttribute(25, "Margin", (object)new Thickness(0, 0, 5, 0));
                content.CloseComponent();
            }));
            builder.CloseComponent();
            builder.AddMarkupContent(26, "\r\n    ");
            // The last item has no padding or margin, so nothing trails "Completed".
            builder.OpenComponent<WrapPanelContent>(27);
            builder.AddAttribute(28, "ChildContent", (RenderFragment)(content =>
            {
                content.OpenComponent<TextBlock>(29);
                content.AddAttribute(30, "TextInit", (object)"Completed");
                content.AddAttribute(31, "Id", (object)1412);
                content.CloseComponent();
            }));
            builder.CloseComponent();
        }

        #endregion
    }

}
