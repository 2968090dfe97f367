// Stand-in for Android's android.graphics.RectF: a float rectangle.
package android.graphics;

public class RectF {
    public float left, top, right, bottom;

    public RectF() { }

    public RectF(float left, float top, float right, float bottom) {
        this.left = left;
        this.top = top;
        this.right = right;
        this.bottom = bottom;
    }

    public boolean contains(float x, float y) {
        return left <= x && x < right && top <= y && y < bottom;
    }

    public float width() { return right - left; }
    public float height() { return bottom - top; }
}
