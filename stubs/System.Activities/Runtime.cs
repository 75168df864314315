// Stand-in for Windows Workflow Foundation 4's runtime (System.Activities): the scheduler that runs
// a workflow's activities one work item at a time, and the two hosts that 001 and 002 use.
using System.Collections.Generic;
using System.Runtime.ExceptionServices;
using System.Threading;

namespace System.Activities
{
    /// <summary>
    /// One run of an activity: the variables and arguments it holds, and what it still waits for
    /// (children and bookmarks). It completes when it waits for nothing.
    /// </summary>
    internal sealed class ActivityInstance
    {
        internal readonly Activity Activity;
        internal readonly ActivityInstance Parent;
        internal readonly WorkflowRuntime Runtime;
        internal readonly Dictionary<object, object> Values = new Dictionary<object, object>();
        internal readonly List<ActivityInstance> Children = new List<ActivityInstance>();
        internal Action<ActivityInstance> OnCompleted;
        internal Func<Exception, bool> OnFaulted;
        internal int Pending;
        internal bool Closed;

        internal ActivityInstance(Activity activity, ActivityInstance parent, WorkflowRuntime runtime)
        {
            Activity = activity;
            Parent = parent;
            Runtime = runtime;
        }

        /// <summary>
        /// The nearest instance, this one or an enclosing one, that holds the variable or argument.
        /// </summary>
        internal ActivityInstance Find(object key)
        {
            for (var instance = this; instance != null; instance = instance.Parent)
                if (instance.Values.ContainsKey(key))
                    return instance;
            throw new InvalidOperationException((key as Variable)?.Name + " is not in scope of " + Activity.GetType().Name + ".");
        }

        internal void Schedule(Activity activity, Action<ActivityInstance> onCompleted, Func<Exception, bool> onFaulted)
        {
            var child = new ActivityInstance(activity, this, Runtime) { OnCompleted = onCompleted, OnFaulted = onFaulted };
            Children.Add(child);
            Pending++;
            Runtime.Enqueue(() => Runtime.Work(child, () => child.Start()));
        }

        internal void Start()
        {
            var context = new ActivityContext(this);
            foreach (var argument in Activity.Arguments())
                if (argument is InArgument input)
                    Values[argument] = input.Evaluate(context);
            Activity.Run(this);
        }

        /// <summary>
        /// Closes the instance and everything under it without completing them.
        /// </summary>
        internal void Cancel()
        {
            if (Closed)
                return;
            Closed = true;
            if (Parent != null)
                Parent.Pending--;
            CancelChildren();
            Runtime.RemoveBookmarks(this);
        }

        internal void CancelChildren()
        {
            foreach (var child in Children)
                child.Cancel();
        }
    }

    internal sealed class WorkflowRuntime
    {
        internal readonly List<object> Extensions = new List<object>();
        private readonly Queue<Action> _work = new Queue<Action>();
        private readonly Dictionary<string, KeyValuePair<ActivityInstance, BookmarkCallback>> _bookmarks =
            new Dictionary<string, KeyValuePair<ActivityInstance, BookmarkCallback>>();
        private bool _done;
        private Exception _fault;

        /// <summary>
        /// Runs the workflow until it completes, calling onIdle each time it waits for bookmarks.
        /// A fault that nothing catches ends it and is thrown from here.
        /// </summary>
        internal void Run(Activity workflow, Action onIdle)
        {
            var root = new ActivityInstance(workflow, null, this) { OnCompleted = r => _done = true };
            Enqueue(() => Work(root, root.Start));
            // Only this thread runs the work, so only it sets _done.
            while (!_done)
            {
                Action next = null;
                lock (_work)
                    if (_work.Count > 0)
                        next = _work.Dequeue();
                if (next != null)
                {
                    next();
                    continue;
                }
                onIdle?.Invoke();
                lock (_work)
                    while (_work.Count == 0)
                        Monitor.Wait(_work);
            }
            if (_fault != null)
                ExceptionDispatchInfo.Capture(_fault).Throw();
        }

        internal void Enqueue(Action work)
        {
            lock (_work)
            {
                _work.Enqueue(work);
                Monitor.PulseAll(_work);
            }
        }

        /// <summary>
        /// Runs one piece of an instance's work, then completes it if it waits for nothing more, or
        /// faults it if the work threw.
        /// </summary>
        internal void Work(ActivityInstance instance, Action work)
        {
            if (instance.Closed)
                return;
            try
            {
                work();
            }
            catch (Exception e)
            {
                Fault(instance, e);
                return;
            }
            if (instance.Closed || instance.Pending > 0)
                return;
            instance.Closed = true;
            if (instance.Parent == null)
            {
                instance.OnCompleted(instance);
                return;
            }
            var parent = instance.Parent;
            parent.Pending--;
            Enqueue(() => Work(parent, () => instance.OnCompleted?.Invoke(instance)));
        }

        /// <summary>
        /// The fault closes the instance and goes to its parent's handler; one that does not handle
        /// it faults the parent in turn.
        /// </summary>
        private void Fault(ActivityInstance instance, Exception e)
        {
            instance.Cancel();
            var parent = instance.Parent;
            if (parent == null)
            {
                _fault = e;
                _done = true;
                return;
            }
            Work(parent, () =>
            {
                if (instance.OnFaulted == null || !instance.OnFaulted(e))
                    ExceptionDispatchInfo.Capture(e).Throw();
            });
        }

        internal Bookmark CreateBookmark(ActivityInstance owner, string name, BookmarkCallback callback)
        {
            lock (_bookmarks)
                _bookmarks.Add(name, new KeyValuePair<ActivityInstance, BookmarkCallback>(owner, callback));
            owner.Pending++;
            return new Bookmark(name);
        }

        internal void RemoveBookmarks(ActivityInstance owner)
        {
            lock (_bookmarks)
                foreach (var name in new List<string>(_bookmarks.Keys))
                    if (_bookmarks[name].Key == owner)
                        _bookmarks.Remove(name);
        }

        /// <summary>
        /// Safe from any thread; a name with no open bookmark resumes nothing.
        /// </summary>
        internal void ResumeBookmark(string name, object value)
        {
            Enqueue(() =>
            {
                KeyValuePair<ActivityInstance, BookmarkCallback> bookmark;
                lock (_bookmarks)
                {
                    if (!_bookmarks.TryGetValue(name, out bookmark))
                        return;
                    _bookmarks.Remove(name);
                }
                var owner = bookmark.Key;
                owner.Pending--;
                Work(owner, () => bookmark.Value(new NativeActivityContext(owner), new Bookmark(name), value));
            });
        }
    }

    public sealed class WorkflowApplicationIdleEventArgs
    {
    }

    public sealed class WorkflowApplicationCompletedEventArgs
    {
    }

    /// <summary>
    /// Runs a workflow on its own thread; bookmarks are resumed from any thread.
    /// </summary>
    public sealed class WorkflowApplication
    {
        private readonly Activity _workflow;
        private readonly WorkflowRuntime _runtime = new WorkflowRuntime();

        public WorkflowApplication(Activity workflowDefinition)
        {
            _workflow = workflowDefinition;
        }

        public ICollection<object> Extensions
        {
            get { return _runtime.Extensions; }
        }

        public Action<WorkflowApplicationIdleEventArgs> Idle { get; set; }

        public Action<WorkflowApplicationCompletedEventArgs> Completed { get; set; }

        public void Run()
        {
            new Thread(() =>
            {
                _runtime.Run(_workflow, () => Idle?.Invoke(new WorkflowApplicationIdleEventArgs()));
                Completed?.Invoke(new WorkflowApplicationCompletedEventArgs());
            }).Start();
        }

        public void ResumeBookmark(string bookmarkName, object value)
        {
            _runtime.ResumeBookmark(bookmarkName, value);
        }
    }

    public static class WorkflowInvoker
    {
        /// <summary>
        /// Runs the workflow on this thread until it completes; a fault it does not catch is thrown.
        /// </summary>
        public static void Invoke(Activity workflow)
        {
            new WorkflowRuntime().Run(workflow, null);
        }
    }
}
