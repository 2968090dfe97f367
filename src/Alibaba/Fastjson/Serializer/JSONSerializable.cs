using System;
using Android.Runtime;
using Com.Alibaba.Fastjson;
using Com.Alibaba.Fastjson.Parser.Deserializer;
using Com.Alibaba.Fastjson.Serializer;

namespace Com.Alibaba.Fastjson.Serializer
{
    // Metadata.xml XPath interface reference: path="/api/package[@name='com.alibaba.fastjson.serializer']/interface[@name='JSONSerializable']"
    [Register("com/alibaba/fastjson/serializer/JSONSerializable", "", "Com.Alibaba.Fastjson.Serializer.IJSONSerializableInvoker")]
    public interface IJSONSerializable : global::Android.Runtime.IJavaObject, global::System.IDisposable, global::Java.Interop.IJavaPeerable
    {
        
        // Metadata.xml XPath method reference: path="/api/package[@name='com.alibaba.fastjson.serializer']/interface[@name='JSONSerializable']/method[@name='write' and count(parameter)=3 and parameter[1][@type='com.alibaba.fastjson.serializer.JSONSerializer'] and parameter[2][@type='java.lang.Object'] and parameter[3][@type='java.lang.reflect.Type']]"
        [Register ("write", "(Lcom/alibaba/fastjson/serializer/JSONSerializer;Ljava/lang/Object;Ljava/lang/reflect/Type;)V", "GetWrite_Lcom_alibaba_fastjson_serializer_JSONSerializer_Ljava_lang_Object_Ljava_lang_reflect_Type_Handler:Com.Alibaba.Fastjson.Serializer.IJSONSerializableInvoker, Shared.Droid.DorveLix")]
        void Write (global::Com.Alibaba.Fastjson.Serializer.JSONSerializer p0, global::Java.Lang.Object p1, global::Java.Lang.Reflect.IType p2);
    }
}
