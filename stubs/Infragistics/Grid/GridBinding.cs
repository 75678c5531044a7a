// Part of the grid stand-in: finds the list behind a data source (and member) and the properties of its items,
// as Windows Forms binding does; Mono's ListBindingHelper lacks part of this.
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Linq;

namespace Infragistics.Win.UltraWinGrid
{
    internal static class GridBinding
    {
        internal static IList GetList(object dataSource, string dataMember)
        {
            if (dataSource == null) return null;
            if (dataSource is DataSet set)
            {
                var table = string.IsNullOrEmpty(dataMember) ? (set.Tables.Count > 0 ? set.Tables[0] : null) : set.Tables[dataMember];
                return table?.DefaultView;
            }
            if (dataSource is IListSource source) dataSource = source.GetList();
            if (!string.IsNullOrEmpty(dataMember))
            {
                var member = TypeDescriptor.GetProperties(dataSource)[dataMember];
                if (member != null) dataSource = member.GetValue(dataSource);
            }
            if (dataSource is IListSource inner) dataSource = inner.GetList();
            return dataSource as IList ?? (dataSource as IEnumerable)?.Cast<object>().ToList();
        }

        internal static PropertyDescriptorCollection GetItemProperties(IList list)
        {
            if (list == null) return PropertyDescriptorCollection.Empty;
            if (list is ITypedList typed) return typed.GetItemProperties(null);
            Type itemType = ItemType(list.GetType());
            if (itemType == null || itemType == typeof(object)) itemType = list.Count > 0 && list[0] != null ? list[0].GetType() : null;
            return itemType == null ? PropertyDescriptorCollection.Empty : TypeDescriptor.GetProperties(itemType);
        }

        private static Type ItemType(Type listType)
        {
            if (listType.IsArray) return listType.GetElementType();
            var generic = listType.GetInterfaces().Concat(new[] { listType })
                .FirstOrDefault(i => i.IsGenericType && (i.GetGenericTypeDefinition() == typeof(IList<>) || i.GetGenericTypeDefinition() == typeof(IEnumerable<>)));
            if (generic != null) return generic.GetGenericArguments()[0];
            var indexer = listType.GetProperties().FirstOrDefault(p => p.Name == "Item" && p.GetIndexParameters().Length == 1 && p.GetIndexParameters()[0].ParameterType == typeof(int));
            return indexer?.PropertyType;
        }
    }
}
