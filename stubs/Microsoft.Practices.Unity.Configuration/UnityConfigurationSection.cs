// Stand-in for Unity 2/3's Microsoft.Practices.Unity.Configuration.UnityConfigurationSection:
// <unity><container name="..."><register type="..." mapTo="..." name="..."><lifetime type="..."/>
// </register></container></unity>. Types are assembly-qualified names; the lifetime type may also be
// "singleton" (ContainerControlledLifetimeManager).
using System;
using System.Collections.Generic;
using System.Configuration;
using System.Linq;

namespace Microsoft.Practices.Unity.Configuration
{
    public class UnityConfigurationSection : ConfigurationSection
    {
        public const string SectionName = "unity";

        [ConfigurationProperty("", IsDefaultCollection = true)]
        public ContainerElementCollection Containers
        {
            get { return (ContainerElementCollection)base[""]; }
        }

        /// <summary>Applies the registrations of the named container element to the container.</summary>
        public IUnityContainer Configure(IUnityContainer container, string configuredContainerName)
        {
            var element = Containers.FirstOrDefault(c => c.Name == configuredContainerName);
            if (element == null)
                throw new ArgumentException(string.Format("The container named \"{0}\" is not defined in this configuration section.", configuredContainerName), "configuredContainerName");
            foreach (var register in element.Registrations)
            {
                // Type names go straight to Type.GetType with throwOnError, so they must be
                // assembly-qualified and an unknown one throws; Unity also resolves aliases and
                // the section's namespace and assembly elements.
                var from = Type.GetType(register.TypeName, true);
                var to = string.IsNullOrEmpty(register.MapToName) ? from : Type.GetType(register.MapToName, true);
                container.RegisterType(from, to, string.IsNullOrEmpty(register.Name) ? null : register.Name, register.Lifetime.CreateLifetimeManager());
            }
            return container;
        }
    }

    /// <summary>The repeated child elements named ElementName, in document order, keyed by Key.</summary>
    public abstract class ElementCollection<T> : ConfigurationElementCollection, IEnumerable<T> where T : ConfigurationElement, new()
    {
        public override ConfigurationElementCollectionType CollectionType
        {
            get { return ConfigurationElementCollectionType.BasicMap; }
        }

        protected override ConfigurationElement CreateNewElement()
        {
            return new T();
        }

        protected override object GetElementKey(ConfigurationElement element)
        {
            return Key((T)element);
        }

        protected abstract object Key(T element);

        public new IEnumerator<T> GetEnumerator()
        {
            var elements = base.GetEnumerator();
            while (elements.MoveNext())
                yield return (T)elements.Current;
        }
    }

    public class ContainerElementCollection : ElementCollection<ContainerElement>
    {
        protected override string ElementName
        {
            get { return "container"; }
        }

        protected override object Key(ContainerElement element)
        {
            return element.Name;
        }
    }

    public class ContainerElement : ConfigurationElement
    {
        [ConfigurationProperty("name", DefaultValue = "")]
        public string Name
        {
            get { return (string)base["name"]; }
        }

        [ConfigurationProperty("", IsDefaultCollection = true)]
        public RegisterElementCollection Registrations
        {
            get { return (RegisterElementCollection)base[""]; }
        }
    }

    public class RegisterElementCollection : ElementCollection<RegisterElement>
    {
        protected override string ElementName
        {
            get { return "register"; }
        }

        protected override object Key(RegisterElement element)
        {
            return element.TypeName + ":" + element.Name;
        }
    }

    /// <summary>
    /// Only type, mapTo, name and lifetime are declared here, so a constructor, property or method
    /// child that Unity's register element accepts makes System.Configuration reject the section as
    /// unrecognized.
    /// </summary>
    public class RegisterElement : ConfigurationElement
    {
        [ConfigurationProperty("type", IsRequired = true)]
        public string TypeName
        {
            get { return (string)base["type"]; }
        }

        [ConfigurationProperty("mapTo", DefaultValue = "")]
        public string MapToName
        {
            get { return (string)base["mapTo"]; }
        }

        [ConfigurationProperty("name", DefaultValue = "")]
        public string Name
        {
            get { return (string)base["name"]; }
        }

        [ConfigurationProperty("lifetime")]
        public LifetimeElement Lifetime
        {
            get { return (LifetimeElement)base["lifetime"]; }
        }
    }

    public class LifetimeElement : ConfigurationElement
    {
        [ConfigurationProperty("type", DefaultValue = "")]
        public string TypeName
        {
            get { return (string)base["type"]; }
        }

        /// <summary>Null when there is no lifetime element: the registration is then transient.</summary>
        public LifetimeManager CreateLifetimeManager()
        {
            if (string.IsNullOrEmpty(TypeName))
                return null;
            // Only the singleton alias is known in this stub; Unity also maps aliases such as
            // perthread and external, which here reach Type.GetType and throw.
            if (TypeName == "singleton")
                return new ContainerControlledLifetimeManager();
            return (LifetimeManager)Activator.CreateInstance(Type.GetType(TypeName, true));
        }
    }
}
