// Stand-in for Android's android.widget.SectionIndexer: maps list positions to sections.
package android.widget;

public interface SectionIndexer {
    Object[] getSections();
    int getPositionForSection(int sectionIndex);
    int getSectionForPosition(int position);
}
