using System;
using Android.Runtime;

namespace Com.Alibaba.Fastjson.Parser.Deserializer
{
    // Metadata.xml XPath interface reference: path="/api/package[@name='com.alibaba.fastjson.parser.deserializer']/interface[@name='ParseProcess']"
    [Register("com/alibaba/fastjson/parser/deserializer/ParseProcess", DoNotGenerateAcw = true)]
    public interface IParseProcess : global::Android.Runtime.IJavaObject, global::System.IDisposable, global::Java.Interop.IJavaPeerable
    {
    }
}
