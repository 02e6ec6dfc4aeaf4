// Stand-in for the report engine: reads a design file as plain JSON.
using System.IO;
using System.Web.Script.Serialization;

namespace jp.co.systembase.json
{
    public static class Json
    {
        /// <summary>The design file parsed: objects as Dictionary&lt;string, object&gt;, arrays as object[].</summary>
        public static object Read(string path)
        {
            return new JavaScriptSerializer().DeserializeObject(File.ReadAllText(path));
        }
    }
}
