/*
 * Serves Razor views from compiled classes rather than from .cshtml files. The constructor scans
 * the assembly once and fills a case-insensitive map from virtual path to view class. MVC's view
 * lookup (FileExists) and the WebPages path lookup (Exists, CreateInstance) both read this one
 * map. Each view that is found is a small wrapper that creates a new page instance every time it
 * renders.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Web.Mvc;
using System.Web.WebPages;

namespace FogBugzPd.Infrastructure.Web
{
    /// <summary>
    /// Serves the precompiled view classes: a virtual path maps to its class by PageVirtualPathAttribute,
    /// else by class name (~/Views/Project/Developer.cshtml is _Page_Views_Project_Developer_cshtml).
    /// </summary>
    public class PrecompiledViewEngine : RazorViewEngine, IVirtualPathFactory
    {
        /// <summary>
        /// Because the map ignores case, "~/views/project/list.cshtml" finds the same class as
        /// "~/Views/Project/List.cshtml". If two classes yield the same path, the one scanned last
        /// wins.
        /// </summary>
        private readonly Dictionary<string, Type> _views = new Dictionary<string, Type>(StringComparer.OrdinalIgnoreCase);

        public PrecompiledViewEngine(Assembly assembly)
        {
            foreach (var type in assembly.GetTypes().Where(t => typeof(WebViewPage).IsAssignableFrom(t) && !t.IsAbstract))
            {
                var attribute = type.GetCustomAttribute<PageVirtualPathAttribute>();
                var path = attribute != null
                    ? attribute.VirtualPath
                    : "~/" + type.Name.Replace("_Page_", "").Replace("_cshtml", "").Replace('_', '/') + ".cshtml";
                _views[path] = type;
            }
        }

        /// <summary>
        /// RazorViewEngine probes its location formats through this method, so only paths that are
        /// in the map count as existing.
        /// </summary>
        protected override bool FileExists(ControllerContext controllerContext, string virtualPath)
        {
            return _views.ContainsKey(virtualPath);
        }

        protected override IView CreateView(ControllerContext controllerContext, string viewPath, string masterPath)
        {
            // masterPath is not used. The layout comes from the page's own Layout, which is
            // resolved through the virtual path factory.
            return new PrecompiledView(this, viewPath);
        }

        protected override IView CreatePartialView(ControllerContext controllerContext, string partialPath)
        {
            return new PrecompiledView(this, partialPath);
        }

        public bool Exists(string virtualPath)
        {
            return _views.ContainsKey(virtualPath);
        }

        public object CreateInstance(string virtualPath)
        {
            // Throws KeyNotFoundException for a path that is not in the map. Callers reach this
            // only after FileExists or Exists has returned true.
            var page = (WebPageRenderingBase)Activator.CreateInstance(_views[virtualPath]);
            page.VirtualPath = virtualPath;
            return page;
        }

        private class PrecompiledView : IView
        {
            private readonly PrecompiledViewEngine _engine;
            private readonly string _path;

            public PrecompiledView(PrecompiledViewEngine engine, string path)
            {
                _engine = engine;
                _path = path;
            }

            public void Render(ViewContext viewContext, TextWriter writer)
            {
                // A new page is created on every render, so no state is shared between requests.
                var page = (WebViewPage)_engine.CreateInstance(_path);
                page.ViewContext = viewContext;
                page.ViewData = viewContext.ViewData;
                // ViewContext and ViewData must be set first, because InitHelpers builds the Html
                // and Url helpers from them.
                page.InitHelpers();
                page.ExecutePageHierarchy(new WebPageContext(viewContext.HttpContext, null, null), writer, null);
            }
        }
    }
}
