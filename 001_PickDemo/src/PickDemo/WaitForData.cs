/*
 * Creates a named bookmark and idles the workflow until it is resumed, then returns the resume
 * value as its string result.
 */
using System.Activities;

namespace PickDemo
{
    // Waits for a resume event from the form.
    public class WaitForData : NativeActivity<string>
    {
        [RequiredArgument]
        public InArgument<string> BookmarkName { get; set; }
        /// <summary>
        /// This must be true, because an activity that creates a bookmark is rejected otherwise.
        /// </summary>
        protected override bool CanInduceIdle
        {
            get { return true; }
        }
        protected override void Execute(NativeActivityContext context)
        {
            context.CreateBookmark(
                BookmarkName.Get(context),
                new BookmarkCallback(OnDataArrived));
        }

        void OnDataArrived(
            NativeActivityContext context, Bookmark bm, object state)
        {
            // A null resume value, as ResumeWorkflowService sends, yields a null Result.
            context.SetValue(Result, (string)state);
        }
    }
}
