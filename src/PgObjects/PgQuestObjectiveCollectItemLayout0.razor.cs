/*
 * Ties a Blazor layout to its parent layout: OnInitialized keeps the context from InitLayout as
 * DataContext, the first render attaches the layout to the parent, and the loaded child panel is
 * reported upward. SetParent must run before the first render, or the null checks skip both
 * notifications.
 */
using Microsoft.AspNetCore.Components;
using Microsoft.AspNetCore.Components.Web;
using WpfLayout.Blazor;

namespace PgObjects;

public partial class PgQuestObjectiveCollectItemLayout0 : ILayout, IFrameworkElementParent
{
    protected override void OnInitialized()
    {
        this.InitLayout( out var initContext );
        this.DataContext = initContext;
        base.OnInitialized();
    }

    public void SetParent( ILayoutParent parent )
    {
        this.Parent = parent;
    }

    protected override void OnAfterRender( bool firstRender )
    {
        base.OnAfterRender( firstRender );

        // Attaching only on the first render keeps the parent from receiving this layout again on
        // later re-renders.
        if( firstRender )
            this.Parent?.SetAttachedLayout( this );
    }

    #region IFrameworkElementParent

    public void AddChild( System.Windows.FrameworkElement child )
    {
        // A child that is not a PanelElement leaves RootPanel null instead of throwing.
        this.RootPanel = child as PanelElement;
    }

    public void NotifyChildLoaded( System.Windows.FrameworkElement child )
    {
        this.Parent?.NotifyLayoutLoaded( this );
    }

    #endregion

    #region ILayout

    public ILayoutParent Parent { get; private set; }

    public object DataContext { get; private set; }

    public PanelElement RootPanel { get; private set; }

    /// <summary>
    /// No names are mapped, so every lookup, null included, returns false with child left null.
    /// </summary>
    public bool FindChildByName( string name, out System.Windows.FrameworkElement child )
    {
        child = default;

        switch( name )
        {
            case null: break;

        }

        return false;
    }

    #endregion
}
