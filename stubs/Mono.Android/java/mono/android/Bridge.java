// Stand-in for Xamarin.Android's runtime glue: the one native entry point through which every Java
// peer generated for a managed class (see ManagedPeers.cs) calls its managed member.
package mono.android;

public final class Bridge {
    private Bridge() {}

    /** Calls registered member {@code id} of the managed peer of {@code self}; primitives come boxed. */
    public static native Object invoke(Object self, int id, Object[] args);
}
