/*
 * Validates directory property values in two separate steps. GetValidationErrors checks only
 * presence against the settings, accepting a single Guid or a non-empty Guid sequence.
 * ValidateDirectoryValues loads the referenced PropertyClassifierItem rows from the database. It
 * reports ids that do not exist and, for hierarchical properties that forbid non-leaf selection,
 * items that have children.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Belsaria.Model.Properties;
using Microsoft.EntityFrameworkCore;
using EVROLIN.Utils;

namespace Belsaria.Model.Properties.Validators
{
    public class DirectoryPropertyValidator : IPropertyValidator
    {
        public IValidationError[] GetValidationErrors(object propertyValue, IPropertySettings settings, IPropertyEditorConfig config)
        {
            var result = new List<IValidationError>();

            var hasValue = propertyValue is Guid;
            var guids = propertyValue as IEnumerable<Guid>;
            if (guids != null)
            {
                // A Guid sequence overrides the single-Guid test: an empty list counts as no value
                // even though the object itself is not null.
                hasValue = guids.Count() > 0;
            }

            // Example: a required setting with an empty Guid list gives hasValue false and one
            // error. A string value also fails, since it is neither a Guid nor a Guid sequence.
            if (settings.IsRequired && (propertyValue == null || !hasValue))
            {
                result.Add(new ValidationError(string.Format(Resources.SL_Errors.NeedSetFieldNameValue, settings.Name)));
            }

            return result.ToArray();
        }

        public static IEnumerable<IValidationError> ValidateDirectoryValues<TContainer>(DbContext dataContext, PropertyValue<TContainer> propertyValue)
        {
            var result = new List<IValidationError>();
            if (propertyValue.Property.Type == PropertyType.Directory)
            {
                var ids = ((object)propertyValue as IEnumerable<Guid>) ?? new List<Guid> { propertyValue.GuidValue.Value };
                // Non-leaf items are acceptable only when the property is hierarchical and also
                // allows them.
                var hasChildrenInSelectedItemsAllowed = propertyValue.Property.IsHierarchical && propertyValue.Property.AllowSelectNonLeafNodes;

                // The read is not tracked, and ids.Contains becomes part of the database query, so
                // only matching items are loaded.
                var existingItems =
                    dataContext.Set<PropertyClassifierItem<TContainer>>()
                        .AsNoTracking()
                        .Where(q => ids.Contains(q.Id));

                // This empty sequence only fixes the anonymous element type, so both branches
                // below can assign to one variable.
                var idHasChildren = new List<Guid>().Select(q => new { Id = q, HasChildren = true });
                if (!propertyValue.Property.IsHierarchical)
                {
                    // Flat directories never reject an item for having children, so HasChildren is
                    // fixed to false without querying children.
                    idHasChildren = existingItems.Select(q => q.Id).ToList().Select(q => new { Id = q, HasChildren = false }).ToList();
                }
                else
                {
                    idHasChildren = existingItems.Select(q => new { q.Id, HasChildren = q.Children.Any() }).ToList();
                }

                // Iterates the requested ids, not the loaded items, so each missing id gets its
                // own error. Example: with ids A and B, where A is missing and B has children in a
                // hierarchy that forbids non-leaf nodes, two errors are reported.
                foreach (var id in ids)
                {
                    var item = idHasChildren.FirstOrDefault(q => q.Id == id);
                    if (item == null)
                    {
                        result.Add(new ValidationError(Resources.SL_Errors.ClassifierValueByIdNotFound));
                    }
                    else
                    {
                        if (!hasChildrenInSelectedItemsAllowed && item.HasChildren)
                        {
                            result.Add(new ValidationError(Resources.SL_Errors.CannotSelectNodeValuesInRequisite));
                        }
                    }
                }
            }

            return result;
        }
    }
}
