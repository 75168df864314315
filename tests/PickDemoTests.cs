/*
 * Drives the expense-claim workflow through its Windows Forms prompt. One test clicks Reject on
 * the shown window and checks what the workflow printed. The other opens a prompt with a recording
 * resumer, cancels it, and checks that the window closes and that no bookmark was resumed.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Threading;
using System.Windows.Forms;
using PickDemo;
using PromptService;
using SharedInterfaces;
using Xunit;

public class PickDemoTests
{
    /// <summary>
    /// Stands in for the workflow by recording each bookmark name instead of resuming anything, so
    /// a test can assert that nothing was resumed.
    /// </summary>
    class RecordingResume : IResumeWorkflow
    {
        public readonly List<string> Resumed = new List<string>();

        public void Resume(string bookmarkName)
        {
            Resumed.Add(bookmarkName);
        }
    }

    /// <summary>
    /// Polls up to 100 times at 100 ms, about ten seconds in all, for an open form whose handle
    /// exists, and throws TimeoutException otherwise.
    /// </summary>
    static Form WaitForPrompt()
    {
        for (int i = 0; i < 100; i++)
        {
            var window = Application.OpenForms.Cast<Form>().FirstOrDefault(f => f.IsHandleCreated);
            if (window != null)
            {
                // A call through the window's thread returns once the window has loaded.
                window.Invoke((MethodInvoker)delegate { });
                return window;
            }
            Thread.Sleep(100);
        }
        throw new TimeoutException("no prompt window");
    }

    [Fact]
    public void ClickingRejectEndsTheWorkflowOnTheRejectedBranch()
    {
        // Joined as Program.Main joins them.
        var app = new System.Activities.WorkflowApplication(new ExpenseClaims());
        app.Extensions.Add(new FormsPromptService(new ResumeWorkflowService(app)));
        var finished = new ManualResetEvent(false);
        // The test thread waits on this event, which completion sets, below.
        app.Completed = e => finished.Set();
        var output = new StringWriter();
        var console = Console.Out;
        Console.SetOut(output);
        try
        {
            app.Run();
            var window = WaitForPrompt();
            // The Reject button is looked for one level down, among the children of the window's
            // own controls; Single throws if there is no such button or more than one.
            var reject = window.Controls.Cast<Control>().SelectMany(c => c.Controls.OfType<Button>()).Single(b => b.Text == "Reject");
            // The click runs on the window's thread, since the form's controls belong to it.
            window.Invoke((MethodInvoker)reject.PerformClick);
            Assert.True(finished.WaitOne(10000));
        }
        finally
        {
            Console.SetOut(console);
        }
        Assert.Equal("The expense claim was rejected.", output.ToString().Trim());
    }

    [Fact]
    public void CancelPromptClosesThePendingWindowWithNoAnswer()
    {
        var resume = new RecordingResume();
        var prompts = new FormsPromptService(resume);
        prompts.Prompt("Approve?", "Accepted", "Rejected");
        WaitForPrompt();
        prompts.CancelPrompt();
        // Polls up to about ten seconds for the cancelled window to close before checking that
        // none is open.
        for (int i = 0; i < 100 && Application.OpenForms.Count > 0; i++)
            Thread.Sleep(100);
        Assert.Empty(Application.OpenForms);
        Assert.Empty(resume.Resumed);
    }
}
