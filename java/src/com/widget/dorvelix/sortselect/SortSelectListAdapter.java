package com.widget.dorvelix.sortselect;

import android.content.Context;
import android.view.View;
import com.widget.dorvelix.contact.IndexedListAdapter;
import java.util.List;

public class SortSelectListAdapter extends IndexedListAdapter<SortSelectItemInterface> {
    private SortSelectSectionIndexer indexer;

    public SortSelectListAdapter(Context context, int resource, List<SortSelectItemInterface> items,
            String[] allKeysList) {
        super(context, resource, items);
        indexer = new SortSelectSectionIndexer(items, allKeysList);
    }

    public SortSelectSectionIndexer getIndexer() {
        return indexer;
    }

    public void setIndexer(SortSelectSectionIndexer indexer) {
        this.indexer = indexer;
    }

    @Override
    public void showSectionViewIfFirstItem(View rowView, SortSelectItemInterface item, int position) {
        SortSelectSectionIndexer ix = getIndexer();
        showSectionTitle(rowView, ix, position, () -> ix.getSectionTitle(item));
    }

    @Override
    public void populateDataForRow(View parentView, SortSelectItemInterface item, int position) {
        showRowText(parentView, item.getItemForIndex(), "");
    }
}
