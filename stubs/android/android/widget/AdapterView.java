// Stand-in for Android's android.widget.AdapterView: adapter, selection, first visible row and item clicks.
package android.widget;

import android.content.Context;
import android.util.AttributeSet;
import android.view.View;
import android.view.ViewGroup;

public abstract class AdapterView<T extends Adapter> extends ViewGroup {
    public interface OnItemClickListener {
        void onItemClick(AdapterView<?> parent, View view, int position, long id);
    }

    protected int mFirstPosition = 0;
    protected int mSelectedPosition = -1;
    private OnItemClickListener itemClickListener;

    public AdapterView(Context context) { super(context); }
    public AdapterView(Context context, AttributeSet attrs) { super(context, attrs); }

    public AdapterView(Context context, AttributeSet attrs, int defStyleAttr) {
        super(context, attrs, defStyleAttr);
    }

    public abstract T getAdapter();
    public abstract void setAdapter(T adapter);
    public abstract void setSelection(int position);
    public int getSelectedItemPosition() { return mSelectedPosition; }
    public int getFirstVisiblePosition() { return mFirstPosition; }

    public void setOnItemClickListener(OnItemClickListener listener) {
        itemClickListener = listener;
    }

    public boolean performItemClick(View view, int position, long id) {
        if (itemClickListener == null) return false;
        itemClickListener.onItemClick(this, view, position, id);
        return true;
    }
}
