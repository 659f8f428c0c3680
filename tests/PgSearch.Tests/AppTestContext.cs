using Blazored.LocalStorage;
using Bunit;
using Microsoft.Extensions.DependencyInjection;
using PgSearch;
using Xunit;

[assembly: Xunit.CollectionBehavior(DisableTestParallelization = true)]

namespace PgSearch.Tests;

/// <summary>Renders the App as Program does, with the browser's local storage answered by bUnit.</summary>
public abstract class AppTestContext : BunitContext
{
    protected AppTestContext()
    {
        DefaultWaitTimeout = TimeSpan.FromSeconds(20);
        JSInterop.Mode = JSRuntimeMode.Loose;
        Services.AddBlazoredLocalStorage();
    }

    protected IRenderedComponent<App> RenderApp() => Render<App>();

    protected static MainWindow MainWindowOf(IRenderedComponent<App> app) => app.Instance.MainWindow;

    /// <summary>Types the text in the search box and presses Enter.</summary>
    protected IRenderedComponent<App> SearchFor(string text)
    {
        var app = RenderApp();
        var box = app.Find("input[type=text]");
        box.Input(text);
        box.KeyDown("Enter");
        app.WaitForAssertion(() => Assert.True(MainWindowOf(app).IsSearchInitialized));
        return app;
    }

    /// <summary>Searches, then selects the first result whose text holds option (the search text without one).</summary>
    protected IRenderedComponent<App> Open(string search, string option = null)
    {
        var app = SearchFor(search);
        app.FindAll("[role=option]").First(o => o.TextContent.Contains(option ?? search)).Click();
        return app;
    }

    protected static void ClickLink(IRenderedComponent<App> app, string text)
        => app.FindAll("a").First(a => a.TextContent == text).Click();

    /// <summary>Whether the stack panel that holds the cell with this text lays its cells out in one row.</summary>
    protected static bool InOneRow(IRenderedComponent<App> app, string text)
        => app.FindAll("div").Single(d => d.ChildElementCount == 0 && d.TextContent == text).ParentElement!.ParentElement!.GetAttribute("style")!.Contains("flex-direction:row;");
}
