// Stand-in for Android's android.widget.LinearLayout: stacks children vertically or splits the width horizontally.
package android.widget;

import android.content.Context;
import android.util.AttributeSet;
import android.view.View;
import android.view.ViewGroup;

public class LinearLayout extends ViewGroup {
    public static final int HORIZONTAL = 0, VERTICAL = 1;
    private int orientation = HORIZONTAL;

    public LinearLayout(Context context) { super(context); }
    public LinearLayout(Context context, AttributeSet attrs) { super(context, attrs); }

    public LinearLayout(Context context, AttributeSet attrs, int defStyleAttr) {
        super(context, attrs, defStyleAttr);
    }

    public void setOrientation(int orientation) { this.orientation = orientation; }
    private int shown() {
        int n = 0;
        for (int i = 0; i < getChildCount(); i++) if (getChildAt(i).getVisibility() != GONE) n++;
        return n;
    }

    @Override
    protected void onLayout(boolean changed, int l, int t, int r, int b) {
        int w = r - l, h = b - t, n = shown(), pos = 0;
        for (int i = 0; i < getChildCount(); i++) {
            View c = getChildAt(i);
            if (c.getVisibility() == GONE) continue;
            if (orientation == VERTICAL) {
                int ch = measureHeight(c, w);
                c.layout(0, pos, w, pos + ch);
                pos += ch;
            } else {
                c.layout(pos, 0, pos + w / n, h);
                pos += w / n;
            }
        }
    }

    @Override
    protected int onMeasureHeight(int width) {
        int n = Math.max(1, shown()), sum = 0, max = 0;
        for (int i = 0; i < getChildCount(); i++) {
            int ch = measureHeight(getChildAt(i), orientation == VERTICAL ? width : width / n);
            sum += ch;
            max = Math.max(max, ch);
        }
        return orientation == VERTICAL ? sum : max;
    }
}
