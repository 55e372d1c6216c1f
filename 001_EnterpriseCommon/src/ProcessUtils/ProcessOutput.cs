/*
 * Collects a child process's output: StandardOutput and ErrorOutput each hold one stream, while
 * AllOutput interleaves both in arrival order; writers and readers lock on this instance.
 */
using System.Text;

namespace Enterprise.Common.ProcessUtils
{
    public sealed class ProcessOutput
    {
        public ProcessOutput()
        {
            AllOutput = new StringBuilder();
            StandardOutput = new StringBuilder();
            ErrorOutput = new StringBuilder();
        }

        public StringBuilder AllOutput { get; private set; }

        public StringBuilder StandardOutput { get; private set; }

        public StringBuilder ErrorOutput { get; private set; }
    }
}
