// Stand-in for Android's android.view.View: bounds, visibility, id and a simple height measure.
package android.view;

import android.content.Context;
import android.content.res.Resources;
import android.graphics.Canvas;
import android.util.AttributeSet;

public class View {
    public static final int VISIBLE = 0, INVISIBLE = 4, GONE = 8;

    private final Context context;
    private int id = -1;
    private int visibility = VISIBLE;
    private int left, top, right, bottom;

    public View(Context context) { this.context = context; }
    public View(Context context, AttributeSet attrs) { this.context = context; }
    public View(Context context, AttributeSet attrs, int defStyleAttr) { this.context = context; }
    public Context getContext() { return context; }
    public Resources getResources() { return getContext().getResources(); }
    public int getId() { return id; }
    public void setId(int id) { this.id = id; }
    public int getVisibility() { return visibility; }
    public void setVisibility(int visibility) { this.visibility = visibility; }
    public int getLeft() { return left; }
    public int getTop() { return top; }
    public int getWidth() { return right - left; }
    public int getHeight() { return bottom - top; }

    public void layout(int l, int t, int r, int b) {
        int oldW = getWidth(), oldH = getHeight();
        boolean changed = l != left || t != top || r != right || b != bottom;
        left = l;
        top = t;
        right = r;
        bottom = b;
        if (oldW != getWidth() || oldH != getHeight()) onSizeChanged(getWidth(), getHeight(), oldW, oldH);
        onLayout(changed, l, t, r, b);
    }

    protected void onLayout(boolean changed, int l, int t, int r, int b) { }
    protected void onSizeChanged(int w, int h, int oldw, int oldh) { }

    public void draw(Canvas canvas) {
        if (visibility != VISIBLE) return;
        onDraw(canvas);
        dispatchDraw(canvas);
    }

    protected void onDraw(Canvas canvas) { }
    protected void dispatchDraw(Canvas canvas) { }
    public boolean dispatchTouchEvent(MotionEvent ev) { return onTouchEvent(ev); }
    public boolean onTouchEvent(MotionEvent ev) { return false; }
    public View findViewById(int id) { return id == this.id ? this : null; }
    public void invalidate() { }
    /** Stand-in measuring: natural height of this (non-GONE) view at the given width; 0 by default. */
    protected int onMeasureHeight(int width) { return 0; }

    /** Stand-in measuring: 0 for a GONE view, else v.onMeasureHeight(width). */
    protected static int measureHeight(View v, int width) {
        return v.visibility == GONE ? 0 : v.onMeasureHeight(width);
    }
}
