// Stand-in for Android's android.view.LayoutInflater: builds views from res/layout/<name>.xml on the class path.
package android.view;

import android.content.Context;
import android.widget.LinearLayout;
import android.widget.ListView;
import android.widget.TextView;
import android.util.AttributeSet;
import java.io.InputStream;
import java.lang.reflect.Field;
import java.lang.reflect.Modifier;
import java.net.URL;
import java.util.Enumeration;
import java.util.HashMap;
import java.util.Map;
import javax.xml.parsers.DocumentBuilderFactory;
import org.w3c.dom.Element;
import org.w3c.dom.Node;

public class LayoutInflater {
    private static final Map<Integer, String[]> LAYOUTS = new HashMap<Integer, String[]>(); // id -> {package, name}
    private final Context context;

    private LayoutInflater(Context context) { this.context = context; }
    public static LayoutInflater from(Context context) { return new LayoutInflater(context); }

    public View inflate(int resource, ViewGroup root) {
        return inflate(resource, root, root != null);
    }

    public View inflate(int resource, ViewGroup root, boolean attachToRoot) {
        ClassLoader cl = loader();
        String[] layout = findLayout(resource, cl);
        View view;
        try {
            InputStream in = cl.getResourceAsStream("res/layout/" + layout[1] + ".xml");
            if (in == null) throw new RuntimeException("Layout file res/layout/" + layout[1] + ".xml not found on the class path");
            try {
                Element e = DocumentBuilderFactory.newInstance().newDocumentBuilder().parse(in).getDocumentElement();
                view = build(e, layout[0], cl);
            } finally {
                in.close();
            }
        } catch (RuntimeException ex) {
            throw ex;
        } catch (Exception ex) {
            throw new RuntimeException("Cannot inflate layout " + layout[1] + ": " + ex, ex);
        }
        if (attachToRoot && root != null) {
            root.addView(view);
            return root;
        }
        return view;
    }

    private static ClassLoader loader() {
        ClassLoader cl = Thread.currentThread().getContextClassLoader();
        return cl != null ? cl : LayoutInflater.class.getClassLoader();
    }

    private static synchronized String[] findLayout(int id, ClassLoader cl) {
        String[] r = LAYOUTS.get(id);
        if (r != null) return r;
        try {
            Enumeration<URL> urls = cl.getResources("AndroidManifest.xml");
            while (urls.hasMoreElements()) {
                InputStream in = urls.nextElement().openStream();
                String pkg;
                try {
                    pkg = DocumentBuilderFactory.newInstance().newDocumentBuilder().parse(in)
                            .getDocumentElement().getAttribute("package");
                } finally {
                    in.close();
                }
                Class<?> c;
                try {
                    c = Class.forName(pkg + ".R$layout", true, cl);
                } catch (ClassNotFoundException ex) {
                    continue;
                }
                for (Field f : c.getFields()) {
                    if (Modifier.isStatic(f.getModifiers()) && f.getType() == int.class)
                        LAYOUTS.put(f.getInt(null), new String[] { pkg, f.getName() });
                }
            }
        } catch (Exception ex) {
            throw new RuntimeException("Cannot read AndroidManifest.xml / R classes: " + ex, ex);
        }
        r = LAYOUTS.get(id);
        if (r == null) throw new RuntimeException("Layout resource ID #0x" + Integer.toHexString(id) + " not found");
        return r;
    }

    private View build(Element e, String pkg, ClassLoader cl) throws Exception {
        String tag = e.getTagName();
        View v;
        if (tag.equals("LinearLayout")) v = new LinearLayout(context);
        else if (tag.equals("TextView")) v = new TextView(context);
        else if (tag.equals("View")) v = new View(context);
        else if (tag.equals("ListView")) v = new ListView(context);
        else if (tag.indexOf('.') > 0)
            v = (View) Class.forName(tag, true, cl).getConstructor(Context.class, AttributeSet.class)
                    .newInstance(context, null);
        else throw new RuntimeException("Unknown layout tag <" + tag + ">");
        String a = e.getAttribute("android:id");
        if (!a.isEmpty()) {
            String name = a.startsWith("@+id/") ? a.substring(5) : a.startsWith("@id/") ? a.substring(4) : null;
            int id = name == null ? 0 : context.getResources().getIdentifier(name, "id", pkg);
            if (id == 0) throw new RuntimeException("Unknown id " + a + " (no " + pkg + ".R.id." + name + ")");
            v.setId(id);
        }
        a = e.getAttribute("android:orientation");
        if (v instanceof LinearLayout && !a.isEmpty())
            ((LinearLayout) v).setOrientation(a.equals("vertical") ? LinearLayout.VERTICAL : LinearLayout.HORIZONTAL);
        a = e.getAttribute("android:visibility");
        if (!a.isEmpty()) v.setVisibility(a.equals("gone") ? View.GONE : a.equals("invisible") ? View.INVISIBLE : View.VISIBLE);
        if (v instanceof TextView && e.hasAttribute("android:text")) ((TextView) v).setText(e.getAttribute("android:text"));
        if (v instanceof ViewGroup) {
            for (Node n = e.getFirstChild(); n != null; n = n.getNextSibling())
                if (n instanceof Element) ((ViewGroup) v).addView(build((Element) n, pkg, cl));
        }
        return v;
    }
}
