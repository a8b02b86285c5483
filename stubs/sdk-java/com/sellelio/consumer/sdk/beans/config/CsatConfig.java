// Stand-in for the chat SDK's com.sellelio.consumer.sdk.beans.config.CsatConfig (the SDK can't be had here):
// the remote config's part for surveys (CSAT); the binding reads no member of it.
package com.sellelio.consumer.sdk.beans.config;

public class CsatConfig {
    public CsatConfig() {
    }
}
