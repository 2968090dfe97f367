package com.widget.dorvelix.contact;

import android.content.Context;
import android.util.AttributeSet;

public class CountryListView extends ContactListView {
    public CountryListView(Context context, AttributeSet attrs) {
        super(context, attrs);
        setOnItemClickListener((parent, view, position, id) -> {
            Context c = getContext();
            if (c instanceof OnCountryCodeCallback) {
                ContactItemInterface item = (ContactItemInterface) getAdapter().getItem(position);
                ((OnCountryCodeCallback) c).OnSelectCountryCallback(item.getItemForIndex(), item.getNumber());
            }
        });
    }
}
