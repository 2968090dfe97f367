// Stand-in for Android's android.app.Activity: a Context with an onCreate hook.
package android.app;

import android.content.Context;
import android.os.Bundle;

public class Activity extends Context {
    public Activity() { }
    protected void onCreate(Bundle savedInstanceState) { }
    public final void performCreate(Bundle icicle) { onCreate(icicle); }
}
