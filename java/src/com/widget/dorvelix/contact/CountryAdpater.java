package com.widget.dorvelix.contact;

import android.content.Context;
import java.util.List;

public class CountryAdpater extends ContactListAdapter {
    public CountryAdpater(Context context, int resource, List<ContactItemInterface> items) {
        super(context, resource, items);
    }
}
