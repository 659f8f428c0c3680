// Stand-in for the WpfLayout.Blazor layout framework: how layouts get their parent and data context, how
// templates are found by name, and how "{Binding ...}" strings are evaluated against a data context.
using System.Collections;
using System.Globalization;
using System.Reflection;
using System.Windows.Controls;
using System.Windows.Data;
using System.Windows.Input;
using Microsoft.AspNetCore.Components;
using Microsoft.AspNetCore.Components.Rendering;

namespace WpfLayout.Blazor
{
    /// <summary>
    /// Handed to a hosted layout as its Body: the layout finds here the parent and the data context that its
    /// host gives it.
    /// </summary>
    public sealed class LayoutSlot
    {
        public LayoutSlot(ILayoutParent parent, object dataContext)
        {
            Parent = parent;
            DataContext = dataContext;
        }

        public ILayoutParent Parent { get; }
        public object DataContext { get; }

        public RenderFragment Body => Render;

        private void Render(RenderTreeBuilder builder)
        {
        }
    }

    public static class BindingTree
    {
        /// <summary>Where converters, selectors, commands, images and values are looked up by key.</summary>
        public static IResourceContainer Resources { get; set; }

        public static void InitLayout(this ILayout layout, out object dataContext)
        {
            dataContext = SlotOf(layout)?.DataContext;
            AddRootLayout(layout);
        }

        public static void AddRootLayout(ILayout layout)
        {
            var slot = SlotOf(layout);
            if (slot?.Parent != null)
                layout.SetParent(slot.Parent);
        }

        private static LayoutSlot SlotOf(ILayout layout) => (layout as LayoutComponentBase)?.Body?.Target as LayoutSlot;

        public static object FindResource(string key)
        {
            IResource resource = null;
            if (key != null && Resources?.ResourceList.TryGetValue(key, out resource) == true)
                return resource;
            return null;
        }

        public static void ExecuteCommand(string name, object parameter)
        {
            if (FindResource(name) is ICommand command && command.CanExecute(parameter))
                command.Execute(parameter);
        }

        /// <summary>
        /// Renders the layout of a template: the one named by key, else the one of the data object's type
        /// (Layout0, then Layout1, then Layout). Without any, the object's text is shown.
        /// </summary>
        public static void RenderTemplate(RenderTreeBuilder builder, object host, string key, object dataContext, int index = -1)
        {
            Type layout = key != null ? AssemblyManager.FindLayout(key) : AssemblyManager.FindLayout(dataContext?.GetType());
            if (layout == null)
            {
                if (dataContext != null)
                    builder.AddContent(0, dataContext.ToString());
                return;
            }

            builder.OpenComponent(1, layout);
            builder.SetKey(dataContext ?? layout);
            if (typeof(IDataTemplateHost).IsAssignableFrom(layout))
            {
                builder.AddAttribute(2, "Parent", host);
                builder.AddAttribute(3, "DataContext", dataContext);
                builder.AddAttribute(4, "HostReference", host);
                builder.AddAttribute(5, "HostIndex", index);
            }
            else if (typeof(IControlTemplateHost).IsAssignableFrom(layout))
            {
                builder.AddAttribute(6, "Parent", host);
                builder.AddAttribute(7, "DataContext", dataContext);
                builder.AddAttribute(8, "Content", dataContext);
            }
            else
            {
                builder.AddAttribute(9, "Body", new LayoutSlot(host as ILayoutParent, dataContext).Body);
            }
            builder.CloseComponent();
        }

        /// <summary>The template key of one item of a list: the one its selector resource picks, else the template's.</summary>
        public static string SelectTemplate(string selector, string template, object item, int index, IReadOnlyList<object> items)
            => selector != null ? (FindResource(selector) as DataTemplateSelector)?.SelectTemplate(item, index, items) : template;
    }

    public static class AssemblyManager
    {
        private static readonly List<Assembly> Assemblies = new();
        private static readonly Dictionary<string, Type> TypesByName = new();

        public static void InitAssemblyTable(IEnumerable<Assembly> assemblies)
        {
            foreach (var assembly in assemblies)
            {
                if (Assemblies.Contains(assembly))
                    continue;
                Assemblies.Add(assembly);
                foreach (var type in assembly.GetTypes())
                    if (typeof(IComponent).IsAssignableFrom(type) && !type.IsAbstract && !type.IsGenericTypeDefinition)
                        TypesByName.TryAdd(type.Name, type);
            }
        }

        public static Type FindLayout(string key)
        {
            foreach (var suffix in new[] { "Layout0", "Layout1", "Layout" })
                if (TypesByName.TryGetValue(key + suffix, out var type))
                    return type;
            return null;
        }

        public static Type FindLayout(Type dataType)
        {
            for (var type = dataType; type != null; type = type.BaseType)
                if (FindLayout(type.Name) is Type layout)
                    return layout;
            return null;
        }

        /// <summary>A type by its full name, nested types after '+'.</summary>
        public static Type FindType(string fullName)
            => Assemblies.Select(a => a.GetType(fullName)).FirstOrDefault(t => t != null);
    }

    /// <summary>One "{Binding Path=..., Converter=..., ConverterParameter=..., Mode=...}" string.</summary>
    public sealed class Binding
    {
        private static readonly System.Collections.Concurrent.ConcurrentDictionary<string, Binding> Parsed = new();

        public string Path { get; private set; }
        public string Converter { get; private set; }
        public string ConverterParameter { get; private set; }

        /// <summary>Each binding string is parsed once.</summary>
        public static Binding Parse(string text) => string.IsNullOrWhiteSpace(text) ? null : Parsed.GetOrAdd(text, ParseText);

        private static Binding ParseText(string text)
        {
            text = text.Replace("{{", "{").Replace("}}", "}").Trim();
            if (!text.StartsWith("{Binding") || !text.EndsWith("}"))
                return null;
            var binding = new Binding();
            foreach (var arg in SplitArguments(text.Substring(8, text.Length - 9)))
            {
                int equal = arg.IndexOf('=');
                if (equal < 0)
                {
                    binding.Path = arg;
                    continue;
                }
                string value = arg.Substring(equal + 1).Trim();
                switch (arg.Substring(0, equal).Trim())
                {
                    case "Path": binding.Path = value; break;
                    case "Converter": binding.Converter = value; break;
                    case "ConverterParameter": binding.ConverterParameter = value; break;
                }
            }
            return binding;
        }

        private static IEnumerable<string> SplitArguments(string text)
        {
            int depth = 0, start = 0;
            for (int i = 0; i <= text.Length; i++)
            {
                if (i == text.Length || (text[i] == ',' && depth == 0))
                {
                    var arg = text.Substring(start, i - start).Trim();
                    if (arg.Length > 0)
                        yield return arg;
                    start = i + 1;
                }
                else if (text[i] == '{') depth++;
                else if (text[i] == '}') depth--;
            }
        }

        /// <summary>False when the path cannot be followed on this data context.</summary>
        public bool TryGetValue(object dataContext, Type targetType, out object value)
        {
            value = dataContext;
            if (!string.IsNullOrEmpty(Path) && Path != ".")
            {
                foreach (var part in Path.Split('.'))
                {
                    if (value == null)
                        break;
                    if (!TryGetMember(value, part, out value))
                        return false;
                }
            }
            if (Converter != null)
            {
                if (BindingTree.FindResource(Converter) is not IValueConverter converter)
                {
                    Console.Error.WriteLine($"No converter registered as {Converter}");
                    return false;
                }
                value = converter.Convert(value, targetType, ResolveParameter(ConverterParameter), CultureInfo.CurrentCulture);
            }
            return true;
        }

        public bool TrySetValue(object dataContext, object value)
        {
            if (string.IsNullOrEmpty(Path))
                return false;
            var parts = Path.Split('.');
            object owner = dataContext;
            for (int i = 0; i < parts.Length - 1 && owner != null; i++)
                if (!TryGetMember(owner, parts[i], out owner))
                    return false;
            var property = owner?.GetType().GetProperty(parts[^1]);
            if (property == null || !property.CanWrite)
                return false;
            property.SetValue(owner, value);
            return true;
        }

        private static bool TryGetMember(object source, string part, out object value)
        {
            value = null;
            int bracket = part.IndexOf('[');
            string name = bracket >= 0 ? part.Substring(0, bracket) : part;
            var property = source.GetType().GetProperty(name);
            if (property == null)
                return false;
            value = property.GetValue(source);
            if (bracket >= 0 && value is IList list)
            {
                int index = int.Parse(part.Substring(bracket + 1, part.IndexOf(']') - bracket - 1), CultureInfo.InvariantCulture);
                value = index < list.Count ? list[index] : null;
            }
            return true;
        }

        /// <summary>A plain word, a {StaticResource Key}, or an {x:Static Namespace.Type;Nested.Member}.</summary>
        private static object ResolveParameter(string parameter)
        {
            if (parameter == null || !parameter.StartsWith("{"))
                return parameter;
            var inner = parameter.Trim('{', '}').Trim();
            if (inner.StartsWith("StaticResource "))
                return BindingTree.FindResource(inner.Substring(15).Trim());
            if (inner.StartsWith("x:Static "))
            {
                var reference = inner.Substring(9).Trim().Replace(';', '+');
                int dot = reference.LastIndexOf('.');
                var type = AssemblyManager.FindType(reference.Substring(0, dot));
                var member = reference.Substring(dot + 1);
                return type?.GetProperty(member, BindingFlags.Public | BindingFlags.Static)?.GetValue(null)
                    ?? type?.GetField(member, BindingFlags.Public | BindingFlags.Static)?.GetValue(null);
            }
            return parameter;
        }

    }
}
