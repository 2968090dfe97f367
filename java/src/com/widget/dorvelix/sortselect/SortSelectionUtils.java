package com.widget.dorvelix.sortselect;

import java.util.HashMap;

public class SortSelectionUtils {
    private static SortSelectionUtils instance;
    public String SortSelectTitle;
    public HashMap<String, Object> mSortSelectList = new HashMap<>();
    public OnSortSelectCallback onSortSelectCallback;

    private SortSelectionUtils() {
    }

    public static synchronized SortSelectionUtils getInstance() {
        if (instance == null) {
            instance = new SortSelectionUtils();
        }
        return instance;
    }
}
