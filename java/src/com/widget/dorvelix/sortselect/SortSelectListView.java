package com.widget.dorvelix.sortselect;

import android.content.Context;
import android.graphics.Canvas;
import android.util.AttributeSet;
import android.view.GestureDetector;
import android.view.MotionEvent;
import android.widget.ListAdapter;
import android.widget.ListView;

public class SortSelectListView extends ListView {
    protected boolean autoHide;
    protected GestureDetector mGestureDetector;
    protected boolean mIsFastScrollEnabled;
    protected SSIndexScroller mScroller;
    private boolean inSearchMode;

    public SortSelectListView(Context context, AttributeSet attrs) {
        super(context, attrs);
        init();
    }

    public SortSelectListView(Context context, AttributeSet attrs, int defStyle) {
        super(context, attrs, defStyle);
        init();
    }

    private void init() {
        setFastScrollEnabled(true);
        setOnItemClickListener((parent, view, position, id) -> {
            OnSortSelectCallback cb = SortSelectionUtils.getInstance().onSortSelectCallback;
            if (cb != null) {
                cb.OnSortSelectCallback(((SortSelectItemInterface) getAdapter().getItem(position)).getItemForIndex());
            }
        });
    }

    @Override
    public void setFastScrollEnabled(boolean enabled) {
        mIsFastScrollEnabled = enabled;
        if (enabled) {
            if (mScroller == null) {
                createScroller();
            }
        } else if (mScroller != null) {
            mScroller.hide();
            mScroller = null;
        }
        super.setFastScrollEnabled(enabled);
    }

    public void createScroller() {
        mScroller = new SSIndexScroller(getContext(), this);
        mScroller.setAdapter(getAdapter());
        mScroller.onSizeChanged(getWidth(), getHeight(), 0, 0);
        mScroller.show();
    }

    public SSIndexScroller getScroller() {
        return mScroller;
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
        if (mScroller != null) {
            mScroller.setAdapter(adapter);
        }
    }

    @Override
    protected void onSizeChanged(int w, int h, int oldw, int oldh) {
        super.onSizeChanged(w, h, oldw, oldh);
        if (mScroller != null) {
            mScroller.onSizeChanged(w, h, oldw, oldh);
        }
    }

    @Override
    public void draw(Canvas canvas) {
        super.draw(canvas);
        if (!isInSearchMode() && mScroller != null) {
            mScroller.draw(canvas);
        }
    }

    @Override
    public boolean onTouchEvent(MotionEvent ev) {
        boolean taken = !isInSearchMode() && mScroller != null && mScroller.onTouchEvent(ev);
        if (autoHide && ev.getActionMasked() == MotionEvent.ACTION_UP && mScroller != null) {
            mScroller.hide();
        }
        if (mGestureDetector == null) {
            mGestureDetector = new GestureDetector(getContext(), new GestureDetector.SimpleOnGestureListener() {
                @Override
                public boolean onFling(MotionEvent e1, MotionEvent e2, float vx, float vy) {
                    if (mScroller != null) {
                        mScroller.show();
                    }
                    return super.onFling(e1, e2, vx, vy);
                }
            });
        }
        mGestureDetector.onTouchEvent(ev);
        return taken || super.onTouchEvent(ev);
    }
}
