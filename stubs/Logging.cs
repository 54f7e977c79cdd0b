// Stand-in for Prism's logging, which is not available here.
using System.Diagnostics;

namespace Prism.Logging
{
    public interface ILoggerFacade
    {
        void Log(string message);
    }

    public class TraceLogger : ILoggerFacade
    {
        public void Log(string message)
        {
            Trace.WriteLine(message);
        }
    }
}
