/*
 * Reads the code and msg fields from a JSON response via Newtonsoft.Json into variables the caller
 * passes by ref.
 */
namespace TestCEF
{
    public class JSONHelper
    {
        public class RootObjectOrg
        {
            public string code { get; set; }
            public string msg { get; set; }
        }

        /// <summary>
        /// A missing field sets its output to null; input that deserializes to null, such as
        /// "null", throws on rootObject.code.
        /// </summary>
        public static void GetJSONCode(string strJSON, ref string strCode, ref string strMsg)
        {
            var rootObject = Newtonsoft.Json.JsonConvert.DeserializeObject<RootObjectOrg>(strJSON);
            strCode = rootObject.code;
            strMsg = rootObject.msg;
        }

    }
}
