using System;
using Android.Runtime;
using Com.Alibaba.Fastjson;
using Com.Alibaba.Fastjson.Parser.Deserializer;
using Com.Alibaba.Fastjson.Serializer;

namespace Com.Alibaba.Fastjson.Serializer
{
    // Metadata.xml XPath interface reference: path="/api/package[@name='com.alibaba.fastjson.serializer']/interface[@name='ValueFilter']"
    [Register("com/alibaba/fastjson/serializer/ValueFilter", "", "Com.Alibaba.Fastjson.Serializer.IValueFilterInvoker")]
    public interface IValueFilter : global::Android.Runtime.IJavaObject, global::Com.Alibaba.Fastjson.Serializer.ISerializeFilter, global::System.IDisposable, global::Java.Interop.IJavaPeerable
    {
        
        // Metadata.xml XPath method reference: path="/api/package[@name='com.alibaba.fastjson.serializer']/interface[@name='ValueFilter']/method[@name='process' and count(parameter)=3 and parameter[1][@type='java.lang.Object'] and parameter[2][@type='java.lang.String'] and parameter[3][@type='java.lang.Object']]"
        [Register ("process", "(Ljava/lang/Object;Ljava/lang/String;Ljava/lang/Object;)Ljava/lang/Object;", "GetProcess_Ljava_lang_Object_Ljava_lang_String_Ljava_lang_Object_Handler:Com.Alibaba.Fastjson.Serializer.IValueFilterInvoker, Shared.Droid.DorveLix")]
        global::Java.Lang.Object Process (global::Java.Lang.Object p0, string p1, global::Java.Lang.Object p2);
    }
}
