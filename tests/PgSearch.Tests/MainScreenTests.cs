/*
 * Renders the App and checks that focusing the search box hides its placeholder, and that checking
 * the checkbox sets MustMatchCase and renders it checked.
 */
using Bunit;
using Xunit;

namespace PgSearch.Tests;

public class MainScreenTests : AppTestContext
{
    [Fact]
    public void PlaceholderHidesOnFocusAndMatchCaseToggles()
    {
        var app = RenderApp();
        Assert.Contains("Search here", app.Markup);

        app.Find("input[type=text]").Focus();
        Assert.DoesNotContain("Search here", app.Markup);

        app.Find("input[type=checkbox]").Change(true);
        Assert.True(MainWindowOf(app).MustMatchCase);
        Assert.True(app.Find("input[type=checkbox]").HasAttribute("checked"));
    }
}
