using System;
using System.IO;
using System.Web;
using System.Web.Hosting;

namespace LibraryExample
{
    /// <summary>
    /// The shortest ASP.NET application that gives Casino.Model's JSON repository the HttpContext it
    /// maps its "~/" paths with: an application in a folder of its own, whose bin/ holds the
    /// assemblies beside the worker type.
    /// </summary>
    public static class AspNetHost
    {
        public static T Create<T>() where T : MarshalByRefObject
        {
            string root = Path.Combine(Path.GetTempPath(), "casino-app-" + Guid.NewGuid().ToString("N"));
            string bin = Path.Combine(root, "bin");
            Directory.CreateDirectory(bin);
            Directory.CreateDirectory(Path.Combine(root, "Models", "JsonRepository"));
            // CodeBase, not Location: a test runner may run the assembly from a shadow copy.
            foreach (string file in Directory.GetFiles(Path.GetDirectoryName(new Uri(typeof(T).Assembly.CodeBase).LocalPath)))
            {
                File.Copy(file, Path.Combine(bin, Path.GetFileName(file)));
            }
            return (T)ApplicationHost.CreateApplicationHost(typeof(T), "/", root);
        }

        /// <summary>
        /// Makes the calling thread of the hosted application one that serves a request.
        /// </summary>
        public static void BeginRequest()
        {
            HttpContext.Current = new HttpContext(new SimpleWorkerRequest(string.Empty, string.Empty, new StringWriter()));
        }
    }
}
