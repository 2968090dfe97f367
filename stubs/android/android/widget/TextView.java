// Stand-in for Android's android.widget.TextView: one line of text, 20 px high.
package android.widget;

import android.content.Context;
import android.graphics.Canvas;
import android.graphics.Paint;
import android.util.AttributeSet;
import android.view.View;

public class TextView extends View {
    private static final int LINE_HEIGHT = 20;
    private String text = "";

    public TextView(Context context) { super(context); }
    public TextView(Context context, AttributeSet attrs) { super(context, attrs); }

    public TextView(Context context, AttributeSet attrs, int defStyleAttr) {
        super(context, attrs, defStyleAttr);
    }

    public void setText(CharSequence text) { this.text = text == null ? "" : text.toString(); }
    public CharSequence getText() { return text; }

    @Override
    protected void onDraw(Canvas canvas) {
        if (text.isEmpty()) return;
        Paint p = new Paint(Paint.ANTI_ALIAS_FLAG);
        p.setTextSize(16);
        canvas.drawText(text, 0, 15, p);
    }

    @Override
    protected int onMeasureHeight(int width) { return LINE_HEIGHT; }
}
