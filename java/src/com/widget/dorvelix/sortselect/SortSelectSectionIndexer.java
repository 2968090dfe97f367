package com.widget.dorvelix.sortselect;

import android.widget.SectionIndexer;
import java.util.ArrayList;
import java.util.Arrays;
import java.util.List;

public class SortSelectSectionIndexer implements SectionIndexer {
    public static String OTHER = "#";
    private String[] sections;
    private List<SortSelectItemInterface> items;
    private int[] firstRow;
    private int[] rowSection;

    public SortSelectSectionIndexer(List<SortSelectItemInterface> items, String[] keyList) {
        List<String> keys = new ArrayList<>();
        if (keyList != null) {
            keys.addAll(Arrays.asList(keyList));
        }
        if (!keys.contains(OTHER)) {
            keys.add(OTHER);
        }
        sections = keys.toArray(new String[0]);
        this.items = items;
        initPositions(items);
    }

    public int getSectionIndex(SortSelectItemInterface item) {
        List<String> list = Arrays.asList(sections);
        int i = list.indexOf(item.getKey());
        return i >= 0 ? i : list.indexOf(OTHER);
    }

    public String getSectionTitle(SortSelectItemInterface item) {
        int i = getSectionIndex(item);
        return i >= 0 && i < sections.length ? sections[i] : null;
    }

    @Override
    public Object[] getSections() {
        return sections.clone();
    }

    public void setSections(String[] sections) {
        this.sections = sections == null ? new String[0] : sections.clone();
        initPositions(items);
    }

    public void initPositions(List<SortSelectItemInterface> items) {
        firstRow = new int[sections.length];
        Arrays.fill(firstRow, -1);
        rowSection = new int[items.size()];
        for (int i = 0; i < rowSection.length; i++) {
            int s = getSectionIndex(items.get(i));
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
