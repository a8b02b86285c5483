// Stand-in for Android's android.text.style.URLSpan (no Android runtime here): a span that marks
// a range of text as a link to its URL.
package android.text.style;

public class URLSpan {
    private final String url;

    public URLSpan(String url) {
        this.url = url;
    }

    public String getURL() {
        return url;
    }
}
