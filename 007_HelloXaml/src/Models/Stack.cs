using System.Collections.Generic;

namespace HelloXaml.Models
{
    /// <summary>
    /// Instance of the renowned Stack O'Tron 3000.
    /// </summary>
    internal class Stack<T> where T: class
    {
        private readonly int size;
        public int Size
        { get; private set; }
        private T[] items;
        private int current = 0;
        /// <summary>
        /// Creates a new instance of the Stack O'Tron 3000 with a certain size.
        /// You control it with Pop() and Push() methods.
        /// </summary>
        public Stack(int size)
        {
            this.size = size;
            Size = size;
            items = new T[size];
        }
        /// <summary>
        /// Adds an item to the O'Tron.
        /// </summary>
        public void Push(T item)
        {
            // A push onto a full stack is silently dropped, so the item is lost without an error.
            if (current >= this.size)
            { return; }

            this.items[current] = item;
            ++current;
        }
        /// <summary>
        /// Pops the first item of the O'Tron.
        /// </summary>
        public T? Pop()
        {
            // An empty stack returns null instead of throwing. Because T is a class, null never
            // stands for a stored item unless null was pushed.
            if (current <= 0) { return null; }
            // This is last in, first out: current points one past the top, so it is decremented
            // before reading.
            return this.items[--current];
        }
    }
}
