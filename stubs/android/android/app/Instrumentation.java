// Stand-in for Android's android.app.Instrumentation: drives an Activity's creation.
package android.app;

import android.os.Bundle;

public class Instrumentation {
    public Instrumentation() { }

    public void callActivityOnCreate(Activity activity, Bundle icicle) {
        activity.performCreate(icicle);
    }
}
