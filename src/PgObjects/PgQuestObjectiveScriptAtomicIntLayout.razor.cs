/*
 * Renders one quest objective as a bulleted description followed by an optional count in
 * parentheses, laid out in a wrap panel. BuildRenderTree cascades the component itself to its
 * descendants, then emits Body and a WrapPanel whose items are built by a chain of private
 * fragment methods, each nesting the next. The visible text comes from binding expressions on
 * Description and Number, and the count group's visibility from RawNumber. The class also acts as
 * host of the produced element: AddChild records the root, and NotifyChildLoaded reports the load
 * to the parent template.
 */
using System;
using System.ComponentModel;
using System.Windows;
using System.Windows.Controls;
using Microsoft.AspNetCore.Components;
using Microsoft.AspNetCore.Components.Rendering;
using WpfLayout.Blazor;

namespace PgObjects
{
    public class PgQuestObjectiveScriptAtomicIntLayout : LayoutComponentBase, IDataTemplateHost, IFrameworkElementParent
    {
        /// <summary>
        /// Receives the load notification; when null, a child load is reported to no one.
        /// </summary>
        [Parameter] public IDataTemplateParent Parent { get; set; }


        [Parameter] public object DataContext { get; set; }

        #region template

        /// <summary>
        /// The most recent element passed to AddChild, or null before the first call.
        /// </summary>
        public FrameworkElement Root { get; private set; }

        /// <summary>
        /// No lookup is done: every name yields false and a null child.
        /// </summary>
        public bool FindChildByName(string name, out FrameworkElement child)
        {
            child = null; return false;
        }

        [Parameter]
        public object HostReference { get; set; }

        /// <summary>
        /// Stays -1 until a parent supplies a value.
        /// </summary>
        [Parameter]
        public int HostIndex { get; set; } = -1;

        /// <summary>
        /// Each call overwrites Root, so with several children only the last one is kept.
        /// </summary>
        public void AddChild(FrameworkElement child)
        {
            Root = child;
        }

        public void NotifyChildVisibilityChanged(FrameworkElement child, bool force)
        {
        }

        /// <summary>
        /// A child's load is reported upward as this whole template having loaded; the template
        /// itself, not the child, is passed on.
        /// </summary>
        public void NotifyChildLoaded(FrameworkElement child)
        {
            Parent?.NotifyTemplateLoaded(this);
        }
        #endregion

        #region layout

        /// <summary>
        /// Sequence numbers are constant per source position and distinct within this component,
        /// which Blazor's diff uses to pair frames across renders; gaps are allowed, but each
        /// literal must stay tied to its own call.
        /// </summary>
        protected override void BuildRenderTree(RenderTreeBuilder builder)
        {
            // Cascading this instance lets descendants receive it as a cascading parameter of
            // exactly this type; everything else is rendered inside its ChildContent.
            builder.OpenComponent<CascadingValue<PgQuestObjectiveScriptAtomicIntLayout>>(0);
            builder.AddAttribute(1, "Value", this);
            builder.AddAttribute(2, "ChildContent", (RenderFragment)BuildCascadedContent);
            builder.CloseComponent();
        }

        private void BuildCascadedContent(RenderTreeBuilder builder)
        {
            // Body from the layout base is emitted first, so it precedes the objective's wrap
            // panel in the render tree.
            builder.AddContent(3, Body);
            builder.OpenComponent<WrapPanel>(5);
            builder.AddAttribute(6, "Id", 1236);
            builder.AddAttribute(7, "ChildContent", (RenderFragment)BuildWrapPanelItems);
            builder.CloseComponent();
        }

        private void BuildWrapPanelItems(RenderTreeBuilder builder)
        {
            builder.OpenComponent<WrapPanelContent>(8);
            // Thickness is left, top, right, bottom, so this leaves a 5-unit gap to the right of
            // the description before the count.
            builder.AddAttribute(9, "Padding", new Thickness(0, 0, 5, 0));
            builder.AddAttribute(10, "ChildContent", (RenderFragment)(description =>
            {
                description.OpenComponent<StackPanel>(11);
                description.AddAttribute(12, "Orientation", WpfLayout.Blazor.Orientation.Horizontal);
                description.AddAttribute(13, "Id", 1237);
                description.AddAttribute(14, "Margin", new Thickness(0, 0, 5, 0));
                description.AddAttribute(15, "ChildContent", (RenderFragment)BuildDescriptionItems);
                description.CloseComponent();
            }));
            builder.CloseComponent();

            builder.OpenComponent<WrapPanelContent>(30);
            builder.AddAttribute(31, "ChildContent", (RenderFragment)(count =>
            {
                count.OpenComponent<StackPanel>(32);
                count.AddAttribute(33, "Orientation", WpfLayout.Blazor.Orientation.Horizontal);
                count.AddAttribute(34, "Id", 1240);
                // The count group is shown or hidden by passing RawNumber through
                // convIntGreaterThanOne, while the digits it displays come from Number, a separate
                // property.
                count.AddAttribute(35, "VisibilityBinding", "{Binding Path=RawNumber, Converter=convIntGreaterThanOne}");
                count.AddAttribute(36, "ChildContent", (RenderFragment)BuildCountItems);
                count.CloseComponent();
            }));
            builder.CloseComponent();
        }

        private void BuildDescriptionItems(RenderTreeBuilder builder)
        {
            builder.OpenComponent<StackPanelContent>(16);
            // Two units of right padding separate the bullet from the description text.
            builder.AddAttribute(17, "Padding", new Thickness(0, 0, 2, 0));
            builder.AddAttribute(18, "ChildContent", (RenderFragment)(bullet =>
            {
                bullet.OpenComponent<TextBlock>(19);
                // TextInit takes a literal string, unlike the binding expressions used for
                // Description and Number.
                bullet.AddAttribute(20, "TextInit", "•");
                bullet.AddAttribute(21, "Id", 1238);
                bullet.AddAttribute(22, "Margin", new Thickness(0, 0, 2, 0));
                bullet.CloseComponent();
            }));
            builder.CloseComponent();

            builder.OpenComponent<StackPanelContent>(24);
            builder.AddAttribute(25, "ChildContent", (RenderFragment)(text =>
            {
                text.OpenComponent<TextBlock>(26);
                text.AddAttribute(27, "TextBinding", "{Binding Path=Description}");
                text.AddAttribute(28, "Id", 1239);
                text.CloseComponent();
            }));
            builder.CloseComponent();
        }

        /// <summary>
        /// Builds three side-by-side pieces with no padding between them: if Number reads 4, the
        /// row shows "(x", "4" and ")" together as (x4).
        /// </summary>
        private void BuildCountItems(RenderTreeBuilder builder)
        {
            builder.OpenComponent<StackPanelContent>(37);
            builder.AddAttribute(38, "ChildContent", (RenderFragment)(prefix =>
            {
                prefix.OpenComponent<TextBlock>(39);
                prefix.AddAttribute(40, "TextInit", "(x");
                prefix.AddAttribute(41, "Id", 1241);
                prefix.CloseComponent();
            }));
            builder.CloseComponent();

            builder.OpenComponent<StackPanelContent>(43);
            builder.AddAttribute(44, "ChildContent", (RenderFragment)(number =>
            {
                number.OpenComponent<TextBlock>(45);
                number.AddAttribute(46, "TextBinding", "{Binding Path=Number}");
                // Only the number text may wrap; the parentheses are single fixed characters.
                number.AddAttribute(47, "TextWrap", true);
                number.AddAttribute(48, "Id", 1242);
                number.CloseComponent();
            }));
            builder.CloseComponent();

            builder.OpenComponent<StackPanelContent>(50);
            builder.AddAttribute(51, "ChildContent", (RenderFragment)(suffix =>
            {
                suffix.OpenComponent<TextBlock>(52);
                suffix.AddAttribute(53, "TextInit", ")");
                suffix.AddAttribute(54, "Id", 1243);
                suffix.CloseComponent();
            }));
            builder.CloseComponent();
        }
        #endregion
    }
}
