// Stand-in for Android's android.widget.AbsListView: a list base with a fast-scroll flag; no touch scrolling.
package android.widget;

import android.content.Context;
import android.util.AttributeSet;
import android.view.MotionEvent;

public abstract class AbsListView extends AdapterView<ListAdapter> {
    private boolean fastScroll;

    public AbsListView(Context context) { super(context); }
    public AbsListView(Context context, AttributeSet attrs) { super(context, attrs); }

    public AbsListView(Context context, AttributeSet attrs, int defStyleAttr) {
        super(context, attrs, defStyleAttr);
    }

    public void setFastScrollEnabled(boolean enabled) { fastScroll = enabled; }
    public boolean isFastScrollEnabled() { return fastScroll; }

    @Override
    public boolean onTouchEvent(MotionEvent ev) { return false; }
}
