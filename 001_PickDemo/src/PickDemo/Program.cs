using System;
using System.Activities;
using System.Threading;
using PromptService;
using SharedInterfaces;

namespace PickDemo
{
    internal class Program
    {
        static void Main(string[] args)
        {
            // Create WorkflowApplication from the XAML-defined activity
            var app = new WorkflowApplication(new ExpenseClaims());

            // Create the ResumeWorkflowService and pass it a
            //  reference to this new WorkflowApplication.
            var resumeSrvc =
                new ResumeWorkflowService(app);

            // Create the prompt service and pass it a reference
            //  to the object that it will use to resume the
            //  workflow.
            FormsPromptService promptSvc =
                new FormsPromptService(resumeSrvc);

            // Add the prompt service to the workflow.
            app.Extensions.Add(promptSvc);

            // Run returns at once and the workflow proceeds on another thread, so Main blocks on
            // this until Completed signals.
            var finished = new ManualResetEvent(false);

            // Setup the delegate to call when the workflow goes idle
            app.Idle = idleArgs =>
            {
                // Idle fires each time every branch waits on a bookmark, which happens while the
                // prompt is open.
                Console.WriteLine("Application has idled...");
            };

            // Inform the client application when the workflow
            // completes.
            app.Completed = completedArgs => finished.Set();

            app.Run();
            // Only Completed sets the event; if the workflow faults or aborts, this wait never
            // returns.
            finished.WaitOne();
        }
    }
}
