/*
 * Adds Top, Empty and Clone helpers to the standard Stack<T>.
 */
using System.Collections.Generic;

namespace DalriRa.App.CommonUtils
{
    public class StackT<T> : Stack<T>
    {
        public StackT() { }
        public StackT(IEnumerable<T> collection) : base(collection)
        {
        }

        public T Top()
        {
            return Peek();
        }

        public bool Empty()
        {
            return Count == 0;
        }

        public StackT<T> Clone()
        {
            // Building a stack from a stack reverses its order, so copying twice restores the
            // original top.
            var s = new StackT<T>(this);
            return new StackT<T>(s);
        }
    }
}
