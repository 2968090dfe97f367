// Stand-in for Android's android.graphics.Paint: color and text size with fixed-width text metrics.
package android.graphics;

public class Paint {
    public static final int ANTI_ALIAS_FLAG = 1;
    private int flags;
    private int color = Color.BLACK;
    private float textSize = 12f;

    public Paint() { }
    public Paint(int flags) { this.flags = flags; }
    public void setColor(int color) { this.color = color; }
    public void setTextSize(float textSize) { this.textSize = textSize; }
    public float getTextSize() { return textSize; }
    public float measureText(String text) { return text.length() * textSize * 0.6f; }
}
