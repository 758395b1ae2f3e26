// Stand-in for the MiniProfiler library (StackExchange.Profiling), which is not served here: the layouts call
// MiniProfiler.RenderIncludes(); no profiler runs in this app, so there is nothing to include and it renders nothing.
using System.Web;

namespace StackExchange.Profiling
{
    public static class MiniProfiler
    {
        public static IHtmlString RenderIncludes()
        {
            return UI.MiniProfilerHandler.RenderIncludes();
        }
    }
}

namespace StackExchange.Profiling.UI
{
    public static class MiniProfilerHandler
    {
        /// <summary>The script includes of a running profiler's results: none, as no profiler runs.</summary>
        public static IHtmlString RenderIncludes()
        {
            return new HtmlString(string.Empty);
        }
    }
}
