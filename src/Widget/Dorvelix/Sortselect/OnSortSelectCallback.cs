using System;
using Android.Runtime;
using Com.Alibaba.Fastjson;
using Com.Alibaba.Fastjson.Parser.Deserializer;
using Com.Alibaba.Fastjson.Serializer;
using Java.Interop;

namespace Com.Widget.Dorvelix.Sortselect
{
    // Metadata.xml XPath interface reference: path="/api/package[@name='com.widget.dorvelix.sortselect']/interface[@name='OnSortSelectCallback']"
    [Register("com/widget/dorvelix/sortselect/OnSortSelectCallback", "", "Com.Widget.Dorvelix.Sortselect.IOnSortSelectCallbackInvoker")]
    public interface IOnSortSelectCallback : IJavaObject, IDisposable, IJavaPeerable
    {
        
        // Metadata.xml XPath method reference: path="/api/package[@name='com.widget.dorvelix.sortselect']/interface[@name='OnSortSelectCallback']/method[@name='OnSortSelectCallback' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
        [Register("OnSortSelectCallback", "(Ljava/lang/String;)V", "GetOnSortSelectCallback_Ljava_lang_String_Handler:Com.Widget.Dorvelix.Sortselect.IOnSortSelectCallbackInvoker, Shared.Droid.DorveLix")]
        void OnSortSelectCallback(string p0);
    }
}
