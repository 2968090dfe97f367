package com.widget.dorvelix.contact;

import android.content.Context;
import android.graphics.Canvas;
import android.graphics.Color;
import android.graphics.Paint;
import android.graphics.RectF;
import android.view.MotionEvent;
import android.widget.ListAdapter;
import android.widget.ListView;
import android.widget.SectionIndexer;

/** The section index bar drawn over the right edge of a list. */
public class IndexScroller {
    private final ListView listView;
    private final float density;
    private final Paint paint = new Paint(Paint.ANTI_ALIAS_FLAG);
    private SectionIndexer indexer;
    private Object[] sections;
    private RectF bar;
    private int width;
    private int height;
    private int current = -1;
    private boolean indexing;
    private boolean shown;

    public IndexScroller(Context context, ListView lv) {
        listView = lv;
        density = context.getResources().getDisplayMetrics().density;
    }

    public void setAdapter(ListAdapter adapter) {
        indexer = getAdapterIndexer(adapter);
        sections = indexer == null ? null : indexer.getSections();
        indexing = false;
        current = -1;
    }

    /** Where the bar takes its sections and positions from; subclasses may accept other adapters. */
    protected SectionIndexer getAdapterIndexer(ListAdapter adapter) {
        return adapter instanceof ContactListAdapter ? ((ContactListAdapter) adapter).getIndexer() : null;
    }

    public void onSizeChanged(int w, int h, int oldw, int oldh) {
        width = w;
        height = h;
        float m = 10 * density;
        bar = new RectF(w - m - 20 * density, m, w - m, h - m);
    }

    public void show() {
        shown = true;
        listView.invalidate();
    }

    public void hide() {
        shown = false;
        indexing = false;
        current = -1;
        listView.invalidate();
    }

    private boolean ready() {
        return shown && sections != null && sections.length > 0 && bar != null && bar.height() > 0;
    }

    public void draw(Canvas canvas) {
        if (!ready()) {
            return;
        }
        float r = 5 * density;
        float slot = bar.height() / sections.length;
        paint.setColor(Color.argb(64, 0, 0, 0));
        canvas.drawRoundRect(bar, r, r, paint);
        paint.setColor(Color.WHITE);
        paint.setTextSize(Math.min(12 * density, slot));
        float cx = bar.left + bar.width() / 2;
        for (int i = 0; i < sections.length; i++) {
            String s = String.valueOf(sections[i]);
            canvas.drawText(s, cx - paint.measureText(s) / 2,
                    bar.top + slot * i + (slot + paint.getTextSize()) / 2, paint);
        }
        if (indexing && current >= 0) {
            float p = 50 * density;
            float x = width / 2f;
            float y = height / 2f;
            paint.setColor(Color.argb(96, 0, 0, 0));
            canvas.drawRoundRect(new RectF(x - p / 2, y - p / 2, x + p / 2, y + p / 2), r, r, paint);
            paint.setColor(Color.WHITE);
            paint.setTextSize(p / 2);
            String s = String.valueOf(sections[current]);
            canvas.drawText(s, x - paint.measureText(s) / 2, y + p / 4, paint);
        }
    }

    public boolean onTouchEvent(MotionEvent ev) {
        if (!ready()) {
            return false;
        }
        switch (ev.getActionMasked()) {
            case MotionEvent.ACTION_DOWN:
                if (!bar.contains(ev.getX(), ev.getY())) {
                    return false;
                }
                indexing = true;
                // fall through: pick the section under the finger
            case MotionEvent.ACTION_MOVE:
                if (!indexing) {
                    return false;
                }
                int s = (int) ((ev.getY() - bar.top) * sections.length / bar.height());
                current = Math.max(0, Math.min(sections.length - 1, s));
                listView.setSelection(indexer.getPositionForSection(current));
                listView.invalidate();
                return true;
            case MotionEvent.ACTION_UP:
            case MotionEvent.ACTION_CANCEL:
                if (!indexing) {
                    return false;
                }
                indexing = false;
                current = -1;
                listView.invalidate();
                return true;
            default:
                return false;
        }
    }
}
