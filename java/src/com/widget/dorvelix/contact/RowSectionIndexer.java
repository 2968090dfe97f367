package com.widget.dorvelix.contact;

import android.widget.SectionIndexer;
import java.util.Arrays;

/**
 * What ContactsSectionIndexer and SortSelectSectionIndexer share: each row's section, and each
 * section's first row.
 */
public abstract class RowSectionIndexer implements SectionIndexer {
    private int[] firstRow;
    private int[] rowSection;

    /** Keeps each row's section index and records the first row of each of sectionCount sections. */
    protected void indexRows(int[] rowSection, int sectionCount) {
        this.rowSection = rowSection;
        firstRow = new int[sectionCount];
        Arrays.fill(firstRow, -1);
        for (int i = 0; i < rowSection.length; i++) {
            int s = rowSection[i];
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
