/*
 * Connects this Blazor layout to a parent layout: initialization stores the InitLayout context as
 * DataContext, the first render hands the layout to its parent, and the child panel's load is
 * passed on to that parent. The parent has to be set through SetParent before the first render,
 * because both notifications are skipped while Parent is null.
 */
using Microsoft.AspNetCore.Components;
using Microsoft.AspNetCore.Components.Web;
using WpfLayout.Blazor;

namespace PgObjects;

public partial class PgQuestObjectiveCollectItemLayout1 : ILayout, IFrameworkElementParent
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

        // Later renders skip this step, so the parent is told about the attached layout only once.
        if( firstRender )
            this.Parent?.SetAttachedLayout( this );
    }

    #region IFrameworkElementParent

    public void AddChild( System.Windows.FrameworkElement child )
    {
        // The cast yields null for any child that is not a PanelElement, so RootPanel can end up
        // null.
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
    /// With no named cases, any name, including null, gives false and a null child.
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
