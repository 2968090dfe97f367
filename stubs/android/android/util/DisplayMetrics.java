// Stand-in for Android's android.util.DisplayMetrics: only the density.
package android.util;

public class DisplayMetrics {
    public float density = 1f;
}
