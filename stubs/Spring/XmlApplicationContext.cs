// Stand-in for Spring.Context.Support.XmlApplicationContext (Spring.NET, not served here): reads the
// <object> definitions of a Spring XML file (id, type, constructor-arg and property values or refs,
// factory-object with factory-method) and makes each object on first request (singletons, as in
// Spring). Names it does not define are asked of the parent context.
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.IO;
using System.Linq;
using System.Xml.Linq;

namespace Spring.Context.Support
{
    public class XmlApplicationContext : IApplicationContext
    {
        private readonly IApplicationContext _parentContext;
        private readonly Dictionary<string, XElement> _definitions;
        private readonly Dictionary<string, object> _singletons = new Dictionary<string, object>();

        public XmlApplicationContext(IApplicationContext parentContext, string configurationLocation)
        {
            _parentContext = parentContext;
            var path = configurationLocation.StartsWith("file://", StringComparison.OrdinalIgnoreCase)
                ? configurationLocation.Substring("file://".Length)
                : configurationLocation;
            var document = XDocument.Load(Path.Combine(AppDomain.CurrentDomain.BaseDirectory, path));
            // Unlike Spring.NET, a name with comma-separated aliases stays one key, and an object
            // with neither id nor name gives a null key, which makes ToDictionary throw.
            _definitions = document.Root.Elements().Where(element => element.Name.LocalName == "object")
                .ToDictionary(element => (string)element.Attribute("id") ?? (string)element.Attribute("name"));
        }

        public bool ContainsObject(string name)
        {
            return _definitions.ContainsKey(name) || (_parentContext != null && _parentContext.ContainsObject(name));
        }

        public object GetObject(string name)
        {
            XElement definition;
            if (!_definitions.TryGetValue(name, out definition))
            {
                if (_parentContext == null)
                    throw new KeyNotFoundException("No object named '" + name + "' is defined.");
                return _parentContext.GetObject(name);
            }

            if ((string)definition.Attribute("singleton") == "false")
                return Create(definition);

            object instance;
            if (!_singletons.TryGetValue(name, out instance))
                _singletons[name] = instance = Create(definition);
            return instance;
        }

        public void Dispose()
        {
            foreach (var disposable in _singletons.Values.OfType<IDisposable>())
                disposable.Dispose();
            _singletons.Clear();
        }

        private object Create(XElement definition)
        {
            var arguments = definition.Elements().Where(element => element.Name.LocalName == "constructor-arg").ToArray();
            object instance;
            var factoryObjectName = (string)definition.Attribute("factory-object");
            if (factoryObjectName != null)
            {
                var factory = GetObject(factoryObjectName);
                var method = factory.GetType().GetMethods()
                    .Single(candidate => candidate.Name == (string)definition.Attribute("factory-method") && candidate.GetParameters().Length == arguments.Length);
                instance = method.Invoke(factory, Convert(arguments, method.GetParameters().Select(parameter => parameter.ParameterType).ToArray()));
            }
            else
            {
                var type = Type.GetType((string)definition.Attribute("type"), true);
                // Constructor-args are matched by their count and document order only, so their
                // index, name and type attributes, which Spring.NET honours, are ignored.
                var constructor = type.GetConstructors().Single(candidate => candidate.GetParameters().Length == arguments.Length);
                instance = constructor.Invoke(Convert(arguments, constructor.GetParameters().Select(parameter => parameter.ParameterType).ToArray()));
            }

            foreach (var property in definition.Elements().Where(element => element.Name.LocalName == "property"))
            {
                var propertyInfo = instance.GetType().GetProperty((string)property.Attribute("name"));
                propertyInfo.SetValue(instance, Convert(property, propertyInfo.PropertyType), null);
            }

            return instance;
        }

        private object[] Convert(XElement[] arguments, Type[] types)
        {
            return arguments.Select((argument, index) => Convert(argument, types[index])).ToArray();
        }

        private object Convert(XElement valueElement, Type type)
        {
            var reference = (string)valueElement.Attribute("ref");
            if (reference != null)
                return GetObject(reference);
            var value = (string)valueElement.Attribute("value");
            return type == typeof(string) || type == typeof(object) ? value : TypeDescriptor.GetConverter(type).ConvertFromInvariantString(value);
        }
    }
}
