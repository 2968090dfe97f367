// Stand-in for Android's android.view.GestureDetector: detects down, scroll, tap and fling (no timers).
package android.view;

import android.content.Context;

public class GestureDetector {
    public interface OnGestureListener {
        boolean onDown(MotionEvent e);
        void onShowPress(MotionEvent e);
        boolean onSingleTapUp(MotionEvent e);
        boolean onScroll(MotionEvent e1, MotionEvent e2, float distanceX, float distanceY);
        void onLongPress(MotionEvent e);
        boolean onFling(MotionEvent e1, MotionEvent e2, float velocityX, float velocityY);
    }

    public static class SimpleOnGestureListener implements OnGestureListener {
        public boolean onDown(MotionEvent e) { return false; }
        public void onShowPress(MotionEvent e) { }
        public boolean onSingleTapUp(MotionEvent e) { return false; }

        public boolean onScroll(MotionEvent e1, MotionEvent e2, float distanceX, float distanceY) {
            return false;
        }

        public void onLongPress(MotionEvent e) { }

        public boolean onFling(MotionEvent e1, MotionEvent e2, float velocityX, float velocityY) {
            return false;
        }
    }

    private final OnGestureListener listener;
    private MotionEvent down;
    private float lastX, lastY;
    private boolean moved;

    public GestureDetector(Context context, OnGestureListener listener) {
        this.listener = listener;
    }

    public boolean onTouchEvent(MotionEvent ev) {
        int action = ev.getActionMasked();
        if (action == MotionEvent.ACTION_DOWN) {
            down = ev;
            lastX = ev.getX();
            lastY = ev.getY();
            moved = false;
            return listener.onDown(ev);
        }
        if (down == null) return false;
        float dx = ev.getX() - down.getX(), dy = ev.getY() - down.getY();
        if (Math.sqrt(dx * dx + dy * dy) > 8) moved = true;
        if (action == MotionEvent.ACTION_MOVE) {
            boolean r = listener.onScroll(down, ev, lastX - ev.getX(), lastY - ev.getY());
            lastX = ev.getX();
            lastY = ev.getY();
            return r;
        }
        MotionEvent d = down;
        down = null;
        if (action != MotionEvent.ACTION_UP) return false;
        if (!moved) return listener.onSingleTapUp(ev);
        float dt = Math.max(1, ev.getEventTime() - d.getEventTime());
        float vx = dx * 1000 / dt, vy = dy * 1000 / dt;
        if (Math.sqrt(vx * vx + vy * vy) > 50) return listener.onFling(d, ev, vx, vy);
        return false;
    }
}
