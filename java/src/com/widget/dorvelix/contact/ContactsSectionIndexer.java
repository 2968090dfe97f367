package com.widget.dorvelix.contact;

import java.util.List;

public class ContactsSectionIndexer extends RowSectionIndexer {
    private static final String TITLES = "#ABCDEFGHIJKLMNOPQRSTUVWXYZ";

    public ContactsSectionIndexer(List<ContactItemInterface> items) {
        initPositions(items);
    }

    public String getSectionTitle(String key) {
        char c = key == null || key.isEmpty() ? '#' : Character.toUpperCase(key.charAt(0));
        return c >= 'A' && c <= 'Z' ? String.valueOf(c) : "#";
    }

    public int getSectionIndex(String key) {
        return TITLES.indexOf(getSectionTitle(key));
    }

    @Override
    public Object[] getSections() {
        String[] s = new String[TITLES.length()];
        for (int i = 0; i < s.length; i++) {
            s[i] = TITLES.substring(i, i + 1);
        }
        return s;
    }

    public void initPositions(List<ContactItemInterface> items) {
        int[] rows = new int[items.size()];
        for (int i = 0; i < rows.length; i++) {
            rows[i] = getSectionIndex(items.get(i).getKey());
        }
        indexRows(rows, TITLES.length());
    }
}
