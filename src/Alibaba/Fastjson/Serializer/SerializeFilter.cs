using System;
using Android.Runtime;

namespace Com.Alibaba.Fastjson.Serializer
{
    // Metadata.xml XPath interface reference: path="/api/package[@name='com.alibaba.fastjson.serializer']/interface[@name='SerializeFilter']"
    [Register("com/alibaba/fastjson/serializer/SerializeFilter", DoNotGenerateAcw = true)]
    public interface ISerializeFilter : global::Android.Runtime.IJavaObject, global::System.IDisposable, global::Java.Interop.IJavaPeerable
    {
    }
}
