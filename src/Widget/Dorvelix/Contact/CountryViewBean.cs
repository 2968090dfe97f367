/*
 * Wraps the Java CountryViewBean, one country entry that holds a key, a country name, a dialing
 * number, a pinyin string and a Chinese flag. It implements IContactItemInterface so it can stand
 * wherever contact items are expected. Each property getter and setter makes a JNI call on the
 * Java object. Each overridable member also has a cached handler delegate and an n_ callback. When
 * a managed subclass overrides a property, the runtime binds the Java method to that callback,
 * which finds the managed object and forwards the call to the override. String arguments cross as
 * Java local references that are deleted after use.
 */
using System;
using Android.Runtime;
using Java.Interop;
using JavaObject = Java.Lang.Object;

namespace Com.Widget.Dorvelix.Contact
{
    [Register("com/widget/dorvelix/contact/CountryViewBean", DoNotGenerateAcw = true)]
    public class CountryViewBean : JavaObject, IContactItemInterface
    {
        /// <summary>
        /// One per class, keyed by the JNI class name; all instance calls and the threshold checks
        /// use it.
        /// </summary>
        static readonly JniPeerMembers _members = new XAPeerMembers("com/widget/dorvelix/contact/CountryViewBean", typeof(CountryViewBean));

        /// <summary>
        /// Handler delegates are created on first request and then reused for every later
        /// registration.
        /// </summary>
        static Delegate cb_isChinese;
        static Delegate cb_setChinese_Z;
        static Delegate cb_getCountryName;
        static Delegate cb_setCountryName_Ljava_lang_String_;
        static Delegate cb_getItemForIndex;
        static Delegate cb_getKey;
        static Delegate cb_setKey_Ljava_lang_String_;
        static Delegate cb_getNumber;
        static Delegate cb_setNumber_Ljava_lang_String_;
        static Delegate cb_getPinyin;
        static Delegate cb_setPinyin_Ljava_lang_String_;

        internal static IntPtr class_ref
        {
            get { return _members.JniPeerType.PeerReference.Handle; }
        }

        public override JniPeerMembers JniPeerMembers
        {
            get { return _members; }
        }

        protected override IntPtr ThresholdClass
        {
            get { return _members.JniPeerType.PeerReference.Handle; }
        }

        protected override Type ThresholdType
        {
            get { return _members.ManagedPeerType; }
        }

        protected CountryViewBean(IntPtr javaReference, JniHandleOwnership transfer) : base(javaReference, transfer)
        {
        }

        [Register(".ctor", "(Ljava/lang/String;Ljava/lang/String;Ljava/lang/String;Ljava/lang/String;)V", "")]
        public unsafe CountryViewBean(string key, string countryName, string number, string pinyin) : base(IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
        {
            // The JNI signature lists four strings in the order key, countryName, number, pinyin;
            // the argument slots below must follow that same order.
            const string __id = "(Ljava/lang/String;Ljava/lang/String;Ljava/lang/String;Ljava/lang/String;)V";

            // Return early when Java created this object and the wrapper is already bound to it.
            if (Handle != IntPtr.Zero)
                return;

            // Each managed string becomes a new Java local reference; all four are deleted in the
            // finally block whether or not construction succeeds.
            IntPtr native_key = JNIEnv.NewString(key);
            IntPtr native_countryName = JNIEnv.NewString(countryName);
            IntPtr native_number = JNIEnv.NewString(number);
            IntPtr native_pinyin = JNIEnv.NewString(pinyin);
            try {
                JniArgumentValue* __args = stackalloc JniArgumentValue [4];
                __args [0] = new JniArgumentValue(native_key);
                __args [1] = new JniArgumentValue(native_countryName);
                __args [2] = new JniArgumentValue(native_number);
                __args [3] = new JniArgumentValue(native_pinyin);
                // Allocation and the constructor call are split so this object owns the handle
                // before the Java constructor runs; GetType() lets a managed subclass be created
                // as its own Java type.
                var __r = _members.InstanceMethods.StartCreateInstance(__id, GetType(), __args);
                SetHandle(__r.Handle, JniHandleOwnership.TransferLocalRef);
                _members.InstanceMethods.FinishCreateInstance(__id, this, __args);
            } finally {
                // Once the Java constructor has received its arguments the local references are no
                // longer needed, and freeing them keeps the local reference table from filling up.
                JNIEnv.DeleteLocalRef(native_key);
                JNIEnv.DeleteLocalRef(native_countryName);
                JNIEnv.DeleteLocalRef(native_number);
                JNIEnv.DeleteLocalRef(native_pinyin);
            }
        }

        /// <summary>
        /// The runtime finds this by the name given in the third argument of the isChinese Register
        /// attribute, and calls it when a managed subclass overrides Chinese.
        /// </summary>
        static Delegate GetIsChineseHandler()
        {
            // JNINativeWrapper wraps the callback so that a managed exception thrown inside it is
            // handled before control returns to Java.
            if (cb_isChinese == null)
                cb_isChinese = JNINativeWrapper.CreateDelegate(new _JniMarshal_PP_Z(n_IsChinese));
            return cb_isChinese;
        }

        /// <summary>
        /// Entry point from Java: it looks up the managed object for the Java this without taking
        /// over the reference, which still belongs to the caller, and reads the possibly overridden
        /// Chinese property.
        /// </summary>
        static bool n_IsChinese(IntPtr jnienv, IntPtr native__this)
        {
            var __this = GetObject<CountryViewBean>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            return __this.Chinese;
        }

        static Delegate GetSetChinese_ZHandler()
        {
            if (cb_setChinese_Z == null)
                cb_setChinese_Z = JNINativeWrapper.CreateDelegate(new _JniMarshal_PPZ_V(n_SetChinese_Z));
            return cb_setChinese_Z;
        }

        /// <summary>
        /// Mirror of n_IsChinese for the setter; the JNI boolean arrives already marshalled to
        /// bool.
        /// </summary>
        static void n_SetChinese_Z(IntPtr jnienv, IntPtr native__this, bool isChinese)
        {
            var __this = GetObject<CountryViewBean>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            __this.Chinese = isChinese;
        }

        public virtual unsafe bool Chinese
        {
            [Register("isChinese", "()Z", "GetIsChineseHandler")]
            get
            {
                // Dispatches virtually through Java when this object is exactly CountryViewBean.
                // For a managed subclass the call is made non-virtually, so a base call from an
                // override does not loop back through n_IsChinese.
                return _members.InstanceMethods.InvokeVirtualBooleanMethod("isChinese.()Z", this, null);
            }
            [Register("setChinese", "(Z)V", "GetSetChinese_ZHandler")]
            set
            {
                JniArgumentValue* __args = stackalloc JniArgumentValue [1];
                // Single boolean argument, so nothing needs releasing afterwards.
                __args [0] = new JniArgumentValue(value);
                _members.InstanceMethods.InvokeVirtualVoidMethod("setChinese.(Z)V", this, __args);
            }
        }

        static Delegate GetGetCountryNameHandler()
        {
            if (cb_getCountryName == null)
                cb_getCountryName = JNINativeWrapper.CreateDelegate(new _JniMarshal_PP_L(n_GetCountryName));
            return cb_getCountryName;
        }

        /// <summary>
        /// Hands a new Java local reference back to Java; the JNI caller takes it over, so it is
        /// not deleted here.
        /// </summary>
        static IntPtr n_GetCountryName(IntPtr jnienv, IntPtr native__this)
        {
            var __this = GetObject<CountryViewBean>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            return JNIEnv.NewString(__this.CountryName);
        }

        static Delegate GetSetCountryName_Ljava_lang_String_Handler()
        {
            if (cb_setCountryName_Ljava_lang_String_ == null)
                cb_setCountryName_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate(new _JniMarshal_PPL_V(n_SetCountryName_Ljava_lang_String_));
            return cb_setCountryName_Ljava_lang_String_;
        }

        static void n_SetCountryName_Ljava_lang_String_(IntPtr jnienv, IntPtr native__this, IntPtr native_countryName)
        {
            var __this = GetObject<CountryViewBean>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            // The incoming string reference belongs to the JNI caller, so it is read with
            // DoNotTransfer and left for Java to free.
            var countryName = JNIEnv.GetString(native_countryName, JniHandleOwnership.DoNotTransfer);
            __this.CountryName = countryName;
        }

        public virtual unsafe string CountryName
        {
            [Register("getCountryName", "()Ljava/lang/String;", "GetGetCountryNameHandler")]
            get
            {
                var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod("getCountryName.()Ljava/lang/String;", this, null);
                // TransferLocalRef makes GetString free the returned local reference after copying
                // the text.
                return JNIEnv.GetString(__rm.Handle, JniHandleOwnership.TransferLocalRef);
            }
            [Register("setCountryName", "(Ljava/lang/String;)V", "GetSetCountryName_Ljava_lang_String_Handler")]
            set
            {
                // The Java copy of the string lives only for this call and is deleted in finally,
                // even if setCountryName throws.
                IntPtr native_value = JNIEnv.NewString(value);
                try {
                    JniArgumentValue* __args = stackalloc JniArgumentValue [1];
                    __args [0] = new JniArgumentValue(native_value);
                    _members.InstanceMethods.InvokeVirtualVoidMethod("setCountryName.(Ljava/lang/String;)V", this, __args);
                } finally {
                    JNIEnv.DeleteLocalRef(native_value);
                }
            }
        }

        /// <summary>
        /// ItemForIndex has only a getter, so it needs just this one handler.
        /// </summary>
        static Delegate GetGetItemForIndexHandler()
        {
            if (cb_getItemForIndex == null)
                cb_getItemForIndex = JNINativeWrapper.CreateDelegate(new _JniMarshal_PP_L(n_GetItemForIndex));
            return cb_getItemForIndex;
        }

        static IntPtr n_GetItemForIndex(IntPtr jnienv, IntPtr native__this)
        {
            var __this = GetObject<CountryViewBean>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            return JNIEnv.NewString(__this.ItemForIndex);
        }

        /// <summary>
        /// Read-only here; the value comes from getItemForIndex on the Java object.
        /// </summary>
        public virtual unsafe string ItemForIndex
        {
            [Register("getItemForIndex", "()Ljava/lang/String;", "GetGetItemForIndexHandler")]
            get
            {
                var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod("getItemForIndex.()Ljava/lang/String;", this, null);
                return JNIEnv.GetString(__rm.Handle, JniHandleOwnership.TransferLocalRef);
            }
        }

        /// <summary>
        /// Key, Number and Pinyin below repeat the handler, callback and getter/setter pattern of
        /// CountryName; only the Java method names and cached delegates differ.
        /// </summary>
        static Delegate GetGetKeyHandler()
        {
            if (cb_getKey == null)
                cb_getKey = JNINativeWrapper.CreateDelegate(new _JniMarshal_PP_L(n_GetKey));
            return cb_getKey;
        }

        /// <summary>
        /// Registered only for managed subclasses; it re-enters managed code through the Key
        /// property, so Java receives the override's value.
        /// </summary>
        static IntPtr n_GetKey(IntPtr jnienv, IntPtr native__this)
        {
            var __this = GetObject<CountryViewBean>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            return JNIEnv.NewString(__this.Key);
        }

        static Delegate GetSetKey_Ljava_lang_String_Handler()
        {
            if (cb_setKey_Ljava_lang_String_ == null)
                cb_setKey_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate(new _JniMarshal_PPL_V(n_SetKey_Ljava_lang_String_));
            return cb_setKey_Ljava_lang_String_;
        }

        static void n_SetKey_Ljava_lang_String_(IntPtr jnienv, IntPtr native__this, IntPtr native_key)
        {
            var __this = GetObject<CountryViewBean>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            var key = JNIEnv.GetString(native_key, JniHandleOwnership.DoNotTransfer);
            __this.Key = key;
        }

        /// <summary>
        /// Key also has a counterpart in IContactItemInterfaceInvoker, so interface callers reach
        /// the same Java getKey method.
        /// </summary>
        public virtual unsafe string Key
        {
            [Register("getKey", "()Ljava/lang/String;", "GetGetKeyHandler")]
            get
            {
                var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod("getKey.()Ljava/lang/String;", this, null);
                return JNIEnv.GetString(__rm.Handle, JniHandleOwnership.TransferLocalRef);
            }
            [Register("setKey", "(Ljava/lang/String;)V", "GetSetKey_Ljava_lang_String_Handler")]
            set
            {
                IntPtr native_value = JNIEnv.NewString(value);
                try {
                    JniArgumentValue* __args = stackalloc JniArgumentValue [1];
                    __args [0] = new JniArgumentValue(native_value);
                    _members.InstanceMethods.InvokeVirtualVoidMethod("setKey.(Ljava/lang/String;)V", this, __args);
                } finally {
                    JNIEnv.DeleteLocalRef(native_value);
                }
            }
        }

        static Delegate GetGetNumberHandler()
        {
            if (cb_getNumber == null)
                cb_getNumber = JNINativeWrapper.CreateDelegate(new _JniMarshal_PP_L(n_GetNumber));
            return cb_getNumber;
        }

        /// <summary>
        /// Like n_GetKey, it reads through the Number property so an overriding getter supplies
        /// what Java receives.
        /// </summary>
        static IntPtr n_GetNumber(IntPtr jnienv, IntPtr native__this)
        {
            var __this = GetObject<CountryViewBean>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            return JNIEnv.NewString(__this.Number);
        }

        static Delegate GetSetNumber_Ljava_lang_String_Handler()
        {
            if (cb_setNumber_Ljava_lang_String_ == null)
                cb_setNumber_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate(new _JniMarshal_PPL_V(n_SetNumber_Ljava_lang_String_));
            return cb_setNumber_Ljava_lang_String_;
        }

        static void n_SetNumber_Ljava_lang_String_(IntPtr jnienv, IntPtr native__this, IntPtr native_number)
        {
            var __this = GetObject<CountryViewBean>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            var number = JNIEnv.GetString(native_number, JniHandleOwnership.DoNotTransfer);
            // Assigning through the property means an override of Number's setter receives the
            // call.
            __this.Number = number;
        }

        public virtual unsafe string Number
        {
            [Register("getNumber", "()Ljava/lang/String;", "GetGetNumberHandler")]
            get
            {
                var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod("getNumber.()Ljava/lang/String;", this, null);
                return JNIEnv.GetString(__rm.Handle, JniHandleOwnership.TransferLocalRef);
            }
            [Register("setNumber", "(Ljava/lang/String;)V", "GetSetNumber_Ljava_lang_String_Handler")]
            set
            {
                IntPtr native_value = JNIEnv.NewString(value);
                try {
                    JniArgumentValue* __args = stackalloc JniArgumentValue [1];
                    __args [0] = new JniArgumentValue(native_value);
                    _members.InstanceMethods.InvokeVirtualVoidMethod("setNumber.(Ljava/lang/String;)V", this, __args);
                } finally {
                    JNIEnv.DeleteLocalRef(native_value);
                }
            }
        }

        /// <summary>
        /// Handler for getPinyin; like the others, it is created once and then shared by all
        /// subclasses.
        /// </summary>
        static Delegate GetGetPinyinHandler()
        {
            if (cb_getPinyin == null)
                cb_getPinyin = JNINativeWrapper.CreateDelegate(new _JniMarshal_PP_L(n_GetPinyin));
            return cb_getPinyin;
        }

        static IntPtr n_GetPinyin(IntPtr jnienv, IntPtr native__this)
        {
            var __this = GetObject<CountryViewBean>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            return JNIEnv.NewString(__this.Pinyin);
        }

        static Delegate GetSetPinyin_Ljava_lang_String_Handler()
        {
            if (cb_setPinyin_Ljava_lang_String_ == null)
                cb_setPinyin_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate(new _JniMarshal_PPL_V(n_SetPinyin_Ljava_lang_String_));
            return cb_setPinyin_Ljava_lang_String_;
        }

        static void n_SetPinyin_Ljava_lang_String_(IntPtr jnienv, IntPtr native__this, IntPtr native_pinyin)
        {
            var __this = GetObject<CountryViewBean>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            var pinyin = JNIEnv.GetString(native_pinyin, JniHandleOwnership.DoNotTransfer);
            __this.Pinyin = pinyin;
        }

        /// <summary>
        /// Unlike Key and Number, Pinyin has no counterpart in IContactItemInterfaceInvoker and is
        /// reached only through this class.
        /// </summary>
        public virtual unsafe string Pinyin
        {
            [Register("getPinyin", "()Ljava/lang/String;", "GetGetPinyinHandler")]
            get
            {
                var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod("getPinyin.()Ljava/lang/String;", this, null);
                return JNIEnv.GetString(__rm.Handle, JniHandleOwnership.TransferLocalRef);
            }
            [Register("setPinyin", "(Ljava/lang/String;)V", "GetSetPinyin_Ljava_lang_String_Handler")]
            set
            {
                // As with the other setters, the local reference is freed in finally whatever
                // setPinyin does.
                IntPtr native_value = JNIEnv.NewString(value);
                try {
                    JniArgumentValue* __args = stackalloc JniArgumentValue [1];
                    __args [0] = new JniArgumentValue(native_value);
                    _members.InstanceMethods.InvokeVirtualVoidMethod("setPinyin.(Ljava/lang/String;)V", this, __args);
                } finally {
                    JNIEnv.DeleteLocalRef(native_value);
                }
            }
        }
    }
}
