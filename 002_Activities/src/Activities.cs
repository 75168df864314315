/*
 * Defines three workflow activities. One throws on its first five runs in the process, one writes
 * a string argument to the debug output, and one builds a While, TryCatch and Assign tree that
 * reruns a child activity until it completes or a failure count is reached. Retry supplies that
 * tree through its Implementation lambda, so the runtime builds it from Body as it stands when the
 * lambda runs.
 */
using System;
using System.Activities;
using System.ComponentModel;
using System.Linq.Expressions;
using System.Activities.Statements;
using System.Activities.Expressions;
using System.Diagnostics;

namespace Activities
{
    public class FailSometimes : CodeActivity
    {
        /// <summary>
        /// Static, so the countdown is shared by every FailSometimes instance in the process and
        /// never resets. Starting at 6, the first five executions throw and every later one
        /// completes.
        /// </summary>
        static int _loopCount = 6;
        protected override void Execute(CodeActivityContext context)
        {
            _loopCount--;
            if (_loopCount > 0)
                throw new Exception("Oh no bad things");
        }
    }

    [Designer("Activities.Presentation.DebugWriteDesigner, Activities.Presentation")]
    public class DebugWrite : CodeActivity
    {
        [RequiredArgument]
        [Description("The message output to the debug stream")]
        public InArgument<string> Message { get; set; }
        protected override void Execute(CodeActivityContext context)
        {
            // Debug.WriteLine is conditional on the DEBUG symbol, so builds without it emit
            // nothing.
            Debug.WriteLine(Message.Get(context));
        }
    }

    [Designer("Activities.Presentation.RetryDesigner, Activities.Presentation")]
    public class Retry : Activity
    {
        /// <summary>
        /// Read inside the Implementation lambda, so a Body assigned after construction is the one
        /// that runs.
        /// </summary>
        public Activity Body { get; set; }
        [RequiredArgument]
        public InArgument<int> NumberOfRetries { get; set; }
        public Retry()
        {
            // Counts failed runs of Body; declared on the While so it keeps its value across loop
            // iterations.
            Variable<int> iterationCount = new Variable<int> ()
            {
                Name = "iterationCount",
                Default = 0,
            };
            Variable<bool> looping = new Variable<bool>()
            {
                Name = "looping",
                Default = true,
            };

            // Each iteration runs Body and then clears looping. An exception skips that Assign, so
            // looping stays true and the loop repeats unless the handler rethrows.
            this.Implementation = () => new While()
            {
                Variables =
                {
                    iterationCount,
                    looping
                },
                Condition = new VariableValue<bool>()
                {
                    Variable = looping
                },
                Body = new TryCatch()
                {
                    Try = new Sequence()
                    {
                        Activities =
                        {
                            Body,
                            new Assign()
                            {
                                To = new OutArgument<bool>(looping),
                                Value = new InArgument<bool> ()
                                {
                                    Expression = false
                                }
                            }
                        }
                    },
                    Catches =
                    {
                        new Catch<Exception>()
                        {
                            Action = new ActivityAction<Exception>
                            {
                                Handler = new Sequence()
                                {
                                    Activities =
                                    {
                                        new Assign()
                                        {
                                            // With NumberOfRetries 3, failures raise the count to
                                            // 1, 2 and then 3, which meets the >= test and
                                            // rethrows, so Body runs at most three times. Values
                                            // of 0 or 1 rethrow on the first failure.
                                            To = new OutArgument<int>(iterationCount),
                                            Value = new InArgument<int>(ctx => iterationCount.Get(ctx) + 1)
                                        },
                                        new If()
                                        {
                                            Condition = new InArgument<bool>(env => iterationCount.Get(env) >= this.NumberOfRetries.Get(env)),
                                            Then = new Rethrow()
                                        }
                                    }
                                }
                            }
                        }
                    }
                }
            };
        }
     }
}
