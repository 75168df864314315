// Stand-in for Windows Workflow Foundation 4's runtime (System.Activities.Statements): the
// statements that 002's Retry and 001's workflow XAML use, run on the stand-in's scheduler.
using System.Collections.ObjectModel;
using System.Linq;
using System.Runtime.ExceptionServices;
using System.Threading.Tasks;
using System.Windows.Markup;

namespace System.Activities.Statements
{
    [ContentProperty("Activities")]
    public sealed class Sequence : NativeActivity
    {
        public Collection<Activity> Activities { get; } = new Collection<Activity>();

        protected override void Execute(NativeActivityContext context)
        {
            Next(context, 0);
        }

        private void Next(NativeActivityContext context, int index)
        {
            if (index < Activities.Count)
                context.ScheduleActivity(Activities[index], done => Next(context, index + 1));
        }
    }

    /// <summary>
    /// Its variables are set to their defaults once, and keep their values across iterations.
    /// </summary>
    public sealed class While : NativeActivity
    {
        public Collection<Variable> Variables { get; } = new Collection<Variable>();

        public Activity<bool> Condition { get; set; }

        public Activity Body { get; set; }

        protected override void Execute(NativeActivityContext context)
        {
            foreach (var variable in Variables)
                context.Instance.Values[variable] = variable.DefaultValue(context);
            Next(context);
        }

        private void Next(NativeActivityContext context)
        {
            if (Condition.Evaluate(context))
                context.ScheduleActivity(Body, done => Next(context));
        }
    }

    /// <summary>
    /// Unlike WF4's If, this stub has no Else branch: when the condition is false, or Then is null,
    /// nothing is scheduled.
    /// </summary>
    public sealed class If : NativeActivity
    {
        public InArgument<bool> Condition { get; set; }

        public Activity Then { get; set; }

        protected override void Execute(NativeActivityContext context)
        {
            if (Condition.Get(context) && Then != null)
                context.ScheduleActivity(Then);
        }
    }

    public sealed class Assign : CodeActivity
    {
        public OutArgument To { get; set; }

        public InArgument Value { get; set; }

        protected override void Execute(CodeActivityContext context)
        {
            To.Set(context, Value.GetValue(context));
        }
    }

    public abstract class Catch
    {
        internal abstract Type ExceptionType { get; }

        internal abstract Activity Handler { get; }
    }

    public sealed class Catch<TException> : Catch where TException : Exception
    {
        public ActivityAction<TException> Action { get; set; }

        internal override Type ExceptionType
        {
            get { return typeof(TException); }
        }

        internal override Activity Handler
        {
            get { return Action?.Handler; }
        }
    }

    /// <summary>
    /// A fault in Try goes to the first catch of its type; a fault in that catch's handler goes
    /// on to the enclosing activities.
    /// </summary>
    public sealed class TryCatch : NativeActivity
    {
        /// <summary>
        /// WF4's TryCatch also has a Finally activity; this stub has none, so only Try and a
        /// matching catch's handler ever run.
        /// </summary>
        public Activity Try { get; set; }

        public Collection<Catch> Catches { get; } = new Collection<Catch>();

        protected override void Execute(NativeActivityContext context)
        {
            context.ScheduleActivity(Try, null, fault =>
            {
                var match = Catches.FirstOrDefault(c => c.ExceptionType.IsInstanceOfType(fault));
                if (match == null)
                    return false;
                context.Instance.Values[this] = fault;
                if (match.Handler != null)
                    context.ScheduleActivity(match.Handler);
                return true;
            });
        }
    }

    /// <summary>
    /// Throws again the fault that the enclosing TryCatch is handling.
    /// </summary>
    public sealed class Rethrow : NativeActivity
    {
        protected override void Execute(NativeActivityContext context)
        {
            for (var instance = context.Instance; instance != null; instance = instance.Parent)
                if (instance.Activity is TryCatch && instance.Values.TryGetValue(instance.Activity, out var fault))
                    ExceptionDispatchInfo.Capture((Exception)fault).Throw();
            throw new InvalidOperationException("Rethrow is only valid inside a TryCatch's catch.");
        }
    }

    [ContentProperty("Action")]
    public sealed class PickBranch
    {
        public Activity Trigger { get; set; }

        public Activity Action { get; set; }
    }

    /// <summary>
    /// Runs every branch's trigger; the first to complete cancels the others, then its branch's
    /// action runs.
    /// </summary>
    [ContentProperty("Branches")]
    public sealed class Pick : NativeActivity
    {
        public Collection<PickBranch> Branches { get; } = new Collection<PickBranch>();

        protected override void Execute(NativeActivityContext context)
        {
            foreach (var branch in Branches)
                context.ScheduleActivity(branch.Trigger, done =>
                {
                    if (context.Instance.Values.ContainsKey(this))
                        return;
                    context.Instance.Values[this] = branch;
                    context.Instance.CancelChildren();
                    if (branch.Action != null)
                        context.ScheduleActivity(branch.Action);
                });
        }
    }

    public sealed class WriteLine : CodeActivity
    {
        /// <summary>
        /// WF4's WriteLine can also write to a TextWriter argument; this stub always writes to the
        /// console.
        /// </summary>
        public InArgument<string> Text { get; set; }

        protected override void Execute(CodeActivityContext context)
        {
            Console.WriteLine(Text.Get(context));
        }
    }

    /// <summary>
    /// Waits on a bookmark that a timer resumes, so the workflow is idle meanwhile.
    /// </summary>
    public sealed class Delay : NativeActivity
    {
        /// <summary>
        /// A plain TimeSpan here, where WF4's Delay takes an InArgument&lt;TimeSpan&gt;, so the
        /// wait can't be bound to an expression or variable.
        /// </summary>
        public TimeSpan Duration { get; set; }

        protected internal override bool CanInduceIdle
        {
            get { return true; }
        }

        protected override void Execute(NativeActivityContext context)
        {
            var bookmark = context.CreateBookmark(Guid.NewGuid().ToString(), (c, b, v) => { });
            var runtime = context.Instance.Runtime;
            Task.Delay(Duration).ContinueWith(t => runtime.ResumeBookmark(bookmark.Name, null));
        }
    }
}
