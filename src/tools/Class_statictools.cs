/*
 * Reads one top-level value from a JSON string with Json.NET, and turns any exception into an
 * empty string.
 */
using Newtonsoft.Json.Linq;

namespace DTQ_USB_HID_CLI.tools
{
    class Class_statictools
    {
        /// <summary>
        /// 取JSON顶层键的文本。文本不是JSON对象或没有该键时返回空串，接收循环照常进行。
        /// </summary>
        public static string Get_Json_Value(string json, string key)
        {
            try
            {
                JToken value = JObject.Parse(json)[key];
                // A string value comes back without quotes, a number comes back as its text (0
                // gives "0"), and an object or array comes back as indented JSON text.
                return value == null ? "" : value.ToString();
            }
            catch
            {
                return "";
            }
        }
    }
}
