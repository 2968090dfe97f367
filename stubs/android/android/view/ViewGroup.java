// Stand-in for Android's android.view.ViewGroup: a View holding children, drawn at their positions.
package android.view;

import android.content.Context;
import android.graphics.Canvas;
import android.util.AttributeSet;
import java.util.ArrayList;
import java.util.List;

public class ViewGroup extends View {
    private final List<View> children = new ArrayList<View>();
    public ViewGroup(Context context) { super(context); }
    public ViewGroup(Context context, AttributeSet attrs) { super(context, attrs); }

    public ViewGroup(Context context, AttributeSet attrs, int defStyleAttr) {
        super(context, attrs, defStyleAttr);
    }

    public void addView(View child) { children.add(child); }

    public void addView(View child, int index) {
        if (index < 0) children.add(child);
        else children.add(index, child);
    }

    public int getChildCount() { return children.size(); }

    public View getChildAt(int index) {
        return index >= 0 && index < children.size() ? children.get(index) : null;
    }

    @Override
    protected void dispatchDraw(Canvas canvas) {
        for (View child : children) {
            canvas.save();
            canvas.translate(child.getLeft(), child.getTop());
            child.draw(canvas);
            canvas.restore();
        }
    }

    @Override
    public View findViewById(int id) {
        if (id == getId()) return this;
        for (View child : children) {
            View v = child.findViewById(id);
            if (v != null) return v;
        }
        return null;
    }
}
