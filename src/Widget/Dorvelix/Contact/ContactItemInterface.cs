/*
 * Declares the .NET side of a Java contact-item interface, so Java code and C# code can pass these
 * objects to each other. Its three read-only string properties are each bound by a Register
 * attribute to a no-argument Java getter, and calls from Java reach a C# implementation through
 * the handler named in each connector on the invoker type.
 */
using System;
using Android.Runtime;
using Com.Alibaba.Fastjson;
using Com.Alibaba.Fastjson.Parser.Deserializer;
using Com.Alibaba.Fastjson.Serializer;
using Java.Interop;

namespace Com.Widget.Dorvelix.Contact
{
    // Metadata.xml XPath interface reference: path="/api/package[@name='com.widget.dorvelix.contact']/interface[@name='ContactItemInterface']"
    [Register("com/widget/dorvelix/contact/ContactItemInterface", "", "Com.Widget.Dorvelix.Contact.IContactItemInterfaceInvoker")]
    public interface IContactItemInterface : IJavaObject, IDisposable, IJavaPeerable
    {
        
        // Metadata.xml XPath method reference: path="/api/package[@name='com.widget.dorvelix.contact']/interface[@name='ContactItemInterface']/method[@name='getItemForIndex' and count(parameter)=0]"
        string ItemForIndex {
            // The JNI signature "()Ljava/lang/String;" must match the Java getter exactly: no
            // arguments and a String result.
            [Register("getItemForIndex", "()Ljava/lang/String;", "GetGetItemForIndexHandler:Com.Widget.Dorvelix.Contact.IContactItemInterfaceInvoker, Shared.Droid.DorveLix")]
            get;
        }
        
        // Metadata.xml XPath method reference: path="/api/package[@name='com.widget.dorvelix.contact']/interface[@name='ContactItemInterface']/method[@name='getKey' and count(parameter)=0]"
        string Key {
            // The handler named in this connector must exist on the invoker type in
            // Shared.Droid.DorveLix, or calls from Java fail.
            [Register("getKey", "()Ljava/lang/String;", "GetGetKeyHandler:Com.Widget.Dorvelix.Contact.IContactItemInterfaceInvoker, Shared.Droid.DorveLix")]
            get;
        }
        
        // Metadata.xml XPath method reference: path="/api/package[@name='com.widget.dorvelix.contact']/interface[@name='ContactItemInterface']/method[@name='getNumber' and count(parameter)=0]"
        string Number {
            // The Java name getNumber is a plain string, so a mismatch with the Java interface
            // shows up only at run time.
            [Register("getNumber", "()Ljava/lang/String;", "GetGetNumberHandler:Com.Widget.Dorvelix.Contact.IContactItemInterfaceInvoker, Shared.Droid.DorveLix")]
            get;
        }
    }
}
