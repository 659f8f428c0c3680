/*
 * Renders a skill-level quest requirement as one wrapping row reading "At least level", the
 * SkillLevel value, "in", and then a hyperlink for the skill. The hyperlink's text and command
 * parameter both come from Skill_Key, and its command is named by the key NavigateLinkCommand.
 * Body is emitted first, inside a cascading value of this instance. AddChild records the root
 * element, and NotifyChildLoaded reports this layout to its Parent.
 */
using System.Windows;
using System.Windows.Controls;
using System.Windows.Documents;

using Microsoft.AspNetCore.Components;
using Microsoft.AspNetCore.Components.Rendering;

using WpfLayout.Blazor;

namespace PgObjects;

public class PgQuestRequirementMinSkillLevelLayout:LayoutComponentBase, IDataTemplateHost, IFrameworkElementParent
{
    #region Member Variables
    #endregion

    #region Web Properties
    [Parameter]
    public IDataTemplateParent? Parent { get; set; }

    [Parameter]
    public object? DataContext { get; set; }

    [Parameter]
    public object? HostReference { get; set; }

    [Parameter]
    public int HostIndex { get; set; } = -1;
    #endregion

    #region Framework Element Parent
    /// <summary>
    /// Null until AddChild runs; each later call replaces it.
    /// </summary>
    public FrameworkElement Root { get; private set; } = null!;

    /// <summary>
    /// Always false with a null child, because no named lookup is done.
    /// </summary>
    public bool FindChildByName(string name, out FrameworkElement child)
    {
        child = null!;
        return false;
    }

    public void AddChild(FrameworkElement child)
    {
        Root = child;
    }

    public void NotifyChildVisibilityChanged(FrameworkElement child, bool force)
    {
    }

    /// <summary>
    /// Reports this layout to Parent, whichever child loaded. It does nothing when Parent is null.
    /// </summary>
    public void NotifyChildLoaded(FrameworkElement child)
    {
        Parent?.NotifyTemplateLoaded(this);
    }
    #endregion

    #region Layout
    protected override void BuildRenderTree(RenderTreeBuilder builder)
    {
        // Thickness is left, top, right, bottom, so this is 5 units on the right only. Every item
        // but the last gets it as Padding, and that item's TextBlock gets it again as Margin.
        Thickness RightGap = new Thickness(0, 0, 5, 0);

        // Sequence numbers 0 to 41 are unique across the nested fragments and tied to their source
        // position for diffing, so keep them that way when editing.
        builder.OpenComponent<CascadingValue<PgQuestRequirementMinSkillLevelLayout>>(0);
        builder.AddAttribute(1, "Value", this);
        builder.AddAttribute(2, "ChildContent", (RenderFragment)(root =>
        {
            root.AddContent(3, Body);
            root.AddMarkupContent(4, "\r\n\r\n");
            root.OpenComponent<WrapPanel>(5);
            root.AddAttribute(6, "Id", 1434);
            root.AddAttribute(7, "ChildContent", (RenderFragment)(panel =>
            {
                panel.OpenComponent<WrapPanelContent>(8);
                panel.AddAttribute(9, "Padding", RightGap);
                panel.AddAttribute(10, "ChildContent", (RenderFragment)(prefix =>
                {
                    prefix.OpenComponent<TextBlock>(11);
                    prefix.AddAttribute(12, "TextInit", "At least level");
                    prefix.AddAttribute(13, "TextWrap", true);
                    prefix.AddAttribute(14, "Id", 1435);
                    prefix.AddAttribute(15, "Margin", RightGap);
                    prefix.CloseComponent();
                }));
                panel.CloseComponent();
                panel.AddMarkupContent(16, "\r\n    ");
                panel.OpenComponent<WrapPanelContent>(17);
                panel.AddAttribute(18, "Padding", RightGap);
                panel.AddAttribute(19, "ChildContent", (RenderFragment)(level =>
                {
                    level.OpenComponent<TextBlock>(20);
                    // SkillLevel is shown as bound, with no converter.
                    level.AddAttribute(21, "TextBinding", "{Binding Path=SkillLevel}");
                    level.AddAttribute(22, "Id", 1436);
                    level.AddAttribute(23, "Margin", RightGap);
                    level.CloseComponent();
                }));
                panel.CloseComponent();
                panel.AddMarkupContent(24, "\r\n    ");
                panel.OpenComponent<WrapPanelContent>(25);
                panel.AddAttribute(26, "Padding", RightGap);
                panel.AddAttribute(27, "ChildContent", (RenderFragment)(separator =>
                {
                    separator.OpenComponent<TextBlock>(28);
                    separator.AddAttribute(29, "TextInit", "in");
                    separator.AddAttribute(30, "TextWrap", true);
                    separator.AddAttribute(31, "Id", 1437);
                    separator.AddAttribute(32, "Margin", RightGap);
                    separator.CloseComponent();
                }));
                panel.CloseComponent();
                panel.AddMarkupContent(33, "\r\n    ");
                panel.OpenComponent<WrapPanelContent>(34);
                panel.AddAttribute(35, "ChildContent", (RenderFragment)(skill =>
                {
                    // Text and command parameter both read Skill_Key with SkillObjects as the
                    // parameter, through convKeyToObjectName and convKeyToObject respectively, so
                    // the label and the link target follow one key. Only the text binding sets
                    // Mode=OneWay.
                    skill.OpenComponent<Hyperlink>(36);
                    // The command is named by a key string rather than given as an object.
                    skill.AddAttribute(37, "CommandKey", "NavigateLinkCommand");
                    skill.AddAttribute(38, "CommandParameterBinding", "{Binding Path=Skill_Key, Converter=convKeyToObject, ConverterParameter=SkillObjects}");
                    skill.AddAttribute(39, "TextBinding", "{Binding Path=Skill_Key, Converter=convKeyToObjectName, ConverterParameter=SkillObjects, Mode=OneWay}");
                    skill.AddAttribute(40, "TextWrap", true);
                    skill.AddAttribute(41, "Id", 1438);
                    skill.CloseComponent();
                }));
                panel.CloseComponent();
            }));
            root.CloseComponent();
        }));
        builder.CloseComponent();
    }
    #endregion
}
