using Blazored.LocalStorage;
using Bunit;
using Microsoft.Extensions.DependencyInjection;
using PgSearch;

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
}
