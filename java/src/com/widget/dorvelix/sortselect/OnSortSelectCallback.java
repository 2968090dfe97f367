package com.widget.dorvelix.sortselect;

public interface OnSortSelectCallback {
    void OnSortSelectCallback(String item);
}
