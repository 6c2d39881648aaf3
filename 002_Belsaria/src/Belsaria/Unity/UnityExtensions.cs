using Microsoft.Practices.Unity;

namespace Belsaria.Unity
{
    public static class UnityExtensions
    {
        /// <summary>
        /// Попытаться разрешить зависимость.
        /// </summary>
        /// <typeparam name="T"></typeparam>
        /// <param name="container">контейнер Unity.</param>
        /// <returns>Значение по умолчанию для T (обычно это null), в случае если не удалось разрешить зависимость.</returns>
        public static T TryResolve<T>(this IUnityContainer container)
        {
            try
            {
                return (T) container.Resolve(typeof(T));
            }
            catch (ResolutionFailedException)
            {
                return default(T);
            }
        }

        /// <summary>
        /// Попытаться разрешить зависимость.
        /// </summary>
        /// <typeparam name="T"></typeparam>
        /// <param name="container">контейнер Unity.</param>
        /// <param name="name">название регистра зависимости.</param>
        /// <returns>Значение по умолчанию для T (обычно это null), в случае если не удалось разрешить зависимость.</returns>
        public static T TryResolve<T>(this IUnityContainer container, string name)
        {
            try
            {
                return (T) container.Resolve(typeof(T), name);
            }
            catch (ResolutionFailedException)
            {
                return default(T);
            }
        }

        /// <summary>
        /// Проверяет, является ли контейнер дочерним для указанного родительского контейнера.
        /// </summary>
        /// <param name="childContainer">дочерний контейнер.</param>
        /// <param name="parentContainer">родительский контейнер.</param>
        /// <returns>Является ли контейнер дочерним для указанного родительского контейнера.</returns>
        public static bool IsChildFor(this IUnityContainer childContainer, IUnityContainer parentContainer)
        {
            if (childContainer == null)
                return false;

            // Starts from the child's parent, so a container is not considered a child of itself;
            // walks every ancestor, not only the direct parent.
            for (IUnityContainer container = childContainer.Parent; container != null; container = container.Parent)
            {
                if (container == parentContainer)
                    return true;
            }

            return false;
        }
    }
}
