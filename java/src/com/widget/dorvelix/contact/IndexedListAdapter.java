package com.widget.dorvelix.contact;

import android.content.Context;
import android.view.LayoutInflater;
import android.view.View;
import android.view.ViewGroup;
import android.widget.ArrayAdapter;
import android.widget.TextView;
import com.widget.dorvelix.R;
import java.util.List;
import java.util.function.Supplier;

/**
 * What ContactListAdapter and SortSelectListAdapter share: rows inflated from one layout, with a
 * section header over the first row of each section, hidden in search mode.
 */
public abstract class IndexedListAdapter<T> extends ArrayAdapter<T> {
    private final int resource;
    private boolean inSearchMode;

    protected IndexedListAdapter(Context context, int resource, List<T> items) {
        super(context, resource, items);
        this.resource = resource;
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
        T item = getItem(position);
        showSectionViewIfFirstItem(row, item, position);
        populateDataForRow(row, item, position);
        return row;
    }

    public TextView getSectionTextView(View rowView) {
        return (TextView) rowView.findViewById(R.id.section_title);
    }

    public abstract void showSectionViewIfFirstItem(View rowView, T item, int position);

    public abstract void populateDataForRow(View parentView, T item, int position);

    /** Shows the header with its title on the first row of a section outside search mode, else hides it. */
    protected void showSectionTitle(View rowView, RowSectionIndexer indexer, int position, Supplier<String> title) {
        TextView header = getSectionTextView(rowView);
        if (header == null) {
            return;
        }
        if (!isInSearchMode() && indexer.isFirstItemInSection(position)) {
            header.setText(title.get());
            header.setVisibility(View.VISIBLE);
        } else {
            header.setVisibility(View.GONE);
        }
    }

    /** Puts the text and the number into the row's views, where it has them. */
    protected void showRowText(View rowView, String text, String number) {
        TextView textView = (TextView) rowView.findViewById(R.id.item_text);
        TextView numberView = (TextView) rowView.findViewById(R.id.item_number);
        if (textView != null) {
            textView.setText(text);
        }
        if (numberView != null) {
            numberView.setText(number);
        }
    }
}
