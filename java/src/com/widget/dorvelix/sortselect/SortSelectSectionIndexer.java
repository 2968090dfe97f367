package com.widget.dorvelix.sortselect;

import com.widget.dorvelix.contact.RowSectionIndexer;
import java.util.ArrayList;
import java.util.Arrays;
import java.util.List;

public class SortSelectSectionIndexer extends RowSectionIndexer {
    public static String OTHER = "#";
    private String[] sections;
    private List<SortSelectItemInterface> items;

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
        int[] rows = new int[items.size()];
        for (int i = 0; i < rows.length; i++) {
            rows[i] = getSectionIndex(items.get(i));
        }
        indexRows(rows, sections.length);
    }
}
