/*
 * Shows a prompt window with Accept and Reject buttons on a new thread that runs its own message
 * loop, so Prompt returns at once. A button click closes the window and resumes the named bookmark
 * through the IResumeWorkflow given to the constructor. The buttons and CancelPrompt all claim the
 * window through TakePending under _gate, so only the first to claim it acts.
 */
using System.Threading;
using System.Windows.Forms;
using SharedInterfaces;

namespace PromptService
{
    /// <summary>
    /// Shows the prompt in a window on a thread of its own, so the workflow's thread goes on.
    /// </summary>
    public class FormsPromptService : IPromptService
    {
        private readonly IResumeWorkflow _resume;
        private readonly object _gate = new object();
        // The window still waiting for an answer, once it is shown.
        private Form _pending;

        public FormsPromptService(IResumeWorkflow resume)
        {
            _resume = resume;
        }

        public void Prompt(string prompt, string acceptedBookmarkName, string rejectedBookmarkName)
        {
            var thread = new Thread(() =>
            {
                var window = new Form { Text = "Prompt", Width = 360, Height = 140 };
                var panel = new FlowLayoutPanel { Dock = DockStyle.Bottom, Height = 40 };
                window.Controls.Add(new Label { Text = prompt, Dock = DockStyle.Fill });
                window.Controls.Add(panel);
                panel.Controls.Add(AnswerButton(window, "Accept", acceptedBookmarkName));
                panel.Controls.Add(AnswerButton(window, "Reject", rejectedBookmarkName));
                // The window becomes pending only once it loads, so a CancelPrompt that comes
                // before then finds nothing to close.
                window.Load += (s, e) => { lock (_gate) _pending = window; };
                Application.Run(window);
            });
            // Windows Forms expects a single-threaded apartment on the thread that runs its
            // windows.
            thread.SetApartmentState(ApartmentState.STA);
            thread.Start();
        }

        /// <summary>
        /// Closes the pending window, if any, with no answer.
        /// </summary>
        public void CancelPrompt()
        {
            // Comes from another thread, so Close is posted to the window's own thread rather than
            // called here.
            var window = TakePending();
            if (window != null)
                window.BeginInvoke((MethodInvoker)window.Close);
        }

        private Button AnswerButton(Form window, string text, string bookmarkName)
        {
            var button = new Button { Text = text };
            button.Click += (s, e) =>
            {
                // Does nothing if CancelPrompt or the other button claimed this window first.
                if (TakePending() != window)
                    return;
                window.Close();
                _resume.Resume(bookmarkName);
            };
            return button;
        }

        private Form TakePending()
        {
            lock (_gate)
            {
                var window = _pending;
                _pending = null;
                return window;
            }
        }
    }
}
