using System;
using Android.Runtime;
using Com.Alibaba.Fastjson;
using Com.Alibaba.Fastjson.Parser.Deserializer;
using Com.Alibaba.Fastjson.Serializer;

namespace Com.Alibaba.Fastjson.Parser.Deserializer
{
    // Metadata.xml XPath interface reference: path="/api/package[@name='com.alibaba.fastjson.parser.deserializer']/interface[@name='ExtraProcessor']"
    [Register("com/alibaba/fastjson/parser/deserializer/ExtraProcessor", "", "Com.Alibaba.Fastjson.Parser.Deserializer.IExtraProcessorInvoker")]
    public interface IExtraProcessor : global::Android.Runtime.IJavaObject, global::Com.Alibaba.Fastjson.Parser.Deserializer.IParseProcess, global::System.IDisposable, global::Java.Interop.IJavaPeerable
    {
        
        // Metadata.xml XPath method reference: path="/api/package[@name='com.alibaba.fastjson.parser.deserializer']/interface[@name='ExtraProcessor']/method[@name='processExtra' and count(parameter)=3 and parameter[1][@type='java.lang.Object'] and parameter[2][@type='java.lang.String'] and parameter[3][@type='java.lang.Object']]"
        [Register ("processExtra", "(Ljava/lang/Object;Ljava/lang/String;Ljava/lang/Object;)V", "GetProcessExtra_Ljava_lang_Object_Ljava_lang_String_Ljava_lang_Object_Handler:Com.Alibaba.Fastjson.Parser.Deserializer.IExtraProcessorInvoker, Shared.Droid.DorveLix")]
        void ProcessExtra (global::Java.Lang.Object p0, string p1, global::Java.Lang.Object p2);
    }
}
