// Stand-in for Android's android.graphics.Canvas: a headless renderer that records the text drawn.
package android.graphics;

import java.util.ArrayDeque;
import java.util.ArrayList;
import java.util.Comparator;
import java.util.List;

public class Canvas {
    private final List<Object[]> texts = new ArrayList<Object[]>(); // {String, Float x, Float y}
    private final ArrayDeque<float[]> saved = new ArrayDeque<float[]>();
    private float tx, ty;

    public Canvas() { }

    public void drawText(String text, float x, float y, Paint paint) {
        texts.add(new Object[] { text, tx + x, ty + y });
    }

    public void drawRoundRect(RectF rect, float rx, float ry, Paint paint) { }

    public int save() {
        saved.push(new float[] { tx, ty });
        return saved.size();
    }

    public void restore() {
        if (saved.isEmpty()) throw new IllegalStateException("Underflow in restore");
        float[] t = saved.pop();
        tx = t[0];
        ty = t[1];
    }

    public void translate(float dx, float dy) {
        tx += dx;
        ty += dy;
    }

    public String[] getDrawnTexts() {
        String[] r = new String[texts.size()];
        for (int i = 0; i < r.length; i++) r[i] = (String) texts.get(i)[0];
        return r;
    }

    /** Texts as screen lines: same rounded y = one line, lines by y, column = x / 8 px. */
    public String getScreen() {
        List<Object[]> sorted = new ArrayList<Object[]>(texts);
        sorted.sort(Comparator.comparingInt((Object[] t) -> Math.round((Float) t[2]))
                .thenComparingDouble(t -> (Float) t[1]));
        StringBuilder out = new StringBuilder();
        StringBuilder line = new StringBuilder();
        Integer lineY = null;
        for (Object[] t : sorted) {
            int y = Math.round((Float) t[2]);
            if (lineY != null && y != lineY) {
                out.append(strip(line)).append('\n');
                line.setLength(0);
            }
            lineY = y;
            int col = Math.max(0, (int) ((Float) t[1] / 8));
            if (line.length() > 0 && line.length() >= col) line.append(' ');
            while (line.length() < col) line.append(' ');
            line.append((String) t[0]);
        }
        if (lineY != null) out.append(strip(line));
        return out.toString();
    }

    private static String strip(StringBuilder s) {
        int n = s.length();
        while (n > 0 && s.charAt(n - 1) == ' ') n--;
        return s.substring(0, n);
    }
}
