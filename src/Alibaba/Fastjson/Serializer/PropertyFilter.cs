using System;
using Android.Runtime;
using Com.Alibaba.Fastjson;
using Com.Alibaba.Fastjson.Parser.Deserializer;
using Com.Alibaba.Fastjson.Serializer;

namespace Com.Alibaba.Fastjson.Serializer
{
    // Metadata.xml XPath interface reference: path="/api/package[@name='com.alibaba.fastjson.serializer']/interface[@name='PropertyFilter']"
    [Register("com/alibaba/fastjson/serializer/PropertyFilter", "", "Com.Alibaba.Fastjson.Serializer.IPropertyFilterInvoker")]
    public interface IPropertyFilter : global::Android.Runtime.IJavaObject, global::Com.Alibaba.Fastjson.Serializer.ISerializeFilter, global::System.IDisposable, global::Java.Interop.IJavaPeerable
    {
        
        // Metadata.xml XPath method reference: path="/api/package[@name='com.alibaba.fastjson.serializer']/interface[@name='PropertyFilter']/method[@name='apply' and count(parameter)=3 and parameter[1][@type='java.lang.Object'] and parameter[2][@type='java.lang.String'] and parameter[3][@type='java.lang.Object']]"
        [Register ("apply", "(Ljava/lang/Object;Ljava/lang/String;Ljava/lang/Object;)Z", "GetApply_Ljava_lang_Object_Ljava_lang_String_Ljava_lang_Object_Handler:Com.Alibaba.Fastjson.Serializer.IPropertyFilterInvoker, Shared.Droid.DorveLix")]
        bool Apply (global::Java.Lang.Object p0, string p1, global::Java.Lang.Object p2);
    }
}
