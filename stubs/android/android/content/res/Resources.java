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
        String cls = defPackage + ".R$" + defType;
        ClassLoader[] loaders = { Thread.currentThread().getContextClassLoader(), Resources.class.getClassLoader() };
        for (ClassLoader cl : loaders) {
            if (cl == null) continue;
            try {
                return Class.forName(cls, true, cl).getField(name).getInt(null);
            } catch (ClassNotFoundException | NoSuchFieldException | IllegalAccessException
                    | IllegalArgumentException | NullPointerException e) {
                // try the next loader
            }
        }
        return 0;
    }
}
