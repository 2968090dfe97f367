package com.widget.dorvelix.sortselect;

public interface SortSelectItemInterface {
    String getItemForIndex();

    String getKey();
}
