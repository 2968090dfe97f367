package com.widget.dorvelix.contact;

import android.content.Context;
import android.util.AttributeSet;

public class ContactListView extends IndexedListView {
    protected IndexScroller mScroller;

    public ContactListView(Context context, AttributeSet attrs) {
        super(context, attrs);
    }

    public ContactListView(Context context, AttributeSet attrs, int defStyle) {
        super(context, attrs, defStyle);
    }

    public void createScroller() {
        mScroller = new IndexScroller(getContext(), this);
        prepareScroller(mScroller);
    }

    public IndexScroller getScroller() {
        return mScroller;
    }

    @Override
    protected void dropScroller() {
        mScroller = null;
    }
}
