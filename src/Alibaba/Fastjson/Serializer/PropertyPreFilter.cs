using System;
using Android.Runtime;
using Com.Alibaba.Fastjson;
using Com.Alibaba.Fastjson.Parser.Deserializer;
using Com.Alibaba.Fastjson.Serializer;

namespace Com.Alibaba.Fastjson.Serializer
{
    // Metadata.xml XPath interface reference: path="/api/package[@name='com.alibaba.fastjson.serializer']/interface[@name='PropertyPreFilter']"
    [Register("com/alibaba/fastjson/serializer/PropertyPreFilter", "", "Com.Alibaba.Fastjson.Serializer.IPropertyPreFilterInvoker")]
    public interface IPropertyPreFilter : global::Android.Runtime.IJavaObject, global::Com.Alibaba.Fastjson.Serializer.ISerializeFilter, global::System.IDisposable, global::Java.Interop.IJavaPeerable
    {
        
        // Metadata.xml XPath method reference: path="/api/package[@name='com.alibaba.fastjson.serializer']/interface[@name='PropertyPreFilter']/method[@name='apply' and count(parameter)=3 and parameter[1][@type='com.alibaba.fastjson.serializer.JSONSerializer'] and parameter[2][@type='java.lang.Object'] and parameter[3][@type='java.lang.String']]"
        [Register ("apply", "(Lcom/alibaba/fastjson/serializer/JSONSerializer;Ljava/lang/Object;Ljava/lang/String;)Z", "GetApply_Lcom_alibaba_fastjson_serializer_JSONSerializer_Ljava_lang_Object_Ljava_lang_String_Handler:Com.Alibaba.Fastjson.Serializer.IPropertyPreFilterInvoker, Shared.Droid.DorveLix")]
        bool Apply (global::Com.Alibaba.Fastjson.Serializer.JSONSerializer p0, global::Java.Lang.Object p1, string p2);
    }
}
