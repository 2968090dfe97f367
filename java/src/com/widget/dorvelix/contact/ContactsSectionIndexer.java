package com.widget.dorvelix.contact;

import android.widget.SectionIndexer;
import java.util.Arrays;
import java.util.List;

public class ContactsSectionIndexer implements SectionIndexer {
    private static final String TITLES = "#ABCDEFGHIJKLMNOPQRSTUVWXYZ";
    private int[] firstRow;
    private int[] rowSection;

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
        firstRow = new int[TITLES.length()];
        Arrays.fill(firstRow, -1);
        rowSection = new int[items.size()];
        for (int i = 0; i < rowSection.length; i++) {
            int s = getSectionIndex(items.get(i).getKey());
            rowSection[i] = s;
            if (s >= 0 && s < firstRow.length && firstRow[s] < 0) {
                firstRow[s] = i;
            }
        }
    }

    @Override
    public int getPositionForSection(int section) {
        for (int s = Math.max(section, 0); s < firstRow.length; s++) {
            if (firstRow[s] >= 0) {
                return firstRow[s];
            }
        }
        return Math.max(rowSection.length - 1, 0);
    }

    @Override
    public int getSectionForPosition(int position) {
        return rowSection[position];
    }

    public boolean isFirstItemInSection(int position) {
        int s = rowSection[position];
        return s >= 0 && s < firstRow.length && firstRow[s] == position;
    }
}
