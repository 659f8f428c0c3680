/*
 * Builds a quest detail view from WPF-style components of WpfLayout.Blazor using Blazor
 * render-tree calls: a header with icon and quest name sits above a details area, which holds a
 * two-column property grid and a link list. BuildRenderTree cascades the component itself, then
 * nests DockPanels whose items AddDockItem chains, each item rendering its own element and then
 * the next item. Property rows come from AddRow, which puts a label in column 0 and a value in
 * column 1 of a Grid made by AddGrid. The Label, Text, Html, Content and Items factories return
 * fragments bound to paths on the data context. Most rows pass their bound property through
 * convZeroToObject or convNullToObject to get a visibility binding.
 */
using Microsoft.AspNetCore.Components;
using Microsoft.AspNetCore.Components.Rendering;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Documents;
using WpfLayout.Blazor;

namespace PgObjects {
    /// <summary>
    /// Acts both as the Blazor layout that emits the quest view and as the template host that
    /// receives the created root element and forwards load notifications.
    /// </summary>
    public class PgQuestLayout : LayoutComponentBase, IDataTemplateHost {
        /// <summary>
        /// Holds whatever element AddChild last received; stays null until AddChild is first
        /// called.
        /// </summary>
        public FrameworkElement Root { get; private set; }

        /// <summary>
        /// Always sets child to null and returns false, whatever name is passed, so a name lookup
        /// through this host never succeeds.
        /// </summary>
        public bool FindChildByName(string name, out FrameworkElement child) {
            child = null;
            return false;
        }

        /// <summary>
        /// Replaces Root rather than collecting children, so a second call discards the first
        /// element.
        /// </summary>
        public void AddChild(FrameworkElement child) {
            Root = child;
        }

        /// <summary>
        /// Visibility changes of the child are ignored by this host.
        /// </summary>
        public void NotifyChildVisibilityChanged(FrameworkElement child, bool force) { }

        /// <summary>
        /// The child argument is not used; only this host is reported, and with no Parent set the
        /// call does nothing.
        /// </summary>
        public void NotifyChildLoaded(FrameworkElement child) {
            Parent?.NotifyTemplateLoaded(this);
        }

        /// <summary>
        /// Sequence numbers 0 to 6 are fixed per call site, as Blazor diffing expects, and the
        /// nested lambdas continue the numbering instead of restarting it.
        /// </summary>
        protected override void BuildRenderTree(RenderTreeBuilder builder) {
            // Wrapping everything in CascadingValue with Value set to this lets descendants
            // receive this PgQuestLayout through a cascading parameter.
            builder.OpenComponent<CascadingValue<PgQuestLayout>>(0);
            builder.AddAttribute(1, "Value", this);
            builder.AddAttribute(2, "ChildContent", (RenderFragment)(layout => {
                // Body from LayoutComponentBase is rendered first, ahead of the dock panel, inside
                // the same cascading value.
                layout.AddContent(3, Body);
                layout.OpenComponent<DockPanel>(4);
                layout.AddAttribute(5, "Id", 860);
                // Two chained dock items: the header docked Top with a 10-unit top padding, then
                // the details item, flagged IsLast and docked None.
                layout.AddAttribute(6, "ChildContent", (RenderFragment)(page =>
                    AddDockItem(page, "Top", false, new Thickness(0, 10, 0, 0), BuildHeader,
                        next => AddDockItem(next, "None", true, null, BuildDetails, null))));
                layout.CloseComponent();
            }));
            builder.CloseComponent();
        }

        /// <summary>
        /// Centers the header horizontally and chains the icon, docked Left, before the title,
        /// which is the last item.
        /// </summary>
        private static void BuildHeader(RenderTreeBuilder builder) {
            builder.OpenComponent<DockPanel>(0);
            builder.AddAttribute(1, "Id", 861);
            builder.AddAttribute(2, "Alignment", new WpfLayout.Blazor.Alignment(WpfLayout.Blazor.HorizontalAlignment.Center, WpfLayout.Blazor.VerticalAlignment.Stretch));
            builder.AddAttribute(3, "Margin", new Thickness(0, 10, 0, 0));
            builder.AddAttribute(4, "ChildContent", (RenderFragment)(header =>
                AddDockItem(header, "Left", false, null, BuildIcon,
                    next => AddDockItem(next, "None", true, null, BuildTitle, null))));
            builder.CloseComponent();
        }

        private static void BuildIcon(RenderTreeBuilder builder) {
            builder.OpenComponent<Image>(0);
            // The binding is passed as text; the path ObjectIconId and the converter name
            // convIdToImageSource are resolved by the component, not here.
            builder.AddAttribute(1, "SourceBinding", "{Binding Path=ObjectIconId, Converter=convIdToImageSource}");
            builder.AddAttribute(2, "Id", 862);
            builder.AddAttribute(3, "Alignment", new WpfLayout.Blazor.Alignment(WpfLayout.Blazor.HorizontalAlignment.Stretch, WpfLayout.Blazor.VerticalAlignment.Top));
            // Fixes the icon at 64 by 64 units.
            builder.AddAttribute(4, "Dimension", new Dimension(64, 64));
            builder.CloseComponent();
        }

        private static void BuildTitle(RenderTreeBuilder builder) {
            // The same 10-unit left spacing is used twice for each text: once as the dock
            // container padding and again as the text block margin.
            Thickness spacing = new Thickness(10, 0, 0, 0);

            builder.OpenComponent<DockPanel>(0);
            builder.AddAttribute(1, "Id", 863);
            builder.AddAttribute(2, "Alignment", new WpfLayout.Blazor.Alignment(WpfLayout.Blazor.HorizontalAlignment.Stretch, WpfLayout.Blazor.VerticalAlignment.Center));
            builder.AddAttribute(3, "ChildContent", (RenderFragment)(title =>
                AddDockItem(title, "Left", false, spacing, caption => {
                    caption.OpenComponent<TextBlock>(0);
                    // TextInit sets fixed text, unlike TextBinding, which reads from the data
                    // context.
                    caption.AddAttribute(1, "TextInit", "Quest:");
                    caption.AddAttribute(2, "FontWeight", "Bold");
                    caption.AddAttribute(3, "FontSize", 18);
                    caption.AddAttribute(4, "Id", 864);
                    caption.AddAttribute(5, "Margin", spacing);
                    caption.CloseComponent();
                },
                next => AddDockItem(next, "None", true, spacing, name => {
                    name.OpenComponent<TextBlock>(0);
                    name.AddAttribute(1, "TextBinding", "{Binding Path=ObjectName}");
                    name.AddAttribute(2, "FontWeight", "Bold");
                    name.AddAttribute(3, "FontSize", 18);
                    // Only the name wraps; the fixed caption does not, so long quest names break
                    // across lines beside it.
                    name.AddAttribute(4, "TextWrap", true);
                    name.AddAttribute(5, "Id", 865);
                    name.AddAttribute(6, "Margin", spacing);
                    name.CloseComponent();
                }, null))));
            builder.CloseComponent();
        }

        /// <summary>
        /// Properties are docked Top with 10 units of padding on every side, and the link list, the
        /// last item, follows them.
        /// </summary>
        private static void BuildDetails(RenderTreeBuilder builder) {
            builder.OpenComponent<DockPanel>(0);
            builder.AddAttribute(1, "Id", 866);
            builder.AddAttribute(2, "ChildContent", (RenderFragment)(details =>
                AddDockItem(details, "Top", false, new Thickness(10), BuildProperties,
                    next => AddDockItem(next, "None", true, null, BuildLinks, null))));
            builder.CloseComponent();
        }

        private static void BuildProperties(RenderTreeBuilder builder) {
            // Both column widths are null, so AddGrid emits no Width for either. A row count of 0
            // emits no RowDefinitions, and both cells omit Row.
            AddGrid(builder, 867, new Thickness(10), new string[] { null, null }, 0, columns => {
                AddCell(columns, 0, null, null, BuildMainProperties);
                AddCell(columns, 1, null, null, BuildTextProperties);
            });
        }

        private static void BuildMainProperties(RenderTreeBuilder builder) {
            // Labels get 10 units on top; values get the same plus 5 on the left, which separates
            // them from the right-aligned label.
            Thickness labelSpacing = new Thickness(0, 10, 0, 0);
            Thickness valueSpacing = new Thickness(5, 10, 0, 0);

            // Columns split width 1 to 3, and the 20 Auto rows cover indexes 0 through 19. Adding
            // a row past 19 needs this count raised, or the new row has no definition.
            AddGrid(builder, 868, null, new[] { "1*", "3*" }, 20, cells => {
                // The description row is built directly rather than through AddRow, so neither its
                // label nor its value gets a visibility binding.
                AddCell(cells, 0, 0, null, Label("Description:", 869, true, null, null));
                // Gets a 5-unit left inset twice, once as cell padding and once as the
                // HtmlTextBlock margin.
                AddCell(cells, 1, 0, new Thickness(5, 0, 0, 0), Html("{Binding Path=Description}", 870, null, new Thickness(5, 0, 0, 0)));
                AddRow(cells, 1, "Keywords:", 871, WhenNotEmpty("KeywordList"), labelSpacing, valueSpacing,
                    Text("{Binding Path=KeywordList, Converter=convEnumToText, ConverterParameter={x:Static PgObjects.PgObjects;TextMaps.QuestKeywordTextMap}}", 872, WhenNotEmpty("KeywordList"), valueSpacing));
                AddRow(cells, 2, "Quest Complete:", 873, WhenNotNull("QuestCompleteNpc"), labelSpacing, valueSpacing,
                    Content("{Binding Path=QuestCompleteNpc}", 874, WhenNotNull("QuestCompleteNpc"), valueSpacing), wrapLabel: false);
                AddRow(cells, 3, "Is Guild Quest:", 875, WhenNotNull("RawIsGuildQuest"), labelSpacing, valueSpacing,
                    Text("{Binding Path=RawIsGuildQuest, Converter=convBooleanToObject, ConverterParameter={StaticResource NoYesNull}}", 876, WhenNotNull("RawIsGuildQuest"), valueSpacing));
                AddRow(cells, 4, "Expected Number of Participants:", 877, WhenNotNull("RawNumExpectedParticipants"), labelSpacing, valueSpacing,
                    Text("{Binding Path=RawNumExpectedParticipants}", 878, WhenNotNull("RawNumExpectedParticipants"), valueSpacing));
                AddRow(cells, 5, "Level:", 879, WhenNotNull("RawLevel"), labelSpacing, valueSpacing,
                    Text("{Binding Path=RawLevel}", 880, WhenNotNull("RawLevel"), valueSpacing));
                AddRow(cells, 6, "Displayed Location:", 881, WhenNotEmpty("DisplayedLocation"), labelSpacing, valueSpacing,
                    Text("{Binding Path=DisplayedLocation, Converter=convEnumToText, ConverterParameter={x:Static PgObjects.PgObjects;TextMaps.MapAreaNameTextMap}}", 882, WhenNotEmpty("DisplayedLocation"), valueSpacing));
                AddRow(cells, 7, "Prerequisite Favor Level:", 883, WhenNotEmpty("PrerequisiteFavorLevel"), labelSpacing, valueSpacing,
                    Text("{Binding Path=PrerequisiteFavorLevel, Converter=convEnumToText, ConverterParameter={x:Static PgObjects.PgObjects;TextMaps.FavorTextMap}}", 884, WhenNotEmpty("PrerequisiteFavorLevel"), valueSpacing));
                AddRow(cells, 8, "Requirements:", 885, WhenNotEmpty("QuestRequirementList"), labelSpacing, valueSpacing,
                    Items("{Binding Path=QuestRequirementList}", 886, WhenNotEmpty("QuestRequirementList"), valueSpacing));
                AddRow(cells, 9, "Pre-Give Effects:", 887, WhenNotEmpty("PreGiveEffectList"), labelSpacing, valueSpacing,
                    Items("{Binding Path=PreGiveEffectList}", 888, WhenNotEmpty("PreGiveEffectList"), valueSpacing));
                AddRow(cells, 10, "Pre-Give Recipes:", 889, WhenNotEmpty("PreGiveRecipeList"), labelSpacing, valueSpacing,
                    Items("{Binding Path=PreGiveRecipeList}", 890, WhenNotEmpty("PreGiveRecipeList"), valueSpacing, templateKey: "RecipeKeyTemplate"));
                AddRow(cells, 11, "Pre-Give Items:", 891, WhenNotEmpty("PreGiveItemList"), labelSpacing, valueSpacing,
                    Items("{Binding Path=PreGiveItemList}", 892, WhenNotEmpty("PreGiveItemList"), valueSpacing));
                AddRow(cells, 12, "Quest Midway Give Items:", 893, WhenNotEmpty("QuestMidwayGiveItemList"), labelSpacing, valueSpacing,
                    Items("{Binding Path=QuestMidwayGiveItemList}", 894, WhenNotEmpty("QuestMidwayGiveItemList"), valueSpacing));
                AddRow(cells, 13, "Requirements to Sustain:", 895, WhenNotEmpty("QuestRequirementToSustainList"), labelSpacing, valueSpacing,
                    Items("{Binding Path=QuestRequirementToSustainList}", 896, WhenNotEmpty("QuestRequirementToSustainList"), valueSpacing));
                AddRow(cells, 14, "Objective(s):", 897, WhenNotEmpty("QuestObjectiveList"), labelSpacing, valueSpacing,
                    Items("{Binding Path=QuestObjectiveList}", 898, WhenNotEmpty("QuestObjectiveList"), valueSpacing, templateSelectorKey: "selNextOrLastObject"));
                AddRow(cells, 15, "Quest Npc:", 899, WhenNotNull("QuestNpc"), labelSpacing, valueSpacing,
                    Content("{Binding Path=QuestNpc}", 900, WhenNotNull("QuestNpc"), valueSpacing));
                AddRow(cells, 16, "Favor Npc:", 901, WhenNotNull("FavorNpc"), labelSpacing, valueSpacing,
                    Content("{Binding Path=FavorNpc}", 902, WhenNotNull("FavorNpc"), valueSpacing));
                AddRow(cells, 17, "Reward(s):", 903, WhenNotEmpty("QuestRewardList"), labelSpacing, valueSpacing,
                    Items("{Binding Path=QuestRewardList}", 904, WhenNotEmpty("QuestRewardList"), valueSpacing, templateSelectorKey: "selNextOrLastObject"));
                AddRow(cells, 18, "Reuse Time:", 905, WhenNotNull("RawReuseTime"), labelSpacing, valueSpacing,
                    Text("{Binding Path=RawReuseTime, Converter=convTimeSpanToInterval}", 906, WhenNotNull("RawReuseTime"), valueSpacing));
                AddRow(cells, 19, "Follow-up Quests:", 907, WhenNotEmpty("FollowUpQuestList"), labelSpacing, valueSpacing,
                    Items("{Binding Path=FollowUpQuestList}", 908, WhenNotEmpty("FollowUpQuestList"), valueSpacing, templateKey: "QuestKeyTemplate"));
            });
        }

        /// <summary>
        /// The first three rows hold long HTML text and use bottom spacing, while the remaining
        /// rows use top spacing like the main grid.
        /// </summary>
        private static void BuildTextProperties(RenderTreeBuilder builder) {
            Thickness textLabelSpacing = new Thickness(0, 0, 0, 10);
            Thickness textValueSpacing = new Thickness(5, 0, 0, 10);
            Thickness labelSpacing = new Thickness(0, 10, 0, 0);
            Thickness valueSpacing = new Thickness(5, 10, 0, 0);

            // The 9 Auto rows match the row indexes 0 through 8 used below.
            AddGrid(builder, 909, null, new[] { "1*", "3*" }, 9, cells => {
                AddRow(cells, 0, "Preface Text:", 910, WhenNotEmpty("PrefaceText"), textLabelSpacing, textValueSpacing,
                    Html("{Binding Path=PrefaceText}", 911, WhenNotEmpty("PrefaceText"), textValueSpacing));
                AddRow(cells, 1, "Midway Text:", 912, WhenNotEmpty("MidwayText"), textLabelSpacing, textValueSpacing,
                    Html("{Binding Path=MidwayText}", 913, WhenNotEmpty("MidwayText"), textValueSpacing));
                AddRow(cells, 2, "Success Text:", 914, WhenNotEmpty("SuccessText"), textLabelSpacing, textValueSpacing,
                    Html("{Binding Path=SuccessText}", 915, WhenNotEmpty("SuccessText"), textValueSpacing));
                AddRow(cells, 3, "Is Auto Preface:", 916, WhenNotNull("RawIsAutoPreface"), labelSpacing, valueSpacing,
                    Text("{Binding Path=RawIsAutoPreface, Converter=convBooleanToObject, ConverterParameter={StaticResource NoYesNull}}", 917, WhenNotNull("RawIsAutoPreface"), valueSpacing));
                AddRow(cells, 4, "Is Auto Wrap-Up:", 918, WhenNotNull("RawIsAutoWrapUp"), labelSpacing, valueSpacing,
                    Text("{Binding Path=RawIsAutoWrapUp, Converter=convBooleanToObject, ConverterParameter={StaticResource NoYesNull}}", 919, WhenNotNull("RawIsAutoWrapUp"), valueSpacing));
                AddRow(cells, 5, "Is Cancellable:", 920, WhenNotNull("RawIsCancellable"), labelSpacing, valueSpacing,
                    Text("{Binding Path=RawIsCancellable, Converter=convBooleanToObject, ConverterParameter={StaticResource NoYesNull}}", 921, WhenNotNull("RawIsCancellable"), valueSpacing));
                AddRow(cells, 6, "Grouping Name:", 922, WhenNotEmpty("GroupingName"), labelSpacing, valueSpacing,
                    Text("{Binding Path=GroupingName, Converter=convEnumToText, ConverterParameter={x:Static PgObjects.PgObjects;TextMaps.QuestGroupingNameTextMap}}", 923, WhenNotEmpty("GroupingName"), valueSpacing));
                AddRow(cells, 7, "Version:", 924, WhenNotNull("RawVersion"), labelSpacing, valueSpacing,
                    Text("{Binding Path=RawVersion}", 925, WhenNotNull("RawVersion"), valueSpacing));
                // The value is built inline as a Hyperlink instead of through a factory, and the
                // label does not wrap.
                AddRow(cells, 8, "Work Order Skill:", 926, WhenNotNull("WorkOrderSkill_Key"), labelSpacing, valueSpacing, link => {
                    link.OpenComponent<Hyperlink>(0);
                    // Clicking runs the command found under NavigateLinkCommand with the object
                    // that convKeyToObject returns for the key in SkillObjects.
                    link.AddAttribute(1, "CommandKey", "NavigateLinkCommand");
                    link.AddAttribute(2, "CommandParameterBinding", "{Binding Path=WorkOrderSkill_Key, Converter=convKeyToObject, ConverterParameter=SkillObjects}");
                    // The visible text comes from the same key through convKeyToObjectName with
                    // Mode=OneWay.
                    link.AddAttribute(3, "TextBinding", "{Binding Path=WorkOrderSkill_Key, Converter=convKeyToObjectName, ConverterParameter=SkillObjects, Mode=OneWay}");
                    link.AddAttribute(4, "TextWrap", true);
                    link.AddAttribute(5, "Id", 927);
                    link.AddAttribute(6, "VisibilityBinding", WhenNotNull("WorkOrderSkill_Key"));
                    link.AddAttribute(7, "Margin", valueSpacing);
                    link.CloseComponent();
                }, wrapLabel: false);
            });
        }

        /// <summary>
        /// Binds the whole data context, not a property of it, and lets the LinkListTemplate
        /// template render the links.
        /// </summary>
        private static void BuildLinks(RenderTreeBuilder builder) {
            builder.OpenComponent<ContentControl>(0);
            builder.AddAttribute(1, "ContentBinding", "{Binding}");
            builder.AddAttribute(2, "ContentTemplateKey", "LinkListTemplate");
            builder.AddAttribute(3, "Id", 928);
            builder.CloseComponent();
        }

        /// <summary>
        /// Each call opens a DockPanelContent whose child content renders a DockPanelContainer
        /// holding element, then invokes next in that same builder. Each further item is therefore
        /// nested inside the previous item's content rather than placed beside it at the top level.
        /// </summary>
        private static void AddDockItem(RenderTreeBuilder builder, string dock, bool isLast, object padding, RenderFragment element, RenderFragment next) {
            builder.OpenComponent<DockPanelContent>(0);
            builder.AddAttribute(1, "Dock", dock);
            builder.AddAttribute(2, "ChildContent", (RenderFragment)(content => {
                content.OpenComponent<DockPanelContainer>(3);
                // IsLast and Padding are added only when needed, so an absent value leaves the
                // component default in place.
                if (isLast)
                    content.AddAttribute(4, "IsLast", true);
                if (padding != null)
                    content.AddAttribute(5, "Padding", padding);
                content.AddAttribute(6, "ChildContent", element);
                content.CloseComponent();
                // A null next ends the chain; in every chain here the last item is the one marked
                // isLast.
                next?.Invoke(content);
            }));
            builder.CloseComponent();
        }

        /// <summary>
        /// Emits a Grid with one ColumnDefinition per entry of columnWidths and, when rowCount is
        /// positive, that many Auto rows. The cells come from content.
        /// </summary>
        private static void AddGrid(RenderTreeBuilder builder, int id, object margin, string[] columnWidths, int rowCount, RenderFragment content) {
            builder.OpenComponent<Grid>(0);
            builder.AddAttribute(1, "Id", id);
            if (margin != null)
                builder.AddAttribute(2, "Margin", margin);
            builder.AddAttribute(3, "ColumnDefinitions", (RenderFragment)(columns => {
                // columnWidths must not be null, since foreach over a null array throws
                // NullReferenceException; an empty array emits no columns.
                foreach (string width in columnWidths) {
                    columns.OpenComponent<WpfLayout.Blazor.ColumnDefinition>(4);
                    // A null entry omits Width, so that column keeps the default width of
                    // ColumnDefinition.
                    if (width != null)
                        columns.AddAttribute(5, "Width", width);
                    columns.CloseComponent();
                }
            }));
            // Zero or a negative count adds no RowDefinitions attribute at all.
            if (rowCount > 0) {
                builder.AddAttribute(6, "RowDefinitions", (RenderFragment)(rows => {
                    for (int i = 0; i < rowCount; i++) {
                        rows.OpenComponent<WpfLayout.Blazor.RowDefinition>(7);
                        rows.AddAttribute(8, "Height", "Auto");
                        rows.CloseComponent();
                    }
                }));
            }
            builder.AddAttribute(9, "Content", content);
            builder.CloseComponent();
        }

        /// <summary>
        /// Places content in a GridContent at the given column; a null row omits Row and a null
        /// padding omits Padding.
        /// </summary>
        private static void AddCell(RenderTreeBuilder builder, int column, int? row, object padding, RenderFragment content) {
            builder.OpenComponent<GridContent>(0);
            builder.AddAttribute(1, "Column", column);
            if (row.HasValue)
                builder.AddAttribute(2, "Row", row.Value);
            if (padding != null)
                builder.AddAttribute(3, "Padding", padding);
            builder.AddAttribute(4, "ChildContent", content);
            builder.CloseComponent();
        }

        /// <summary>
        /// Shows only the label under the visibility binding; the value fragment must carry its
        /// own, which every call here passes the same string for.
        /// </summary>
        private static void AddRow(RenderTreeBuilder builder, int row, string label, int labelId, string visibility, Thickness labelSpacing, Thickness valueSpacing, RenderFragment value, bool wrapLabel = true) {
            // labelSpacing becomes both the cell padding and the label margin.
            AddCell(builder, 0, row, labelSpacing, Label(label, labelId, wrapLabel, visibility, labelSpacing));
            AddCell(builder, 1, row, valueSpacing, value);
        }

        /// <summary>
        /// Labels are right-aligned so they end next to the value column; wrap, visibility and
        /// margin are optional and omitted when false or null.
        /// </summary>
        private static RenderFragment Label(string text, int id, bool wrap, string visibility, object margin) => label => {
            label.OpenComponent<TextBlock>(0);
            label.AddAttribute(1, "TextInit", text);
            if (wrap)
                label.AddAttribute(2, "TextWrap", true);
            label.AddAttribute(3, "TextAlignment", WpfLayout.Blazor.TextAlignment.Right);
            label.AddAttribute(4, "Id", id);
            if (visibility != null)
                label.AddAttribute(5, "VisibilityBinding", visibility);
            if (margin != null)
                label.AddAttribute(6, "Margin", margin);
            label.CloseComponent();
        };

        /// <summary>
        /// Unlike Label and Html, this factory sets VisibilityBinding without a null check, and it
        /// always wraps.
        /// </summary>
        private static RenderFragment Text(string binding, int id, string visibility, Thickness margin) => text => {
            text.OpenComponent<TextBlock>(0);
            text.AddAttribute(1, "TextBinding", binding);
            text.AddAttribute(2, "TextWrap", true);
            text.AddAttribute(3, "Id", id);
            text.AddAttribute(4, "VisibilityBinding", visibility);
            text.AddAttribute(5, "Margin", margin);
            text.CloseComponent();
        };

        /// <summary>
        /// Same shape as Text, but renders through CustomControls.HtmlTextBlock, and the visibility
        /// attribute is skipped when null.
        /// </summary>
        private static RenderFragment Html(string binding, int id, string visibility, Thickness margin) => html => {
            html.OpenComponent<CustomControls.HtmlTextBlock>(0);
            html.AddAttribute(1, "TextBinding", binding);
            html.AddAttribute(2, "TextWrap", true);
            html.AddAttribute(3, "Id", id);
            if (visibility != null)
                html.AddAttribute(4, "VisibilityBinding", visibility);
            html.AddAttribute(5, "Margin", margin);
            html.CloseComponent();
        };

        /// <summary>
        /// Shows the bound object through a ContentControl, so its template decides how it looks.
        /// </summary>
        private static RenderFragment Content(string binding, int id, string visibility, Thickness margin) => content => {
            content.OpenComponent<ContentControl>(0);
            content.AddAttribute(1, "ContentBinding", binding);
            content.AddAttribute(2, "Id", id);
            content.AddAttribute(3, "VisibilityBinding", visibility);
            content.AddAttribute(4, "Margin", margin);
            content.CloseComponent();
        };

        /// <summary>
        /// Either or both template keys may be given, and each is added only when not null. The
        /// child content is always a single ItemsControlContent.
        /// </summary>
        private static RenderFragment Items(string binding, int id, string visibility, Thickness margin, string templateKey = null, string templateSelectorKey = null) => items => {
            items.OpenComponent<ItemsControlElement<object>>(0);
            items.AddAttribute(1, "ItemsSourceBinding", binding);
            if (templateKey != null)
                items.AddAttribute(2, "ItemTemplateKey", templateKey);
            if (templateSelectorKey != null)
                items.AddAttribute(3, "ItemTemplateSelectorKey", templateSelectorKey);
            items.AddAttribute(4, "Id", id);
            items.AddAttribute(5, "VisibilityBinding", visibility);
            items.AddAttribute(6, "Margin", margin);
            items.AddAttribute(7, "ChildContent", (RenderFragment)(content => {
                content.OpenComponent<ItemsControlContent<object>>(8);
                content.CloseComponent();
            }));
            items.CloseComponent();
        };

        /// <summary>
        /// Doubled braces in the interpolated string emit single ones; for example,
        /// WhenNotEmpty("MidwayText") gives {Binding Path=MidwayText, Converter=convZeroToObject,
        /// ConverterParameter={StaticResource CollapsedVisible}}.
        /// </summary>
        private static string WhenNotEmpty(string path) =>
            $"{{Binding Path={path}, Converter=convZeroToObject, ConverterParameter={{StaticResource CollapsedVisible}}}}";

        /// <summary>
        /// Same as WhenNotEmpty but with convNullToObject; for example, WhenNotNull("RawLevel")
        /// gives {Binding Path=RawLevel, Converter=convNullToObject,
        /// ConverterParameter={StaticResource CollapsedVisible}}.
        /// </summary>
        private static string WhenNotNull(string path) =>
            $"{{Binding Path={path}, Converter=convNullToObject, ConverterParameter={{StaticResource CollapsedVisible}}}}";

        /// <summary>
        /// Receives the template load notification from NotifyChildLoaded; it may be left unset.
        /// </summary>
        [Parameter]
        public IDataTemplateParent Parent { get; set; }

        [Parameter]
        public object DataContext { get; set; }

        [Parameter]
        public object HostReference { get; set; }

        /// <summary>
        /// Defaults to -1 when the parameter is not supplied.
        /// </summary>
        [Parameter]
        public int HostIndex { get; set; } = -1;
    }
}
