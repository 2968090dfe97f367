// Stand-in for Android's android.os.Bundle: an empty state holder.
package android.os;

public class Bundle {
    public Bundle() { }
}
