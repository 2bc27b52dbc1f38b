/*
 * Reads and writes whole lists of any model as JSON text files mapped from app-relative paths. One
 * static lock serializes every read and write across all files in this process. A missing file is
 * created empty on first access.
 */
using Casino.Models.Menu;
using Newtonsoft.Json;
using System;
using System.Collections.Generic;
using System.IO;
using System.Web;

namespace Casino.Models.JsonRepository
{
    public class JsonRepositoryMethods
    {
        private static object lockObj = new object();
        public static List<T> Read<T>(string repository)
        {
            // Requires HttpContext.Current, so this can be called only while a request is being
            // handled.
            string filepath = HttpContext.Current.Server.MapPath(repository);
            string json;
            lock (lockObj)
            {
                if (File.Exists(filepath))
                {
                    json = File.ReadAllText(filepath);
                    if (!String.IsNullOrEmpty(json))
                        return JsonConvert.DeserializeObject<List<T>>(json);
                }
                else
                {
                    File.CreateText(filepath).Dispose();

                }
            }
            // A missing file or an empty file yields a new empty list.
            return new List<T>();

        }

        public static void Update<T>(List<T> list, string repository)
        {

            string filepath = HttpContext.Current.Server.MapPath(repository);
            lock (lockObj)
            {
                if (!File.Exists(filepath))
                {
                    File.CreateText(filepath).Dispose();

                }
                // Replaces the entire file content with the serialized list.
                File.WriteAllText(filepath, JsonConvert.SerializeObject(list));
            }
        }
    }

    public class query
    {
    }
}
