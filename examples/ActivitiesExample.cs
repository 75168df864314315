/*
 * Runs Retry around FailSometimes twice through WorkflowInvoker. The first run has too few tries,
 * so the fault leaves Invoke and its message is printed. The second puts Retry before a DebugWrite
 * in a Sequence, outside any try, so a fault there leaves Run.
 */
using System;
using System.Activities.Statements;
using System.Diagnostics;
using Activities;

namespace Examples
{
    static class ActivitiesExample
    {
        public static void Run()
        {
            // Sends Trace output to the console.
            Trace.Listeners.Add(new ConsoleTraceListener());
            try
            {
                // FailSometimes fails its first five runs: three tries are too few.
                System.Activities.WorkflowInvoker.Invoke(new Retry { NumberOfRetries = 3, Body = new FailSometimes() });
            }
            catch (Exception e)
            {
                Console.WriteLine("Retry gave up: " + e.Message);
            }
            System.Activities.WorkflowInvoker.Invoke(new Sequence
            {
                Activities =
                {
                    new Retry { NumberOfRetries = 3, Body = new FailSometimes() },
                    new DebugWrite { Message = "Retry completed once the body stopped failing" }
                }
            });
        }
    }
}
