/*
 * Holds the state behind the main layout. A text search runs over every game object found by
 * reflection on the PgObjects tables and fills a capped result list. Choosing a result or a link
 * pushes the object into a back and forward history, and the history decides what is shown. Every
 * bindable property goes through Set, which raises PropertyChanged only on a real change. The
 * list's selected index and the shown object are kept in step both ways, and LoadSettingsAsync
 * must run before CheckForUpdate reflects the stored settings.
 */
namespace PgSearch
{
    using System;
    using System.Collections.Generic;
    using System.ComponentModel;
    using System.Linq;
    using System.Net;
    using System.Runtime.CompilerServices;
    using System.Threading.Tasks;
    using Blazored.LocalStorage;
    using Converters;
    using Microsoft.AspNetCore.Components.Web;
    using Microsoft.JSInterop;
    using PgObjects;
    using WpfLayout.Blazor;

    /// <summary>
    /// The main window: the data context of MainLayout. It runs the search, keeps the selection and the history
    /// of the objects shown, and tells the screen when one of its values changes.
    /// </summary>
    public class MainWindow : ILayoutParent, INotifyPropertyChanged
    {
        /// <summary>
        /// Caps the list that ShowResults builds; the status text still reports the full count.
        /// </summary>
        public const int MaxSearchResultCount = 30;
        private const string SettingsKey = "Settings";

        private readonly ILocalStorageService LocalStorage;
        private readonly IJSRuntime JSRuntime;
        /// <summary>
        /// Objects in the order they were shown; HistoryIndex points at the one on screen and is -1
        /// while nothing has been shown.
        /// </summary>
        private readonly List<PgObject> History = new();
        private int HistoryIndex = -1;
        /// <summary>
        /// Defaults until LoadSettingsAsync replaces them with the stored copy.
        /// </summary>
        private Settings Settings = new();

        public MainWindow(ILocalStorageService localStorage, IJSRuntime jsRuntime)
        {
            LocalStorage = localStorage;
            JSRuntime = jsRuntime;
            NavigateLinkCommand = new RelayCommand(parameter => Navigate(parameter as PgObject));
            BackwardCommand = new RelayCommand(_ => MoveInHistory(-1));
            ForwardCommand = new RelayCommand(_ => MoveInHistory(+1));
            SortByNameCommand = new RelayCommand(_ => SortPreferences(NpcPreferenceToItemListConverter.SortColumn.Name));
            SortByValueCommand = new RelayCommand(_ => SortPreferences(NpcPreferenceToItemListConverter.SortColumn.Value));
            ExternalLinkCommand = new RelayCommand(parameter => OpenExternalLink(parameter as string));
            // Walks all tables through reflection once, only to count them.
            StatusText = $"{AllObjects.Count()} objects loaded";
        }

        public event PropertyChangedEventHandler PropertyChanged;

        /// <summary>
        /// CallerMemberName fills in the calling property's name, so a setter can call Set(ref
        /// field, value) and the event names the right property; KeepSelectionInList passes the
        /// name explicitly because it is not that property.
        /// </summary>
        private void Set<T>(ref T field, T value, [CallerMemberName] string name = null)
        {
            // Equal values return early, so assigning the current value raises no event.
            if (EqualityComparer<T>.Default.Equals(field, value))
                return;
            field = value;
            PropertyChanged?.Invoke(this, new PropertyChangedEventArgs(name));
        }

        #region Settings
        public async Task LoadSettingsAsync()
        {
            // A missing stored entry falls back to fresh defaults, so Settings is never null.
            Settings = await LocalStorage.GetItemAsync<Settings>(SettingsKey) ?? new Settings();
            // Raised by hand because Settings is replaced as a whole and not through Set.
            PropertyChanged?.Invoke(this, new PropertyChangedEventArgs(nameof(CheckForUpdate)));
        }

        public bool CheckForUpdate
        {
            get => Settings.CheckForUpdate;
            set
            {
                if (Settings.CheckForUpdate == value)
                    return;
                Settings.CheckForUpdate = value;
                // The write is started but not awaited, so the setter returns before storage is
                // updated.
                _ = LocalStorage.SetItemAsync(SettingsKey, Settings).AsTask();
                PropertyChanged?.Invoke(this, new PropertyChangedEventArgs(nameof(CheckForUpdate)));
            }
        }

        /// <summary>The browser build cannot update itself.</summary>
        public bool IsUpdateSupported => !App.IsRunningInBrowser;

        public bool IsUpdateAvailable { get => isUpdateAvailable; private set => Set(ref isUpdateAvailable, value); }
        private bool isUpdateAvailable;
        #endregion

        #region Search box
        public string SearchText { get => searchText; set => Set(ref searchText, value); }
        private string searchText = string.Empty;

        /// <summary>
        /// Placeholder shown until the box first gets focus; nothing in this class turns it back
        /// on.
        /// </summary>
        public bool IsTextInitVisible { get => isTextInitVisible; private set => Set(ref isTextInitVisible, value); }
        private bool isTextInitVisible = true;

        public bool MustMatchCase { get => mustMatchCase; set => Set(ref mustMatchCase, value); }
        private bool mustMatchCase;

        public bool IsSearchStarted { get => isSearchStarted; private set => Set(ref isSearchStarted, value); }
        private bool isSearchStarted;

        public string StatusText { get => statusText; private set => Set(ref statusText, value); }
        private string statusText;

        public void OnSearchTextGotFocus(object sender, FocusEventArgs e)
        {
            IsTextInitVisible = false;
        }

        public async Task OnSearchKeyDown(object sender, KeyboardEventArgs e)
        {
            // Only Enter starts a search, and not while another one is running.
            if (e.Key != "Enter" || IsSearchStarted)
                return;

            IsSearchStarted = true;
            // The busy flag is raised first, then Task.Yield hands control back so the busy state
            // can render before the search, which runs synchronously.
            await Task.Yield();
            try
            {
                ShowResults(Search(SearchText, MustMatchCase));
            }
            finally
            {
                // Cleared in finally so that a search that throws does not block every later
                // Enter.
                IsSearchStarted = false;
            }
        }
        #endregion

        #region Search
        /// <summary>
        /// Reads each public property of the static PgObjects class that holds a dictionary and
        /// flattens its PgObject values; the query is rebuilt on each use, so every search walks
        /// all tables again.
        /// </summary>
        private static IEnumerable<PgObject> AllObjects => typeof(global::PgObjects.PgObjects).GetProperties()
            .Select(p => p.GetValue(null)).OfType<System.Collections.IDictionary>()
            .SelectMany(table => table.Values.OfType<PgObject>());

        /// <summary>
        /// Terms separated by " AND " must all stand in the same object, terms separated by " OR " any of them;
        /// the two are never mixed, so a text with both, or with neither, is searched as it is, spaces included.
        /// </summary>
        public static List<PgObject> Search(string text, bool mustMatchCase)
        {
            // Null or empty text matches nothing rather than everything.
            if (string.IsNullOrEmpty(text))
                return new List<PgObject>();

            // The case option affects only the terms; the AND and OR separators must be upper case
            // with one space on each side.
            var comparison = mustMatchCase ? StringComparison.Ordinal : StringComparison.OrdinalIgnoreCase;
            bool hasAnd = text.Contains(" AND ", StringComparison.Ordinal);
            bool hasOr = text.Contains(" OR ", StringComparison.Ordinal);
            Func<string, bool> matches;
            // "fire AND sword" becomes two terms that must both occur; "fire AND sword OR axe" has
            // both separators and is searched as one literal string.
            if (hasAnd && !hasOr)
            {
                var terms = text.Split(" AND ");
                // An empty term, as from a trailing " AND ", is contained in any text.
                matches = content => terms.All(term => content.Contains(term, comparison));
            }
            else if (hasOr && !hasAnd)
            {
                var terms = text.Split(" OR ");
                matches = content => terms.Any(term => content.Contains(term, comparison));
            }
            else
                matches = content => content.Contains(text, comparison);

            // Sorted by type name, then by object name ignoring case, so each kind forms one run
            // that SearchResultFirstObjectTemplateSelector heads once.
            return AllObjects.Where(item => matches(SearchableText(item)))
                .OrderBy(item => item.GetType().Name, StringComparer.Ordinal)
                .ThenBy(item => item.ObjectName, StringComparer.OrdinalIgnoreCase)
                .ToList();
        }

        /// <summary>The texts of an object, keys left out, one a line so that a term cannot span two.</summary>
        private static string SearchableText(PgObject item)
            => string.Join("\n", item.GetType().GetProperties()
                .Where(p => p.PropertyType == typeof(string) && p.Name != nameof(PgObject.Key) && !p.Name.EndsWith("_Key"))
                .Select(p => p.GetValue(item) as string).Where(s => s != null));

        private void ShowResults(List<PgObject> results)
        {
            SearchHasTooManyResults = results.Count > MaxSearchResultCount;
            // With 45 results this reads "45 results found, the first 30 are shown".
            StatusText = SearchHasTooManyResults ? $"{results.Count} results found, the first {MaxSearchResultCount} are shown"
                : results.Count == 1 ? "1 result found" : $"{results.Count} results found";
            SearchResultList = results.Take(MaxSearchResultCount).ToList();
            // The new list may hold the shown object at another position or not at all, so the
            // index is recomputed from it and becomes -1 when it is missing.
            KeepSelectionInList();
            IsSearchEmpty = results.Count == 0;
            // The user's text is HTML-encoded because the message carries <b> markup, so that text
            // cannot add tags of its own.
            SearchYieldedNoResult = IsSearchEmpty ? $"No result found for <b>{WebUtility.HtmlEncode(SearchText)}</b>" : string.Empty;
            IsSearchInitialized = true;
        }

        public List<PgObject> SearchResultList { get => searchResultList; private set => Set(ref searchResultList, value); }
        private List<PgObject> searchResultList = new();

        public bool SearchHasTooManyResults { get => searchHasTooManyResults; private set => Set(ref searchHasTooManyResults, value); }
        private bool searchHasTooManyResults;

        public bool IsSearchEmpty { get => isSearchEmpty; private set => Set(ref isSearchEmpty, value); }
        private bool isSearchEmpty;

        public string SearchYieldedNoResult { get => searchYieldedNoResult; private set => Set(ref searchYieldedNoResult, value); }
        private string searchYieldedNoResult = string.Empty;

        public bool IsSearchInitialized { get => isSearchInitialized; private set => Set(ref isSearchInitialized, value); }
        private bool isSearchInitialized;
        #endregion

        #region Selection and history
        /// <summary>Selecting a result shows it and records it in the history.</summary>
        public int SearchResultSelectedIndex
        {
            get => searchResultSelectedIndex;
            set
            {
                // The index is stored first; a value out of range, such as -1, only clears the
                // selection.
                Set(ref searchResultSelectedIndex, value);
                // Navigating only when the row differs from the shown object keeps a resynced
                // selection from recording the same object twice.
                if (value >= 0 && value < SearchResultList.Count && SearchResultList[value] != SelectedResult)
                    Navigate(SearchResultList[value]);
            }
        }
        /// <summary>
        /// -1 means no row is selected.
        /// </summary>
        private int searchResultSelectedIndex = -1;

        public PgObject SelectedResult { get => selectedResult; private set => Set(ref selectedResult, value); }
        private PgObject selectedResult;

        public RelayCommand NavigateLinkCommand { get; }
        public RelayCommand BackwardCommand { get; }
        public RelayCommand ForwardCommand { get; }

        public bool IsBackwardEnabled { get => isBackwardEnabled; private set => Set(ref isBackwardEnabled, value); }
        private bool isBackwardEnabled;

        public bool IsForwardEnabled { get => isForwardEnabled; private set => Set(ref isForwardEnabled, value); }
        private bool isForwardEnabled;

        /// <summary>Shows an object and records it after the current one, forgetting those that were ahead.</summary>
        private void Navigate(PgObject target)
        {
            // Null, as from a link parameter that is not a PgObject, does nothing.
            if (target == null)
                return;
            // Drops the entries ahead of the current one: with history A B C and index 0, going to
            // D leaves A D; with index -1 nothing is removed.
            History.RemoveRange(HistoryIndex + 1, History.Count - HistoryIndex - 1);
            History.Add(target);
            Show(History.Count - 1);
        }

        /// <summary>Selects the shown object in the list, or nothing when it is not there, without recording it again.</summary>
        private void KeepSelectionInList()
            => Set(ref searchResultSelectedIndex, SearchResultList.IndexOf(SelectedResult), nameof(SearchResultSelectedIndex));

        private void MoveInHistory(int step)
        {
            int index = HistoryIndex + step;
            // A step past either end is ignored, so Backward on the first entry does nothing.
            if (index >= 0 && index < History.Count)
                Show(index);
        }

        /// <summary>
        /// Moves the cursor, syncs the list selection and sets both button states together, so they
        /// always match the shown object.
        /// </summary>
        private void Show(int index)
        {
            HistoryIndex = index;
            SelectedResult = History[index];
            KeepSelectionInList();
            // At index 1 of a three-entry history both buttons are enabled; at index 2 Forward is
            // disabled.
            IsBackwardEnabled = HistoryIndex > 0;
            IsForwardEnabled = HistoryIndex < History.Count - 1;
        }
        #endregion

        #region NPC page
        public RelayCommand SortByNameCommand { get; }
        public RelayCommand SortByValueCommand { get; }

        /// <summary>Opens an address, such as an NPC's wiki page, in a new tab.</summary>
        public RelayCommand ExternalLinkCommand { get; }

        /// <summary>The rows of NPC preferences are sorted by the converter that lists them.</summary>
        private static void SortPreferences(NpcPreferenceToItemListConverter.SortColumn column)
            => (BindingTree.FindResource("convNpcPreferenceToItemList") as NpcPreferenceToItemListConverter)?.SortBy(column);

        private void OpenExternalLink(string address)
        {
            // Null or empty addresses are ignored; otherwise window.open is called with target
            // _blank and the call is not awaited.
            if (!string.IsNullOrEmpty(address))
                _ = JSRuntime.InvokeVoidAsync("open", address, "_blank").AsTask();
        }
        #endregion

        #region ILayoutParent
        /// <summary>
        /// Both ILayoutParent members are left empty, and the window keeps no reference to its
        /// layout.
        /// </summary>
        public void SetAttachedLayout(ILayout layout)
        {
        }

        public void NotifyLayoutLoaded(ILayout layout)
        {
        }
        #endregion
    }
}
