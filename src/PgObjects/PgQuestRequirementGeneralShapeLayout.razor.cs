/*
 * Renders the layout Body and then a wrap panel showing the Shape value from the data context
 * followed by the word "Only". The component cascades itself to nested components. It records the
 * element passed to AddChild as Root and relays NotifyChildLoaded to Parent when Parent is set.
 */
using Microsoft.AspNetCore.Components;
using Microsoft.AspNetCore.Components.Rendering;
using System.Windows;
using System.Windows.Browser;
using System.Windows.Controls;
using System.Windows.Data;
using System.Windows.Controls.Primitives;
using System.Windows.Interop;
using WpfLayout.Blazor;

namespace PgObjects
{
    public class PgQuestRequirementGeneralShapeLayout : LayoutComponentBase, IDataTemplateHost, IFrameworkElementParent
    {

        //****************************************************************************************************************************
        #region Public Attributes

        [Parameter]
        public IDataTemplateParent Parent { get; set; }

        public FrameworkElement Root { get; private set; } = null!;

        /// <summary>
        /// Returns false with a null child for any name, because no search is made.
        /// </summary>
        public bool FindChildByName(string name, out FrameworkElement child)
        {
            child = null!;
            return false;
        }

        /// <summary>
        /// Root is replaced on each call, so the most recent child is the one kept.
        /// </summary>
        public void AddChild(FrameworkElement child)
        {
            Root = child;
        }

        public void NotifyChildVisibilityChanged(FrameworkElement child, bool force)
        {

        }

        /// <summary>
        /// Tells Parent that this template has loaded, passing the layout rather than the child;
        /// when Parent is null the call is skipped.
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
        /// Remains -1 unless the host supplies an index.
        /// </summary>
        [Parameter]
        public new int HostIndex { get; set; } = -1;

        #endregion


        //****************************************************************************************************************************
        #region Layout

        protected override void BuildRenderTree(RenderTreeBuilder builder)
        {
            // Cascading this instance lets descendants receive the layout as a parameter. Blazor
            // diffs renders by these literal sequence numbers, so they must stay constant, and a
            // new node needs an unused one.
            builder.OpenComponent<CascadingValue<PgQuestRequirementGeneralShapeLayout>>(0);
            builder.AddAttribute(1, "Value", this);
            builder.AddAttribute(2, "ChildContent", (RenderFragment)BuildLayout);
            builder.CloseComponent();
        }

        private void BuildLayout(RenderTreeBuilder builder)
        {
            // The Body is emitted ahead of the panel, with whitespace markup between them.
            builder.AddContent(3, Body);
            builder.AddMarkupContent(4, "\r\n\r\n");
            builder.OpenComponent<WrapPanel>(5);
            builder.AddAttribute(6, "Id", (object)1406);
            builder.AddAttribute(7, "ChildContent", (RenderFragment)BuildPanelContent);
            builder.CloseComponent();
        }

        private void BuildPanelContent(RenderTreeBuilder builder)
        {
            builder.OpenComponent<WrapPanelContent>(8);
            // Thickness(0, 0, 5, 0) puts 5 units of padding on the right side only, and the
            // TextBlock margin adds 5 on its right.
            builder.AddAttribute(9, "Padding", (object)new Thickness(0, 0, 5, 0));
            builder.AddAttribute(10, "ChildContent", (RenderFragment)(content =>
            {
                content.OpenComponent<TextBlock>(11);
                // No converter or converter parameter is named, so the Shape value is not mapped
                // through a text map.
                content.AddAttribute(12, "TextBinding", (object)"{Binding Path=Shape}");
                content.AddAttribute(13, "Id", (object)1407);
                content.AddAttribute(14, "Margin", (object)new Thickness(0, 0, 5, 0));
                content.CloseComponent();
            }));
            builder.CloseComponent();
            builder.AddMarkupContent(15, "\r\n    ");
            // The closing word sits in an item with no padding, so no space follows it.
            builder.OpenComponent<WrapPanelContent>(16);
            builder.AddAttribute(17, "ChildContent", (RenderFragment)(content =>
            {
                content.OpenComponent<TextBlock>(18);
                content.AddAttribute(19, "TextInit", (object)"Only");
                content.AddAttribute(20, "Id", (object)1408);
                content.CloseComponent();
            }));
            builder.CloseComponent();
        }

        #endregion
    }

}
