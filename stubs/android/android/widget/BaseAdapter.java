// Stand-in for Android's android.widget.BaseAdapter: ids are positions.
package android.widget;

public abstract class BaseAdapter implements ListAdapter {
    public long getItemId(int position) { return position; }
}
