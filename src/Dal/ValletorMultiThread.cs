/*
 * Runs queued callbacks on a small set of background threads started on demand. Each
 * QueueUserWorkItem pushes onto the shared WorkQueue and, under the static lockObj, starts one
 * more thread while the thread list is below MaxThreadCount. A worker pops items in turn and
 * sleeps 100 ms after each; when it finds the queue empty, it removes itself from the list and
 * ends. Stop aborts every listed thread and swaps in a fresh queue.
 */
using System;
using System.Threading;
using System.Collections.Generic;

namespace minenor.Dal
{
    public class ValletorMultiThread
    {
        /// <summary>
        /// Workers read this field on every Pop, so once Stop replaces it they see the new queue.
        /// </summary>
        private WorkQueue _workQueue = new WorkQueue();
        /// <summary>
        /// Read and changed under lockObj by enqueue, Stop and exiting workers.
        /// </summary>
        private List<Thread> _threadTable;
        private int _threadCount;
        private int _inUseWorkThread;

        /// <summary>
        /// A value of 0 or less means no worker is ever started and queued items stay in the queue.
        /// </summary>
        public int MaxThreadCount = 2;
        public int MinThreadCount = 2;
        public double IdleTimeout = 10;

        /// <summary>
        /// These values replace the field initializers: at most 10 threads.
        /// </summary>
        public ValletorMultiThread()
            : this(10, 2, 2)
        {
        }

        public ValletorMultiThread(int maxThreadCount, int minThreadCount, int idleTimeout)
        {
            this.MaxThreadCount = maxThreadCount;
            this.MinThreadCount = minThreadCount;
            this.IdleTimeout = idleTimeout;
            this._threadTable = new List<Thread>();
        }

        public void QueueUserWorkItem(WaitCallback waitCallback, Object objParams)
        {
            EnqueueWorkItem(waitCallback, objParams);
        }

        private void EnqueueWorkItem(WaitCallback waitCallback, Object objParams)
        {
            WorkItem workItem = new WorkItem();
            workItem.WorkCallback = waitCallback;
            workItem.ObjParams = objParams;

            _workQueue.Push(workItem);

            // The thread list is shared with the workers, which remove themselves from it.
            lock (lockObj)
            {
                // Each pass removes at most one null entry left by Stop before the count is
                // compared with MaxThreadCount.
                for (int i = 0; i < _threadTable.Count; i++)
                {
                    // 移除所有已经取消的线程
                   this._threadTable.Remove(null);
                }

                // 线程数量还可以创建线程
                if (MaxThreadCount > _threadTable.Count)
                {
                    // At most one thread starts per queued item: with MaxThreadCount 2, five quick
                    // enqueues start two threads and the other three items wait in the queue.
                    StartThread();
                }
            }
        }

        /// <summary>
        /// Static, so every instance of this class locks on the same object.
        /// </summary>
        public static object lockObj = new object();

        private void StartThread()
        {
            // The caller holds lockObj and workers remove themselves only under it, so the count
            // cannot change between this check and the add.
            if (_threadTable.Count < MaxThreadCount)
            {
                _threadCount++;

                Thread thread = new Thread(new ThreadStart(ProcessWorkItems));
                // Background threads do not keep the process alive, so items still queued are
                // dropped when the application exits.
                thread.IsBackground = true;
                thread.Name = System.DateTime.Now.ToString();
                thread.Priority = ThreadPriority.Normal;
                // Listed before Start while lockObj is held, so a worker that finds the queue
                // empty at once cannot try to remove itself before it is listed.
                _threadTable.Add(thread);
                thread.Start();
            }
        }

        /// <summary>
        /// 停止线程，线程未执行完则全部停止
        /// </summary>
        public void Stop()
        {
            lock (lockObj)
            {
                for (int i = 0; i < this._threadTable.Count; i++)
                {
                    if (this._threadTable[i] != null)
                    {
                        // Abort raises ThreadAbortException inside the worker, cutting off the
                        // item it is running.
                        this._threadTable[i].Abort();
                        // Slots are nulled instead of removed so the index loop does not skip
                        // entries.
                        this._threadTable[i] = null;
                    }
                }
                for (int i = 0; i < this._threadTable.Count; i++)
                {
                    this._threadTable.Remove(null);
                }
            }
            // The queue is replaced by an empty one, so work queued later runs on new threads.
            _workQueue = new WorkQueue();
        }

        private void ProcessWorkItems()
        {
            while (true)
            {
                // Pop returns null instead of blocking, so an empty queue ends this worker rather
                // than making it wait.
                WorkItem workItem = _workQueue.Pop();
                if (workItem != null)
                {
                    //开始执行线程
                    workItem.Execute();//在回调函数中执行
                }
                else
                {
                    // Only this worker ends: Stop would abort the others in the middle of their items.
                    lock (lockObj) this._threadTable.Remove(Thread.CurrentThread);
                    return;
                }
                // With two threads, ten items spend at least 0.5 s in these pauses: five per
                // thread at 100 ms each.
                Thread.Sleep(100);
            }
        }
    }
}
