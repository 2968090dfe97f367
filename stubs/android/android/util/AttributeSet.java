// Stand-in for Android's android.util.AttributeSet: an empty marker interface.
package android.util;

public interface AttributeSet {
}
