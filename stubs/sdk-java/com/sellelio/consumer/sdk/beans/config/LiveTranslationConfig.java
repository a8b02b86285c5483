// Stand-in for the chat SDK's com.sellelio.consumer.sdk.beans.config.LiveTranslationConfig (the SDK can't be had here):
// the remote config's part for live translation; the binding reads no member of it.
package com.sellelio.consumer.sdk.beans.config;

public class LiveTranslationConfig {
    public LiveTranslationConfig() {
    }
}
