// Stand-in for Microsoft.JScript.Convert, which no registry here serves: it hands the
// ECMAScript conversions on to Jint.
using Jint;
using Jint.Native;
using Jint.Runtime;

namespace Microsoft.JScript
{
    public static class Convert
    {
        private static readonly Engine Engine = new Engine();

        public static string ToString(object value)
        {
            return TypeConverter.ToString(JsValue.FromObject(Engine, value));
        }

        public static double ToNumber(object value)
        {
            return TypeConverter.ToNumber(JsValue.FromObject(Engine, value));
        }
    }
}
