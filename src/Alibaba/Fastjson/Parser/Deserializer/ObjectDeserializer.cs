using System;
using Android.Runtime;
using Com.Alibaba.Fastjson;
using Com.Alibaba.Fastjson.Parser.Deserializer;
using Com.Alibaba.Fastjson.Serializer;
using Java.Interop;

namespace Com.Alibaba.Fastjson.Parser.Deserializer
{
    // Metadata.xml XPath interface reference: path="/api/package[@name='com.alibaba.fastjson.parser.deserializer']/interface[@name='ObjectDeserializer']"
    [Register("com/alibaba/fastjson/parser/deserializer/ObjectDeserializer", "", "Com.Alibaba.Fastjson.Parser.Deserializer.IObjectDeserializerInvoker")]
    public interface IObjectDeserializer : global::Android.Runtime.IJavaObject, global::System.IDisposable, global::Java.Interop.IJavaPeerable
    {
        
        // Metadata.xml XPath method reference: path="/api/package[@name='com.alibaba.fastjson.parser.deserializer']/interface[@name='ObjectDeserializer']/method[@name='deserialze' and count(parameter)=3 and parameter[1][@type='com.alibaba.fastjson.parser.DefaultJSONParser'] and parameter[2][@type='java.lang.reflect.Type'] and parameter[3][@type='java.lang.Object']]"
        [Register("deserialze", "(Lcom/alibaba/fastjson/parser/DefaultJSONParser;Ljava/lang/reflect/Type;Ljava/lang/Object;)Ljava/lang/Object;", "GetDeserialze_Lcom_alibaba_fastjson_parser_DefaultJSONParser_Ljava_lang_reflect_Type_Ljava_lang_Object_Handler:Com.Alibaba.Fastjson.Parser.Deserializer.IObjectDeserializerInvoker, Shared.Droid.DorveLix")]
        [JavaTypeParameters (new string [] {"T"})]
        global::Java.Lang.Object Deserialze (global::Com.Alibaba.Fastjson.Parser.DefaultJSONParser p0, global::Java.Lang.Reflect.IType p1, global::Java.Lang.Object p2);
    }
}
