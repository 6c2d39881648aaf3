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
                var from = Type.GetType(register.TypeName, true);
                var to = string.IsNullOrEmpty(register.MapToName) ? from : Type.GetType(register.MapToName, true);
                container.RegisterType(from, to, string.IsNullOrEmpty(register.Name) ? null : register.Name, register.Lifetime.CreateLifetimeManager());
            }
            return container;
        }
    }

    public class ContainerElementCollection : ConfigurationElementCollection, IEnumerable<ContainerElement>
    {
        public override ConfigurationElementCollectionType CollectionType
        {
            get { return ConfigurationElementCollectionType.BasicMap; }
        }

        protected override string ElementName
        {
            get { return "container"; }
        }

        protected override ConfigurationElement CreateNewElement()
        {
            return new ContainerElement();
        }

        protected override object GetElementKey(ConfigurationElement element)
        {
            return ((ContainerElement)element).Name;
        }

        public new IEnumerator<ContainerElement> GetEnumerator()
        {
            var elements = base.GetEnumerator();
            while (elements.MoveNext())
                yield return (ContainerElement)elements.Current;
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

    public class RegisterElementCollection : ConfigurationElementCollection, IEnumerable<RegisterElement>
    {
        public override ConfigurationElementCollectionType CollectionType
        {
            get { return ConfigurationElementCollectionType.BasicMap; }
        }

        protected override string ElementName
        {
            get { return "register"; }
        }

        protected override ConfigurationElement CreateNewElement()
        {
            return new RegisterElement();
        }

        protected override object GetElementKey(ConfigurationElement element)
        {
            var register = (RegisterElement)element;
            return register.TypeName + ":" + register.Name;
        }

        public new IEnumerator<RegisterElement> GetEnumerator()
        {
            var elements = base.GetEnumerator();
            while (elements.MoveNext())
                yield return (RegisterElement)elements.Current;
        }
    }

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
            if (TypeName == "singleton")
                return new ContainerControlledLifetimeManager();
            return (LifetimeManager)Activator.CreateInstance(Type.GetType(TypeName, true));
        }
    }
}
