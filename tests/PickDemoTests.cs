using System;
using System.IO;
using System.Linq;
using System.Threading;
using System.Windows.Forms;
using PickDemo;
using PromptService;
using Xunit;

public class PickDemoTests
{
    [Fact]
    public void ClickingRejectEndsTheWorkflowOnTheRejectedBranch()
    {
        // Joined as Program.Main joins them.
        var app = new System.Activities.WorkflowApplication(new ExpenseClaims());
        app.Extensions.Add(new FormsPromptService(new ResumeWorkflowService(app)));
        var finished = new ManualResetEvent(false);
        app.Completed = e => finished.Set();
        var output = new StringWriter();
        var console = Console.Out;
        Console.SetOut(output);
        try
        {
            app.Run();
            Button reject = null;
            for (int i = 0; i < 100 && reject == null; i++)
            {
                Thread.Sleep(100);
                var window = Application.OpenForms.Cast<Form>().FirstOrDefault();
                reject = window?.Controls.Cast<Control>().SelectMany(c => c.Controls.Cast<Control>()).OfType<Button>().FirstOrDefault(b => b.Text == "Reject");
            }
            Assert.NotNull(reject);
            reject.Invoke((MethodInvoker)reject.PerformClick);
            Assert.True(finished.WaitOne(10000));
        }
        finally
        {
            Console.SetOut(console);
        }
        Assert.Equal("The expense claim was rejected.", output.ToString().Trim());
    }
}
