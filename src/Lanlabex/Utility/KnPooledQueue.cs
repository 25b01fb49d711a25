using System.Collections.Generic;

namespace Lanlabex.Utility
{
    /// <summary>
    /// A first-in first-out queue whose elements are recycled: create() hands out a reset slot at
    /// the tail, pop() copies the head into the caller's object and returns the slot to the free
    /// list, so steady traffic allocates nothing. It is not thread-safe; callers hold their own lock.
    /// </summary>
    public class KnPooledQueue<T> where T : class, IKnRecycleObj<T>, new()
    {
        private readonly int m_max_count;
        private readonly Queue<T> m_queue;
        private readonly Stack<T> m_free_stack;

        /// <param name="_max_count">the most elements waiting at once</param>
        public KnPooledQueue(int _max_count)
        {
            m_max_count = _max_count;
            m_queue = new Queue<T>(_max_count);
            m_free_stack = new Stack<T>(_max_count);
        }

        /// <summary>
        /// Appends a reset element and returns it for the caller to fill; null when the queue
        /// already holds the maximum count.
        /// </summary>
        public T create()
        {
            if (m_queue.Count >= m_max_count)
                return null;

            T obj = (0 < m_free_stack.Count) ? m_free_stack.Pop() : new T();
            obj.initObj();
            m_queue.Enqueue(obj);
            return obj;
        }

        /// <summary>
        /// Copies the oldest element into _des_obj (created when null) and recycles it; false when
        /// the queue is empty, leaving _des_obj as it was.
        /// </summary>
        public bool pop(ref T _des_obj)
        {
            if (0 == m_queue.Count)
                return false;

            T obj = m_queue.Dequeue();
            if (null == _des_obj)
                _des_obj = new T();
            _des_obj.copyObj(obj);

            obj.initObj();
            m_free_stack.Push(obj);
            return true;
        }
    }
}
