// Stand-in for Android's android.text.SpannableString (no Android runtime here): a text with
// markup objects (spans) attached to ranges of it.
package android.text;

import java.lang.reflect.Array;
import java.util.ArrayList;
import java.util.List;

public class SpannableString implements CharSequence {
    public static final int SPAN_EXCLUSIVE_EXCLUSIVE = 33;

    private final String text;
    private final List<Object> spans = new ArrayList<>();
    private final List<int[]> ranges = new ArrayList<>();

    public SpannableString(CharSequence source) {
        this.text = source.toString();
    }

    public void setSpan(Object what, int start, int end, int flags) {
        if (start < 0 || end > text.length() || start > end) {
            throw new IndexOutOfBoundsException("span " + start + "..." + end + " of length " + text.length());
        }
        removeSpan(what);
        spans.add(what);
        ranges.add(new int[] { start, end, flags });
    }

    private void removeSpan(Object what) {
        int i = spans.indexOf(what);
        if (i >= 0) {
            spans.remove(i);
            ranges.remove(i);
        }
    }

    /** The spans of the given kind that overlap start..end, in the order they were set. */
    @SuppressWarnings("unchecked")
    public <T> T[] getSpans(int start, int end, Class<T> kind) {
        List<T> found = new ArrayList<>();
        for (int i = 0; i < spans.size(); i++) {
            int[] range = ranges.get(i);
            if (kind.isInstance(spans.get(i)) && range[0] <= end && range[1] >= start) {
                found.add((T) spans.get(i));
            }
        }
        return found.toArray((T[]) Array.newInstance(kind, found.size()));
    }

    public int getSpanStart(Object what) {
        int i = spans.indexOf(what);
        return i < 0 ? -1 : ranges.get(i)[0];
    }

    @Override
    public int length() { return text.length(); }

    @Override
    public char charAt(int index) { return text.charAt(index); }

    @Override
    public CharSequence subSequence(int start, int end) { return text.subSequence(start, end); }

    @Override
    public String toString() { return text; }
}
