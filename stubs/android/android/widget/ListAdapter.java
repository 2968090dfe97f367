// Stand-in for Android's android.widget.ListAdapter: an Adapter for a ListView.
package android.widget;

public interface ListAdapter extends Adapter {
}
