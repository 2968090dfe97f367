package com.widget.dorvelix.sortselect;

import android.content.Context;
import android.widget.ListAdapter;
import android.widget.ListView;
import android.widget.SectionIndexer;
import com.widget.dorvelix.contact.IndexScroller;

public class SSIndexScroller extends IndexScroller {
    public SSIndexScroller(Context context, ListView lv) {
        super(context, lv);
    }

    @Override
    protected SectionIndexer getAdapterIndexer(ListAdapter adapter) {
        return adapter instanceof SortSelectListAdapter ? ((SortSelectListAdapter) adapter).getIndexer()
                : super.getAdapterIndexer(adapter);
    }
}
