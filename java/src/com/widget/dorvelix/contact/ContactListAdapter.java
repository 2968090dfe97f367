package com.widget.dorvelix.contact;

import android.content.Context;
import android.view.View;
import java.util.List;

public class ContactListAdapter extends IndexedListAdapter<ContactItemInterface> {
    private ContactsSectionIndexer indexer;

    public ContactListAdapter(Context context, int resource, List<ContactItemInterface> items) {
        super(context, resource, items);
        indexer = new ContactsSectionIndexer(items);
    }

    public ContactsSectionIndexer getIndexer() {
        return indexer;
    }

    public void setIndexer(ContactsSectionIndexer indexer) {
        this.indexer = indexer;
    }

    @Override
    public void showSectionViewIfFirstItem(View rowView, ContactItemInterface item, int position) {
        ContactsSectionIndexer ix = getIndexer();
        showSectionTitle(rowView, ix, position, () -> ix.getSectionTitle(item.getKey()));
    }

    @Override
    public void populateDataForRow(View parentView, ContactItemInterface item, int position) {
        showRowText(parentView, item.getItemForIndex(), item.getNumber());
    }
}
