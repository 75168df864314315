// Stand-in for Windows Workflow Foundation 4's runtime (System.Activities), which Mono lacks and no
// package registry serves. It holds only the members that 001 PickDemo, 002 Activities and 001's
// workflow XAML use, and runs them for real on a small scheduler (Runtime.cs).
using System.Activities.XamlIntegration;
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;
using System.Windows.Markup;

[assembly: XmlnsDefinition("http://schemas.microsoft.com/netfx/2009/xaml/activities", "System.Activities")]
[assembly: XmlnsDefinition("http://schemas.microsoft.com/netfx/2009/xaml/activities", "System.Activities.Statements")]
[assembly: XmlnsDefinition("http://schemas.microsoft.com/netfx/2009/xaml/activities", "System.Activities.Expressions")]

namespace System.Activities
{
    [ContentProperty("ImplementationRoot")]
    public abstract class Activity
    {
        private Activity _implementationRoot;

        /// <summary>
        /// Builds the tree this activity runs; called each time the activity starts.
        /// </summary>
        protected Func<Activity> Implementation { get; set; }

        /// <summary>
        /// Where XAML puts the tree of an activity it defines: Mono's System.Xaml sets neither
        /// protected nor deferred members, so the tree comes here and becomes the Implementation.
        /// </summary>
        public Activity ImplementationRoot
        {
            get { return _implementationRoot; }
            set { _implementationRoot = value; Implementation = () => value; }
        }

        /// <summary>
        /// Only an activity that says so may create bookmarks and so let the workflow go idle.
        /// </summary>
        protected internal virtual bool CanInduceIdle
        {
            get { return false; }
        }

        internal virtual void Run(ActivityInstance instance)
        {
            if (Implementation != null)
                instance.Schedule(Implementation(), null, null);
        }

        /// <summary>
        /// The arguments an instance evaluates when it starts.
        /// </summary>
        internal IEnumerable<Argument> Arguments()
        {
            return GetType().GetProperties()
                .Where(p => typeof(Argument).IsAssignableFrom(p.PropertyType))
                .Select(p => (Argument)p.GetValue(this))
                .Where(a => a != null);
        }
    }

    public abstract class Activity<TResult> : Activity
    {
        public OutArgument<TResult> Result { get; set; } = new OutArgument<TResult>();

        /// <summary>
        /// Expressions (literals, variable values) give their value at once, without being
        /// scheduled.
        /// </summary>
        internal virtual TResult Evaluate(ActivityContext context)
        {
            throw new NotSupportedException(GetType().Name + " is not an expression.");
        }

        public static implicit operator Activity<TResult>(TResult constValue)
        {
            return new Expressions.Literal<TResult> { Value = constValue };
        }
    }

    public abstract class CodeActivity : Activity
    {
        protected abstract void Execute(CodeActivityContext context);

        internal override void Run(ActivityInstance instance)
        {
            Execute(new CodeActivityContext(instance));
        }
    }

    public abstract class NativeActivity : Activity
    {
        protected abstract void Execute(NativeActivityContext context);

        internal override void Run(ActivityInstance instance)
        {
            Execute(new NativeActivityContext(instance));
        }
    }

    public abstract class NativeActivity<TResult> : Activity<TResult>
    {
        protected abstract void Execute(NativeActivityContext context);

        internal override void Run(ActivityInstance instance)
        {
            Execute(new NativeActivityContext(instance));
        }
    }

    public class ActivityContext
    {
        internal readonly ActivityInstance Instance;

        internal ActivityContext(ActivityInstance instance)
        {
            Instance = instance;
        }
    }

    public sealed class CodeActivityContext : ActivityContext
    {
        internal CodeActivityContext(ActivityInstance instance) : base(instance)
        {
        }
    }

    public delegate void BookmarkCallback(NativeActivityContext context, Bookmark bookmark, object value);

    public sealed class Bookmark
    {
        internal Bookmark(string name)
        {
            Name = name;
        }

        public string Name { get; private set; }
    }

    public sealed class NativeActivityContext : ActivityContext
    {
        internal NativeActivityContext(ActivityInstance instance) : base(instance)
        {
        }

        public T GetExtension<T>() where T : class
        {
            return Instance.Runtime.Extensions.OfType<T>().FirstOrDefault();
        }

        /// <summary>
        /// The activity stays open until the bookmark is resumed and its callback has run.
        /// </summary>
        public Bookmark CreateBookmark(string name, BookmarkCallback callback)
        {
            if (!Instance.Activity.CanInduceIdle)
                throw new InvalidOperationException(Instance.Activity.GetType().Name + " creates a bookmark but cannot induce idle.");
            return Instance.Runtime.CreateBookmark(Instance, name, callback);
        }

        public void SetValue<T>(OutArgument<T> argument, T value)
        {
            argument.Set(this, value);
        }

        internal void ScheduleActivity(Activity activity, Action<ActivityInstance> onCompleted = null, Func<Exception, bool> onFaulted = null)
        {
            Instance.Schedule(activity, onCompleted, onFaulted);
        }
    }

    [AttributeUsage(AttributeTargets.Property)]
    public sealed class RequiredArgumentAttribute : Attribute
    {
    }

    public abstract class Argument
    {
    }

    public abstract class InArgument : Argument
    {
        internal abstract object Evaluate(ActivityContext context);

        internal object GetValue(ActivityContext context)
        {
            return context.Instance.Find(this).Values[this];
        }
    }

    /// <summary>
    /// Evaluated when the activity that holds it starts; the value is then read with Get.
    /// </summary>
    [TypeConverter(typeof(InArgumentConverter))]
    public sealed class InArgument<T> : InArgument
    {
        private readonly Func<ActivityContext, T> _lambda;

        public InArgument()
        {
        }

        public InArgument(Func<ActivityContext, T> expression)
        {
            _lambda = expression;
        }

        public Activity<T> Expression { get; set; }

        public T Get(ActivityContext context)
        {
            return (T)GetValue(context);
        }

        internal override object Evaluate(ActivityContext context)
        {
            if (_lambda != null)
                return _lambda(context);
            return Expression != null ? Expression.Evaluate(context) : default(T);
        }

        public static implicit operator InArgument<T>(T constValue)
        {
            return new InArgument<T> { Expression = constValue };
        }
    }

    public abstract class OutArgument : Argument
    {
        internal abstract void Set(ActivityContext context, object value);
    }

    /// <summary>
    /// Writes to its variable, or, with none, keeps the value in the activity that holds it.
    /// </summary>
    public sealed class OutArgument<T> : OutArgument
    {
        private readonly Variable _variable;

        public OutArgument()
        {
        }

        public OutArgument(Variable variable)
        {
            _variable = variable;
        }

        internal override void Set(ActivityContext context, object value)
        {
            if (_variable != null)
                _variable.Set(context, value);
            else
                context.Instance.Values[this] = value;
        }
    }

    public abstract class Variable
    {
        public string Name { get; set; }

        internal abstract object DefaultValue(ActivityContext context);

        internal void Set(ActivityContext context, object value)
        {
            context.Instance.Find(this).Values[this] = value;
        }
    }

    /// <summary>
    /// Lives in the instance of the activity that declares it, and is seen by that activity's
    /// children.
    /// </summary>
    public sealed class Variable<T> : Variable
    {
        public Activity<T> Default { get; set; }

        public T Get(ActivityContext context)
        {
            return (T)context.Instance.Find(this).Values[this];
        }

        internal override object DefaultValue(ActivityContext context)
        {
            return Default != null ? Default.Evaluate(context) : default(T);
        }
    }

    public sealed class ActivityAction<T>
    {
        public Activity Handler { get; set; }
    }
}
