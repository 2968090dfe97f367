package com.widget.dorvelix.sortselect;

import android.content.Context;
import android.view.LayoutInflater;
import android.view.View;
import android.view.ViewGroup;
import android.widget.ArrayAdapter;
import android.widget.TextView;
import com.widget.dorvelix.R;
import java.util.List;

public class SortSelectListAdapter extends ArrayAdapter<SortSelectItemInterface> {
    private int resource;
    private SortSelectSectionIndexer indexer;
    private boolean inSearchMode;

    public SortSelectListAdapter(Context context, int resource, List<SortSelectItemInterface> items,
            String[] allKeysList) {
        super(context, resource, items);
        this.resource = resource;
        indexer = new SortSelectSectionIndexer(items, allKeysList);
    }

    public SortSelectSectionIndexer getIndexer() {
        return indexer;
    }

    public void setIndexer(SortSelectSectionIndexer indexer) {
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
        SortSelectItemInterface item = getItem(position);
        showSectionViewIfFirstItem(row, item, position);
        populateDataForRow(row, item, position);
        return row;
    }

    public TextView getSectionTextView(View rowView) {
        return (TextView) rowView.findViewById(R.id.section_title);
    }

    public void showSectionViewIfFirstItem(View rowView, SortSelectItemInterface item, int position) {
        TextView title = getSectionTextView(rowView);
        if (title == null) {
            return;
        }
        SortSelectSectionIndexer ix = getIndexer();
        if (!isInSearchMode() && ix.isFirstItemInSection(position)) {
            title.setText(ix.getSectionTitle(item));
            title.setVisibility(View.VISIBLE);
        } else {
            title.setVisibility(View.GONE);
        }
    }

    public void populateDataForRow(View parentView, SortSelectItemInterface item, int position) {
        TextView text = (TextView) parentView.findViewById(R.id.item_text);
        TextView number = (TextView) parentView.findViewById(R.id.item_number);
        if (text != null) {
            text.setText(item.getItemForIndex());
        }
        if (number != null) {
            number.setText("");
        }
    }
}
