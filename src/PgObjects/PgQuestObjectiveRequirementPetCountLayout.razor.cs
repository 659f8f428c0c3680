/*
 * Renders a requirement that the number of pets of a given type fall within a range, as seven
 * wrap-panel items forming the sentence "Pet count between <min> and <max> (<type>)". The fixed
 * words come from TextInit values. The numbers and the type come from binding strings on MinCount,
 * MaxCount and PetTypeTag. As in the other requirement layouts, the component cascades itself,
 * stores the last element given to AddChild as Root, answers every name lookup with false and
 * forwards child-loaded notices to Parent.
 */
using Microsoft.AspNetCore.Components;
using Microsoft.AspNetCore.Components.Rendering;
using System.Windows;
using System.Windows.Controls;
using WpfLayout.Blazor;

namespace PgObjects
{
    public class PgQuestObjectiveRequirementPetCountLayout : LayoutComponentBase, IDataTemplateHost, IFrameworkElementParent
    {
        [Parameter] public IDataTemplateParent? Parent { get; set; }

        [Parameter] public object? DataContext { get; set; }

        [Parameter] public object? HostReference { get; set; }

        /// <summary>
        /// Stays -1 unless the parent supplies an index.
        /// </summary>
        [Parameter] public int HostIndex { get; set; } = -1;

        public FrameworkElement? Root { get; private set; }

        /// <summary>
        /// Always false with a null child, whatever the name.
        /// </summary>
        public bool FindChildByName(string name, out FrameworkElement? child)
        {
            //  Default the out-value to null so every exit path is initialized.
            child = null;
            return false;
        }

        public void AddChild(FrameworkElement child)
        {
            // Replaces any earlier Root.
            Root = child;
        }

        /// <summary>
        /// Visibility changes of the child are accepted and ignored, forced ones included.
        /// </summary>
        public void NotifyChildVisibilityChanged(FrameworkElement child, bool force)
        {
        }

        public void NotifyChildLoaded(FrameworkElement child)
        {
            // Forwards with this layout as the argument; skipped when Parent is null.
            Parent?.NotifyTemplateLoaded(this);
        }

        protected override void BuildRenderTree(RenderTreeBuilder builder)
        {
            // Fixed, ascending sequence numbers let Blazor match elements between renders;
            // inserting an item means renumbering what follows so the order stays increasing.
            builder.OpenComponent<CascadingValue<PgQuestObjectiveRequirementPetCountLayout>>(0);
            builder.AddAttribute(1, "Value", this);
            builder.AddAttribute(2, "ChildContent", (RenderFragment)(layout =>
            {
                layout.AddContent(3, Body);
                layout.AddMarkupContent(4, "\r\n\r\n");
                layout.OpenComponent<WrapPanel>(5);
                layout.AddAttribute(6, "Id", 1211);
                layout.AddAttribute(7, "ChildContent", (RenderFragment)(panel =>
                {
                    panel.OpenComponent<WrapPanelContent>(8);
                    // Spacing trace: the first four items each add 5 units on the right, "(" adds
                    // 5 on the left, and the type and ")" add none. With MinCount 2 and MaxCount 4
                    // the row reads "Pet count between 2 and 4 (type)". The parenthesis is spaced
                    // off the max and sits directly against the type.
                    panel.AddAttribute(9, "Padding", new Thickness(0, 0, 5, 0));
                    panel.AddAttribute(10, "ChildContent", (RenderFragment)(item =>
                    {
                        item.OpenComponent<TextBlock>(11);
                        item.AddAttribute(12, "TextInit", "Pet count between");
                        item.AddAttribute(13, "Id", 1212);
                        item.AddAttribute(14, "Margin", new Thickness(0, 0, 5, 0));
                        item.CloseComponent();
                    }));
                    panel.CloseComponent();
                    panel.AddMarkupContent(15, "\r\n    ");
                    panel.OpenComponent<WrapPanelContent>(16);
                    panel.AddAttribute(17, "Padding", new Thickness(0, 0, 5, 0));
                    panel.AddAttribute(18, "ChildContent", (RenderFragment)(item =>
                    {
                        item.OpenComponent<TextBlock>(19);
                        // Min and max carry no converter, unlike the pet type below.
                        item.AddAttribute(20, "TextBinding", "{Binding Path=MinCount}");
                        item.AddAttribute(21, "Id", 1213);
                        item.AddAttribute(22, "Margin", new Thickness(0, 0, 5, 0));
                        item.CloseComponent();
                    }));
                    panel.CloseComponent();
                    panel.AddMarkupContent(23, "\r\n    ");
                    panel.OpenComponent<WrapPanelContent>(24);
                    panel.AddAttribute(25, "Padding", new Thickness(0, 0, 5, 0));
                    panel.AddAttribute(26, "ChildContent", (RenderFragment)(item =>
                    {
                        item.OpenComponent<TextBlock>(27);
                        item.AddAttribute(28, "TextInit", "and");
                        item.AddAttribute(29, "Id", 1214);
                        item.AddAttribute(30, "Margin", new Thickness(0, 0, 5, 0));
                        item.CloseComponent();
                    }));
                    panel.CloseComponent();
                    panel.AddMarkupContent(31, "\r\n    ");
                    panel.OpenComponent<WrapPanelContent>(32);
                    panel.AddAttribute(33, "ChildContent", (RenderFragment)(item =>
                    {
                        item.OpenComponent<TextBlock>(34);
                        item.AddAttribute(35, "TextBinding", "{Binding Path=MaxCount}");
                        item.AddAttribute(36, "Id", 1215);
                        item.CloseComponent();
                    }));
                    panel.CloseComponent();
                    panel.AddMarkupContent(37, "\r\n    ");
                    panel.OpenComponent<WrapPanelContent>(38);
                    panel.AddAttribute(39, "Padding", new Thickness(5, 0, 0, 0));
                    panel.AddAttribute(40, "ChildContent", (RenderFragment)(item =>
                    {
                        item.OpenComponent<TextBlock>(41);
                        item.AddAttribute(42, "TextInit", "(");
                        item.AddAttribute(43, "Id", 1216);
                        item.AddAttribute(44, "Margin", new Thickness(5, 0, 0, 0));
                        item.CloseComponent();
                    }));
                    panel.CloseComponent();
                    panel.AddMarkupContent(45, "\r\n    ");
                    panel.OpenComponent<WrapPanelContent>(46);
                    panel.AddAttribute(47, "ChildContent", (RenderFragment)(item =>
                    {
                        item.OpenComponent<TextBlock>(48);
                        // The pet type goes through the recipe keyword text map, as named in this
                        // binding string.
                        item.AddAttribute(49, "TextBinding", "{Binding Path=PetTypeTag, Converter=convEnumToText, ConverterParameter={x:Static PgObjects.PgObjects;TextMaps.RecipeKeywordTextMap}}");
                        // The object cast selects the general AddAttribute overload rather than
                        // the bool one; this is the only item in the row with wrapping turned on.
                        item.AddAttribute(50, "TextWrap", (object)true);
                        item.AddAttribute(51, "Id", 1217);
                        item.CloseComponent();
                    }));
                    panel.CloseComponent();
                    panel.AddMarkupContent(52, "\r\n    ");
                    panel.OpenComponent<WrapPanelContent>(53);
                    panel.AddAttribute(54, "ChildContent", (RenderFragment)(item =>
                    {
                        item.OpenComponent<TextBlock>(55);
                        // With no padding, the closing parenthesis sits directly after the type
                        // text.
                        item.AddAttribute(56, "TextInit", ")");
                        item.AddAttribute(57, "Id", 1218);
                        item.CloseComponent();
                    }));
                    panel.CloseComponent();
                }));
                layout.CloseComponent();
            }));
            builder.CloseComponent();
        }
    }
}
