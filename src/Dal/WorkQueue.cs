/*
 * A locked first-in-first-out list of WorkItems shared by the enqueuing thread and the workers:
 * Push appends, and Pop removes the oldest item or returns null when the list is empty, without
 * blocking. The lock object is static, so all instances share one lock, including the replacement
 * queues Stop creates.
 */
using System.Collections;
using System.Collections.Generic;

namespace minenor.Dal
{
    public class WorkQueue
    {
        private static object threadLock = new object();
        private Queue<WorkItem> _workQueue = new Queue<WorkItem>();

        public WorkItem Pop()
        {
            WorkItem workItem;
            lock (threadLock)  //锁    
            {
                if (_workQueue.Count > 0)
                {
                    workItem = _workQueue.Dequeue();
                }
                else
                {
                    workItem = null;
                }
            }

            return workItem;
        }

        public void Push(WorkItem workItem)
        {
            lock (threadLock)
            {
                _workQueue.Enqueue(workItem);
            }
        }

        public int Count
        {
            get { return _workQueue.Count; }
        }
    }
}
