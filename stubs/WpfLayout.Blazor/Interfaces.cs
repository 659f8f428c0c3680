// Stand-in for the WpfLayout.Blazor layout framework: the interfaces that layouts and their hosts implement.
using System.Windows;

namespace WpfLayout.Blazor
{
    /// <summary>What every layout offers to the elements it holds (they receive it as a cascading value).</summary>
    public interface IFrameworkElementParent
    {
        bool FindChildByName(string name, out FrameworkElement child);
        void AddChild(FrameworkElement child);
        void NotifyChildLoaded(FrameworkElement child);
    }

    /// <summary>A layout of the generation that pulls its data context from the binding tree.</summary>
    public interface ILayout : IFrameworkElementParent
    {
        ILayoutParent Parent { get; }
        object DataContext { get; }
        PanelElement RootPanel { get; }
        void SetParent(ILayoutParent parent);
    }

    public interface ILayoutParent
    {
        void SetAttachedLayout(ILayout layout);
        void NotifyLayoutLoaded(ILayout layout);
    }

    /// <summary>A layout of the generation that its host configures through parameters.</summary>
    public interface IDataTemplateHost : IFrameworkElementParent
    {
        IDataTemplateParent Parent { get; }
        object DataContext { get; }
        object HostReference { get; }
        int HostIndex { get; }
        FrameworkElement Root { get; }
        void NotifyChildVisibilityChanged(FrameworkElement child, bool force);
    }

    public interface IDataTemplateParent
    {
        void NotifyTemplateLoaded(IDataTemplateHost host);
    }

    public interface IControlTemplateHost : IFrameworkElementParent
    {
        IControlTemplateParent Parent { get; }
        object DataContext { get; }
        object Content { get; }
        FrameworkElement Root { get; }
        bool IsEnabled { get; set; }
        void SetIsEnabled(bool value);
        void NotifyChildVisibilityChanged(FrameworkElement child, bool force);
    }

    public interface IControlTemplateParent
    {
        void NotifyTemplateLoaded(IControlTemplateHost host);
    }

    /// <summary>Anything registered by key in the application's resources: converters, selectors, commands, images, values.</summary>
    public interface IResource
    {
    }

    public interface IResourceContainer
    {
        Dictionary<object, IResource> ResourceList { get; }
        void AddResource(object key, IResource resource);
    }
}
