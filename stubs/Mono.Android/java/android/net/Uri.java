// Stand-in for Android's android.net.Uri (no Android runtime here): a parsed link with the parts
// the SDK stand-in reads (scheme, host, path, query), built on java.net.URI.
package android.net;

import java.net.URI;
import java.net.URISyntaxException;

public class Uri {
    private final String text;
    private final URI uri;

    private Uri(String text) {
        this.text = text;
        URI parsed;
        try {
            parsed = new URI(text);
        } catch (URISyntaxException e) {
            parsed = null;
        }
        this.uri = parsed;
    }

    public static Uri parse(String uriString) {
        if (uriString == null) {
            throw new NullPointerException("uriString");
        }
        return new Uri(uriString);
    }

    public String getScheme() { return uri == null ? null : uri.getScheme(); }
    public String getHost() { return uri == null ? null : uri.getHost(); }
    public String getPath() { return uri == null ? null : uri.getPath(); }
    public String getQuery() { return uri == null ? null : uri.getQuery(); }

    @Override
    public boolean equals(Object other) {
        return other instanceof Uri && ((Uri) other).text.equals(text);
    }

    @Override
    public int hashCode() {
        return text.hashCode();
    }

    @Override
    public String toString() {
        return text;
    }
}
