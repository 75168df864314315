/*
 * Two activities that pass work to the IPromptService extension registered with the workflow host.
 * One asks it to prompt with the given text and the names of the bookmarks to resume on accept or
 * reject; the other asks it to cancel the prompt.
 */
using System.Activities;
using SharedInterfaces;

namespace PickDemo
{
    // Custom activity to call the prompt service
    public class CallPromptService : NativeActivity
    {
        [RequiredArgument]
        public InArgument<string> AcceptedBookmarkName { get; set; }
        [RequiredArgument]
        public InArgument<string> RejectedBookmarkName { get; set; }
        [RequiredArgument]
        public InArgument<string> Prompt { get; set; }

        protected override void Execute(NativeActivityContext context)
        {
            var promptService = context.GetExtension<IPromptService>();
            // These bookmarks are not created here; the names must match bookmarks that another
            // activity creates.
            promptService.Prompt(
                Prompt.Get(context),
                AcceptedBookmarkName.Get(context),
                RejectedBookmarkName.Get(context));
        }
    }

    // Custom activity to cancel the prompt
    public class CancelPromptService : NativeActivity
    {
        protected override void Execute(NativeActivityContext context)
        {
            var promptService = context.GetExtension<IPromptService>();
            promptService.CancelPrompt();
        }
    }
}
