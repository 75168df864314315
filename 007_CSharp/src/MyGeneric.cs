/*
 * Wraps a list of comparable items that can be added and sorted in place.
 */
namespace CSharp
{
    using System;
    using System.Collections.Generic;

    /// <summary>
    /// The IComparable&lt;T&gt; constraint gives Sort an ordering for the items.
    /// </summary>
    public class MyGeneric<T> where T : IComparable<T>
    {
        private List<T> list = new List<T>();

        public void Add(T item)
        {
            this.list.Add(item);
        }

        public void Sort()
        {
            this.list.Sort();
        }
    }
}
