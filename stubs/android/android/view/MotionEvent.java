// Stand-in for Android's android.view.MotionEvent: a single-pointer touch event.
package android.view;

public class MotionEvent {
    public static final int ACTION_DOWN = 0, ACTION_UP = 1, ACTION_MOVE = 2, ACTION_CANCEL = 3;
    private final long downTime, eventTime;
    private final int action;
    private final float x, y;

    private MotionEvent(long downTime, long eventTime, int action, float x, float y) {
        this.downTime = downTime;
        this.eventTime = eventTime;
        this.action = action;
        this.x = x;
        this.y = y;
    }

    public static MotionEvent obtain(long downTime, long eventTime, int action, float x, float y, int metaState) {
        return new MotionEvent(downTime, eventTime, action, x, y);
    }

    public int getActionMasked() { return action & 0xFF; }
    public float getX() { return x; }
    public float getY() { return y; }
    public long getEventTime() { return eventTime; }
}
