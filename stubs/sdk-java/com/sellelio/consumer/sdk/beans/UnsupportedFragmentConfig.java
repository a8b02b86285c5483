// Stand-in for the chat SDK's com.sellelio.consumer.sdk.beans.UnsupportedFragmentConfig (the SDK can't be had here):
// the remote config's part for fragments the app can't show; the binding reads no member of it.
package com.sellelio.consumer.sdk.beans;

public class UnsupportedFragmentConfig {
    public UnsupportedFragmentConfig() {
    }
}
