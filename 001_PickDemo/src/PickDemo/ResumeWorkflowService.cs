/*
 * Resumes the held WorkflowApplication at a named bookmark for the prompt side, always passing
 * null as the resume value.
 */
using System.Activities;
using SharedInterfaces;

namespace PickDemo
{
    // The workflow resume service.
    public class ResumeWorkflowService : IResumeWorkflow
    {
        private WorkflowApplication _app;

        public ResumeWorkflowService(WorkflowApplication app)
        {
            _app = app;
        }

        public void Resume(string bookmarkName)
        {
            _app.ResumeBookmark(bookmarkName, null);
        }
    }
}
