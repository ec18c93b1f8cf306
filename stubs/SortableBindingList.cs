// Stand-in for SortableBindingList<T> of the outside library Be.Timvw.Framework, which NuGet does
// not serve here: a BindingList that sorts its items in place by the property the grid hands in.
using System.Collections.Generic;
using System.ComponentModel;

namespace Be.Timvw.Framework.ComponentModel
{
    public class SortableBindingList<T> : BindingList<T>
    {
        private bool isSorted;
        private PropertyDescriptor sortProperty;
        private ListSortDirection sortDirection;

        protected override bool SupportsSortingCore
        {
            get { return true; }
        }

        protected override bool IsSortedCore
        {
            get { return isSorted; }
        }

        protected override PropertyDescriptor SortPropertyCore
        {
            get { return sortProperty; }
        }

        protected override ListSortDirection SortDirectionCore
        {
            get { return sortDirection; }
        }

        protected override void ApplySortCore(PropertyDescriptor property, ListSortDirection direction)
        {
            List<T> items = (List<T>)Items;
            int sign = direction == ListSortDirection.Ascending ? 1 : -1;
            items.Sort(delegate(T x, T y)
            {
                return sign * Comparer<object>.Default.Compare(property.GetValue(x), property.GetValue(y));
            });
            sortProperty = property;
            sortDirection = direction;
            isSorted = true;
            OnListChanged(new ListChangedEventArgs(ListChangedType.Reset, -1));
        }

        protected override void RemoveSortCore()
        {
            sortProperty = null;
            isSorted = false;
        }
    }
}
