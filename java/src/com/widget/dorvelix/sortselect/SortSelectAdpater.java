package com.widget.dorvelix.sortselect;

import android.content.Context;
import java.util.List;

public class SortSelectAdpater extends SortSelectListAdapter {
    public SortSelectAdpater(Context context, int resource, List<SortSelectItemInterface> items,
            String[] allKeysList) {
        super(context, resource, items, allKeysList);
    }
}
