// Stand-in for the chat SDK's com.sellelio.consumer.sdk.util.DeepLinkUtils (the SDK can't be had here).
// c(Context, String, Bundle) turns a message text into a SpannableString whose links (web links and
// links of the app's own scheme) carry a CustomURLSpan. The other one-letter members say nothing of
// what they do: each one here is a plain stand-in that computes its result from its arguments
// (the app's scheme is its package name; a, b and c(Context, Uri, Bundle) record the link in the
// bundle under "deep_link"; the Uri checks read the link's parts).
package com.sellelio.consumer.sdk.util;

import android.content.Context;
import android.net.Uri;
import android.os.Bundle;
import android.text.SpannableString;
import android.text.style.URLSpan;

import java.util.regex.Matcher;
import java.util.regex.Pattern;

public class DeepLinkUtils {
    private static final Pattern WEB_LINK = Pattern.compile("https?://\\S+");

    private DeepLinkUtils() {
    }

    /** Records the link in the bundle, when one is given. */
    public static void a(Context context, Uri uri, Bundle bundle) {
        b(context, uri, bundle);
    }

    /** Checks its arguments; there is no bundle to record the link in. */
    public static void b(Context context, Uri uri) {
        b(context, uri, null);
    }

    /** Records the link in the bundle, when one is given. */
    public static void b(Context context, Uri uri, Bundle bundle) {
        if (context == null || uri == null) {
            throw new NullPointerException(context == null ? "context" : "uri");
        }
        if (bundle != null) {
            bundle.putString("deep_link", uri.toString());
        }
    }

    /** Whether the text holds a web link. */
    public static boolean b(String text) {
        return text != null && WEB_LINK.matcher(text).find();
    }

    /** The pattern of the links c(Context, String, Bundle) marks: web links and links of the app's scheme. */
    public static Pattern bm(Context context) {
        return Pattern.compile("(?:https?|" + Pattern.quote(bn(context)) + ")://\\S+");
    }

    /** The app's own link scheme: its package name. */
    public static String bn(Context context) {
        return context.getPackageName();
    }

    /** Whether the link uses the app's own scheme; such a link is recorded in the bundle. */
    public static boolean c(Context context, Uri uri, Bundle bundle) {
        boolean own = bn(context).equals(uri.getScheme());
        if (own) {
            a(context, uri, bundle);
        }
        return own;
    }

    /** The text with a CustomURLSpan over each link bm(context) finds; null text gives null. The bundle is not read here. */
    public static SpannableString c(Context context, String text, Bundle bundle) {
        if (text == null) {
            return null;
        }
        SpannableString spannable = new SpannableString(text);
        Matcher links = bm(context).matcher(text);
        while (links.find()) {
            spannable.setSpan(new CustomURLSpan(links.group()), links.start(), links.end(),
                    SpannableString.SPAN_EXCLUSIVE_EXCLUSIVE);
        }
        return spannable;
    }

    /** Whether the link is a web link (http or https). */
    public static boolean c(Uri uri) {
        String scheme = uri.getScheme();
        return "http".equalsIgnoreCase(scheme) || "https".equalsIgnoreCase(scheme);
    }

    /** Whether the link names a host. */
    public static boolean d(Uri uri) {
        return uri.getHost() != null;
    }

    /** Whether the link has a query. */
    public static boolean e(Uri uri) {
        return uri.getQuery() != null;
    }

    /** Whether the link has a path. */
    public static boolean f(Uri uri) {
        String path = uri.getPath();
        return path != null && !path.isEmpty() && !path.equals("/");
    }

    /** The link's host. */
    public static String g(Uri uri) {
        return uri.getHost();
    }

    /** The number as decimal text. */
    public static String v(long value) {
        return Long.toString(value);
    }

    /** The span c(Context, String, Bundle) puts over each link of a message text. */
    public static class CustomURLSpan extends URLSpan {
        public CustomURLSpan(String url) {
            super(url);
        }
    }
}
