/*
 * Runs Retry with a body that fails a set number of times. It checks that the workflow completes
 * when the failures end within the limit, and that an endless failure rethrows the last fault
 * after the allowed runs.
 */
using System;
using System.Activities;
using Activities;
using Xunit;

public class RetryTests
{
    // Fails its first Failures runs, counting every run.
    class FailTimes : CodeActivity
    {
        public int Failures;
        public int Runs;

        protected override void Execute(CodeActivityContext context)
        {
            // The count rises before the check. With Failures of 3, runs 1 to 3 throw "fault 1" to
            // "fault 3", and run 4 succeeds.
            if (++Runs <= Failures)
                throw new InvalidOperationException("fault " + Runs);
        }
    }

    [Fact]
    public void BodyThatStopsFailingBeforeTheLimitCompletes()
    {
        // FailSometimes throws its first five runs.
        WorkflowInvoker.Invoke(new Retry { NumberOfRetries = 6, Body = new FailSometimes() });
    }

    [Fact]
    public void BodyThatKeepsFailingRethrowsTheNumberOfRetriesThFault()
    {
        // int.MaxValue failures means the body never succeeds within any retry limit.
        var body = new FailTimes { Failures = int.MaxValue };
        var fault = Assert.Throws<InvalidOperationException>(() => WorkflowInvoker.Invoke(new Retry { NumberOfRetries = 3, Body = body }));
        // With NumberOfRetries 3, the body ran three times and the third fault is the one
        // rethrown.
        Assert.Equal("fault 3", fault.Message);
        Assert.Equal(3, body.Runs);
    }
}
