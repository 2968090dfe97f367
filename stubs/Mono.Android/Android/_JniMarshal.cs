// Stand-in binding support: JNI marshal delegate types used by the stand-in bindings' n_ callbacks, over stubs/android.
using System;

internal delegate void _JniMarshal_PPL_V (IntPtr jnienv, IntPtr klass, IntPtr p0);
