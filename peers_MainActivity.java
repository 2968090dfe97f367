public class peers_MainActivity extends android.app.Activity implements com.widget.dorvelix.contact.OnCountryCodeCallback {
  public peers_MainActivity() { super(); }
  public void OnSelectCountryCallback(java.lang.String p0, java.lang.String p1) { mono.android.Bridge.invoke(this, 0, new java.lang.Object[] {p0, p1}); }
  public void onCreate(android.os.Bundle p0) { mono.android.Bridge.invoke(this, 1, new java.lang.Object[] {p0}); }
}
