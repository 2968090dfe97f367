using System;
using Android.Runtime;
using Com.Alibaba.Fastjson;
using Com.Alibaba.Fastjson.Parser.Deserializer;
using Com.Alibaba.Fastjson.Serializer;
using Java.Interop;

namespace Com.Widget.Dorvelix.Sortselect
{
    // Metadata.xml XPath interface reference: path="/api/package[@name='com.widget.dorvelix.sortselect']/interface[@name='SortSelectItemInterface']"
    [Register("com/widget/dorvelix/sortselect/SortSelectItemInterface", "", "Com.Widget.Dorvelix.Sortselect.ISortSelectItemInterfaceInvoker")]
    public interface ISortSelectItemInterface : IJavaObject, IDisposable, IJavaPeerable
    {
        
        // Metadata.xml XPath method reference: path="/api/package[@name='com.widget.dorvelix.sortselect']/interface[@name='SortSelectItemInterface']/method[@name='getItemForIndex' and count(parameter)=0]"
        string ItemForIndex {
            // The Java name and the "()Ljava/lang/String;" signature must match the Java interface
            // exactly: no arguments, a String result. The connector names a handler on the invoker
            // type in assembly Shared.Droid.DorveLix, so renaming either breaks calls coming from
            // Java.
            [Register("getItemForIndex", "()Ljava/lang/String;", "GetGetItemForIndexHandler:Com.Widget.Dorvelix.Sortselect.ISortSelectItemInterfaceInvoker, Shared.Droid.DorveLix")]
            get;
        }
        
        // Metadata.xml XPath method reference: path="/api/package[@name='com.widget.dorvelix.sortselect']/interface[@name='SortSelectItemInterface']/method[@name='getKey' and count(parameter)=0]"
        string Key {
            // Same binding rule: this getter maps to Java getKey and must keep the no-argument
            // String signature.
            [Register("getKey", "()Ljava/lang/String;", "GetGetKeyHandler:Com.Widget.Dorvelix.Sortselect.ISortSelectItemInterfaceInvoker, Shared.Droid.DorveLix")]
            get;
        }
    }
}
