/*
 * Renders a requirement that a buff or debuff with a given effect keyword be present: a fixed
 * label, then the keyword shown either as a popup button or as plain text. Both keyword elements
 * bind to the same Keyword property through the same keyword-to-object converter, with the two
 * visibility resource names in reverse order, so one keyword test drives the visibility of both
 * forms. The component cascades itself to its content, keeps the element given to AddChild as Root
 * and forwards child-loaded notices to Parent.
 */
using CustomControls;
using Microsoft.AspNetCore.Components;
using Microsoft.AspNetCore.Components.Rendering;
using System.Windows;
using System.Windows.Controls;
using WpfLayout.Blazor;

namespace PgObjects
{
    public class PgQuestObjectiveRequirementHasEffectKeywordLayout : LayoutComponentBase, IDataTemplateHost, IFrameworkElementParent
    {
        [Parameter] public IDataTemplateParent? Parent { get; set; }

        [Parameter] public object? DataContext { get; set; }

        [Parameter] public object? HostReference { get; set; }

        [Parameter] public int HostIndex { get; set; } = -1;

        public FrameworkElement? Root { get; private set; }

        /// <summary>
        /// No name lookup is done; the result is always false and child is null.
        /// </summary>
        public bool FindChildByName(string name, out FrameworkElement? child)
        {
            //  Default the out-value to null so every exit path is initialized.
            child = null;
            return false;
        }

        public void AddChild(FrameworkElement child)
        {
            // Later calls replace earlier ones.
            Root = child;
        }

        public void NotifyChildVisibilityChanged(FrameworkElement child, bool force)
        {
        }

        public void NotifyChildLoaded(FrameworkElement child)
        {
            // Reports this layout, not the child, to the parent; nothing happens when Parent is
            // null.
            Parent?.NotifyTemplateLoaded(this);
        }

        protected override void BuildRenderTree(RenderTreeBuilder builder)
        {
            // Cascaded values are matched by type, so the type argument must name this class for
            // descendants asking for this layout to receive it.
            builder.OpenComponent<CascadingValue<PgQuestObjectiveRequirementHasEffectKeywordLayout>>(0);
            builder.AddAttribute(1, "Value", this);
            builder.AddAttribute(2, "ChildContent", (RenderFragment)(layout =>
            {
                layout.AddContent(3, Body);
                layout.AddMarkupContent(4, "\r\n\r\n");
                layout.OpenComponent<WrapPanel>(5);
                layout.AddAttribute(6, "Id", 1207);
                layout.AddAttribute(7, "ChildContent", (RenderFragment)(panel =>
                {
                    panel.OpenComponent<WrapPanelContent>(8);
                    panel.AddAttribute(9, "Padding", new Thickness(0, 0, 5, 0));
                    panel.AddAttribute(10, "ChildContent", (RenderFragment)(item =>
                    {
                        item.OpenComponent<TextBlock>(11);
                        item.AddAttribute(12, "TextInit", "Required Buff or Debuff:");
                        item.AddAttribute(13, "Id", 1208);
                        item.AddAttribute(14, "Margin", new Thickness(0, 0, 5, 0));
                        item.CloseComponent();
                    }));
                    panel.CloseComponent();
                    panel.AddMarkupContent(15, "\r\n    ");
                    panel.OpenComponent<WrapPanelContent>(16);
                    panel.AddAttribute(17, "ChildContent", (RenderFragment)(item =>
                    {
                        item.OpenComponent<PopupButton>(18);
                        // The header and the plain-text element share one binding expression, so
                        // both forms display the same keyword text.
                        item.AddAttribute(19, "HeaderBinding", "{Binding Path=Keyword, Converter=convEnumToText, ConverterParameter={x:Static PgObjects.PgObjects;TextMaps.EffectKeywordTextMap}}");
                        // A binding with no path hands the whole data item, not just Keyword, to
                        // the popup template named below.
                        item.AddAttribute(20, "ContentBinding", "{Binding}");
                        item.AddAttribute(21, "ContentTemplateKey", "ObjectiveRequirementHasEffectKeywordPopupTemplate");
                        item.AddAttribute(22, "ButtonAlignment", "Right");
                        item.AddAttribute(23, "Id", 1209);
                        // The resource pair is CollapsedVisible here and VisibleCollapsed on the
                        // plain text below; changing one without the other would break that
                        // pairing.
                        item.AddAttribute(24, "VisibilityBinding", "{Binding Path=Keyword, Converter=convEffectKeywordToObject, ConverterParameter={StaticResource CollapsedVisible}}");
                        item.AddAttribute(25, "ChildContent", (RenderFragment)(popup =>
                        {
                            // The button and popup parts are opened and closed empty; they carry
                            // no attributes of their own here.
                            popup.OpenComponent<ButtonPart>(26);
                            popup.CloseComponent();
                            popup.AddMarkupContent(27, "\r\n            ");
                            popup.OpenComponent<PopupPart>(28);
                            popup.CloseComponent();
                        }));
                        item.CloseComponent();
                    }));
                    panel.CloseComponent();
                    panel.AddMarkupContent(29, "\r\n    ");
                    panel.OpenComponent<WrapPanelContent>(30);
                    panel.AddAttribute(31, "ChildContent", (RenderFragment)(item =>
                    {
                        item.OpenComponent<TextBlock>(32);
                        item.AddAttribute(33, "TextBinding", "{Binding Path=Keyword, Converter=convEnumToText, ConverterParameter={x:Static PgObjects.PgObjects;TextMaps.EffectKeywordTextMap}}");
                        item.AddAttribute(34, "Id", 1210);
                        item.AddAttribute(35, "VisibilityBinding", "{Binding Path=Keyword, Converter=convEffectKeywordToObject, ConverterParameter={StaticResource VisibleCollapsed}}");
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
