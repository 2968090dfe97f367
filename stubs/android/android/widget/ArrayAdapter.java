// Stand-in for Android's android.widget.ArrayAdapter: a list-backed adapter showing String.valueOf(item).
package android.widget;

import android.content.Context;
import android.view.LayoutInflater;
import android.view.View;
import android.view.ViewGroup;
import java.util.List;

public class ArrayAdapter<T> extends BaseAdapter {
    private final Context context;
    private final int resource;
    private final List<T> objects;

    public ArrayAdapter(Context context, int resource, List<T> objects) {
        this.context = context;
        this.resource = resource;
        this.objects = objects;
    }

    public Context getContext() { return context; }
    public int getCount() { return objects.size(); }
    public T getItem(int position) { return objects.get(position); }
    public void add(T object) { objects.add(object); }

    public View getView(int position, View convertView, ViewGroup parent) {
        View v = convertView != null ? convertView : LayoutInflater.from(context).inflate(resource, parent, false);
        if (v instanceof TextView) ((TextView) v).setText(String.valueOf(getItem(position)));
        return v;
    }
}
