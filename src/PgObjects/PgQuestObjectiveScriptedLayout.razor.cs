/*
 * Renders a scripted quest objective: a top-docked wrap panel holding the bulleted description, an
 * optional count and an optional ordering note, followed by an entry marked IsLast that shows the
 * objective's requirement when one is present. BuildRenderTree cascades the component itself,
 * emits Body, then a DockPanel whose items are built by a chain of private fragment methods. The
 * visibility of the count, the note and the requirement each depends on a bound property passed
 * through a named converter. As template host, the class records its root element through AddChild
 * and reports loading to its Parent through NotifyChildLoaded.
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
    public class PgQuestObjectiveScriptedLayout : LayoutComponentBase, IDataTemplateHost, IFrameworkElementParent
    {
        /// <summary>
        /// Optional; when null, NotifyChildLoaded does nothing.
        /// </summary>
        [Parameter] public IDataTemplateParent Parent { get; set; }

        [Parameter] public object DataContext { get; set; }

        #region template

        /// <summary>
        /// The last element given to AddChild, or null before any call.
        /// </summary>
        public FrameworkElement Root { get; private set; }

        /// <summary>
        /// Always reports no match and sets child to null, whatever name is asked for.
        /// </summary>
        public bool FindChildByName(string name, out FrameworkElement child)
        {
            child = null; return false;
        }
        [Parameter]
        public object HostReference { get; set; }
        /// <summary>
        /// Stays -1 unless the parent passes a value.
        /// </summary>
        [Parameter]
        public int HostIndex { get; set; } = -1;

        /// <summary>
        /// Replaces Root on every call; only the latest child is kept.
        /// </summary>
        public void AddChild(FrameworkElement child)
        {
            Root = child;
        }

        public void NotifyChildVisibilityChanged(FrameworkElement child, bool force)
        {
        }
        /// <summary>
        /// Any child's load is reported upward as this template having loaded, passing this
        /// instance rather than the child.
        /// </summary>
        public void NotifyChildLoaded(FrameworkElement child)
        {
            Parent?.NotifyTemplateLoaded(this);
        }
        #endregion

        #region layout

        /// <summary>
        /// Sequence numbers are constant per source position and distinct within this component,
        /// which Blazor's diff uses to pair frames across renders; they need not be contiguous, but
        /// each literal must stay tied to its own call.
        /// </summary>
        protected override void BuildRenderTree(RenderTreeBuilder builder)
        {
            // The cascade wraps all other output, giving descendants this instance through a
            // cascading parameter of exactly this type.
            builder.OpenComponent<CascadingValue<PgQuestObjectiveScriptedLayout>>(0);
            builder.AddAttribute(1, "Value", this);
            builder.AddAttribute(2, "ChildContent", (RenderFragment)BuildCascadedContent);
            builder.CloseComponent();
        }

        private void BuildCascadedContent(RenderTreeBuilder builder)
        {
            // Body is emitted before the dock panel, so it precedes the objective in the render
            // tree.
            builder.AddContent(3, Body);
            builder.OpenComponent<DockPanel>(5);
            builder.AddAttribute(6, "Id", 1244);
            builder.AddAttribute(7, "ChildContent", (RenderFragment)BuildDockPanelItems);
            builder.CloseComponent();
        }

        private void BuildDockPanelItems(RenderTreeBuilder builder)
        {
            builder.OpenComponent<DockPanelContent>(8);
            builder.AddAttribute(9, "Dock", "Top");
            builder.AddAttribute(10, "ChildContent", (RenderFragment)(top =>
            {
                // The Top entry's container holds the wrap panel; the second DockPanelContent is
                // emitted from within this same fragment, after that container closes.
                top.OpenComponent<DockPanelContainer>(11);
                top.AddAttribute(12, "ChildContent", (RenderFragment)(container =>
                {
                    container.OpenComponent<WrapPanel>(13);
                    container.AddAttribute(14, "Id", 1245);
                    container.AddAttribute(15, "ChildContent", (RenderFragment)BuildWrapPanelItems);
                    container.CloseComponent();
                }));
                top.CloseComponent();

                top.OpenComponent<DockPanelContent>(74);
                top.AddAttribute(75, "Dock", "None");
                top.AddAttribute(76, "ChildContent", (RenderFragment)(rest =>
                {
                    rest.OpenComponent<DockPanelContainer>(77);
                    // IsLast marks this as the final container; its 10-unit left padding and the
                    // requirement control's own 10-unit left margin both shift the requirement
                    // from the left edge.
                    rest.AddAttribute(78, "IsLast", true);
                    rest.AddAttribute(79, "Padding", new Thickness(10, 0, 0, 0));
                    rest.AddAttribute(80, "ChildContent", (RenderFragment)(requirement =>
                    {
                        requirement.OpenComponent<ContentControl>(81);
                        // Content binds to the QuestObjectiveRequirement object itself rather than
                        // to a text property.
                        requirement.AddAttribute(82, "ContentBinding", "{Binding Path=QuestObjectiveRequirement}");
                        requirement.AddAttribute(83, "Id", 1254);
                        // The same QuestObjectiveRequirement value drives visibility, through
                        // convNullToObject with CollapsedVisible as the parameter.
                        requirement.AddAttribute(84, "VisibilityBinding", "{Binding Path=QuestObjectiveRequirement, Converter=convNullToObject, ConverterParameter={StaticResource CollapsedVisible}}");
                        requirement.AddAttribute(85, "Margin", new Thickness(10, 0, 0, 0));
                        requirement.CloseComponent();
                    }));
                    rest.CloseComponent();
                }));
                top.CloseComponent();
            }));
            builder.CloseComponent();
        }

        private void BuildWrapPanelItems(RenderTreeBuilder builder)
        {
            builder.OpenComponent<WrapPanelContent>(16);
            // Thickness is left, top, right, bottom, so each of the first two items keeps a 5-unit
            // gap on its right; the note, which comes last, has none.
            builder.AddAttribute(17, "Padding", new Thickness(0, 0, 5, 0));
            builder.AddAttribute(18, "ChildContent", (RenderFragment)(description =>
            {
                description.OpenComponent<StackPanel>(19);
                description.AddAttribute(20, "Orientation", WpfLayout.Blazor.Orientation.Horizontal);
                description.AddAttribute(21, "Id", 1246);
                description.AddAttribute(22, "Margin", new Thickness(0, 0, 5, 0));
                description.AddAttribute(23, "ChildContent", (RenderFragment)BuildDescriptionItems);
                description.CloseComponent();
            }));
            builder.CloseComponent();

            builder.OpenComponent<WrapPanelContent>(38);
            builder.AddAttribute(39, "Padding", new Thickness(0, 0, 5, 0));
            builder.AddAttribute(40, "ChildContent", (RenderFragment)(count =>
            {
                count.OpenComponent<StackPanel>(41);
                count.AddAttribute(42, "Orientation", WpfLayout.Blazor.Orientation.Horizontal);
                count.AddAttribute(43, "Id", 1249);
                // The count group is shown or hidden by passing RawNumber through
                // convIntGreaterThanOne, while its displayed digits come from Number.
                count.AddAttribute(44, "VisibilityBinding", "{Binding Path=RawNumber, Converter=convIntGreaterThanOne}");
                count.AddAttribute(45, "Margin", new Thickness(0, 0, 5, 0));
                count.AddAttribute(46, "ChildContent", (RenderFragment)BuildCountItems);
                count.CloseComponent();
            }));
            builder.CloseComponent();

            builder.OpenComponent<WrapPanelContent>(66);
            builder.AddAttribute(67, "ChildContent", (RenderFragment)(note =>
            {
                note.OpenComponent<TextBlock>(68);
                note.AddAttribute(69, "TextInit", "(Must complete previous objectives first)");
                note.AddAttribute(70, "TextWrap", true);
                note.AddAttribute(71, "Id", 1253);
                // The note text is fixed and may wrap; only its visibility is bound, to
                // MustCompleteEarlierObjectivesFirst through convBooleanToObject with
                // CollapsedVisible.
                note.AddAttribute(72, "VisibilityBinding", "{Binding Path=MustCompleteEarlierObjectivesFirst, Converter=convBooleanToObject, ConverterParameter={StaticResource CollapsedVisible}}");
                note.CloseComponent();
            }));
            builder.CloseComponent();
        }

        private void BuildDescriptionItems(RenderTreeBuilder builder)
        {
            builder.OpenComponent<StackPanelContent>(24);
            // Two units of right padding keep the bullet apart from the description.
            builder.AddAttribute(25, "Padding", new Thickness(0, 0, 2, 0));
            builder.AddAttribute(26, "ChildContent", (RenderFragment)(bullet =>
            {
                bullet.OpenComponent<TextBlock>(27);
                // A literal bullet given through TextInit, unlike the bound Description text
                // beside it.
                bullet.AddAttribute(28, "TextInit", "•");
                bullet.AddAttribute(29, "Id", 1247);
                bullet.AddAttribute(30, "Margin", new Thickness(0, 0, 2, 0));
                bullet.CloseComponent();
            }));
            builder.CloseComponent();

            builder.OpenComponent<StackPanelContent>(32);
            builder.AddAttribute(33, "ChildContent", (RenderFragment)(text =>
            {
                text.OpenComponent<TextBlock>(34);
                text.AddAttribute(35, "TextBinding", "{Binding Path=Description}");
                text.AddAttribute(36, "Id", 1248);
                text.CloseComponent();
            }));
            builder.CloseComponent();
        }

        /// <summary>
        /// Three horizontal pieces with no padding between them: if Number reads 7, the row shows
        /// "(x", "7" and ")" together as (x7).
        /// </summary>
        private void BuildCountItems(RenderTreeBuilder builder)
        {
            builder.OpenComponent<StackPanelContent>(47);
            builder.AddAttribute(48, "ChildContent", (RenderFragment)(prefix =>
            {
                prefix.OpenComponent<TextBlock>(49);
                prefix.AddAttribute(50, "TextInit", "(x");
                prefix.AddAttribute(51, "Id", 1250);
                prefix.CloseComponent();
            }));
            builder.CloseComponent();

            builder.OpenComponent<StackPanelContent>(53);
            builder.AddAttribute(54, "ChildContent", (RenderFragment)(number =>
            {
                number.OpenComponent<TextBlock>(55);
                number.AddAttribute(56, "TextBinding", "{Binding Path=Number}");
                // Only the middle piece may wrap; the prefix and suffix are short literals.
                number.AddAttribute(57, "TextWrap", true);
                number.AddAttribute(58, "Id", 1251);
                number.CloseComponent();
            }));
            builder.CloseComponent();

            builder.OpenComponent<StackPanelContent>(60);
            builder.AddAttribute(61, "ChildContent", (RenderFragment)(suffix =>
            {
                suffix.OpenComponent<TextBlock>(62);
                suffix.AddAttribute(63, "TextInit", ")");
                suffix.AddAttribute(64, "Id", 1252);
                suffix.CloseComponent();
            }));
            builder.CloseComponent();
        }
        #endregion
    }
}
