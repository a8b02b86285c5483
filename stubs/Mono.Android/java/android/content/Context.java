// Stand-in for Android's android.content.Context (no Android runtime here): the app context,
// reduced to the package name it belongs to.
package android.content;

public class Context {
    private final String packageName;

    public Context(String packageName) {
        this.packageName = packageName;
    }

    public String getPackageName() {
        return packageName;
    }
}
