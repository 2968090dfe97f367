// Stand-in for Android's android.content.Context: holds one lazily created Resources.
package android.content;

import android.content.res.Resources;

public abstract class Context {
    private Resources resources;

    public Context() { }

    public Resources getResources() {
        if (resources == null) resources = new Resources();
        return resources;
    }
}
