package com.widget.dorvelix.contact;

public interface ContactItemInterface {
    String getItemForIndex();

    String getKey();

    String getNumber();
}
