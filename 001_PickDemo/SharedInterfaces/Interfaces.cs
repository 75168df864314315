namespace SharedInterfaces
{
    /// <summary>
    /// Asks the user; the answer comes back by resuming the bookmark that it names.
    /// </summary>
    public interface IPromptService
    {
        void Prompt(string prompt, string acceptedBookmarkName, string rejectedBookmarkName);
        void CancelPrompt();
    }

    public interface IResumeWorkflow
    {
        void Resume(string bookmarkName);
    }
}
