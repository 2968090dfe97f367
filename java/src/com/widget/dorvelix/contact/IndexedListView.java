package com.widget.dorvelix.contact;

import android.content.Context;
import android.graphics.Canvas;
import android.util.AttributeSet;
import android.view.GestureDetector;
import android.view.MotionEvent;
import android.widget.ListAdapter;
import android.widget.ListView;

/**
 * What ContactListView and SortSelectListView share: a list with an index bar over its right edge.
 * Each subclass keeps the bar in its own typed mScroller field.
 */
public abstract class IndexedListView extends ListView {
    protected boolean autoHide;
    protected GestureDetector mGestureDetector;
    protected boolean mIsFastScrollEnabled;
    private boolean inSearchMode;

    public IndexedListView(Context context, AttributeSet attrs) {
        super(context, attrs);
        setFastScrollEnabled(true);
    }

    public IndexedListView(Context context, AttributeSet attrs, int defStyle) {
        super(context, attrs, defStyle);
        setFastScrollEnabled(true);
    }

    public abstract void createScroller();

    public abstract IndexScroller getScroller();

    /** Forgets the bar once fast scroll is turned off. */
    protected abstract void dropScroller();

    /** Gives a new bar the list's adapter and size, and shows it. */
    protected void prepareScroller(IndexScroller scroller) {
        scroller.setAdapter(getAdapter());
        scroller.onSizeChanged(getWidth(), getHeight(), 0, 0);
        scroller.show();
    }

    @Override
    public void setFastScrollEnabled(boolean enabled) {
        mIsFastScrollEnabled = enabled;
        if (enabled) {
            if (getScroller() == null) {
                createScroller();
            }
        } else if (getScroller() != null) {
            getScroller().hide();
            dropScroller();
        }
        super.setFastScrollEnabled(enabled);
    }

    public boolean isInSearchMode() {
        return inSearchMode;
    }

    public void setInSearchMode(boolean inSearchMode) {
        this.inSearchMode = inSearchMode;
    }

    @Override
    public void setAdapter(ListAdapter adapter) {
        super.setAdapter(adapter);
        if (getScroller() != null) {
            getScroller().setAdapter(adapter);
        }
    }

    @Override
    protected void onSizeChanged(int w, int h, int oldw, int oldh) {
        super.onSizeChanged(w, h, oldw, oldh);
        if (getScroller() != null) {
            getScroller().onSizeChanged(w, h, oldw, oldh);
        }
    }

    @Override
    public void draw(Canvas canvas) {
        super.draw(canvas);
        if (!isInSearchMode() && getScroller() != null) {
            getScroller().draw(canvas);
        }
    }

    @Override
    public boolean onTouchEvent(MotionEvent ev) {
        IndexScroller scroller = getScroller();
        boolean taken = !isInSearchMode() && scroller != null && scroller.onTouchEvent(ev);
        if (autoHide && ev.getActionMasked() == MotionEvent.ACTION_UP && scroller != null) {
            scroller.hide();
        }
        if (mGestureDetector == null) {
            mGestureDetector = new GestureDetector(getContext(), new GestureDetector.SimpleOnGestureListener() {
                @Override
                public boolean onFling(MotionEvent e1, MotionEvent e2, float vx, float vy) {
                    if (getScroller() != null) {
                        getScroller().show();
                    }
                    return super.onFling(e1, e2, vx, vy);
                }
            });
        }
        mGestureDetector.onTouchEvent(ev);
        return taken || super.onTouchEvent(ev);
    }
}
