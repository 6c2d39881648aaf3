using System.Collections.Generic;
using Microsoft.Practices.ObjectBuilder2;
using Microsoft.Practices.Unity;

namespace EVROLIN.App.Unity {
    /// <summary>
    /// Интерфейс контроллера, который применяется для дополнения данных в песочницу для конкретного контроллера
    /// Вне контроллера использовать смысла нет; интерфейс объявлен этом проекте из-за того, что в нем исползьуется
    /// <see cref="Microsoft.Practices.ObjectBuilder2.NamedTypeBuildKey"/>
    /// </summary>
    public interface IManualControlledLifetimeItemsProvider {
        /// <summary>
        /// Items to be added to the controller's container, keyed by Unity build key.
        /// </summary>
        Dictionary<NamedTypeBuildKey, object> GetItems();
    }
}
