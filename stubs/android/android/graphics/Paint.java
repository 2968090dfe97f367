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
    public int getColor() { return color; }
    public void setAlpha(int a) { color = (color & 0x00FFFFFF) | (a & 0xFF) << 24; }

    public void setAntiAlias(boolean aa) {
        flags = aa ? flags | ANTI_ALIAS_FLAG : flags & ~ANTI_ALIAS_FLAG;
    }

    public void setTextSize(float textSize) { this.textSize = textSize; }
    public float getTextSize() { return textSize; }
    public float measureText(String text) { return text.length() * textSize * 0.6f; }
    public float ascent() { return -0.8f * textSize; }
    public float descent() { return 0.2f * textSize; }
}
