// Stand-in for Android's android.content.res.Resources: metrics, configuration and R-class id lookup.
package android.content.res;

import android.util.DisplayMetrics;

public class Resources {
    private final DisplayMetrics metrics = new DisplayMetrics();
    private final Configuration configuration = new Configuration();
    public Resources() { }
    public DisplayMetrics getDisplayMetrics() { return metrics; }
    public Configuration getConfiguration() { return configuration; }

    /** Value of the static int field name in class defPackage.R$defType, or 0 when missing. */
    public int getIdentifier(String name, String defType, String defPackage) {
        try {
            return Class.forName(defPackage + ".R$" + defType).getField(name).getInt(null);
        } catch (ReflectiveOperationException e) {
            return 0;
        }
    }
}
