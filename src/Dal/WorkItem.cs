/*
 * Pairs a WaitCallback with the argument passed to it when run.
 */
using System.Threading;
namespace minenor.Dal
{
    public class WorkItem
    {
        public WaitCallback WorkCallback;

        public object ObjParams;

        public void Execute()
        {
            WorkCallback(ObjParams);//调用回调函数
        }
    }
}
