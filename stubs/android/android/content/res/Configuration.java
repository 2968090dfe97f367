// Stand-in for Android's android.content.res.Configuration: only the locale.
package android.content.res;

import java.util.Locale;

public class Configuration {
    public Locale locale;

    public Configuration() { locale = Locale.getDefault(); }
}
