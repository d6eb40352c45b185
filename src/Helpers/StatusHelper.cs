using System.Windows.Forms;

namespace RWLauncher.Helpers
{
    public static class StatusHelper
    {
        /// <summary>
        /// While working the progress bar and the description show; when complete the complete label shows the text.
        /// </summary>
        public static void SetStatus(bool complete, string text, ProgressBar progressBar, Label descLabel, Label completeLabel)
        {
            progressBar.Value = 0;
            progressBar.Visible = !complete;
            descLabel.Text = complete ? "" : text;
            descLabel.Visible = !complete;
            completeLabel.Text = complete ? text : "";
            completeLabel.Visible = complete;
        }
    }
}
