package com.widget.dorvelix.contact;

import android.content.Context;
import android.view.LayoutInflater;
import android.view.View;
import android.view.ViewGroup;
import android.widget.ArrayAdapter;
import android.widget.TextView;
import com.widget.dorvelix.R;
import java.util.List;

public class ContactListAdapter extends ArrayAdapter<ContactItemInterface> {
    private int resource;
    private ContactsSectionIndexer indexer;
    private boolean inSearchMode;

    public ContactListAdapter(Context context, int resource, List<ContactItemInterface> items) {
        super(context, resource, items);
        this.resource = resource;
        indexer = new ContactsSectionIndexer(items);
    }

    public ContactsSectionIndexer getIndexer() {
        return indexer;
    }

    public void setIndexer(ContactsSectionIndexer indexer) {
        this.indexer = indexer;
    }

    public boolean isInSearchMode() {
        return inSearchMode;
    }

    public void setInSearchMode(boolean inSearchMode) {
        this.inSearchMode = inSearchMode;
    }

    @Override
    public View getView(int position, View convertView, ViewGroup parent) {
        View row = convertView != null ? convertView
                : LayoutInflater.from(getContext()).inflate(resource, parent, false);
        ContactItemInterface item = getItem(position);
        showSectionViewIfFirstItem(row, item, position);
        populateDataForRow(row, item, position);
        return row;
    }

    public TextView getSectionTextView(View rowView) {
        return (TextView) rowView.findViewById(R.id.section_title);
    }

    public void showSectionViewIfFirstItem(View rowView, ContactItemInterface item, int position) {
        TextView title = getSectionTextView(rowView);
        if (title == null) {
            return;
        }
        ContactsSectionIndexer ix = getIndexer();
        if (!isInSearchMode() && ix.isFirstItemInSection(position)) {
            title.setText(ix.getSectionTitle(item.getKey()));
            title.setVisibility(View.VISIBLE);
        } else {
            title.setVisibility(View.GONE);
        }
    }

    public void populateDataForRow(View parentView, ContactItemInterface item, int position) {
        TextView text = (TextView) parentView.findViewById(R.id.item_text);
        TextView number = (TextView) parentView.findViewById(R.id.item_number);
        if (text != null) {
            text.setText(item.getItemForIndex());
        }
        if (number != null) {
            number.setText(item.getNumber());
        }
    }
}
