// Stand-in for Android's android.widget.ListView: draws adapter rows from the first visible position down.
package android.widget;

import android.content.Context;
import android.graphics.Canvas;
import android.util.AttributeSet;
import android.view.View;

public class ListView extends AbsListView {
    private ListAdapter adapter;

    public ListView(Context context) { super(context); }
    public ListView(Context context, AttributeSet attrs) { super(context, attrs); }

    public ListView(Context context, AttributeSet attrs, int defStyleAttr) {
        super(context, attrs, defStyleAttr);
    }

    @Override
    public ListAdapter getAdapter() { return adapter; }

    @Override
    public void setAdapter(ListAdapter adapter) {
        this.adapter = adapter;
        mFirstPosition = 0;
        mSelectedPosition = -1;
    }

    @Override
    public void setSelection(int position) {
        if (adapter == null || adapter.getCount() == 0) return;
        int p = Math.max(0, Math.min(position, adapter.getCount() - 1));
        mSelectedPosition = p;
        mFirstPosition = p;
    }

    @Override
    protected void dispatchDraw(Canvas canvas) {
        if (adapter == null) return;
        int y = 0;
        for (int pos = mFirstPosition; y < getHeight() && pos < adapter.getCount(); pos++) {
            View row = adapter.getView(pos, null, this);
            int h = Math.max(1, measureHeight(row, getWidth()));
            row.layout(0, 0, getWidth(), h);
            canvas.save();
            canvas.translate(0, y);
            row.draw(canvas);
            canvas.restore();
            y += h;
        }
    }
}
