/*
 * Renders an augment extraction result as a line reading Extract, a level range, the augment name
 * as text, with, and a link to a skill found by key. Initialization takes the data context from
 * BindingTree. The parent set through SetParent is given this layout after the first render and
 * notified each time a child loads. The elements bind to MinLevel, MaxLevel, Augment and
 * Skill_Key, and the whole tree sits inside a cascading value of this component.
 */
using Microsoft.AspNetCore.Components;
using Microsoft.AspNetCore.Components.Rendering;
using WpfLayout.Blazor;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Documents;

namespace PgObjects;

/// <summary>
/// Layout for an extracted augment: "Extract", an inline level range, the augment name, "with",
/// and a link to the skill, all in one wrap panel.
/// </summary>
public class PgRecipeResultExtractAugmentLayout0 : LayoutComponentBase, ILayout, IFrameworkElementParent
{
    public ILayoutParent Parent { get; private set; }
    public object DataContext { get; private set; }
    public PanelElement RootPanel { get; private set; }

    protected override void OnInitialized()
    {
        // The data context arrives through the out parameter of InitLayout and is stored before
        // the base initialization runs.
        BindingTree.InitLayout(this, out object e);
        DataContext = e;
        base.OnInitialized();
    }

    public void SetParent(ILayoutParent parent)
    {
        Parent = parent;
    }

    protected override void OnAfterRender(bool firstRender)
    {
        base.OnAfterRender(firstRender);
        // Only the first render attaches the layout, so later re-renders do not attach it again;
        // while no parent is set, the call is skipped.
        if (firstRender)
            Parent?.SetAttachedLayout(this);
    }

    public bool FindChildByName(string name, out FrameworkElement child)
    {
        // Name lookup never succeeds in this layout: for any name the child is null and the result
        // false.
        child = null;
        return false;
    }

    public void AddChild(FrameworkElement child)
    {
        // A later call overwrites the earlier panel, and a child that is not a PanelElement leaves
        // RootPanel null.
        RootPanel = child as PanelElement;
    }

    public void NotifyChildLoaded(FrameworkElement child)
    {
        // The parent is notified once per loaded child, not once per layout.
        Parent?.NotifyLayoutLoaded(this);
    }

    protected override void BuildRenderTree(RenderTreeBuilder builder)
    {
        // The first argument of each builder call is a Blazor sequence number fixed to its source
        // position so renders can be diffed; edits to this tree must keep them unique and
        // unchanged. Body is emitted before the wrap panel.
        builder.OpenComponent<CascadingValue<PgRecipeResultExtractAugmentLayout0>>(0);
        builder.AddAttribute(1, "Value", this);
        builder.AddAttribute(2, "ChildContent", (RenderFragment)(content =>
        {
            content.AddContent(3, Body);
            content.AddMarkupContent(4, "\r\n\r\n");
            content.OpenComponent<WrapPanelElement>(5);
            content.AddAttribute(6, "Id", 3023);
            content.AddAttribute(7, "ChildContent", (RenderFragment)(panel =>
            {
                panel.OpenComponent<WrapPanelContent>(8);
                panel.AddAttribute(9, "ChildContent", (RenderFragment)(item =>
                {
                    item.OpenComponent<TextBlock>(10);
                    item.AddAttribute(11, "Text", "Extract");
                    item.AddAttribute(12, "Id", 3024);
                    item.AddAttribute(13, "Margin", "0,0,5,0");
                    item.CloseComponent();
                }));
                panel.CloseComponent();
                panel.AddMarkupContent(14, "\r\n    ");
                panel.OpenComponent<WrapPanelContent>(15);
                panel.AddAttribute(16, "ChildContent", (RenderFragment)(item =>
                {
                    // The level range is a nested horizontal stack inside a single wrap item, so
                    // Level, the two bounds and the dash stay together as one unit when the wrap
                    // panel breaks the line.
                    item.OpenComponent<StackPanelElement>(17);
                    // A horizontal stack puts "Level", the minimum, the dash and the maximum on
                    // one row; for levels 10 and 20 it shows Level 10-20.
                    item.AddAttribute(18, "Orientation", WpfLayout.Blazor.Orientation.Horizontal);
                    item.AddAttribute(19, "Id", 3025);
                    item.AddAttribute(20, "Margin", "0,0,5,0");
                    item.AddAttribute(21, "ChildContent", (RenderFragment)(stack =>
                    {
                        stack.OpenComponent<StackPanelContent>(22);
                        stack.AddAttribute(23, "ChildContent", (RenderFragment)(entry =>
                        {
                            entry.OpenComponent<TextBlock>(24);
                            entry.AddAttribute(25, "Text", "Level");
                            entry.AddAttribute(26, "Id", 3026);
                            entry.AddAttribute(27, "Margin", "0,0,5,0");
                            entry.CloseComponent();
                        }));
                        stack.CloseComponent();
                        stack.AddMarkupContent(28, "\r\n            ");
                        stack.OpenComponent<StackPanelContent>(29);
                        stack.AddAttribute(30, "ChildContent", (RenderFragment)(entry =>
                        {
                            entry.OpenComponent<TextBlock>(31);
                            // MinLevel and MaxLevel carry no margins, unlike the Level label, so
                            // the numbers sit directly against the dash.
                            entry.AddAttribute(32, "TextBinding", "{Binding Path=MinLevel}");
                            entry.AddAttribute(33, "Id", 3027);
                            entry.CloseComponent();
                        }));
                        stack.CloseComponent();
                        stack.AddMarkupContent(34, "\r\n            ");
                        stack.OpenComponent<StackPanelContent>(35);
                        stack.AddAttribute(36, "ChildContent", (RenderFragment)(entry =>
                        {
                            entry.OpenComponent<TextBlock>(37);
                            // The dash joins the two bounds with no spacing; a range of 10 to 20
                            // shows as 10-20.
                            entry.AddAttribute(38, "Text", "-");
                            entry.AddAttribute(39, "Id", 3028);
                            entry.CloseComponent();
                        }));
                        stack.CloseComponent();
                        stack.AddMarkupContent(40, "\r\n            ");
                        stack.OpenComponent<StackPanelContent>(41);
                        stack.AddAttribute(42, "ChildContent", (RenderFragment)(entry =>
                        {
                            entry.OpenComponent<TextBlock>(43);
                            entry.AddAttribute(44, "TextBinding", "{Binding Path=MaxLevel}");
                            entry.AddAttribute(45, "Id", 3029);
                            entry.CloseComponent();
                        }));
                        stack.CloseComponent();
                    }));
                    item.CloseComponent();
                }));
                panel.CloseComponent();
                panel.AddMarkupContent(46, "\r\n    ");
                panel.OpenComponent<WrapPanelContent>(47);
                panel.AddAttribute(48, "ChildContent", (RenderFragment)(item =>
                {
                    item.OpenComponent<TextBlock>(49);
                    // convEnumToText maps the Augment value to display text with AugmentTextMap as
                    // its parameter; TextWrap lets a long augment name break across lines inside
                    // its wrap item.
                    item.AddAttribute(50, "TextBinding", "{Binding Path=Augment, Converter=convEnumToText, ConverterParameter={x:Static PgObjects.PgObjects;TextMaps.AugmentTextMap}}");
                    item.AddAttribute(51, "TextWrap", true);
                    item.AddAttribute(52, "Id", 3030);
                    item.AddAttribute(53, "Margin", "0,0,5,0");
                    item.CloseComponent();
                }));
                panel.CloseComponent();
                panel.AddMarkupContent(54, "\r\n    ");
                panel.OpenComponent<WrapPanelContent>(55);
                panel.AddAttribute(56, "ChildContent", (RenderFragment)(item =>
                {
                    item.OpenComponent<TextBlock>(57);
                    item.AddAttribute(58, "Text", "with");
                    item.AddAttribute(59, "Id", 3031);
                    item.AddAttribute(60, "Margin", "0,0,5,0");
                    item.CloseComponent();
                }));
                panel.CloseComponent();
                panel.AddMarkupContent(61, "\r\n    ");
                panel.OpenComponent<WrapPanelContent>(62);
                panel.AddAttribute(63, "ChildContent", (RenderFragment)(item =>
                {
                    item.OpenComponent<Hyperlink>(64);
                    item.AddAttribute(65, "Command", "NavigateLinkCommand");
                    // The command parameter and the link text both start from Skill_Key and use
                    // SkillObjects: convKeyToObject supplies the skill object as the parameter,
                    // and convKeyToObjectName supplies its name as the text.
                    item.AddAttribute(66, "CommandParameterBinding", "{Binding Path=Skill_Key, Converter=convKeyToObject, ConverterParameter=SkillObjects}");
                    // Mode=OneWay lets the displayed name follow the data without writing anything
                    // back to Skill_Key.
                    item.AddAttribute(67, "TextBinding", "{Binding Path=Skill_Key, Converter=convKeyToObjectName, ConverterParameter=SkillObjects, Mode=OneWay}");
                    item.AddAttribute(68, "NavigateUri", "unused");
                    item.AddAttribute(69, "Id", 3032);
                    item.CloseComponent();
                }));
                panel.CloseComponent();
            }));
            content.CloseComponent();
        }));
        builder.CloseComponent();
    }
}
