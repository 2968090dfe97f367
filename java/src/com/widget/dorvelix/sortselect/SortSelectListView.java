package com.widget.dorvelix.sortselect;

import android.content.Context;
import android.util.AttributeSet;
import com.widget.dorvelix.contact.IndexedListView;

public class SortSelectListView extends IndexedListView {
    protected SSIndexScroller mScroller;

    public SortSelectListView(Context context, AttributeSet attrs) {
        super(context, attrs);
        init();
    }

    public SortSelectListView(Context context, AttributeSet attrs, int defStyle) {
        super(context, attrs, defStyle);
        init();
    }

    private void init() {
        setOnItemClickListener((parent, view, position, id) -> {
            OnSortSelectCallback cb = SortSelectionUtils.getInstance().onSortSelectCallback;
            if (cb != null) {
                cb.OnSortSelectCallback(((SortSelectItemInterface) getAdapter().getItem(position)).getItemForIndex());
            }
        });
    }

    public void createScroller() {
        mScroller = new SSIndexScroller(getContext(), this);
        prepareScroller(mScroller);
    }

    public SSIndexScroller getScroller() {
        return mScroller;
    }

    @Override
    protected void dropScroller() {
        mScroller = null;
    }
}
